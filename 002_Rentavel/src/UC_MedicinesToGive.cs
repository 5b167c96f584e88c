using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine-giving chart of one admission: the medicines being given by day and hour, each
    /// dose given through FormMedicineGive (button or double-click, when nursing is allowed and the
    /// file is not locked).
    /// </summary>
    public partial class UC_MedicinesToGive : UserControl
    {
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        bool AllowGive = false;

        public UC_MedicinesToGive()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the medicines of the admission that are being given.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _EnableNursing)
        {
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
            AllowGive = _EnableNursing && !_TikLocked;
            buttonGive.Visible = AllowGive;
            labelTitle.Text = _TikLabel;
            FillMedicinesLines(true);
        }
        #endregion initControl - end

        #region FillMedicinesLines - start
        /// <summary>
        /// Reads the medicines in giving (Status 1, StepNum 2) of the admission again, with the
        /// hours to give them. Before initControl there is no admission and nothing is shown.
        /// </summary>
        public void FillMedicinesLines(bool _ReLoad)
        {
            if (ID == "") return;
            string sql = @"SELECT dbo.Medicines.NumInFile, dbo.SOG_Medicines.MedicineName, dbo.Medicines.Dosage, dbo.Medicines.Regularity,
                           dbo.Medicines.HoursToGiveMedicine, dbo.Medicines.GivingStartDay, dbo.Medicines.GivingFinishDay,
                           dbo.Medicines.DocHoraaKind, dbo.Medicines.MedicineKind, dbo.Medicines.GivingPeriod, dbo.Medicines.OneTimeGive
                           FROM dbo.Medicines LEFT OUTER JOIN
                           dbo.SOG_Medicines ON dbo.Medicines.MedicineKind = dbo.SOG_Medicines.MedicineNum
                           WHERE (dbo.Medicines.ID = @ID) AND (dbo.Medicines.ADM_NU = @ADM_NU) AND (dbo.Medicines.Status = 1) AND (dbo.Medicines.StepNum = 2)";
            SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewMedicinesToGive, "NumInFile", false, new DataView(dt));
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "NumInFile", "מספר", 50, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "MedicineName", "שם תרופה", 150, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "Dosage", "מינון", 50, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "Regularity", "תדירות ליום", 70, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "HoursToGiveMedicine", "שעות מתן", 100, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "GivingStartDay", "התחלת מתן ב", 80, "Arial", 9, "dd/MM/yyyy", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicinesToGive, "GivingFinishDay", "הפסקת מתן ב", 80, "Arial", 9, "dd/MM/yyyy", true);
            dataGridViewMedicinesToGive.Columns["DocHoraaKind"].Visible = false;
            dataGridViewMedicinesToGive.Columns["MedicineKind"].Visible = false;
            dataGridViewMedicinesToGive.Columns["GivingPeriod"].Visible = false;
            dataGridViewMedicinesToGive.Columns["OneTimeGive"].Visible = false;
        }
        #endregion FillMedicinesLines - end

        #region buttonGive_Click - start
        /// <summary>
        /// Records a dose of the chosen medicine for the current server day and hour, with the
        /// doses already given that day, and reads the list again after OK.
        /// </summary>
        private void buttonGive_Click(object sender, EventArgs e)
        {
            if (!AllowGive || dataGridViewMedicinesToGive.CurrentRow == null) return;
            DataGridViewRow row = dataGridViewMedicinesToGive.CurrentRow;
            DateTime Now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            int NumInFile = (int)row.Cells["NumInFile"].Value;
            int SumDayGiving;
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            using (SqlCommand cmd = new SqlCommand(@"SELECT COUNT(*) FROM dbo.Medicines_Given WHERE (ID = @ID) AND (ADM_NU = @ADM_NU)
                                                     AND (NumInFile = @NumInFile) AND (DateGiven = @DateGiven) AND (WasGiven = 1)", cn))
            {
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                cmd.Parameters.AddWithValue("@NumInFile", NumInFile);
                cmd.Parameters.AddWithValue("@DateGiven", Now.Date);
                cn.Open();
                SumDayGiving = (int)cmd.ExecuteScalar();
            }
            FormMedicineGive F = new FormMedicineGive(row.Cells["MedicineName"].Value.ToString(), ID, ADM_NU, PatientName, NumInFile,
                Convert.ToByte(row.Cells["DocHoraaKind"].Value == DBNull.Value ? 0 : row.Cells["DocHoraaKind"].Value),
                Convert.ToInt16(row.Cells["MedicineKind"].Value == DBNull.Value ? 0 : row.Cells["MedicineKind"].Value),
                Convert.ToSByte(row.Cells["Regularity"].Value == DBNull.Value ? 0 : row.Cells["Regularity"].Value),
                SumDayGiving, Now.Date, Now.Hour,
                row.Cells["Dosage"].Value == DBNull.Value ? 0 : (double)row.Cells["Dosage"].Value,
                Convert.ToSByte(row.Cells["GivingPeriod"].Value == DBNull.Value ? 0 : row.Cells["GivingPeriod"].Value),
                row.Cells["GivingFinishDay"].Value == DBNull.Value ? Now.Date : (DateTime)row.Cells["GivingFinishDay"].Value,
                row.Cells["OneTimeGive"].Value != DBNull.Value && (bool)row.Cells["OneTimeGive"].Value);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK) FillMedicinesLines(true);
        }
        #endregion buttonGive_Click - end
    }
}
