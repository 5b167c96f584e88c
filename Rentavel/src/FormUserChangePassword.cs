using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Changes the user's password. ClassGetFromDb.CheckUserLastDateChangePass lets the login go on
    /// only when the dialog ends with OK. The old password must be typed; the new one must not be
    /// one the user had before (UsersPasswords). The new password is saved with the server date
    /// and added to the user's password history.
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
        private void FormUserChangePassword_Load(object sender, EventArgs e)
        {
            labelFullName.Text = FullName;
        }
        #endregion FormUserChangePassword_Load - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string Msg = "";
            if (textBoxOldPass.Text != UserPass)
                Msg = "הסיסמה הנוכחית שגויה !";
            else if (textBoxNewPass.Text.Trim() == "")
                Msg = "יש להקליד סיסמה חדשה !";
            else if (textBoxNewPass.Text != textBoxConfirmPass.Text)
                Msg = "אימות הסיסמה אינו תואם לסיסמה החדשה !";
            else if (textBoxNewPass.Text == UserPass || CheckIfPasswordWasUsed(textBoxNewPass.Text))
                Msg = "סיסמה זו כבר שימשה אותך בעבר ! יש לבחור סיסמה אחרת.";
            if (Msg != "")
            {
                MessageBox.Show(Msg, "שינוי סיסמה", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            SavePassword(textBoxNewPass.Text);
            MessageBox.Show("הסיסמה שונתה בהצלחה.", "שינוי סיסמה", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        #region CheckIfPasswordWasUsed - start
        /// <summary>
        /// True when the password is in the user's password history.
        /// </summary>
        private bool CheckIfPasswordWasUsed(string password)
        {
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM UsersPasswords WHERE UserNum=@UserNum AND Password=@Password");
            cmd.Parameters.AddWithValue("@UserNum", UserNum);
            cmd.Parameters.AddWithValue("@Password", password);
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cmd.Connection = cn;
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }
        #endregion CheckIfPasswordWasUsed - end

        #region SavePassword - start
        /// <summary>
        /// Writes the new password and its date into Users and adds it to UsersPasswords.
        /// </summary>
        private void SavePassword(string password)
        {
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("UPDATE Users SET UserPass=@Password, DateLastChangeedPass=GETDATE() WHERE UserNum=@UserNum", cn);
                cmd.Parameters.AddWithValue("@UserNum", UserNum);
                cmd.Parameters.AddWithValue("@Password", password);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO UsersPasswords (UserNum, Password) VALUES (@UserNum, @Password)";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion SavePassword - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion buttonCancel_Click - end
    }
}
