using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The food census: the admitted patients with their active meal type (PatientsFoodMenus),
    /// opened from FormMainMDI.
    /// </summary>
    public partial class FormPatientsFoodMenus : Form
    {
        public FormPatientsFoodMenus()
        {
            InitializeComponent();
        }

        #region FormPatientsFoodMenus_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormPatientsFoodMenus_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormPatientsFoodMenus_Load - end
    }
}
