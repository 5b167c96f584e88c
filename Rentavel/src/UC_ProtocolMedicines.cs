/*
 * Shows the medicine lines of one prescription, picked by ID, ADM_NU and prescription number, in a
 * grid, with medicine, unit and stability names joined in from their code tables.
 * LoadPrescriptionMedicines fills the grid and stores the prescription status; the CellEndEdit
 * handler reads that status and writes an edited dosage straight back to its line. Loading must
 * come first, because before it the status is -1 and nothing can be edited or saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine lines (PrescriptionsMedicinesLines) of the prescription selected in UC_Prescriptions.
    /// </summary>
    public partial class UC_ProtocolMedicines : UserControl
    {
        /// <summary>
        /// Starts at -1 so no cell is editable and CellEndEdit saves nothing until a load sets the
        /// real status.
        /// </summary>
        sbyte ProtocolStatus = -1;

        public UC_ProtocolMedicines()
        {
            InitializeComponent();
        }

        #region LoadPrescriptionMedicines - start
        /// <summary>
        /// Loads the lines of the prescription; an empty ID and 0 mean no selection. The dosage can
        /// be changed only while the prescription is open (status 0).
        /// </summary>
        public void LoadPrescriptionMedicines(string _ID, string _ADM_NU, int _PrescriptionNum, sbyte _ProtocolStatus)
        {
            // Stored before the grid is built because the read-only loop below and every later
            // edit check depend on it.
            ProtocolStatus = _ProtocolStatus;
            // LEFT OUTER JOINs keep a line whose medicine, unit or stability code has no match,
            // with a null name. RecNum is fetched but hidden below, because the update uses it as
            // the row key.
            string SqlStr = "SELECT dbo.PrescriptionsMedicinesLines.RecNum, dbo.PrescriptionsMedicinesLines.MedicineLine, dbo.SOG_Medicines.MedicineName, " +
                            " dbo.PrescriptionsMedicinesLines.Dosage, dbo.PrescriptionsMedicinesLines.CalcUnit, dbo.PrescriptionsMedicinesLines.SerumCreat, " +
                            " dbo.PrescriptionsMedicinesLines.DosageCalc, dbo.SOG_MedicineUnit.Name AS UnitName, dbo.SOG_Medicine_Stability.Name AS StabilityName, " +
                            " dbo.PrescriptionsMedicinesLines.Duration, dbo.PrescriptionsMedicinesLines.Frequency, dbo.PrescriptionsMedicinesLines.TotalCycles, " +
                            " dbo.PrescriptionsMedicinesLines.DocRemarks, dbo.PrescriptionsMedicinesLines.Status " +
                            " FROM dbo.PrescriptionsMedicinesLines LEFT OUTER JOIN " +
                            " dbo.SOG_Medicines ON dbo.PrescriptionsMedicinesLines.MedicineNum = dbo.SOG_Medicines.MedicineNum LEFT OUTER JOIN " +
                            " dbo.SOG_MedicineUnit ON dbo.PrescriptionsMedicinesLines.UnitKind = dbo.SOG_MedicineUnit.Code LEFT OUTER JOIN " +
                            " dbo.SOG_Medicine_Stability ON dbo.PrescriptionsMedicinesLines.StabilityKind = dbo.SOG_Medicine_Stability.Code " +
                            " WHERE dbo.PrescriptionsMedicinesLines.ID=@ID AND dbo.PrescriptionsMedicinesLines.ADM_NU=@ADM_NU AND dbo.PrescriptionsMedicinesLines.PrescriptionNum=@PrescriptionNum " +
                            " ORDER BY dbo.PrescriptionsMedicinesLines.MedicineLine";
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                SqlCommand cmd = new SqlCommand(SqlStr, cn);
                // A null ID or ADM_NU is sent as an empty string, which matches the empty-ID case
                // the summary calls no selection.
                cmd.Parameters.AddWithValue("@ID", _ID ?? "");
                cmd.Parameters.AddWithValue("@ADM_NU", _ADM_NU ?? "");
                cmd.Parameters.AddWithValue("@PrescriptionNum", _PrescriptionNum);
                // Fill opens and closes the connection itself, so no Open call is needed here,
                // unlike the update below.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            // Binding a new table rebuilds the columns, so the visibility and header settings
            // below are applied again on every load.
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["RecNum"].Visible = false;
            dataGridView1.Columns["Status"].Visible = false;
            dataGridView1.Columns["MedicineLine"].HeaderText = "שורה";
            dataGridView1.Columns["MedicineName"].HeaderText = "תרופה";
            dataGridView1.Columns["Dosage"].HeaderText = "מינון";
            dataGridView1.Columns["CalcUnit"].HeaderText = "יחידת חישוב";
            dataGridView1.Columns["SerumCreat"].HeaderText = "קראטינין";
            dataGridView1.Columns["DosageCalc"].HeaderText = "מינון מחושב";
            dataGridView1.Columns["UnitName"].HeaderText = "יחידה";
            dataGridView1.Columns["StabilityName"].HeaderText = "יציבות";
            dataGridView1.Columns["Duration"].HeaderText = "משך";
            dataGridView1.Columns["Frequency"].HeaderText = "תדירות";
            dataGridView1.Columns["TotalCycles"].HeaderText = "מחזורים";
            dataGridView1.Columns["DocRemarks"].HeaderText = "הערות רופא";
            ClassPubVars.CG.UpdateGridNamesAnSizes(dataGridView1);
            // Only Dosage can be edited, and only when the status is 0; with status 1 the whole
            // grid is read-only.
            foreach (DataGridViewColumn col in dataGridView1.Columns)
                col.ReadOnly = !(ProtocolStatus == 0 && col.Name == "Dosage");
            // The number is added only when nonzero; for example, 12 gives the title followed by "
            // : 12".
            labelTitle.Text = "תרופות במרשם" + (_PrescriptionNum == 0 ? "" : " : " + _PrescriptionNum);
        }
        #endregion LoadPrescriptionMedicines - end

        #region dataGridView1_CellEndEdit - start
        /// <summary>
        /// Saves a changed dosage of an open prescription to its line.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The event fires for every edited cell, so this check repeats the read-only rule
            // before anything is written.
            if (ProtocolStatus != 0 || dataGridView1.Columns[e.ColumnIndex].Name != "Dosage")
                return;
            object Dosage = dataGridView1.Rows[e.RowIndex].Cells["Dosage"].Value;
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                SqlCommand cmd = new SqlCommand("UPDATE PrescriptionsMedicinesLines SET Dosage=@Dosage WHERE RecNum=@RecNum", cn);
                // A null cell value is sent as DBNull, so clearing the cell stores NULL in the
                // line.
                cmd.Parameters.AddWithValue("@Dosage", Dosage ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@RecNum", dataGridView1.Rows[e.RowIndex].Cells["RecNum"].Value);
                // ExecuteNonQuery needs an open connection, and the using block closes it
                // afterwards.
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
        #endregion dataGridView1_CellEndEdit - end
    }
}
