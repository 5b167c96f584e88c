using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Modal password prompt in front of a protected action. The title names the action; the
    /// dialog ends with OK only when the typed text equals the expected password. A wrong password
    /// says so and lets the user try again or cancel.
    /// </summary>
    public partial class FormAdminPassword : Form
    {
        string Password = "";

        public FormAdminPassword(string _Title, string _Password)
        {
            InitializeComponent();
            Password = _Password;
            this.Text = _Title;
            labelTitle.Text = _Title;
        }

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text == Password)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("סיסמה שגויה !", "סיסמה", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxPassword.Text = "";
                textBoxPassword.Focus();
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
