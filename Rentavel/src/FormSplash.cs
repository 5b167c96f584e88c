using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The start and login window. It reads Settings.ini, creates or upgrades the database, loads
    /// the Settings row and logs the user in; then it opens FormMainMDI and hides itself.
    /// ClassPubVars.frmSplash holds it; FormMainMDI shows it again after an idle or forced logout,
    /// and it takes the next login.
    /// </summary>
    public partial class FormSplash : Form
    {
        // Working_Departments of the Settings row; a user without departments of his own gets it.
        static string SettingsWorking_Departments = "";

        public FormSplash()
        {
            InitializeComponent();
        }

        #region FormSplash_Load - start
        private void FormSplash_Load(object sender, EventArgs e)
        {
            ClassPubVars.frmSplash = this;
            groupBoxLogin.Enabled = false;
            Application.Idle -= Application_Idle;
            Application.Idle += Application_Idle;
        }
        #endregion FormSplash_Load - end

        #region Application_Idle - start
        /// <summary>
        /// Every open window lets its owned forms go when it closes.
        /// </summary>
        private static void Application_Idle(object sender, EventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                frm.FormClosed -= OpenForm_FormClosed;
                frm.FormClosed += OpenForm_FormClosed;
            }
        }

        private static void OpenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form frm in ((Form)sender).OwnedForms)
                frm.Owner = null;
        }
        #endregion Application_Idle - end

        #region FormSplash_Shown - start
        /// <summary>
        /// The database work runs once the window is on the screen, so the progress is seen.
        /// </summary>
        private void FormSplash_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                ReadSettingsIni();
                BuildDataBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("לא ניתן להתחבר למסד הנתונים !\r\n" + ex.Message, "כניסה למערכת", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                this.Close();
                return;
            }
            LoadSettings();
            ClassPubVars.CDGS = new ClassDBGetSet(ClassPubVars.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(ClassPubVars.ConnStr);

            labelStatus.Text = "הכנס שם משתמש וסיסמה";
            progressBar1.Visible = false;
            groupBoxLogin.Enabled = true;
            textBoxUserId.Focus();
        }
        #endregion FormSplash_Shown - end

        #region ReadSettingsIni - start
        /// <summary>
        /// Reads the key=value lines of Settings.ini next to the exe, builds ConnStr and sets the
        /// folders. A relative folder is taken from the exe's folder.
        /// </summary>
        private void ReadSettingsIni()
        {
            foreach (string line in File.ReadAllLines(ClassPubVars.inifilename))
            {
                int i = line.IndexOf('=');
                if (i < 0) continue;
                string value = line.Substring(i + 1).Trim();
                switch (line.Substring(0, i).Trim())
                {
                    case "SqlServerName": ClassPubVars.SqlServerName = value; break;
                    case "DataBaseName": ClassPubVars.DataBaseName = value; break;
                    case "SqlUserName": ClassPubVars.SqlUserName = value; break;
                    case "SqlPassword": ClassPubVars.SqlPassword = value; break;
                    case "MainFolder": ClassPubVars.MainFolder = FullPath(value); break;
                    case "TemplatesFolder": ClassPubVars.TemplatesFolder = FullPath(value); break;
                    case "FilesFolder": ClassPubVars.FilesFolder = FullPath(value); break;
                    case "ScanFolder": ClassPubVars.ScanFolder = FullPath(value); break;
                    case "LogoFile": ClassPubVars.LogoFile = FullPath(value); break;
                }
            }
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = ClassPubVars.SqlServerName;
            csb.InitialCatalog = ClassPubVars.DataBaseName;
            csb.UserID = ClassPubVars.SqlUserName;
            csb.Password = ClassPubVars.SqlPassword;
            ClassPubVars.ConnStr = csb.ConnectionString;
        }

        private string FullPath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(Application.StartupPath, path);
        }
        #endregion ReadSettingsIni - end

        #region BuildDataBase - start
        /// <summary>
        /// Creates the database when the server does not have it, then builds and upgrades its
        /// tables: BuildTables, AlterTables and FillDefaultValues on every start, CreateSQLIndexs
        /// only for a new database (one without tables yet). A new database gets its one Settings
        /// row.
        /// </summary>
        private void BuildDataBase()
        {
            bool NewDataBase;
            ShowStep(0, "מתחבר לשרת ...");
            SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr);
            try
            {
                cn.Open();
            }
            catch (SqlException ex)
            {
                // 4060: the server has no database of that name yet.
                if (ex.Number != 4060) throw;
                ShowStep(0, "יוצר מסד נתונים ...");
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ClassPubVars.ConnStr);
                csb.InitialCatalog = "master";
                using (SqlConnection cnMaster = new SqlConnection(csb.ConnectionString))
                {
                    cnMaster.Open();
                    new SqlCommand("CREATE DATABASE [" + ClassPubVars.DataBaseName.Replace("]", "]]") + "]", cnMaster).ExecuteNonQuery();
                }
                SqlConnection.ClearPool(cn);
                cn.Open();
            }
            using (cn)
            {
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName", cn);
                cmd.Parameters.AddWithValue("@TableName", "Settings");
                NewDataBase = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
            }

            ClassBuildTables CBT = new ClassBuildTables(ClassPubVars.ConnStr, progressBar1);
            ShowStep(1, "בונה טבלאות ...");
            CBT.BuildTables();
            ShowStep(2, "מעדכן טבלאות ...");
            CBT.AlterTables();
            ClassPubVars.CDB.InsertRowInTableIfNotExists(ClassPubVars.ConnStr, "Settings", "(CompName)", "(N'')", "");
            ShowStep(3, "שומר ערכי ברירת מחדל ...");
            CBT.FillDefaultValues();
            if (NewDataBase)
            {
                ShowStep(4, "יוצר אינדקסים ...");
                CBT.CreateSQLIndexs();
            }
        }

        private void ShowStep(int step, string text)
        {
            labelStatus.Text = text;
            progressBar1.Maximum = 4;
            progressBar1.Value = step;
            progressBar1.Visible = true;
            this.Refresh();
        }
        #endregion BuildDataBase - end

        #region LoadSettings - start
        /// <summary>
        /// The company details and the program settings of the Settings row.
        /// </summary>
        private void LoadSettings()
        {
            DataRow dr;
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
                dr = ClassPubVars.CDB.GetOneDataRowByCondition(cn, "Settings", "", "RecNum");
            if (dr == null) return;
            sbyte.TryParse(dr["CompType"].ToString(), out ClassPubVars.CompType);
            ClassPubVars.CompName = dr["CompName"].ToString();
            ClassPubVars.CompAddress = dr["CompAddress"].ToString();
            ClassPubVars.CompTel = dr["CompTel"].ToString();
            ClassPubVars.CompFax = dr["CompFax"].ToString();
            ClassPubVars.CompMail = dr["CompMail"].ToString();
            ClassPubVars.DocDownRem = dr["DocDownRem"].ToString();
            ClassPubVars.LogoUpImage = dr["LogoUpperPic"] as byte[];
            ClassPubVars.LogoDownImage = dr["LogoDownPic"] as byte[];
            ClassPubVars.AdminPassword = dr["AdminPassword"].ToString();
            SettingsWorking_Departments = dr["Working_Departments"].ToString();
            ClassPubVars.Working_Departments = SettingsWorking_Departments;
            ClassPubVars.Nutrition_MedicinesListAllowAdd = dr["Nutrition_MedicinesListAllowAdd"].ToString();
            Int16.TryParse(dr["DaysForUserToChangePass"].ToString(), out ClassPubVars.DaysForUserToChangePass);
        }
        #endregion LoadSettings - end

        #region UserLogin - start
        /// <summary>
        /// The login of FormSplash and FormSwithUser: an active user (UserStatus 1) with this
        /// UserId and password, whose password is not too old (CheckUserLastDateChangePass sends
        /// a new user or an old password to FormUserChangePassword). Only then the ClassPubVars user
        /// fields are set and true is returned. A wrong user or password says so.
        /// </summary>
        public static bool UserLogin(string userId, string userPass)
        {
            DataRow dr = GetActiveUser(userId);
            if (dr == null || dr["UserPass"].ToString() != userPass)
            {
                MessageBox.Show("שם משתמש או סיסמה שגויים !", "כניסה למערכת", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }
            int userNum = (int)dr["UserNum"];
            if (ClassPubVars.CGFD.CheckUserLastDateChangePass(ClassPubVars.ConnStr, userNum, ClassPubVars.DaysForUserToChangePass))
                return false;
            // Read again: the password may have just been changed.
            dr = GetActiveUser(userId);
            ClassPubVars.UserNum = userNum;
            ClassPubVars.UserID = dr["UserId"].ToString();
            ClassPubVars.UserPass = dr["UserPass"].ToString();
            ClassPubVars.UserFullName = dr["UserFullName"].ToString();
            ClassPubVars.UserType = Convert.ToInt32(dr["UserType"]);
            ClassPubVars.UserPermitions = dr["UserPermits"].ToString();
            ClassPubVars.Working_Departments = dr["Working_Departments"].ToString() != "" ? dr["Working_Departments"].ToString() : SettingsWorking_Departments;
            ClassPubVars.UserCanInputFiles = dr["UserCanInputFiles"] != DBNull.Value && (bool)dr["UserCanInputFiles"];
            ClassPubVars.UserCanEnterFile = dr["UserCanEnterFile"] != DBNull.Value && (bool)dr["UserCanEnterFile"];
            return true;
        }

        private static DataRow GetActiveUser(string userId)
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM Users WHERE UserId=@UserId AND UserStatus=1");
            cmd.Parameters.AddWithValue("@UserId", userId);
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cmd.Connection = cn;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        #endregion UserLogin - end

        #region buttonLogin_Click - start
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (UserLogin(textBoxUserId.Text.Trim(), textBoxUserPass.Text))
            {
                ClassPubVars.CDGS.SaveUserLogInOut(ClassPubVars.UserNum, true, Environment.MachineName);
                textBoxUserPass.Text = "";
                FormMainMDI frmMainMDI = new FormMainMDI();
                frmMainMDI.Show();
                this.Hide();
            }
            else
            {
                textBoxUserPass.Text = "";
                textBoxUserPass.Focus();
            }
        }
        #endregion buttonLogin_Click - end

        #region buttonExit_Click - start
        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion buttonExit_Click - end
    }
}
