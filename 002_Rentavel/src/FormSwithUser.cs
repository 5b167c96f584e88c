using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Logs another user in on this computer. After OK FormMainMDI records the switch with
    /// NewUserNum.
    /// </summary>
    public partial class FormSwithUser : Form
    {
        /// <summary>
        /// The user who logged in. FormMainMDI reads it after OK.
        /// </summary>
        public int NewUserNum = 0;

        public FormSwithUser()
        {
            InitializeComponent();
        }

        #region FormSwithUser_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormSwithUser_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormSwithUser_Load - end
    }
}
