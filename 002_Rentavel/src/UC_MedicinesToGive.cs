using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine-giving chart of one admission: the medicines being given by day and hour, each
    /// dose given through FormMedicineGive.
    /// </summary>
    public partial class UC_MedicinesToGive : UserControl
    {
        string ID = "";
        string ADM_NU = "";

        public UC_MedicinesToGive()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the medicines of the admission that are being given. Giving a dose
        /// (FormMedicineGive) belongs to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _EnableNursing)
        {
            ID = _ID;
            ADM_NU = _ADM_NU;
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
                           dbo.Medicines.HoursToGiveMedicine, dbo.Medicines.GivingStartDay, dbo.Medicines.GivingFinishDay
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
        }
        #endregion FillMedicinesLines - end
    }
}
