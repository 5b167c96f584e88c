using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Imports medicine protocols from an external file into SOG_MedicinesProtocols and
    /// SOG_MidicinesInProtocols. Opened as an MDI child from the programmer menu.
    /// </summary>
    public partial class FormImportMedicinesProtocols : Form
    {
        /// <summary>The lines read from the file (columns A..J as strings).</summary>
        DataTable dtLines = null;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormImportMedicinesProtocols()
        {
            InitializeComponent();
        }

        #region FormImportMedicinesProtocols_Load - start
        private void FormImportMedicinesProtocols_Load(object sender, EventArgs e)
        {
            labelCount.Text = "";
        }
        #endregion FormImportMedicinesProtocols_Load - end

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel|*.xls;*.xlsx|כל הקבצים|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = ofd.FileName;
            }
        }

        #region buttonRead_Click - start
        /// <summary>
        /// Reads sheet 1 (headers in row 1, data from row 2, columns A..J) into the preview grid.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            SlimOffice.ClassExcel CE = new SlimOffice.ClassExcel(progressBar1);
            dtLines = CE.ImportExcelLines(textBoxFile.Text, 1, 1, 2, "J");
            dataGridViewPreview.DataSource = dtLines;
            if (dtLines != null)
            {
                labelCount.Text = "נקראו " + dtLines.Rows.Count + " שורות";
            }
        }
        #endregion buttonRead_Click - end

        /// <summary>An empty cell is saved as NULL.</summary>
        static object Val(DataRow dr, string col)
        {
            string s = dr[col].ToString().Trim();
            return s == "" ? (object)DBNull.Value : s;
        }

        #region buttonImport_Click - start
        /// <summary>
        /// Each line is one medicine of a protocol: the protocol (A, B) is added when its number is
        /// new, then the medicine is added as the protocol's next line. Lines without a protocol
        /// or medicine number are skipped. Shows how many lines were added.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (dtLines == null) return;
            int Added = 0;
            progressBar1.Maximum = dtLines.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            using (SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr))
            {
                CN.Open();
                foreach (DataRow dr in dtLines.Rows)
                {
                    progressBar1.Value += 1;
                    int ProtocolNum;
                    if (!int.TryParse(dr["A"].ToString().Trim(), out ProtocolNum) || dr["C"].ToString().Trim() == "") continue;
                    SqlCommand cmdProtocol = new SqlCommand(
                        "if not exists (select * from SOG_MedicinesProtocols where ProtocolNum=@ProtocolNum) " +
                        "insert into SOG_MedicinesProtocols (ProtocolNum, ProtocolName) values (@ProtocolNum, @ProtocolName)", CN);
                    cmdProtocol.Parameters.AddWithValue("@ProtocolNum", ProtocolNum);
                    cmdProtocol.Parameters.AddWithValue("@ProtocolName", Val(dr, "B"));
                    cmdProtocol.ExecuteNonQuery();

                    int NumInProtocol = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_MidicinesInProtocols", "NumInProtocol", "where ProtocolNum =" + ProtocolNum);
                    SqlCommand cmd = new SqlCommand(
                        "insert into SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum, Dosage, UnitKind, StabilityKind, Duration, Frequency, CalcUnit, Remarks) " +
                        "values (@ProtocolNum, @NumInProtocol, @MedicineNum, @Dosage, @UnitKind, @StabilityKind, @Duration, @Frequency, @CalcUnit, @Remarks)", CN);
                    cmd.Parameters.AddWithValue("@ProtocolNum", ProtocolNum);
                    cmd.Parameters.AddWithValue("@NumInProtocol", NumInProtocol);
                    cmd.Parameters.AddWithValue("@MedicineNum", Val(dr, "C"));
                    cmd.Parameters.AddWithValue("@Dosage", Val(dr, "D"));
                    cmd.Parameters.AddWithValue("@UnitKind", Val(dr, "E"));
                    cmd.Parameters.AddWithValue("@StabilityKind", Val(dr, "F"));
                    cmd.Parameters.AddWithValue("@Duration", Val(dr, "G"));
                    cmd.Parameters.AddWithValue("@Frequency", Val(dr, "H"));
                    cmd.Parameters.AddWithValue("@CalcUnit", Val(dr, "I"));
                    cmd.Parameters.AddWithValue("@Remarks", Val(dr, "J"));
                    Added += cmd.ExecuteNonQuery();
                }
            }
            progressBar1.Visible = false;
            labelCount.Text = "נוספו " + Added + " תרופות בפרוטוקולים";
        }
        #endregion buttonImport_Click - end
    }
}
