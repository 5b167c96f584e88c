using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Logs another user in on this computer through the login of FormSplash, which sets the
    /// ClassPubVars user fields. After OK FormMainMDI records the switch with NewUserNum.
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

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (FormSplash.UserLogin(textBoxUserId.Text.Trim(), textBoxUserPass.Text))
            {
                NewUserNum = ClassPubVars.UserNum;
                DialogResult = DialogResult.OK;
            }
            else
            {
                textBoxUserPass.Text = "";
                textBoxUserPass.Focus();
            }
        }
        #endregion buttonOK_Click - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion buttonCancel_Click - end
    }
}
