using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The prescriptions to prepare, one UC_Prescriptions per prescription status. Opened from
    /// FormMainMDI.
    /// </summary>
    public partial class FormPrescriptionsPreparations : Form
    {
        public FormPrescriptionsPreparations()
        {
            InitializeComponent();
        }

        #region FormPrescriptionsPreparations_Load - start
        /// <summary>
        /// Hosting the existing UC_Prescriptions belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormPrescriptionsPreparations_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormPrescriptionsPreparations_Load - end
    }
}
