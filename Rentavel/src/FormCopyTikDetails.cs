/*
 * Lets the user pick another admission of the same patient and copy chosen report sections from it
 * into the current admission. Load fills the grid with the patient's other admissions and a
 * checked list of section types, all ticked. The OK click then copies each ticked section, reading
 * its text from the source admission and either updating or inserting it in the current one. Both
 * steps use the form's single connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Copies the admission report sections (DOC_REPORT) of another admission of the same patient
    /// into this admission. The caller refills its report list when the dialog ends with OK.
    /// </summary>
    public partial class FormCopyTikDetails : Form
    {
        /// <summary>
        /// ID and ADM_NU identify the patient and the current admission, which is always the target
        /// of the copy.
        /// </summary>
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        /// <summary>
        /// Load's adapter opens and closes this connection on its own, while the OK click opens it
        /// for the whole loop.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        public FormCopyTikDetails(string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        #region FormCopyTikDetails_Load - start
        /// <summary>
        /// Lists the patient's other admissions and the report sections, all sections ticked.
        /// </summary>
        private void FormCopyTikDetails_Load(object sender, EventArgs e)
        {
            labelPatient.Text = PatientName + "  " + ID + "  (" + ADM_NU + ")";
            // The current admission is left out, so a section can never be copied onto itself, and
            // the newest admission is listed first.
            SqlDataAdapter da = new SqlDataAdapter("SELECT ADM_NU, ADDT FROM RECEPTIONS WHERE ID=@ID AND ADM_NU<>@ADM_NU ORDER BY ADDT DESC", CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            dataGridViewAdmissions.DataSource = dt;
            dataGridViewAdmissions.Columns["ADM_NU"].HeaderText = "מספר אשפוז";
            dataGridViewAdmissions.Columns["ADDT"].HeaderText = "תאריך קבלה";
            ClassPubVars.CDB.CheckedListBoxFill(CN, "select * from SOG_REPORT order by CODE asc", "NAME", "CODE", checkedListBoxSections);
            for (int i = 0; i < checkedListBoxSections.Items.Count; i++)
                checkedListBoxSections.SetItemChecked(i, true);
        }
        #endregion FormCopyTikDetails_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// Copies the ticked sections of the chosen admission: a section this admission has is
        /// overwritten, a missing one is added with the next DOC_NUM, the server date and the user.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (dataGridViewAdmissions.CurrentRow == null) return;
            // The grid is read-only, single-select and selects whole rows, so the current row is
            // the chosen source admission.
            string fromAdm = dataGridViewAdmissions.CurrentRow.Cells["ADM_NU"].Value.ToString();
            // The server time is read once, so every row inserted in this pass gets the same date.
            DateTime now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            CN.Open();
            foreach (DataRowView section in checkedListBoxSections.CheckedItems)
            {
                SqlCommand cmd = new SqlCommand("SELECT DOC_WORDS FROM DOC_REPORT WHERE ID=@ID AND ADM_NU=@ADM_NU AND REPORT_TYPE=@TYPE", CN);
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@ADM_NU", fromAdm);
                cmd.Parameters.AddWithValue("@TYPE", section["CODE"]);
                object words = cmd.ExecuteScalar();
                // ExecuteScalar gives null when the source has no row of this type, so that
                // section is skipped and the target is left as it was.
                if (words == null) continue;

                // The same command is reused: @ID and @TYPE stay the same, and only the admission
                // changes from source to target.
                cmd.Parameters["@ADM_NU"].Value = ADM_NU;
                cmd.Parameters.AddWithValue("@WORDS", words);
                cmd.CommandText = "UPDATE DOC_REPORT SET DOC_WORDS=@WORDS WHERE ID=@ID AND ADM_NU=@ADM_NU AND REPORT_TYPE=@TYPE";
                // If no row was updated, the target has no section of this type, so one is
                // inserted. For example, if the source has types 1 and 3 and the target has only
                // 1, type 1 is overwritten and type 3 is added.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmd.Parameters.AddWithValue("@DOC_NUM", ClassPubVars.CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "DOC_REPORT", "DOC_NUM", ""));
                    cmd.Parameters.AddWithValue("@DT", now.Date);
                    cmd.Parameters.AddWithValue("@USER_NUM", ClassPubVars.UserNum);
                    cmd.CommandText = "INSERT INTO DOC_REPORT (DOC_NUM, ADM_NU, ID, DT, USER_NUM, REPORT_TYPE, DOC_WORDS) VALUES (@DOC_NUM, @ADM_NU, @ID, @DT, @USER_NUM, @TYPE, @WORDS)";
                    cmd.ExecuteNonQuery();
                }
            }
            CN.Close();
            // Setting DialogResult closes the modal dialog and tells the caller to refill its
            // list.
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
