using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The measurements (Measurements) of an admission, added and updated with FormMeasureAddUp. It
    /// signals a change to its parent by resizing (Resize).
    /// </summary>
    public partial class UC_TikMesurements : UserControl
    {
        public UC_TikMesurements()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the measurements of the admission, the newest first, with their kind and the user
        /// who took them. Adding and updating (FormMeasureAddUp) belong to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, byte _DepTreat, bool _TikLocked, bool _EnableNursing)
        {
            string sql = @"SELECT dbo.Measurements.MeasureNum, dbo.SOG_Measurements.Name AS MeasureName, dbo.Measurements.CreateDateTime, dbo.Users.UserFullName
                           FROM dbo.Measurements LEFT OUTER JOIN
                           dbo.SOG_Measurements ON dbo.Measurements.CodeMeasure = dbo.SOG_Measurements.Code LEFT OUTER JOIN
                           dbo.Users ON dbo.Measurements.UserNum = dbo.Users.UserNum
                           WHERE (dbo.Measurements.ID = @ID) AND (dbo.Measurements.ADM_NU = @ADM_NU)";
            SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", _ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", _ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewMeasurements, "MeasureNum", true, new DataView(dt));
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "MeasureNum", "מספר", 60, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "MeasureName", "מדידה", 150, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "CreateDateTime", "תאריך ושעה", 120, "Arial", 9, "dd/MM/yyyy HH:mm", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "UserFullName", "משתמש", 120, "Arial", 9, "", true);
        }
        #endregion initControl - end
    }
}
