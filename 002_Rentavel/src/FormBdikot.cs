using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The lab worker's screen across patients, opened by the "בדיקות מעבדה" button of FormMainMDI
    /// for user types 0 and 6. It lists a chosen file's BDIKOT rows and adds or updates them with
    /// FormBdikaAddUp.
    /// </summary>
    public partial class FormBdikot : Form
    {
        public FormBdikot()
        {
            InitializeComponent();
        }

        #region FormBdikot_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormBdikot_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormBdikot_Load - end
    }
}
