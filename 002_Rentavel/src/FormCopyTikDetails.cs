using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Copies the admission report sections (DOC_REPORT) of another admission of the same patient
    /// into this admission. The caller refills its report list when the dialog ends with OK.
    /// </summary>
    public partial class FormCopyTikDetails : Form
    {
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";

        public FormCopyTikDetails(string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        #region FormCopyTikDetails_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormCopyTikDetails_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormCopyTikDetails_Load - end
    }
}
