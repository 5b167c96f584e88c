using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Edits the measurement types (SOG_Measurements) and their sub-measurements
    /// (SOG_SubMeasurements). Opened from FormMainMDI.
    /// </summary>
    public partial class FormSogSubMeasurements : Form
    {
        public FormSogSubMeasurements()
        {
            InitializeComponent();
        }

        #region FormSogSubMeasurements_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormSogSubMeasurements_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormSogSubMeasurements_Load - end
    }
}
