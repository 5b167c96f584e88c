using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Imports diagnosis types from an external file into SOG_DIAGNOSIS_NEW. Opened as an MDI child
    /// from the programmer menu.
    /// </summary>
    public partial class FormImportDiagnosis : Form
    {
        /// <summary>The lines read from the file (columns A..G as strings).</summary>
        DataTable dtLines = null;

        public FormImportDiagnosis()
        {
            InitializeComponent();
        }

        #region FormImportDiagnosis_Load - start
        private void FormImportDiagnosis_Load(object sender, EventArgs e)
        {
            labelCount.Text = "";
        }
        #endregion FormImportDiagnosis_Load - end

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
        /// Reads sheet 1 (headers in row 1, data from row 2, columns A..G) into the preview grid.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            SlimOffice.ClassExcel CE = new SlimOffice.ClassExcel(progressBar1);
            dtLines = CE.ImportExcelLines(textBoxFile.Text, 1, 1, 2, "G");
            dataGridViewPreview.DataSource = dtLines;
            if (dtLines != null)
            {
                labelCount.Text = "נקראו " + dtLines.Rows.Count + " שורות";
            }
        }
        #endregion buttonRead_Click - end

        #region buttonImport_Click - start
        /// <summary>
        /// Adds each read line whose RECORD_TYPE, CODE and CODE2 are not yet in SOG_DIAGNOSIS_NEW,
        /// then shows how many were added. Lines without a code are skipped.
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
                    if (dr["B"].ToString().Trim() == "") continue;
                    SqlCommand cmd = new SqlCommand(
                        "if not exists (select * from SOG_DIAGNOSIS_NEW where RECORD_TYPE=@RECORD_TYPE and CODE=@CODE and CODE2=@CODE2) " +
                        "insert into SOG_DIAGNOSIS_NEW (RECORD_TYPE, CODE, CODE2, SHORT_TITLE, LONG_TITLE, SEX, AGE) " +
                        "values (@RECORD_TYPE, @CODE, @CODE2, @SHORT_TITLE, @LONG_TITLE, @SEX, @AGE)", CN);
                    cmd.Parameters.AddWithValue("@RECORD_TYPE", dr["A"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@CODE", dr["B"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@CODE2", dr["C"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@SHORT_TITLE", dr["D"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@LONG_TITLE", dr["E"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@SEX", dr["F"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@AGE", dr["G"].ToString().Trim());
                    if (cmd.ExecuteNonQuery() > 0) Added++;
                }
            }
            progressBar1.Visible = false;
            labelCount.Text = "נוספו " + Added + " אבחנות";
        }
        #endregion buttonImport_Click - end
    }
}
