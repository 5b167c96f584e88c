using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Who opened or saved a part of a file: the LogActions rows of the file and table, with the
    /// user's name, under a title and a description.
    /// </summary>
    public partial class UC_LogActions : UserControl
    {
        public UC_LogActions()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the rows of the file (ID, ADM_NU) and table. reportType is used when it is 0 or
        /// more, bNum and userNum when they are not 0. orderBy is the ORDER BY of the list, e.g.
        /// "ActDateTime DESC".
        /// </summary>
        public void initControl(string _Title, string _Text, string _ConnStr, int _UserNum, string _ID, string _ADM_NU,
                                string _TableName, short _ReportType, int _B_NUM, string _OrderBy)
        {
            labelTitle.Text = _Title;
            textBoxText.Text = _Text;

            string sql = "SELECT dbo.LogActions.ActDateTime, dbo.Users.UserFullName, dbo.LogActions.Rem " +
                         "FROM dbo.LogActions LEFT OUTER JOIN dbo.Users ON dbo.LogActions.UserNum = dbo.Users.UserNum " +
                         "WHERE dbo.LogActions.ID = @ID AND dbo.LogActions.ADM_NU = @ADM_NU AND dbo.LogActions.TABLE_NAME = @TABLE_NAME";
            SqlDataAdapter da = new SqlDataAdapter("", new SqlConnection(_ConnStr));
            da.SelectCommand.Parameters.AddWithValue("@ID", _ID ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", _ADM_NU ?? "");
            da.SelectCommand.Parameters.AddWithValue("@TABLE_NAME", _TableName ?? "");
            if (_ReportType >= 0)
            {
                sql += " AND dbo.LogActions.REPORT_TYPE = @REPORT_TYPE";
                da.SelectCommand.Parameters.AddWithValue("@REPORT_TYPE", _ReportType);
            }
            if (_B_NUM != 0)
            {
                sql += " AND dbo.LogActions.B_NUM = @B_NUM";
                da.SelectCommand.Parameters.AddWithValue("@B_NUM", _B_NUM);
            }
            if (_UserNum != 0)
            {
                sql += " AND dbo.LogActions.UserNum = @UserNum";
                da.SelectCommand.Parameters.AddWithValue("@UserNum", _UserNum);
            }
            if (_OrderBy != "") sql += " ORDER BY " + _OrderBy;
            da.SelectCommand.CommandText = sql;

            DataTable dt = new DataTable();
            da.Fill(dt);
            dataGridViewLog.DataSource = dt;
            dataGridViewLog.Columns["ActDateTime"].HeaderText = "תאריך ושעה";
            dataGridViewLog.Columns["ActDateTime"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
            dataGridViewLog.Columns["UserFullName"].HeaderText = "משתמש";
            dataGridViewLog.Columns["Rem"].HeaderText = "הערה";
        }
        #endregion initControl - end
    }
}
