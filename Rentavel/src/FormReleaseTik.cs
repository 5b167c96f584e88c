/*
 * Shows a release dialog for one admission, given by the ID and admission number passed to the
 * constructor, and writes the release on OK. Load fills the department list, sets the release date
 * and time from the server clock, and preselects the admission's department from RECEPTIONS. OK
 * checks the date and fills the hidden labels in panelMain, whose Tags name RELEASES columns. It
 * then hands panelMain to UpdateFieldsFromContainer for the insert and sets the RECEPTIONS status.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Releases the admission: writes its RELEASES row. The caller reloads the file and prints the
    /// release letter when the dialog ends with OK.
    /// </summary>
    public partial class FormReleaseTik : Form
    {
        string ID = "";
        string ADM_NU = "";
        DateTime DateReciept = DateTime.MinValue;
        /// <summary>
        /// Shared by the department fill and the department lookup in Load; the status update in OK
        /// opens its own connection instead.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        public FormReleaseTik(string _ID, string _ADM_NU, DateTime _DateReciept)
        {
            InitializeComponent();
            ID = _ID;
            ADM_NU = _ADM_NU;
            DateReciept = _DateReciept;
        }

        #region FormReleaseTik_Load - start
        /// <summary>
        /// The release starts at the server's time, in the admission's department, as a final
        /// release.
        /// </summary>
        private void FormReleaseTik_Load(object sender, EventArgs e)
        {
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_DEPARTMENT order by Code asc", "Name", "Code", comboBoxDEPDIS, 1);
            labelID.Text = ID;
            labelAD_NU.Text = ADM_NU;
            dateTimePickerADDT.Value = DateReciept;
            labelDateReciept.Text = DateReciept.ToShortDateString();
            DateTime now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            dateTimePickerDISDT.Value = now;
            dateTimePickerDISTM.Value = now;
            // Holds ADM_TRAN_DEP of this admission. If there is no row, or the value does not
            // parse as an integer, the combo keeps whatever selection ComboFillQuery gave it.
            object dep;
            using (SqlCommand cmd = new SqlCommand("SELECT ADM_TRAN_DEP FROM RECEPTIONS WHERE ID=@ID AND ADM_NU=@ADM_NU", CN))
            {
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                CN.Open();
                dep = cmd.ExecuteScalar();
                CN.Close();
            }
            int depCode;
            // The loop treats the items as DataRowView rows with a Code column, and selects the
            // row whose code matches the admission's department.
            if (dep != null && int.TryParse(dep.ToString(), out depCode))
                foreach (DataRowView r in comboBoxDEPDIS.Items)
                    if (Convert.ToInt32(r["Code"]) == depCode)
                        comboBoxDEPDIS.SelectedItem = r;
        }
        #endregion FormReleaseTik_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// Refuses a release date before the admission date; otherwise inserts the RELEASES row
        /// with the next R_NUM and marks the admission released (RECEPTIONS.Status='1').
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only calendar days are compared, so a release on the admission's own date is
            // accepted even if its time is earlier.
            if (dateTimePickerDISDT.Value.Date < DateReciept.Date)
            {
                MessageBox.Show("תאריך השחרור קודם לתאריך הקבלה", "שחרור תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // The hidden labels must be filled before UpdateFieldsFromContainer reads panelMain,
            // since their Tags name the RELEASES columns they supply.
            labelR_NUM.Text = ClassPubVars.CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "RELEASES", "R_NUM", "").ToString();
            labelUserReleased.Text = ClassPubVars.UserNum.ToString();
            // Pads the code to two digits, so a department code of 5 is written as 05; with no
            // selection the label stays empty.
            labelDEPDIS.Text = comboBoxDEPDIS.SelectedValue == null ? "" : string.Format("{0:00}", comboBoxDEPDIS.SelectedValue);
            ClassPubVars.CDB.UpdateFieldsFromContainer(panelMain, ClassPubVars.ConnStr, "RELEASES", true, "", "Insert");

            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            using (SqlCommand cmd = new SqlCommand("UPDATE RECEPTIONS SET Status='1' WHERE ID=@ID AND ADM_NU=@ADM_NU", cn))
            {
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            // Reached only after both the insert and the status update return, so OK means both
            // were done.
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
