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
        public UC_PatientFoodMenu()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the admission's meal types, the newest first; the active one has Status true.
        /// Choosing a new meal type belongs to a later issue.
        /// </summary>
        public void initControl(string _ConnStr, int _UserNum, int _UserType, string _ID, string _ADM_NU)
        {
            string sql = @"SELECT dbo.PatientsFoodMenus.RecNum, dbo.PatientsFoodMenus.CreateDateTime, dbo.SOG_FoodMenu.Name AS FoodMenuName,
                           dbo.PatientsFoodMenus.Status, dbo.PatientsFoodMenus.Rem, dbo.Users.UserFullName
                           FROM dbo.PatientsFoodMenus LEFT OUTER JOIN
                           dbo.SOG_FoodMenu ON dbo.PatientsFoodMenus.SogFoodMenu = dbo.SOG_FoodMenu.Code LEFT OUTER JOIN
                           dbo.Users ON dbo.PatientsFoodMenus.UserNum_Create = dbo.Users.UserNum
                           WHERE (dbo.PatientsFoodMenus.ID = @ID) AND (dbo.PatientsFoodMenus.ADM_NU = @ADM_NU)";
            SqlDataAdapter da = new SqlDataAdapter(sql, _ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", _ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", _ADM_NU);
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
        #endregion initControl - end
    }
}
