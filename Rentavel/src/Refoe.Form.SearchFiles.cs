/*
 * Searches and filters patients, each joined to their receptions and the reception status, and
 * lists the results in a grid. From the selected row the user can open a medical file, hand the
 * file's values back to the calling form, add or update a file, or change a patient's ID. The
 * constructor's DestForm chooses what a double-click on the grid does, and SearchOrFilter chooses
 * whether the search box or the filter box is shown. FindPatient (search) and MakeFilter (filter)
 * each rebuild the shared FilterStr, a chain of SQL "And" clauses. LoadGrid appends that chain to
 * one fixed query and refills the grid. In choose mode the caller reads the public IdNum,
 * TikRefoeNum and PatientName after the dialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    public partial class FormSearchFiles : Form
    {
        /// <summary>
        /// Set once in the constructor and read only by dataGridView1_DoubleClick: "OpenTik" opens
        /// the file, "ChooseTik" returns it, and any other value makes a double-click do nothing.
        /// </summary>
        string DestAction = "";

        /// <summary>
        /// Result fields for the caller, written only by ChooseTik from the current grid row; they
        /// matter only when the form closes with DialogResult OK.
        /// </summary>
        public string IdNum = "";
        public string TikRefoeNum = "";
        public string PatientName = "";
        int LastP_NUM = 0;

        /// <summary>
        /// DestForm becomes DestAction; SearchOrFilter is "Search" or "Filter", and any other value
        /// leaves both group boxes visible as the designer placed them.
        /// </summary>
        public FormSearchFiles(string DestForm, string SearchOrFilter)
        {

            InitializeComponent();
            
            // The combo fill queries below run on CN, so the connection string must be set before
            // them.
            this.CN.ConnectionString = ClassPubVars.ConnStr;

            DestAction = DestForm;

            if (DestForm == "ChooseTik")
            {
                buttonTikRefoe.Visible = false;
                buttonChoose.Visible = true;
            }
            ChangeGridDesign();            
            ChangeSearchOptions();


            // מחלקת קבלה
            string MyQueryStr = "select * from SOG_DEPARTMENT";
            // Working_Departments is pasted straight into an IN list, so it must already be a
            // comma-separated code list; for example "1,3" gives "Where Code in (1,3)", and an
            // empty value lists every department.
            if (ClassPubVars.Working_Departments != "")
                MyQueryStr += " Where Code in (" + ClassPubVars.Working_Departments + ")";
            MyQueryStr += " order by CODE asc";
            // The same department query fills the reception, previous and treating department
            // combos, so all three offer the same codes.
            CDB.ComboFillQuery(this.CN, MyQueryStr, "NAME", "CODE", comboBoxDepartmentReception,2);

            CDB.ComboFillQuery(this.CN, MyQueryStr, "NAME", "CODE", comboBoxDepartmentOld,2);

            // סוג אישפוז
            CDB.ComboFillQuery(this.CN, "select * from SOG_ISHPOZ order by CODE asc", "NAME", "CODE", comboBoxIshpuz,2);

            // מחלקת טיפול
            CDB.ComboFillQuery(this.CN, MyQueryStr, "NAME", "CODE", comboBoxDepartmentTreating, 2);

            // תאריך
            dateTimePickerRecieptFrom.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);                                                  
            dateTimePickerRecieptTo.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);


            // Filling the combos and pickers raises their change handlers, which tick these boxes
            // only while the form is visible; it is not yet visible here, and these lines fix the
            // starting state as unticked either way.
            checkBoxDep.Checked = false;
            checkBoxDepOld.Checked = false;
            checkBoxIshpuz.Checked = false;

            checkBoxByRecieptDate.Checked = false;

            // The status filter starts ticked, and radioButtonStatus0 is checked in the designer,
            // so the first Filter click always adds the status clause for that option unless the
            // user unticks it.
            checkBoxTikStatus.Checked = true;
                        
            // In search mode LoadGrid refuses an empty FilterStr; in filter mode an empty
            // FilterStr loads every patient.
            if (SearchOrFilter == "Search")
            {
                GroupBoxSearch.Visible = true;
                groupBoxFilter.Visible = false;

                this.Text = "חיפוש תיק רפואי";
            }
            else if (SearchOrFilter == "Filter")
            {
                GroupBoxSearch.Visible = false;
                groupBoxFilter.Visible = true;
                this.Text = "אינדקס תיקים";
            }

            ClassPubVars.SS.ProgWorkPermits(this, ClassPubVars.ConnStr);

            panelSocial.Visible = false;
            // The social panel is shown only for user type 7, and MakeFilter adds social clauses
            // only while this panel is visible, so for other users those controls never affect the
            // query.
            if (ClassPubVars.UserType == 7)
            {
                radioButtonNotDoneSocial.Checked = true;
                panelSocial.Visible = true;
            }

            panelNutrition.Visible = false;
            // Same pattern for user type 11 and the nutrition panel, with "not done" preselected.
            if (ClassPubVars.UserType == 11)
            {
                radioButtonNotDoneNutrition.Checked = true;
                panelNutrition.Visible = true;
            }

            button4.Visible = ClassPubVars.UserCanInputFiles;
            buttonUpFile.Visible = ClassPubVars.UserCanInputFiles;

            // This runs after the ChooseTik branch, so the permission flag sets the button's final
            // visibility; OpenTik also refuses to run while this button is hidden.
            buttonTikRefoe.Visible = ClassPubVars.UserCanEnterFile;


        }

        /// <summary>
        /// FilterStr is written by FindPatient, MakeFilter and button3_Click and read by LoadGrid;
        /// every clause in it begins with "And". DiscStr is the readable text of the same filter,
        /// built only by MakeFilter and passed to the print call.
        /// </summary>
        string FilterStr = "";
        public string DiscStr = "";
        //___________________________________________________________________ LoadGrid

        private void LoadGrid()
        {           
            // Example: searching by ID with a blank ID box leaves FilterStr empty, so the message
            // is shown and the grid keeps its previous rows.
            if (GroupBoxSearch.Visible)
            {
                if (FilterStr == "")
                {
                    MessageBox.Show("ערך חיפוש ריק ! נסה/י שוב.", "חיפוש תיק", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
            }
            
            try
            {
                // The connection is opened per call and closed in finally, so CN is never left
                // open between loads.
                CN.ConnectionString = ClassPubVars.ConnStr;
                CN.Open();


                // The right outer joins keep every patient, including those with no reception,
                // whose reception columns come back empty; a patient with several receptions
                // appears once per reception.
                string QueryStr = "SELECT dbo.PATIENTS.P_NUM , dbo.PATIENTS.ID, dbo.PATIENTS.FIRST_NAME, dbo.PATIENTS.SECOND_NAME, dbo.PATIENTS.THIRD_NAME, dbo.PATIENTS.SEX, \r\n                               dbo.PATIENTS.BDT, dbo.PATIENTS.TOWN, dbo.PATIENTS.TEL1,dbo.RECEPTIONS.I_NUM, dbo.RECEPTIONS.ADM_NU, dbo.RECEPTIONS.ADDT, dbo.RECEPTIONS.BedNumber, \r\n                               dbo.SOG_STATUS.NAME AS StatusName\r\n                               FROM  dbo.SOG_STATUS RIGHT OUTER JOIN\r\n                               dbo.RECEPTIONS ON dbo.SOG_STATUS.CODE = dbo.RECEPTIONS.Status RIGHT OUTER JOIN\r\n                               dbo.PATIENTS ON dbo.RECEPTIONS.ID = dbo.PATIENTS.ID";

                // "(1=1)" lets every clause start with And; for example, searching ID 123 gives
                // "Where (1=1)  And (dbo.PATIENTS.ID Like '%123%')".
                QueryStr = QueryStr + " Where (1=1) " + FilterStr;

                QueryStr += " order by dbo.PATIENTS.ID asc";

                ClassPubVars.CG.GridFillDataSqlServr(this.dataGridView1, CN, QueryStr, false,true);
                dataGridView1.Columns["BedNumber"].Width = 50;
                dataGridView1.Columns["ID"].Width = 100;
                dataGridView1.Columns["ADM_NU"].Width = 120;                

                // P_NUM and I_NUM are hidden but stay in the grid, where buttonUpFile_Click reads
                // them.
                dataGridView1.Columns["P_NUM"].Visible = false;
                dataGridView1.Columns["I_NUM"].Visible = false;
                labelFilesCount.Text = dataGridView1.Rows.Count.ToString();
            }
            catch (SystemException ex)
            {
                // SqlException derives from SystemException, so connection and query errors are
                // shown here instead of being thrown.
                MessageBox.Show(ex.Message);
            }
            finally { CN.Close(); }
        }


        //___________________________________________________________________ ChangeGridDesign

        private void ChangeGridDesign()
        {
            ClassDbFields.GridChangeColHeaderName(this.dataGridView1, "dbo.PATIENTS");
        }

        //___________________________________________________________________ ChangeSearchOptions

        private void ChangeSearchOptions()
        {
            // Every box is disabled first and only the one matching the checked radio button is
            // enabled again, so exactly one search mode is editable; the radio handlers call this
            // on every change.
            textBoxID.Enabled = false;
            textBoxFirstName.Enabled = false;
            textBoxLastName.Enabled = false;
            textBoxAdmNum.Enabled = false;

            if (radioButtonByID.Checked)
            {
                textBoxID.Enabled = true;
                textBoxID.Focus();
            }
            if (radioButtonByName.Checked)
            {
                textBoxFirstName.Enabled = true;
                textBoxLastName.Enabled = true;
                textBoxFirstName.Focus();
            }
            if (radioButtonByTik.Checked)
            {
                textBoxAdmNum.Enabled = true;
                textBoxAdmNum.Focus();
            }
        }

        //___________________________________________________________________ OpenTik

        private void OpenTik()
        {
            // Double-click also comes through here, so hiding or disabling the button blocks
            // opening a file from the grid as well.
            if (!buttonTikRefoe.Visible) return;// בדיקת הרשאה לראות תיקים
            if (!buttonTikRefoe.Enabled) return;// בדיקת הרשאה לראות תיקים
            if (dataGridView1.CurrentRow == null) return;

            int i;
            string AdmNum;
            string Id;
            string PatientName;

            i = dataGridView1.CurrentRow.Index;
            AdmNum = dataGridView1.Rows[i].Cells["ADM_NU"].Value.ToString();
            Id = dataGridView1.Rows[i].Cells["ID"].Value.ToString();
            // The display name is FIRST_NAME, a space and THIRD_NAME; SECOND_NAME is not used.
            PatientName = dataGridView1.Rows[i].Cells["FIRST_NAME"].Value.ToString() + ' ' + dataGridView1.Rows[i].Cells["THIRD_NAME"].Value.ToString();

            // A row with no reception has an empty ADM_NU, so such a patient gets this message
            // instead of a file.
            if (AdmNum == "")
            {
                MessageBox.Show("לחולה אין עדיין מספר תיק.");
            }
            else
            {
                // ------------------------------ מתאים את סמן העכבר
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // ------------------------------ פתיחת תיק רפואי               
                FormTikRefoe FormTikRefoe = new FormTikRefoe(Id, AdmNum, PatientName, "");
                FormTikRefoe.ShowInTaskbar = false;
                FormTikRefoe.ShowDialog();
                // The grid is reloaded only when the file form returns OK, using the current
                // FilterStr, which rebuilds the rows.
                if (FormTikRefoe.DialogResult == DialogResult.OK)
                {
                    // טוען את הנתונים ל grid
                    LoadGrid();
                }
            }
        }

        //___________________________________________________________________ ChooseTik

        private void ChooseTik()
        {
            if (dataGridView1.CurrentRow == null) return;

            int i;

            i = dataGridView1.CurrentRow.Index;
            // The public fields are set before the empty check, so after the message they hold
            // this row's values but the form stays open.
            IdNum = dataGridView1.Rows[i].Cells["ID"].Value.ToString();
            TikRefoeNum = dataGridView1.Rows[i].Cells["ADM_NU"].Value.ToString();
            PatientName = dataGridView1.Rows[i].Cells["FIRST_NAME"].Value.ToString() + ' ' + dataGridView1.Rows[i].Cells["THIRD_NAME"].Value.ToString();

            if (TikRefoeNum == "")
            {
                MessageBox.Show("לחולה אין עדיין מספר תיק.");
            }
            else
            {
                // On a modal form, setting DialogResult already ends the dialog, and Close ends it
                // as well; the caller then reads the three public fields.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void FormSearchFiles_Load(object sender, EventArgs e)
        {

        }


        //___________________________________________________________________ FindPatient

        private void FindPatient()
        {
            // The filter is rebuilt from scratch; only the boxes that belong to the checked radio
            // button count, and single quotes are doubled, so the input ab'c is matched as ab''c
            // in the SQL text.
            FilterStr = "";
            if (radioButtonByID.Checked)
            {
                if (textBoxID.Text.Trim() != "") FilterStr = " And (dbo.PATIENTS.ID Like '%" + textBoxID.Text.Replace("'", "''") + "%')";
            }
            if (radioButtonByName.Checked)
            {
                if (textBoxFirstName.Text.Trim() != "") FilterStr = " And (dbo.PATIENTS.FIRST_NAME Like '%" + textBoxFirstName.Text.Replace("'", "''") + "%')";
                // This is appended rather than assigned, so when both names are filled a row must
                // match both; with only a last name the chain starts here.
                if (textBoxLastName.Text.Trim() != "") FilterStr = FilterStr + " And (dbo.PATIENTS.THIRD_NAME Like '%" + textBoxLastName.Text.Replace("'", "''") + "%')";
            }
            if (radioButtonByTik.Checked)
            {
                if (textBoxAdmNum.Text.Trim() != "") FilterStr = " And (dbo.RECEPTIONS.ADM_NU Like '%" + textBoxAdmNum.Text.Replace("'", "''") + "%')";
            }
            // If every relevant box was blank, FilterStr is empty here and LoadGrid shows its
            // empty-search message.
            LoadGrid();
        }



        private string CompleteNumWithSpaces(string MyNum, int MaxLen)
        {

            string MyCompleteNum = "";
            string MyVal = "";
            string MySpacesVal = "";
            bool hasPoint = false;
            for (int i = 0; i < MyNum.Length; i++)
            {
                if (MyNum[i].ToString() != " ")
                {
                    MyVal = MyVal + MyNum[i];
                }
                if (MyNum[i].ToString() == ".") hasPoint = true;
                if (MyNum[i].ToString() == " ")
                {
                    if (hasPoint == false) MySpacesVal = MySpacesVal + " ";
                }
            }
            MyCompleteNum = (MySpacesVal + MyVal);
            return MyCompleteNum;
        }


        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            switch (DestAction)
            {
                case "OpenTik":
                    OpenTik();
                    break;
                case "ChooseTik":
                    ChooseTik();
                    break;
                default:
                    break;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        private void buttonTikRefoe_Click(object sender, EventArgs e)
        {
            OpenTik();
        }

        private void maskedTextBoxFind_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            FindPatient();
        }

        private void buttonChoose_Click(object sender, EventArgs e)
        {
            ChooseTik();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // DiscStr is passed as the print description; it holds whatever MakeFilter last built,
            // and it stays empty if only searches were run.
            ClassPubVars.CG.PrintGrid(this.dataGridView1, ClassPubVars.CompName, "תיקים רפואיים", DiscStr, "", "", "", "", false, "show",true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maskedTextBoxFind_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FindPatient();
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            // MakeFilter must run first, because LoadGrid reads the FilterStr it builds.
            MakeFilter();
            LoadGrid();
        }

        private void button3_Click(object sender, EventArgs e)
        {

            // Clearing the filter reloads every patient in filter mode; in search mode LoadGrid
            // rejects the empty string.
            FilterStr = "";
            LoadGrid();
        }

        private void maskedTextBoxFind_TextChanged_1(object sender, EventArgs e)

        {
            FindPatient();
        }

        private void buttonFixID_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;

            // The ID change dialog opens only after the password dialog returns OK; the button
            // itself stays hidden until Shift+F11.
            FormAdminPassword MyPass = new FormAdminPassword("שינוי ת.ז. עבור מטופל", ClassPubVars.UserPro1Password);
            MyPass.ShowDialog();
            if (MyPass.DialogResult == DialogResult.OK)
            {
                int i = dataGridView1.CurrentRow.Index;
                string Id = dataGridView1.Rows[i].Cells["ID"].Value.ToString();

                FormIDChange Frm1 = new FormIDChange(Id, 12);
                Frm1.ShowDialog();
                if (Frm1.DialogResult == DialogResult.OK)
                {
                    // The search is run again with the current search boxes to refresh the grid.
                    FindPatient();
                }
            }
        }

        private void FormSearchFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form receives this key combination even while a
            // child control has focus.
            if (e.Shift && e.KeyCode == Keys.F11)
            {
                buttonFixID.Visible = true;
            }
        }

        private void radioButtonByID_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSearchOptions();
        }

        private void radioButtonByName_CheckedChanged(object sender, EventArgs e)
        {

            ChangeSearchOptions();
        }

        private void radioButtonByTik_CheckedChanged(object sender, EventArgs e)
        {

            ChangeSearchOptions();
        }

        /// <summary>
        /// Both strings are reset, then each ticked criterion appends one SQL clause and one
        /// readable phrase. Clauses have no leading space, but the previous text ends in ")" or
        /// "(1=1) ", so for example "Where (1=1) And (...)And (...)" stays valid.
        /// </summary>
        private void MakeFilter()
        {

            FilterStr = "";
            DiscStr = "";

           

            // ------------------------------------ סינון לפי מחלקת קבלה נוכחית
            if (checkBoxDep.Checked)
            {
                // "{0:00}" pads a numeric code to two digits, so SelectedValue 3 becomes '03'; a
                // string value is passed through unchanged.
                FilterStr = FilterStr + "And (ADM_TRAN_DEP ='" + String.Format("{0:00}", comboBoxDepartmentReception.SelectedValue) + "')";
                DiscStr = DiscStr + "לפי מחלקת קבלה נוכחית : " + comboBoxDepartmentReception.Text;
            }
            if (checkBoxDepOld.Checked)
            {
                FilterStr = FilterStr + "And (PREV_DEP ='" + String.Format("{0:00}", comboBoxDepartmentOld.SelectedValue) + "')";
                DiscStr = DiscStr + "       לפי מחלקה קודמת : " + comboBoxDepartmentOld.Text;
            }

            // ------------------------------------ סינון לפי מחלקת טיפול
            if (checkBoxDepTreat.Checked)
            {
                // This value is not quoted, so DEP_TREATING is compared as a number.
                FilterStr = FilterStr + "And (DEP_TREATING =" + comboBoxDepartmentTreating.SelectedValue + ")";
                DiscStr = DiscStr + "לפי מחלקת קבלה נוכחית : " + comboBoxDepartmentTreating.Text;
            }

            // ------------------------------------ סינון לפי סוג אשפוז
            if (checkBoxIshpuz.Checked)
            {
                FilterStr = FilterStr + "And (SUGISH ='" + comboBoxIshpuz.SelectedValue + "')";
                DiscStr = DiscStr + "       לפי סוג אשפוז : " + comboBoxIshpuz.Text;
            }

            // ------------------------------------ סטטוס תיק
            if (checkBoxTikStatus.Checked)
            {
                if (radioButtonStatus0.Checked)
                {
                    // Keeps rows whose status is '0' or null, plus rows with status '1' whose
                    // DoneNursing is false or null; for example, Status '1' with DoneNursing null
                    // is kept.
                    FilterStr += "And ((Status ='0' or Status Is Null) Or ((Status ='1') and (DoneNursing='false' OR DoneNursing Is Null)))";
                    DiscStr = DiscStr + "     לפי סטטוס תיק : " + radioButtonStatus0.Text;
                }
                else if (radioButtonStatus1.Checked)
                {
                    // Keeps only rows with status '1' and DoneNursing true; with neither radio
                    // button checked, no status clause is added.
                    FilterStr += "And (Status ='1') and (DoneNursing='true')";
                    DiscStr = DiscStr + "     לפי סטטוס תיק  : " + radioButtonStatus1.Text;
                }
            }

            // ------------------------------------ סינון לפי תאריך 
            if (checkBoxByRecieptDate.Checked)
            {

                // BETWEEN includes both ends of the range, and the "from" value must not be later
                // than the "to" value, or no row matches.
                FilterStr = FilterStr + "And (ADDT Between '" + SmathCD.ConvertDateToSqlDate(this.dateTimePickerRecieptFrom.Value) + "' And '" + SmathCD.ConvertDateToSqlDate(this.dateTimePickerRecieptTo.Value) + "')";

                DiscStr = DiscStr + "         לפי תאריך קבלה - בין : " + dateTimePickerRecieptFrom.Value.ToShortDateString() + "  לבין - " + dateTimePickerRecieptTo.Value.ToShortDateString();
            }



            // סוציאלי
            if (panelSocial.Visible && checkBoxSocial.Checked)
            {
                
                // Only a line break in the SQL text; it does not change the query.
                FilterStr += "\r\n";

                if (radioButtonDoneSocial.Checked)
                {
                    FilterStr += "And (DoneSocial ='True')";
                    DiscStr = DiscStr + "       לפי טיפול במחלקת עבודה סוציאלית : " + radioButtonDoneSocial.Text;
                }
                else
                {
                // "Not done" also counts null, so receptions with no social record are kept.
                FilterStr += "And (DoneSocial ='False' Or DoneSocial Is Null)";
                    DiscStr = DiscStr + "       לפי טיפול במחלקת עבודה סוציאלית : " + radioButtonNotDoneSocial.Text;
                }
                // Each ticked recommendation adds another required condition, so ticking A and C
                // keeps only rows where both flags are true.
                if (checkBoxSocial_Recommend_A.Checked)
                {
                    FilterStr += "And (Social_Recommend_A ='True')";
                    DiscStr = DiscStr + "   לפי המלצה: " + checkBoxSocial_Recommend_A.Text;
                }
                if (checkBoxSocial_Recommend_B.Checked)
                {
                    FilterStr += "And (Social_Recommend_B ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_B.Text;
                }
                if (checkBoxSocial_Recommend_C.Checked)
                {
                    FilterStr += "And (Social_Recommend_C ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_C.Text;
                }
                if (checkBoxSocial_Recommend_D.Checked)
                {
                    FilterStr += "And (Social_Recommend_D ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_D.Text;
                }
                if (checkBoxSocial_Recommend_E.Checked)
                {
                    FilterStr += "And (Social_Recommend_E ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_E.Text;
                }
                if (checkBoxSocial_Recommend_F.Checked)
                {
                    FilterStr += "And (Social_Recommend_F ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_F.Text;
                }
                if (checkBoxSocial_Recommend_G.Checked)
                {
                    FilterStr += "And (Social_Recommend_G ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_G.Text;
                }
                if (checkBoxSocial_Recommend_H.Checked)
                {
                    FilterStr += "And (Social_Recommend_H ='True')";
                    DiscStr = DiscStr + "   לפי המלצה : " + checkBoxSocial_Recommend_H.Text;
                }
            }

            // תזונתי
            if (panelNutrition.Visible && checkBoxDoneNutrition.Checked)
            {

                FilterStr += "\r\n";
                if (radioButtonDoneNutrition.Checked)
                {
                    FilterStr += "And (DoneNutrition ='True')";
                    DiscStr = DiscStr + "       לפי טיפול תזונתי : " + radioButtonDoneNutrition.Text;
                }
                else
                {
                    FilterStr += "And (DoneNutrition ='False' Or DoneNutrition Is Null)";
                    DiscStr = DiscStr + "       לפי טיפול תזונתי : " + radioButtonNotDoneNutrition.Text;
                }
            }                
        }

        private void comboBoxDepartmentReception_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing a combo ticks its criterion automatically; the Visible check keeps the fill
            // done in the constructor from ticking it.
            if (this.Visible) checkBoxDep.Checked = true;
        }

        private void comboBoxIshpuz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Visible) checkBoxIshpuz.Checked = true;
        }

        private void comboBoxDepartmentOld_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Visible) checkBoxDepOld.Checked = true;
        }

        private void dateTimePickerRecieptFrom_ValueChanged(object sender, EventArgs e)
        {
            if (this.Visible) checkBoxByRecieptDate.Checked = true;

        }

        private void dateTimePickerRecieptTo_ValueChanged(object sender, EventArgs e)
        {
            if (this.Visible) checkBoxByRecieptDate.Checked = true;
        }



        //_______________________________________________________________________ buttonUpFile_Click


        private void buttonUpFile_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;

            int i;
            int P_NUM = 0;
            int I_NUM = 0;
            i = dataGridView1.CurrentRow.Index;
            // TryParse leaves 0 when the cell is empty, so a patient with no reception is passed
            // with I_NUM 0, while P_NUM 0 stops the update below.
            int.TryParse(this.dataGridView1.Rows[i].Cells["P_NUM"].Value.ToString(), out P_NUM);
            int.TryParse(this.dataGridView1.Rows[i].Cells["I_NUM"].Value.ToString(), out I_NUM);



            if (P_NUM == 0)
            {
                MessageBox.Show("מספר חולה שווה 0");
            }
            else
            {
                LastP_NUM = P_NUM;
                FormPatientFileAddUp FormIn = new FormPatientFileAddUp("Up", P_NUM, I_NUM);
                FormIn.ShowDialog();
                if (FormIn.DialogResult == DialogResult.OK)
                {

                    LoadGrid();
                    // After the reload, the row is found again by the I_NUM the edit form returns,
                    // or by its P_NUM when that I_NUM is 0.
                    if (FormIn.I_NUM != 0)
                        ClassPubVars.CG.GotoGridCellByVal(this.dataGridView1, "I_NUM", -1, FormIn.I_NUM.ToString(), "ID");
                    else
                        ClassPubVars.CG.GotoGridCellByVal(this.dataGridView1, "P_NUM", -1, FormIn.P_NUM.ToString(), "ID");
                }

            }

        }

        private void textBoxID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindPatient();
        }

        private void textBoxFirstName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindPatient();
        }

        private void textBoxLastName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindPatient();
        }

        private void textBoxAdmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindPatient();
        }

        private void FormSearchFiles_Shown(object sender, EventArgs e)
        {
            // The ID box gets focus once the form is shown, because the ID search is the radio
            // option checked by default.
            textBoxID.Focus();
        }

        private void timerGOTO_Tick(object sender, EventArgs e)
        {

            timerGOTO.Enabled = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // פתיחת קובץ חדש
            FormPatientFileAddUp FormIn = new FormPatientFileAddUp("Add", 0, 0);
            FormIn.ShowDialog();
            if (FormIn.DialogResult == DialogResult.OK)
            {
                // The new ID is searched only while radioButtonByID is checked, because
                // FindPatient reads textBoxID in that mode only.
                this.textBoxID.Text = FormIn.MyId;
                FindPatient();
            }
        }

        private void comboBoxDepartmentTreating_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Visible) checkBoxDepTreat.Checked = true;
        }

    }
}
