using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Produces reports (menu דוחות). Opened from FormMainMDI.
    /// </summary>
    public partial class FormReports : Form
    {
        public FormReports()
        {
            InitializeComponent();
        }

        #region FormReports_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormReports_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormReports_Load - end
    }
}
