using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Imports diagnosis types from an external file into SOG_DIAGNOSIS_NEW. Opened as an MDI child
    /// from the programmer menu.
    /// </summary>
    public partial class FormImportDiagnosis : Form
    {
        public FormImportDiagnosis()
        {
            InitializeComponent();
        }

        #region FormImportDiagnosis_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormImportDiagnosis_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormImportDiagnosis_Load - end
    }
}
