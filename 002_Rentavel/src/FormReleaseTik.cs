using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Releases the admission: writes its RELEASES row. The caller reloads the file and prints the
    /// release letter when the dialog ends with OK.
    /// </summary>
    public partial class FormReleaseTik : Form
    {
        string ID = "";
        string ADM_NU = "";
        DateTime DateReciept = DateTime.MinValue;

        public FormReleaseTik(string _ID, string _ADM_NU, DateTime _DateReciept)
        {
            InitializeComponent();
            ID = _ID;
            ADM_NU = _ADM_NU;
            DateReciept = _DateReciept;
        }

        #region FormReleaseTik_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormReleaseTik_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormReleaseTik_Load - end
    }
}
