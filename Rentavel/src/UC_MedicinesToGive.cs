using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine-giving chart of one admission for a chosen day: a line per medicine being given,
    /// a column per hour. A double click on an hour opens FormMedicineGive for that day and hour
    /// (when nursing is allowed and the file is not locked).
    /// </summary>
    public partial class UC_MedicinesToGive : UserControl
    {
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        bool AllowGive = false;
        DataTable dtMedicines = new DataTable();
        DataTable dtGiven = new DataTable();

        public UC_MedicinesToGive()
        {
            InitializeComponent();
            // A column per hour of the day, named by its hour.
            for (int Hour = 0; Hour < 24; Hour++)
            {
                int i = dataGridViewMedicinesToGive.Columns.Add(Hour.ToString("00"), Hour.ToString("00"));
                dataGridViewMedicinesToGive.Columns[i].Width = 45;
                dataGridViewMedicinesToGive.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #region initControl - start
        /// <summary>
        /// Shows the chart of the admission for the server's current day.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _EnableNursing)
        {
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
            AllowGive = _EnableNursing && !_TikLocked;
            labelTitle.Text = _TikLabel;
            DateTime Today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            // A new day reads the lines through dateTimePickerDay_ValueChanged.
            if (dateTimePickerDay.Value.Date == Today)
                FillMedicinesLines(true);
            else
                dateTimePickerDay.Value = Today;
        }
        #endregion initControl - end

        #region FillMedicinesLines - start
        /// <summary>
        /// Draws the chart: with _ReLoad the medicines being given (Status 1, StepNum 2) and the
        /// doses of the chosen day (Medicines_Given) are read again, else the last read is drawn.
        /// A cell shows a dose given or not given, or the hour when the medicine is due (its hours
        /// and days of the week within its giving period; hour 24 is drawn at 00).
        /// </summary>
        public void FillMedicinesLines(bool _ReLoad)
        {
            if (ID == "") return;
            DateTime Day = dateTimePickerDay.Value.Date;
            if (_ReLoad)
            {
                try
                {
                    string sql = @"SELECT dbo.Medicines.NumInFile, dbo.SOG_Medicines.MedicineName, dbo.SOG_DocHoraot.Name AS HoraaName, dbo.Medicines.Dosage,
                                   dbo.Medicines.Regularity, dbo.Medicines.HoursToGiveMedicine, dbo.Medicines.GivenDaysInWeek, dbo.Medicines.GivingStartDay, dbo.Medicines.GivingFinishDay,
                                   dbo.Medicines.DocHoraaKind, dbo.Medicines.MedicineKind, dbo.Medicines.GivingPeriod, dbo.Medicines.OneTimeGive
                                   FROM dbo.Medicines LEFT OUTER JOIN
                                   dbo.SOG_Medicines ON dbo.Medicines.MedicineKind = dbo.SOG_Medicines.MedicineNum LEFT OUTER JOIN
                                   dbo.SOG_DocHoraot ON dbo.Medicines.HoraaKind = dbo.SOG_DocHoraot.Code
                                   WHERE (dbo.Medicines.ID = @ID) AND (dbo.Medicines.ADM_NU = @ADM_NU) AND (dbo.Medicines.Status = 1) AND (dbo.Medicines.StepNum = 2)
                                   ORDER BY dbo.Medicines.NumInFile";
                    SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
                    da.SelectCommand.Parameters.AddWithValue("@ID", ID);
                    da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                    dtMedicines = new DataTable();
                    da.Fill(dtMedicines);
                    da = new SqlDataAdapter(@"SELECT NumInFile, HourGiven, WasGiven FROM dbo.Medicines_Given
                                              WHERE (ID = @ID) AND (ADM_NU = @ADM_NU) AND (DateGiven = @DateGiven)", ClassPubVars.ConnStr);
                    da.SelectCommand.Parameters.AddWithValue("@ID", ID);
                    da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                    da.SelectCommand.Parameters.AddWithValue("@DateGiven", Day);
                    dtGiven = new DataTable();
                    da.Fill(dtGiven);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "FillMedicinesLines()", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            dataGridViewMedicinesToGive.Rows.Clear();
            string DayInWeek = "," + ((int)Day.DayOfWeek + 1) + ",";
            foreach (DataRow dr in dtMedicines.Rows)
            {
                DataGridViewRow row = dataGridViewMedicinesToGive.Rows[dataGridViewMedicinesToGive.Rows.Add()];
                row.Tag = dr;
                row.Cells["NumInFile"].Value = dr["NumInFile"];
                row.Cells["MedicineName"].Value = dr["MedicineName"] != DBNull.Value ? dr["MedicineName"] : dr["HoraaName"];
                row.Cells["Dosage"].Value = dr["Dosage"];
                // Days of the week are 1 (Sunday) to 7; none chosen means every day.
                string Days = dr["GivenDaysInWeek"].ToString().Replace(" ", "");
                if (Days != "" && !("," + Days + ",").Contains(DayInWeek)) continue;
                if (!InGivingPeriod(dr, Day)) continue;
                foreach (string HourText in dr["HoursToGiveMedicine"].ToString().Split(','))
                {
                    int Hour;
                    if (int.TryParse(HourText.Trim(), out Hour) && Hour >= 0 && Hour <= 24)
                        ShowCell(row.Cells[(Hour % 24).ToString("00")], "לתת", Color.LightYellow);
                }
            }
            foreach (DataRow dg in dtGiven.Rows)
            {
                foreach (DataGridViewRow row in dataGridViewMedicinesToGive.Rows)
                {
                    if (row.Cells["NumInFile"].Value.ToString() != dg["NumInFile"].ToString() || dg["HourGiven"] == DBNull.Value) continue;
                    DataGridViewCell cell = row.Cells[(Convert.ToInt32(dg["HourGiven"]) % 24).ToString("00")];
                    if (dg["WasGiven"] != DBNull.Value && (bool)dg["WasGiven"])
                        ShowCell(cell, "ניתנה", Color.LightGreen);
                    else
                        ShowCell(cell, "לא ניתנה", Color.LightSalmon);
                }
            }
        }

        void ShowCell(DataGridViewCell cell, string Text, Color BackColor)
        {
            cell.Value = Text;
            cell.Style.BackColor = BackColor;
        }
        #endregion FillMedicinesLines - end

        #region InGivingPeriod - start
        /// <summary>
        /// Whether the day is within the medicine's giving period: not before its start day and,
        /// when it is given for a period (GivingPeriod 1), not after its finish day.
        /// </summary>
        bool InGivingPeriod(DataRow dr, DateTime Day)
        {
            if (dr["GivingStartDay"] != DBNull.Value && Day < ((DateTime)dr["GivingStartDay"]).Date) return false;
            if (dr["GivingPeriod"] != DBNull.Value && Convert.ToInt32(dr["GivingPeriod"]) == 1
                && dr["GivingFinishDay"] != DBNull.Value && Day > ((DateTime)dr["GivingFinishDay"]).Date) return false;
            return true;
        }
        #endregion InGivingPeriod - end

        #region dateTimePickerDay_ValueChanged - start
        private void dateTimePickerDay_ValueChanged(object sender, EventArgs e)
        {
            FillMedicinesLines(true);
        }
        #endregion dateTimePickerDay_ValueChanged - end

        #region dataGridViewMedicinesToGive_CellDoubleClick - start
        /// <summary>
        /// Opens the dose of the line's medicine for the chosen day (within its giving period) and the
        /// cell's hour: a new dose, or the recorded one to update or cancel. The chart is read again after OK.
        /// </summary>
        private void dataGridViewMedicinesToGive_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int Hour;
            if (!AllowGive || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!int.TryParse(dataGridViewMedicinesToGive.Columns[e.ColumnIndex].Name, out Hour)) return;
            DataRow dr = (DataRow)dataGridViewMedicinesToGive.Rows[e.RowIndex].Tag;
            DateTime Day = dateTimePickerDay.Value.Date;
            if (!InGivingPeriod(dr, Day)) return;
            int NumInFile = (int)dr["NumInFile"];
            // The doses of the day given at the other hours.
            int SumDayGiving = 0;
            foreach (DataRow dg in dtGiven.Rows)
            {
                if ((int)dg["NumInFile"] == NumInFile && dg["HourGiven"] != DBNull.Value && Convert.ToInt32(dg["HourGiven"]) != Hour
                    && dg["WasGiven"] != DBNull.Value && (bool)dg["WasGiven"])
                    SumDayGiving++;
            }
            FormMedicineGive F = new FormMedicineGive(dataGridViewMedicinesToGive.Rows[e.RowIndex].Cells["MedicineName"].Value.ToString(), ID, ADM_NU, PatientName, NumInFile,
                Convert.ToByte(dr["DocHoraaKind"] == DBNull.Value ? 0 : dr["DocHoraaKind"]),
                Convert.ToInt16(dr["MedicineKind"] == DBNull.Value ? 0 : dr["MedicineKind"]),
                Convert.ToSByte(dr["Regularity"] == DBNull.Value ? 0 : dr["Regularity"]),
                SumDayGiving, Day, Hour,
                dr["Dosage"] == DBNull.Value ? 0 : (double)dr["Dosage"],
                Convert.ToSByte(dr["GivingPeriod"] == DBNull.Value ? 0 : dr["GivingPeriod"]),
                dr["GivingFinishDay"] == DBNull.Value ? Day : (DateTime)dr["GivingFinishDay"],
                dr["OneTimeGive"] != DBNull.Value && (bool)dr["OneTimeGive"]);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK) FillMedicinesLines(true);
        }
        #endregion dataGridViewMedicinesToGive_CellDoubleClick - end
    }
}
