using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Changes the user's password. ClassGetFromDb.CheckUserLastDateChangePass lets the login go on
    /// only when the dialog ends with OK.
    /// </summary>
    public partial class FormUserChangePassword : Form
    {
        int UserNum = 0;
        string UserPass = "";
        string FullName = "";

        public FormUserChangePassword(int _UserNum, string _UserPass, string _FullName)
        {
            InitializeComponent();
            UserNum = _UserNum;
            UserPass = _UserPass;
            FullName = _FullName;
        }

        #region FormUserChangePassword_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormUserChangePassword_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormUserChangePassword_Load - end
    }
}
