using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The progress notes of one kind (ISHPOZ, FISIO, REPOI_ISOK, SOCIAL, NURSING) of an admission.
    /// </summary>
    public partial class UC_TableTracking : UserControl
    {
        string TableName = "";
        string ID = "";
        string ADM_NU = "";

        public UC_TableTracking()
        {
            InitializeComponent();
        }

        #region initControls - start
        /// <summary>
        /// Shows the notes of the table for the admission, the newest first, with the user who wrote
        /// each one. Adding and editing notes (SOG text table, lock, user) belong to a later issue.
        /// </summary>
        public void initControls(string _TableName, string _SogTextTable, string _ID, string _ADM_NU, string _PatientName, string _DisplayName, bool _TikLocked, int _UserNum, bool _Enable)
        {
            TableName = _TableName;
            ID = _ID;
            ADM_NU = _ADM_NU;
            labelTitle.Text = _DisplayName;

            string T = "dbo." + TableName;
            string sql = "SELECT " + T + ".I_NUM, " + T + ".I_DATE, " + T + ".I_TIME, dbo.Users.UserFullName, " + T + ".DETAILS FROM " + T +
                         " LEFT OUTER JOIN dbo.Users ON " + T + ".USER_NUM = dbo.Users.UserNum WHERE " + T + ".ID = @ID AND " + T + ".ADM_NU = @ADM_NU";
            SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewTracking, "I_NUM", true, new DataView(dt));
            ClassDbFields.GridChangeColHeaderName(dataGridViewTracking, TableName);
            dataGridViewTracking.Columns["I_TIME"].HeaderText = "שעה";
            dataGridViewTracking.Columns["DETAILS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        #endregion initControls - end
    }
}
