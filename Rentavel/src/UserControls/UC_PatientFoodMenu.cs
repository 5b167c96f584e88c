using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel.UserControls
{
    /// <summary>
    /// The active meal type (PatientsFoodMenus) of an admission. It signals a saved change to its
    /// parent by toggling AutoValidate (AutoValidateChanged).
    /// </summary>
    public partial class UC_PatientFoodMenu : UserControl
    {
        string ConnStr = "";
        int UserNum = 0;
        string ID = "";
        string ADM_NU = "";

        public UC_PatientFoodMenu()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the admission's meal types, the newest first; the active one has Status true.
        /// The manager, the nurse and the dietitian (user types 0, 3 and 11) set a new one.
        /// </summary>
        public void initControl(string _ConnStr, int _UserNum, int _UserType, string _ID, string _ADM_NU)
        {
            ConnStr = _ConnStr;
            UserNum = _UserNum;
            ID = _ID;
            ADM_NU = _ADM_NU;
            ClassPubVars.CDB.ComboFillQuery(new SqlConnection(ConnStr), "select * from SOG_FoodMenu order by Code asc", "Name", "Code", comboBoxSogFoodMenu, 1);
            panelNewMenu.Enabled = _UserType == 0 || _UserType == 3 || _UserType == 11;
            LoadFoodMenus();
        }
        #endregion initControl - end

        #region LoadFoodMenus - start
        private void LoadFoodMenus()
        {
            string sql = @"SELECT dbo.PatientsFoodMenus.RecNum, dbo.PatientsFoodMenus.CreateDateTime, dbo.SOG_FoodMenu.Name AS FoodMenuName,
                           dbo.PatientsFoodMenus.Status, dbo.PatientsFoodMenus.Rem, dbo.Users.UserFullName
                           FROM dbo.PatientsFoodMenus LEFT OUTER JOIN
                           dbo.SOG_FoodMenu ON dbo.PatientsFoodMenus.SogFoodMenu = dbo.SOG_FoodMenu.Code LEFT OUTER JOIN
                           dbo.Users ON dbo.PatientsFoodMenus.UserNum_Create = dbo.Users.UserNum
                           WHERE (dbo.PatientsFoodMenus.ID = @ID) AND (dbo.PatientsFoodMenus.ADM_NU = @ADM_NU)";
            SqlDataAdapter da = new SqlDataAdapter(sql, ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewFoodMenus, "RecNum", true, new DataView(dt));
            dataGridViewFoodMenus.Columns["RecNum"].Visible = false;
            ClassPubVars.CG.UpColInGrid(dataGridViewFoodMenus, "CreateDateTime", "תאריך ושעה", 120, "Arial", 9, "dd/MM/yyyy HH:mm", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewFoodMenus, "FoodMenuName", "סוג ארוחה", 120, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewFoodMenus, "Status", "פעיל", 50, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewFoodMenus, "Rem", "הערה", 150, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewFoodMenus, "UserFullName", "משתמש", 120, "Arial", 9, "", true);
        }
        #endregion LoadFoodMenus - end

        #region buttonSave_Click - start
        /// <summary>
        /// The chosen meal type becomes the admission's active one, by the user at the server's
        /// time; the previous active one is set inactive. The parent is told by AutoValidate.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (comboBoxSogFoodMenu.SelectedValue == null)
            {
                MessageBox.Show("יש לבחור סוג ארוחה !", "סוג ארוחה", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            SqlConnection Conn = new SqlConnection(ConnStr);
            try
            {
                Conn.Open();
                SqlCommand SCmd = new SqlCommand(@"UPDATE PatientsFoodMenus SET Status = @Old WHERE ID = @ID AND ADM_NU = @ADM_NU AND Status = @New;
                    INSERT INTO PatientsFoodMenus (ID, ADM_NU, CreateDateTime, UserNum_Create, SogFoodMenu, Status, Rem) VALUES (@ID, @ADM_NU, GETDATE(), @UserNum, @SogFoodMenu, @New, @Rem)", Conn);
                SCmd.Parameters.AddWithValue("@Old", false);
                SCmd.Parameters.AddWithValue("@New", true);
                SCmd.Parameters.AddWithValue("@ID", ID);
                SCmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                SCmd.Parameters.AddWithValue("@UserNum", UserNum);
                SCmd.Parameters.AddWithValue("@SogFoodMenu", comboBoxSogFoodMenu.SelectedValue);
                SCmd.Parameters.AddWithValue("@Rem", textBoxRem.Text);
                SCmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "buttonSave_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
            }
            textBoxRem.Text = "";
            LoadFoodMenus();
            if (AutoValidate == AutoValidate.EnableAllowFocusChange) AutoValidate = AutoValidate.EnablePreventFocusChange;
            else AutoValidate = AutoValidate.EnableAllowFocusChange;
        }
        #endregion buttonSave_Click - end
    }
}
