/*
 * Collects a patient's personal details and one admission record on a two-step tabbed dialog, then
 * inserts or updates rows in PATIENTS and RECEPTIONS. The constructor fills the lookup combos and
 * applies defaults, and in Up mode it loads the stored rows. buttonOK then moves from the patient
 * page to the admission page using the step kept in its Tag, and the next click runs SaveChanges.
 * SaveChanges checks required fields and duplicate ID, file and admission numbers, and stops at
 * the first failure. Only then does it write the patient row, followed by the admission row when
 * that page is present. MyId, MyTik, AdmNum and IdExists carry loaded values between the
 * constructor, textBoxID_Leave and SaveChanges.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Form that adds or updates a patient and the patient's admission record. Each tab page's Tag
    /// names a table (PATIENTS, RECEPTIONS) and each control's Tag names a column, and the CDB
    /// helpers read and write by these Tags. Renaming a Tag changes which column is read or saved.
    /// </summary>
    public class FormPatientFileAddUp : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Page whose controls are checked first in SaveChanges and written first, so the patient
        /// row exists before its admission row is written.
        /// </summary>
        private System.Windows.Forms.TabPage tabPagePatient;
        private System.Windows.Forms.TabPage tabPagePatientFile;
        /// <summary>
        /// Cancel button. Its Click only closes the form and never calls SaveChanges.
        /// </summary>
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The Tag of this button, Next or OK, is the step state that buttonOK_Click reads. It
        /// starts as OK from the designer.
        /// </summary>
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelAction;
        /// <summary>
        /// Two handlers hang on this box. TextChanged mirrors the text into labelFileID on the
        /// admission page, and Leave looks up the ID in Add mode.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxThirdName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.TextBox textBoxSecondName;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ComboBox comboBoxSogMartial;
        private System.Windows.Forms.DateTimePicker dateTimePickerBDT;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Hidden label tagged P_NUM. Its Text is the patient number carried with the patient page,
        /// set in the constructor and again just before an insert.
        /// </summary>
        private System.Windows.Forms.Label labelP_NUM;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Read-only from the designer, so its text comes from GetLastAndNewADM_NUM in Add mode or
        /// from the stored RECEPTIONS row in Up mode.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAdmNum;
        /// <summary>
        /// Hidden label tagged I_NUM, holding the admission number for the admission page in the
        /// same way labelP_NUM does for the patient page.
        /// </summary>
        private System.Windows.Forms.Label labelI_Num;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePickerAdmDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerAdmTime;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Tagged ADM_TRAN_DEP. Its selected value is also copied into two hidden labels by its
        /// SelectedValueChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDepartment;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelFileID;
        /// <summary>
        /// Male and Female share the Tag SEX and differ by AccessibleDescription, M or F. Male is
        /// checked from the designer, so a new patient starts as M.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonMale;
        private System.Windows.Forms.RadioButton radioButtonFemale;
        private System.Windows.Forms.ComboBox comboBoxSogINSUR;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Built by the designer but removed from tabControl1 in the constructor, so neither this
        /// page nor its BSA fields are shown.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageFisicalInfo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonCalcBSA;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxBodyHeight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxBodyWeight;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxBSA;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBoxB_Country;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBoxSOG_LEUM;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBoxC_COUNTRY;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxTik;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Made visible by textBoxID_Leave when the typed ID matches a stored patient, and hidden
        /// again when it does not.
        /// </summary>
        private System.Windows.Forms.Label labelIDExists;
        private System.Windows.Forms.Label labelDEP_TREATING;
        /// <summary>
        /// label32, label33 and label34 are hidden labels on the admission page with fixed designer
        /// texts under column Tags. No code in this form changes their Text, so in Add mode the
        /// designer values are what the page carries into the new admission row.
        /// </summary>
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelPREV_DEP;

        /// <summary>
        /// Either "Add" or "Up". Any other value leaves the form as the designer built it, with no
        /// data loaded.
        /// </summary>
        string MyAction = "";
        /// <summary>
        /// One helper instance shared by every database read, write and existence check on this
        /// form.
        /// </summary>
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        /// <summary>
        /// Shared connection passed to ComboFillQuery and CheckIfTableHasRowsByCondition. Its
        /// connection string is set in the constructor, while the other helper calls receive
        /// ClassPubVars.ConnStr directly.
        /// </summary>
        SqlConnection CN = new SqlConnection();
        /// <summary>
        /// In Add mode this holds a preview number that is replaced again at save time. In Up mode
        /// it selects the patient row to load and update.
        /// </summary>
        public int P_NUM = 0;  // מספר רשומת מטופל
        /// <summary>
        /// In Up mode a value of zero means there is no admission to load, and the constructor then
        /// removes the file page.
        /// </summary>
        public int I_NUM = 0;  // מספר רשומת קבלה
        /// <summary>
        /// The ID that was loaded from the database, or saved last. SaveChanges compares the typed
        /// ID against it, so an unchanged ID is not reported as a duplicate of the patient's own
        /// row. The caller reads it after DialogResult.OK.
        /// </summary>
        public string MyId = "";
        /// <summary>
        /// The file number kept in step with MyId, for the same duplicate comparison.
        /// </summary>
        public string MyTik = "";
        /// <summary>
        /// Set only by textBoxID_Leave in Add mode. When true, the save updates the patient row
        /// found by ID instead of inserting a new one.
        /// </summary>
        bool IdExists = false;
        /// <summary>
        /// The admission number as loaded in Up mode. A new number is checked for duplicates only
        /// if it differs from this one.
        /// </summary>
        string AdmNum = "";
        /// <summary>
        /// Designer component container. It stays null unless the designer adds components, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _MyAction picks the mode. In Up mode _P_NUM and _I_Num select the rows to load, and in
        /// Add mode both are overwritten with preview numbers.
        /// </summary>
        public FormPatientFileAddUp(string _MyAction, int _P_NUM, int _I_Num)
        {
            // Must run first, because every line after it touches controls created by the
            // designer.
            InitializeComponent();
            MyAction = _MyAction;

            P_NUM = _P_NUM;
            I_NUM = _I_Num;

            // מסתיר את עמוד פרטים פיזיים
            tabControl1.TabPages.Remove(tabPageFisicalInfo);

            // The connection string must be set before the ComboFillQuery calls below, which use
            // CN.
            CN.ConnectionString = ClassPubVars.ConnStr;

            // Example: with Working_Departments set to 1,4 the query becomes select * from
            // SOG_DEPARTMENT Where Code in (1,4) order by CODE asc. With it empty, the Where part
            // is left out.
            string strQ = "select * from SOG_DEPARTMENT";
            // Working_Departments is pasted as-is into an IN list, so it must be a comma-separated
            // list of codes. An empty string means every department is listed.
            if (ClassPubVars.Working_Departments != "")
            {
                // מסנן לפי המחלקות המוגדרות לעבודה
                strQ += " Where Code in (" + ClassPubVars.Working_Departments + ")";
            }
            strQ += " order by CODE asc";


            // ממלא את שדות הקומבו
            CDB.ComboFillQuery(CN, "select * from SOG_MARITAL order by CODE asc", "NAME", "CODE", comboBoxSogMartial, 1);   // מלא קומבו מצב משפחתי
            // Both country combos are filled from the same query, so they list identical codes and
            // the IS preselection in Add mode works the same way on either one.
            CDB.ComboFillQuery(CN, "select * from SOG_COUNTRY order by CODE asc", "NAME", "CODE", comboBoxB_Country, 0);   // מלא קומבו ארץ לידה
            CDB.ComboFillQuery(CN, "select * from SOG_LEUM order by CODE asc", "NAME", "CODE", comboBoxSOG_LEUM, 1);   // מלא קומבו דת
            CDB.ComboFillQuery(CN, "select * from SOG_COUNTRY order by CODE asc", "NAME", "CODE", comboBoxC_COUNTRY, 0);   // מלא קומבו ארץ מגורים
            // Filling this combo can raise SelectedValueChanged, whose handler copies the selected
            // value into the hidden DEP_TREATING and PREV_DEP labels.
            CDB.ComboFillQuery(CN, strQ, "NAME", "CODE", comboBoxDepartment, 1);   // מלא קומבו מחלקות
            // Value and text are both NAME, so the insurance name itself is what gets stored, not
            // a code.
            CDB.ComboFillQuery(CN, "select * from SOG_INSURANCE order by CODE asc", "NAME", "NAME", comboBoxSogINSUR, 1);   // מלא קומבו קופות חולים

            // 
            // דף פרטי חולה
            //
            dateTimePickerBDT.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);   // מחזיר ערך תאריך וזמן מהשרת

            // Defaults are applied before the Up branch loads the row, so values from the database
            // overwrite them. In Add mode the defaults remain.
            CDB.SetDefaultValuesToControls(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString());

            if (MyAction == "Add")
            {
                // הוספת רשומה חדשה
                labelAction.Text = "הוספה";
                this.Text = "הוספת תיק רפואי";

                // These numbers are only previews. SaveChanges takes fresh ones just before
                // inserting.
                P_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "PATIENTS", "P_NUM", "");
                I_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "RECEPTIONS", "I_NUM", "");

                // These hidden labels are tagged P_NUM and I_NUM, so their texts are the numbers
                // that go with each page.
                labelP_NUM.Text = P_NUM.ToString();
                labelI_Num.Text = I_NUM.ToString();

                // Also recomputed in SaveChanges, so the saved number can differ from the one
                // shown here.
                textBoxAdmNum.Text = ClassPubVars.CDGS.GetLastAndNewADM_NUM();

                // "IS" must exist as a CODE in SOG_COUNTRY. If it doesn't, no item is selected.
                comboBoxB_Country.SelectedValue = "IS";
                comboBoxC_COUNTRY.SelectedValue = "IS";

                // Opens on step 1: the patient page is selected, Prev is disabled and OK is
                // labelled as Next.
                ActionVisibleChanges(1);
            }
            else if (MyAction == "Up")
            {
                // עדכון רשומה קיימת
                labelAction.Text = "עדכון";
                this.Text = "עדכון תיק רפואי";

                // טעינת נתוני המטופל מבסיס הנתונים
                CDB.GetDbValuesToContainerControls(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString(), "where P_NUM =" + P_NUM);
                labelP_NUM.Text = P_NUM.ToString();
                // The patient page is loaded just above, so textBoxID and textBoxTik already hold
                // the stored values when MyId and MyTik copy them.
                MyId = textBoxID.Text;
                MyTik = textBoxTik.Text;

                // I_NUM 0 means the patient has no admission yet. The file tab is then removed and
                // buttonOK keeps the designer Tag "OK", so a single click goes straight to the
                // save.
                if (I_NUM != 0)
                {
                    // טען נתונים של תיק
                    CDB.GetDbValuesToContainerControls(tabPagePatientFile, ClassPubVars.ConnStr, tabPagePatientFile.Tag.ToString(), "where I_NUM =" + I_NUM);
                    labelI_Num.Text = I_NUM.ToString();

                    AdmNum = textBoxAdmNum.Text;

                    // With an admission loaded, Up mode uses the same two-step flow as Add mode.
                    ActionVisibleChanges(1);
                }
                else if (I_NUM == 0)
                {
                    // אם אין תיק קבלה מסיר את דף התיק
                    tabControl1.TabPages.Remove(tabPagePatientFile);    // מסיר את דף תיק
                    buttonPrev.Visible = false;                         // מסתיר כפתור אחורה
                }
            }
        }

        // 
        // מעבר בין שלבי הטופס
        //
        private void ActionVisibleChanges(byte step)
        {
            // Step 1 shows the patient page and step 2 shows the admission page. buttonOK.Tag
            // carries the current step to buttonOK_Click. Any other value changes nothing.
            switch (step)
            {
                // Example: from step 2, buttonPrev_Click calls this with 1. The Tag becomes Next,
                // so the following OK click returns to step 2 instead of saving.
                case 1:
                    // הצגת פרטי חולה   
                    buttonPrev.Enabled = false;
                    buttonOK.Text = "הבא   ->";
                    buttonOK.Tag = "Next";
                    buttonOK.Enabled = true;

                    tabControl1.SelectedTab = tabPagePatient;
                    break;

                case 2:
                    // הצגת פרטי קליטה
                    buttonPrev.Enabled = true;
                    buttonOK.Text = "אישור";
                    // With Tag OK, the next buttonOK_Click calls SaveChanges.
                    buttonOK.Tag = "OK";
                    buttonOK.Enabled = true;

                    tabControl1.SelectedTab = tabPagePatientFile;
                    break;
            }
        }


        // ניהול לחיצה על כפתור ביטול 
        private void button3_Click(object sender, System.EventArgs e)
        {
            // Closes without saving. DialogResult is not set to OK here, so a caller testing for
            // OK sees no change.
            Close();
        }


        // 
        // ניהול על לחצן חזרה
        //
        private void buttonPrev_Click(object sender, System.EventArgs e)
        {
            // Only step 1 is reachable from here. Prev is disabled on step 1 and hidden when the
            // file page was removed.
            ActionVisibleChanges(1);
        }
        // 
        // ניהול על לחצן אישור
        //
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // The Tag set by ActionVisibleChanges decides whether this click moves to the next
            // page or saves.
            if (buttonOK.Tag.ToString() == "Next")
                ActionVisibleChanges(2);
            else if (buttonOK.Tag.ToString() == "OK")
            {
                // MyId and MyTik are refreshed only after a successful save, so a failed save
                // keeps the old comparison values.
                if (SaveChanges())
                {
                    // שומר את ת.ז ואת מס' התיק
                    MyId = textBoxID.Text;
                    MyTik = textBoxTik.Text;
                    // For a form shown with ShowDialog, setting DialogResult closes it and returns
                    // OK, after which the caller can read MyId, MyTik, P_NUM and I_NUM.
                    DialogResult = DialogResult.OK;
                }
            }
        }
        // 
        // ניהול פעולת שמירת השינויים במידה וחל שינוי
        //
        private bool SaveChanges()
        {
            // rc stays false unless both validity flags end up true and the write calls below run.
            bool rc = false;

            // Becomes true only after every patient-page check, including the duplicate checks in
            // Up mode, has passed.
            bool IsValPat = false;
            // Without the file page (its admission was deleted) the patient page alone is checked
            // and saved.
            bool IsValFile = !tabControl1.Contains(tabPagePatientFile);
            // Checks run in this order. The first failure shows a message, switches to the page
            // with the field, focuses it, and returns false without saving anything. The
            // admission-number check sits here, though the field lives on the file page, and runs
            // only while that page is shown.
            if (tabControl1.Contains(tabPagePatient))
            {
                // Trim makes input of only spaces count as empty, so a file number of three blanks
                // fails here just like an empty box.
                if (textBoxTik.Text.Trim() == "")
                {
                    // מס' תיק ריק
                    MessageBox.Show("מספר תיק ריק ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    tabControl1.SelectedTab = tabPagePatient;
                    textBoxTik.Focus();
                    return false;
                }

                if (textBoxID.Text.Trim() == "")
                {
                    // ת.ז ריקה
                    MessageBox.Show("תעודת זהות ריקה ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    tabControl1.SelectedTab = tabPagePatient;
                    textBoxID.Focus();
                    return false;
                }

                // The middle name box, textBoxSecondName, is not required. Only the first and
                // third names are checked.
                if (textBoxFirstName.Text.Trim() == "")
                {
                    // שם פרטי ריק
                    MessageBox.Show("שם פרטי ריק ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    tabControl1.SelectedTab = tabPagePatient;
                    textBoxFirstName.Focus();
                    return false;
                }

                if (textBoxThirdName.Text.Trim() == "")
                {
                    // שם משפחה ריק
                    MessageBox.Show("שם משפחה ריק ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    tabControl1.SelectedTab = tabPagePatient;
                    textBoxThirdName.Focus();
                    return false;
                }

                // In Add mode this passes as long as the constructor filled the box. The number is
                // replaced later in the file-page checks anyway.
                if (tabControl1.Contains(tabPagePatientFile) && textBoxAdmNum.Text.Trim() == "")
                {
                    // מס' Admition ריק
                    MessageBox.Show("מספר Admition ריק ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    tabControl1.SelectedTab = tabPagePatientFile;
                    textBoxAdmNum.Focus();
                    return false;
                }

                // Duplicate lookups in Up mode run only for values that differ from the loaded
                // ones. Example: ID A loaded and left as A skips the query, which would otherwise
                // find the patient's own row and reject it.
                if (MyAction == "Up")
                {
                    // אם בעדכון
                    if (textBoxID.Text != MyId)
                    {
                        // Quotes are doubled so the typed ID stays inside the SQL string literal.
                        if (CDB.CheckIfTableHasRowsByCondition(CN, "PATIENTS", "ID ='" + textBoxID.Text.Replace("'", "''") + "'"))
                        {
                            // ת.ז קיימת לחולה אחר בקובץ
                            MessageBox.Show("ת.ז. קיימת לחולה אחר ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            tabControl1.SelectedTab = tabPagePatient;
                            textBoxID.Focus();
                            return false;
                        }
                    }
                    // Same rule for the file number: only a changed value is looked up in
                    // PATIENTS.
                    if (textBoxTik.Text != MyTik)
                    {
                        if (CDB.CheckIfTableHasRowsByCondition(CN, "PATIENTS", "TIK ='" + textBoxTik.Text.Replace("'", "''") + "'"))
                        {
                            // מספר תיק קיים למטופל אחר בקובץ
                            MessageBox.Show("מספר תיק קיים למטופל אחר ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            tabControl1.SelectedTab = tabPagePatient;
                            textBoxTik.Focus();
                            return false;
                        }
                    }
                }
                // The patient page passed every check. The file page is still checked next, and
                // nothing has been written yet.
                IsValPat = true;
            }


            // 
            // בדיקות עבור תיק
            //
            if (tabControl1.Contains(tabPagePatientFile))
            {
                if (MyAction == "Add")
                {
                    // In Add mode MyTik is empty unless textBoxID_Leave loaded an existing
                    // patient. In that case that patient's own file number skips the duplicate
                    // check.
                    if (textBoxTik.Text != MyTik)
                    {
                        if (CDB.CheckIfTableHasRowsByCondition(CN, "PATIENTS", "TIK ='" + textBoxTik.Text.Replace("'", "''") + "'"))
                        {
                            // מס' תיק קיים כבר
                            MessageBox.Show("מס' תיק קיים כבר ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            tabControl1.SelectedTab = tabPagePatient;
                            textBoxTik.Focus();
                            return false;
                        }
                    }
                    // A new admission number is taken at save time, overwriting the one shown, and
                    // then checked against RECEPTIONS before anything is written.
                    textBoxAdmNum.Text = ClassPubVars.CDGS.GetLastAndNewADM_NUM();
                    // The check uses the number generated just above. If another save took it in
                    // the meantime, the message shows, and pressing OK again generates a new
                    // number and checks that one.
                    if (CDB.CheckIfTableHasRowsByCondition(CN, "RECEPTIONS", "ADM_NU ='" + textBoxAdmNum.Text.Replace("'", "''") + "'"))
                    {
                        // מס' Admition קיים כבר
                        MessageBox.Show("מס' Admition קיים כבר ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        tabControl1.SelectedTab = tabPagePatientFile;
                        textBoxAdmNum.Focus();
                        return false;
                    }
                }
                else if (MyAction == "Up")
                {
                    // אם זה עדכון ומס' Admition הוחלף אז צריך לבדוק שהוא לא מס' של חולה אחר
                    if (textBoxAdmNum.Text != AdmNum)
                    {
                        // In Up mode the loaded number is kept and not regenerated. A value equal
                        // to AdmNum skips the lookup.
                        if (CDB.CheckIfTableHasRowsByCondition(CN, "RECEPTIONS", "ADM_NU ='" + textBoxAdmNum.Text.Replace("'", "''") + "'"))
                        {
                            // מס תיק קיים לחולה אחר
                            MessageBox.Show("מס' תיק קיים לחולה אחר ! נסה שוב.", "קליטת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            tabControl1.SelectedTab = tabPagePatientFile;
                            textBoxAdmNum.Focus();
                            return false;
                        }
                    }
                }
                // Reached only when the file page is present. Without it, IsValFile was already
                // true from its initial value.
                IsValFile = true;
            }


            // Both pages must be valid before anything is written. A removed file page is not
            // saved.
            if (IsValPat && IsValFile)
            {
                // 
                // מעדכנים את נתוני המטופל
                //
                if (MyAction == "Add")
                {
                    // הוספת רשומה חדשה
                    if (!IdExists)
                    {
                        // The number is taken again right before the insert. This narrows the time
                        // in which another station could have used the preview number.
                        P_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "PATIENTS", "P_NUM", "");   // מחשבים מספר רשומה חדש
                        // Updating the hidden label puts the newly computed number under the P_NUM
                        // column for the insert that follows.
                        labelP_NUM.Text = P_NUM.ToString();
                        // Insert with an empty condition. The page Tag, PATIENTS, names the target
                        // table.
                        CDB.UpdateFieldsFromContainerRecursion(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString(), true, false, "", "Insert");
                    }
                    else
                    {
                        // עדכון ע"פ ת.ז
                        labelP_NUM.Tag = null;
                        // An ID that already exists (found on leaving the ID box) updates that
                        // patient's row by ID rather than inserting a duplicate. labelP_NUM.Tag
                        // was cleared just above, so the P_NUM label no longer carries a column
                        // name during this update.
                        CDB.UpdateFieldsFromContainerRecursion(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString(), true, false, "where ID ='" + textBoxID.Text.Replace("'", "''") + "'", "Update");

                    }

                }
                else if (MyAction == "Up")
                {
                    // עדכון רשומה קיימת
                    CDB.UpdateFieldsFromContainerRecursion(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString(), true, false, "where P_NUM =" + P_NUM, "Update");
                }

                // 
                // מעדכנים את נתוני הקבלה
                //
                if (MyAction == "Add")
                {
                    // הוספת רשומה חדשה

                    I_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "RECEPTIONS", "I_NUM", "");   // מחשבים מספר רשומה חדש
                    // The patient is written first, then the admission. Both use numbers computed
                    // at this point, not the ones from the constructor.
                    labelI_Num.Text = I_NUM.ToString();

                    // Runs in Add mode even when IdExists turned the patient write into an update,
                    // so an existing patient receives a new admission row. The row takes the ID
                    // from labelFileID, which textBoxID_TextChanged keeps in step.
                    CDB.UpdateFieldsFromContainerRecursion(tabPagePatientFile, ClassPubVars.ConnStr, tabPagePatientFile.Tag.ToString(), true, false, "", "Insert");
                }
                else if (MyAction == "Up" && tabControl1.Contains(tabPagePatientFile))
                {
                    // עדכון רשומה קיימת
                    CDB.UpdateFieldsFromContainerRecursion(tabPagePatientFile, ClassPubVars.ConnStr, tabPagePatientFile.Tag.ToString(), true, false, "where I_NUM =" + I_NUM, "Update");
                }
                // Set once the write calls have returned. buttonOK_Click treats true as success
                // and closes with OK.
                rc = true;
            }
            // False here means a check failed and showed its message, and the form stays open for
            // correction.
            return rc;
        }

        /// <summary>
        /// labelFileID is tagged ID on the admission page, so this copy is what puts the patient's
        /// ID into the admission row.
        /// </summary>
        private void textBoxID_TextChanged(object sender, System.EventArgs e)
        {
            // מעדכן את עמוד קליטה
            labelFileID.Text = textBoxID.Text;
        }

        private void radioButtonMale_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButtonFemale_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Belongs to the body-details page, which the constructor removes. Text that fails to
        /// parse leaves W or H at 0 before CalcBSA is called.
        /// </summary>
        private void buttonCalcBSA_Click(object sender, System.EventArgs e)
        {
            // חישוב שטח גוף
            double W = 0;
            // TryParse uses the current culture, so a decimal separator that does not match it
            // makes the parse fail and leaves the value at 0.
            double.TryParse(textBoxBodyWeight.Text, out W);

            double H = 0;
            double.TryParse(textBoxBodyHeight.Text, out H);

            double S = 0;
            // Weight and height are passed as parsed, with no unit conversion done here.
            S = ClassPubVars.CDGS.CalcBSA(W, H);

            // Shown with default ToString formatting. No rounding is applied before display.
            textBoxBSA.Text = S.ToString();
        }

        private void textBoxID_Leave(object sender, System.EventArgs e)
        {
            // Runs only in Add mode. An ID that is already on file loads that patient, then locks
            // the ID and file number so the update-by-ID in SaveChanges targets the same row.
            if (MyAction == "Add")
            {
                // אם זה הוספה אז בודק האם ת.ז קיימת
                if (CDB.CheckIfTableHasRowsByCondition(CN, "PATIENTS", "ID ='" + textBoxID.Text.Replace("'", "''") + "'"))
                {
                    // אם קיימת טוען את נתוני המטופל
                    CDB.GetDbValuesToContainerControls(tabPagePatient, ClassPubVars.ConnStr, tabPagePatient.Tag.ToString(), "where ID ='" + textBoxID.Text.Replace("'", "''") + "'");
                    // Taking MyTik from the loaded row lets the Add-mode file-number check in
                    // SaveChanges skip this patient's own number.
                    MyId = textBoxID.Text;
                    MyTik = textBoxTik.Text;
                    IdExists = true;
                    labelIDExists.Visible = true;  // ת.ז קיימת

                    // ת.ז ומס' תיק נעולים לעריכה
                    textBoxTik.ReadOnly = true;
                    textBoxID.ReadOnly = true;
                }
                else
                {
                    // Reached only while the box is still editable, because a match above makes it
                    // read-only. The save then inserts a new patient.
                    labelIDExists.Visible = false;
                    IdExists = false;
                }
            }
        }

        /// <summary>
        /// Both hidden labels, tagged DEP_TREATING and PREV_DEP, receive the same selected
        /// department code, which is then saved with the admission.
        /// </summary>
        private void comboBoxDepartment_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // מעדכן את המחלקה המטפלת והמחלקה הקודמת לפי המחלקה שנבחרה
            labelDEP_TREATING.Text = comboBoxDepartment.SelectedValue.ToString();
            // Both labels receive the same code, so the treating and previous department are equal
            // on a new admission.
            labelPREV_DEP.Text = comboBoxDepartment.SelectedValue.ToString();
        }

        /// <summary>
        /// Standard designer disposal: components are released first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets each control's Tag, which the CDB helpers use as column names.
        /// It also sets the fixed texts on hidden labels and the starting states the code relies
        /// on: buttonOK Tag OK, Male checked and textBoxAdmNum read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPatientFileAddUp));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAction = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePatient = new System.Windows.Forms.TabPage();
            this.textBoxTik = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxC_COUNTRY = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxSOG_LEUM = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxB_Country = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.radioButtonFemale = new System.Windows.Forms.RadioButton();
            this.radioButtonMale = new System.Windows.Forms.RadioButton();
            this.comboBoxSogINSUR = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelP_NUM = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.dateTimePickerBDT = new System.Windows.Forms.DateTimePicker();
            this.comboBoxSogMartial = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.textBoxSecondName = new System.Windows.Forms.TextBox();
            this.textBoxThirdName = new System.Windows.Forms.TextBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPagePatientFile = new System.Windows.Forms.TabPage();
            this.labelFileID = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxDepartment = new System.Windows.Forms.ComboBox();
            this.dateTimePickerAdmTime = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePickerAdmDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.labelI_Num = new System.Windows.Forms.Label();
            this.textBoxAdmNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageFisicalInfo = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonCalcBSA = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxBodyHeight = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxBodyWeight = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxBSA = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelIDExists = new System.Windows.Forms.Label();
            this.labelDEP_TREATING = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.labelPREV_DEP = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPagePatient.SuspendLayout();
            this.tabPagePatientFile.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageFisicalInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelAction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 45);
            this.panel1.TabIndex = 0;
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(18, 12);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(27, 17);
            this.labelAction.TabIndex = 27;
            this.labelAction.Text = "      ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.buttonPrev);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 547);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 48);
            this.panel2.TabIndex = 1;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonPrev.Location = new System.Drawing.Point(634, 8);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(121, 32);
            this.buttonPrev.TabIndex = 0;
            this.buttonPrev.Tag = "Prev";
            this.buttonPrev.Text = " <-   הקודם";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonOK.Location = new System.Drawing.Point(336, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(121, 32);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Tag = "OK";
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button3.Location = new System.Drawing.Point(21, 7);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(117, 32);
            this.button3.TabIndex = 2;
            this.button3.Text = "ביטול";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePatient);
            this.tabControl1.Controls.Add(this.tabPagePatientFile);
            this.tabControl1.Controls.Add(this.tabPageFisicalInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 460);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPagePatient
            // 
            this.tabPagePatient.Controls.Add(this.labelIDExists);
            this.tabPagePatient.Controls.Add(this.textBoxTik);
            this.tabPagePatient.Controls.Add(this.label31);
            this.tabPagePatient.Controls.Add(this.comboBoxC_COUNTRY);
            this.tabPagePatient.Controls.Add(this.label17);
            this.tabPagePatient.Controls.Add(this.comboBoxSOG_LEUM);
            this.tabPagePatient.Controls.Add(this.label30);
            this.tabPagePatient.Controls.Add(this.comboBoxB_Country);
            this.tabPagePatient.Controls.Add(this.label29);
            this.tabPagePatient.Controls.Add(this.textBox3);
            this.tabPagePatient.Controls.Add(this.label28);
            this.tabPagePatient.Controls.Add(this.textBox2);
            this.tabPagePatient.Controls.Add(this.label27);
            this.tabPagePatient.Controls.Add(this.textBox1);
            this.tabPagePatient.Controls.Add(this.label26);
            this.tabPagePatient.Controls.Add(this.radioButtonFemale);
            this.tabPagePatient.Controls.Add(this.radioButtonMale);
            this.tabPagePatient.Controls.Add(this.comboBoxSogINSUR);
            this.tabPagePatient.Controls.Add(this.label6);
            this.tabPagePatient.Controls.Add(this.labelP_NUM);
            this.tabPagePatient.Controls.Add(this.textBox6);
            this.tabPagePatient.Controls.Add(this.dateTimePickerBDT);
            this.tabPagePatient.Controls.Add(this.comboBoxSogMartial);
            this.tabPagePatient.Controls.Add(this.textBox5);
            this.tabPagePatient.Controls.Add(this.textBoxFirstName);
            this.tabPagePatient.Controls.Add(this.textBoxSecondName);
            this.tabPagePatient.Controls.Add(this.textBoxThirdName);
            this.tabPagePatient.Controls.Add(this.textBoxID);
            this.tabPagePatient.Controls.Add(this.label48);
            this.tabPagePatient.Controls.Add(this.label15);
            this.tabPagePatient.Controls.Add(this.label13);
            this.tabPagePatient.Controls.Add(this.label11);
            this.tabPagePatient.Controls.Add(this.label9);
            this.tabPagePatient.Controls.Add(this.label5);
            this.tabPagePatient.Controls.Add(this.label3);
            this.tabPagePatient.Controls.Add(this.label2);
            this.tabPagePatient.Controls.Add(this.label8);
            this.tabPagePatient.Location = new System.Drawing.Point(4, 24);
            this.tabPagePatient.Name = "tabPagePatient";
            this.tabPagePatient.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatient.Size = new System.Drawing.Size(784, 432);
            this.tabPagePatient.TabIndex = 0;
            this.tabPagePatient.Tag = "PATIENTS";
            this.tabPagePatient.Text = "פרטי חולה";
            this.tabPagePatient.UseVisualStyleBackColor = true;
            // 
            // textBoxTik
            // 
            this.textBoxTik.AccessibleDescription = "0000000";
            this.textBoxTik.AccessibleName = "int";
            this.textBoxTik.Location = new System.Drawing.Point(600, 56);
            this.textBoxTik.Name = "textBoxTik";
            this.textBoxTik.Size = new System.Drawing.Size(72, 21);
            this.textBoxTik.TabIndex = 1;
            this.textBoxTik.Tag = "TIK";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(678, 59);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 15);
            this.label31.TabIndex = 80;
            this.label31.Text = "מספר תיק ";
            // 
            // comboBoxC_COUNTRY
            // 
            this.comboBoxC_COUNTRY.FormattingEnabled = true;
            this.comboBoxC_COUNTRY.ItemHeight = 15;
            this.comboBoxC_COUNTRY.Location = new System.Drawing.Point(16, 266);
            this.comboBoxC_COUNTRY.Name = "comboBoxC_COUNTRY";
            this.comboBoxC_COUNTRY.Size = new System.Drawing.Size(105, 23);
            this.comboBoxC_COUNTRY.TabIndex = 13;
            this.comboBoxC_COUNTRY.Tag = "C_COUNTRY";
            // 
            // label17
            // 
            this.label17.AccessibleName = "";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(128, 270);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(60, 15);
            this.label17.TabIndex = 79;
            this.label17.Tag = "";
            this.label17.Text = "ארץ מגורים";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxSOG_LEUM
            // 
            this.comboBoxSOG_LEUM.FormattingEnabled = true;
            this.comboBoxSOG_LEUM.ItemHeight = 15;
            this.comboBoxSOG_LEUM.Location = new System.Drawing.Point(257, 170);
            this.comboBoxSOG_LEUM.Name = "comboBoxSOG_LEUM";
            this.comboBoxSOG_LEUM.Size = new System.Drawing.Size(146, 23);
            this.comboBoxSOG_LEUM.TabIndex = 7;
            this.comboBoxSOG_LEUM.Tag = "LEUM";
            // 
            // label30
            // 
            this.label30.AccessibleName = "";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(412, 173);
            this.label30.Name = "label30";
            this.label30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label30.Size = new System.Drawing.Size(21, 15);
            this.label30.TabIndex = 77;
            this.label30.Tag = "";
            this.label30.Text = "דת";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxB_Country
            // 
            this.comboBoxB_Country.FormattingEnabled = true;
            this.comboBoxB_Country.ItemHeight = 15;
            this.comboBoxB_Country.Location = new System.Drawing.Point(257, 224);
            this.comboBoxB_Country.Name = "comboBoxB_Country";
            this.comboBoxB_Country.Size = new System.Drawing.Size(146, 23);
            this.comboBoxB_Country.TabIndex = 9;
            this.comboBoxB_Country.Tag = "B_COUNTRY";
            // 
            // label29
            // 
            this.label29.AccessibleName = "";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(412, 227);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.Size = new System.Drawing.Size(51, 15);
            this.label29.TabIndex = 75;
            this.label29.Tag = "";
            this.label29.Text = "ארץ לידה";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(334, 322);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(118, 21);
            this.textBox3.TabIndex = 15;
            this.textBox3.Tag = "TEL2";
            // 
            // label28
            // 
            this.label28.AccessibleName = "";
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(464, 325);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label28.Size = new System.Drawing.Size(62, 15);
            this.label28.TabIndex = 73;
            this.label28.Tag = "";
            this.label28.Text = "מס' טלפון 2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(194, 266);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(69, 21);
            this.textBox2.TabIndex = 12;
            this.textBox2.Tag = "ZIP";
            // 
            // label27
            // 
            this.label27.AccessibleName = "";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(272, 272);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(33, 15);
            this.label27.TabIndex = 71;
            this.label27.Tag = "";
            this.label27.Text = "מיקוד";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(492, 268);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 10;
            this.textBox1.Tag = "ADDRESS";
            // 
            // label26
            // 
            this.label26.AccessibleName = "";
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(678, 274);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(39, 15);
            this.label26.TabIndex = 69;
            this.label26.Tag = "";
            this.label26.Text = "כתובת";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButtonFemale
            // 
            this.radioButtonFemale.AccessibleDescription = "F";
            this.radioButtonFemale.AccessibleName = "string";
            this.radioButtonFemale.AutoSize = true;
            this.radioButtonFemale.Location = new System.Drawing.Point(551, 133);
            this.radioButtonFemale.Name = "radioButtonFemale";
            this.radioButtonFemale.Size = new System.Drawing.Size(50, 19);
            this.radioButtonFemale.TabIndex = 5;
            this.radioButtonFemale.Tag = "SEX";
            this.radioButtonFemale.Text = "נקבה";
            this.radioButtonFemale.UseVisualStyleBackColor = true;
            this.radioButtonFemale.CheckedChanged += new System.EventHandler(this.radioButtonFemale_CheckedChanged);
            // 
            // radioButtonMale
            // 
            this.radioButtonMale.AccessibleDescription = "M";
            this.radioButtonMale.AccessibleName = "string";
            this.radioButtonMale.AutoSize = true;
            this.radioButtonMale.Checked = true;
            this.radioButtonMale.Location = new System.Drawing.Point(630, 133);
            this.radioButtonMale.Name = "radioButtonMale";
            this.radioButtonMale.Size = new System.Drawing.Size(42, 19);
            this.radioButtonMale.TabIndex = 4;
            this.radioButtonMale.TabStop = true;
            this.radioButtonMale.Tag = "SEX";
            this.radioButtonMale.Text = "זכר";
            this.radioButtonMale.UseVisualStyleBackColor = true;
            this.radioButtonMale.CheckedChanged += new System.EventHandler(this.radioButtonMale_CheckedChanged);
            // 
            // comboBoxSogINSUR
            // 
            this.comboBoxSogINSUR.FormattingEnabled = true;
            this.comboBoxSogINSUR.ItemHeight = 15;
            this.comboBoxSogINSUR.Location = new System.Drawing.Point(552, 365);
            this.comboBoxSogINSUR.Name = "comboBoxSogINSUR";
            this.comboBoxSogINSUR.Size = new System.Drawing.Size(120, 23);
            this.comboBoxSogINSUR.TabIndex = 16;
            this.comboBoxSogINSUR.Tag = "INSUR";
            // 
            // label6
            // 
            this.label6.AccessibleName = "";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(678, 368);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(61, 15);
            this.label6.TabIndex = 66;
            this.label6.Tag = "";
            this.label6.Text = "קופת חולים";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelP_NUM
            // 
            this.labelP_NUM.AccessibleName = "";
            this.labelP_NUM.AutoSize = true;
            this.labelP_NUM.Location = new System.Drawing.Point(348, 18);
            this.labelP_NUM.Name = "labelP_NUM";
            this.labelP_NUM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelP_NUM.Size = new System.Drawing.Size(14, 15);
            this.labelP_NUM.TabIndex = 63;
            this.labelP_NUM.Tag = "P_NUM";
            this.labelP_NUM.Text = "0";
            this.labelP_NUM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP_NUM.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(320, 268);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(120, 21);
            this.textBox6.TabIndex = 11;
            this.textBox6.Tag = "TOWN";
            // 
            // dateTimePickerBDT
            // 
            this.dateTimePickerBDT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBDT.Location = new System.Drawing.Point(552, 219);
            this.dateTimePickerBDT.Name = "dateTimePickerBDT";
            this.dateTimePickerBDT.Size = new System.Drawing.Size(120, 21);
            this.dateTimePickerBDT.TabIndex = 8;
            this.dateTimePickerBDT.Tag = "BDT";
            // 
            // comboBoxSogMartial
            // 
            this.comboBoxSogMartial.FormattingEnabled = true;
            this.comboBoxSogMartial.ItemHeight = 15;
            this.comboBoxSogMartial.Location = new System.Drawing.Point(552, 173);
            this.comboBoxSogMartial.Name = "comboBoxSogMartial";
            this.comboBoxSogMartial.Size = new System.Drawing.Size(120, 23);
            this.comboBoxSogMartial.TabIndex = 6;
            this.comboBoxSogMartial.Tag = "MER_STATUS";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(554, 322);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(118, 21);
            this.textBox5.TabIndex = 14;
            this.textBox5.Tag = "TEL1";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(552, 93);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(120, 21);
            this.textBoxFirstName.TabIndex = 1;
            this.textBoxFirstName.Tag = "FIRST_NAME";
            // 
            // textBoxSecondName
            // 
            this.textBoxSecondName.Location = new System.Drawing.Point(101, 93);
            this.textBoxSecondName.Name = "textBoxSecondName";
            this.textBoxSecondName.Size = new System.Drawing.Size(126, 21);
            this.textBoxSecondName.TabIndex = 3;
            this.textBoxSecondName.Tag = "SECOND_NAME";
            // 
            // textBoxThirdName
            // 
            this.textBoxThirdName.Location = new System.Drawing.Point(332, 93);
            this.textBoxThirdName.Name = "textBoxThirdName";
            this.textBoxThirdName.Size = new System.Drawing.Size(133, 21);
            this.textBoxThirdName.TabIndex = 2;
            this.textBoxThirdName.Tag = "THIRD_NAME";
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(581, 19);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(91, 21);
            this.textBoxID.TabIndex = 0;
            this.textBoxID.Tag = "ID";
            this.textBoxID.TextChanged += new System.EventHandler(this.textBoxID_TextChanged);
            this.textBoxID.Leave += new System.EventHandler(this.textBoxID_Leave);
            // 
            // label48
            // 
            this.label48.AccessibleName = "";
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(678, 176);
            this.label48.Name = "label48";
            this.label48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label48.Size = new System.Drawing.Size(70, 15);
            this.label48.TabIndex = 52;
            this.label48.Tag = "";
            this.label48.Text = "מצב משפחתי";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AccessibleName = "";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(678, 322);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(52, 15);
            this.label15.TabIndex = 48;
            this.label15.Tag = "";
            this.label15.Text = "מס' טלפון";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AccessibleName = "";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(453, 274);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(22, 15);
            this.label13.TabIndex = 46;
            this.label13.Tag = "";
            this.label13.Text = "עיר";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AccessibleName = "";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(678, 223);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(62, 15);
            this.label11.TabIndex = 44;
            this.label11.Tag = "";
            this.label11.Text = "תאריך לידה";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AccessibleName = "";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(678, 135);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(20, 15);
            this.label9.TabIndex = 42;
            this.label9.Tag = "";
            this.label9.Text = "מין";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AccessibleName = "";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(678, 96);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(48, 15);
            this.label5.TabIndex = 40;
            this.label5.Tag = "";
            this.label5.Text = "שם פרטי";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AccessibleName = "";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(234, 96);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(39, 15);
            this.label3.TabIndex = 38;
            this.label3.Tag = "";
            this.label3.Text = "שם אב";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AccessibleName = "";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(473, 96);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 36;
            this.label2.Tag = "";
            this.label2.Text = "שם משפחה";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AccessibleName = "";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(678, 23);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(26, 15);
            this.label8.TabIndex = 34;
            this.label8.Tag = "";
            this.label8.Text = "ת.ז.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPagePatientFile
            // 
            this.tabPagePatientFile.Controls.Add(this.labelPREV_DEP);
            this.tabPagePatientFile.Controls.Add(this.label34);
            this.tabPagePatientFile.Controls.Add(this.label33);
            this.tabPagePatientFile.Controls.Add(this.label32);
            this.tabPagePatientFile.Controls.Add(this.labelDEP_TREATING);
            this.tabPagePatientFile.Controls.Add(this.labelFileID);
            this.tabPagePatientFile.Controls.Add(this.label14);
            this.tabPagePatientFile.Controls.Add(this.label12);
            this.tabPagePatientFile.Controls.Add(this.comboBoxDepartment);
            this.tabPagePatientFile.Controls.Add(this.dateTimePickerAdmTime);
            this.tabPagePatientFile.Controls.Add(this.label10);
            this.tabPagePatientFile.Controls.Add(this.dateTimePickerAdmDate);
            this.tabPagePatientFile.Controls.Add(this.label7);
            this.tabPagePatientFile.Controls.Add(this.labelI_Num);
            this.tabPagePatientFile.Controls.Add(this.textBoxAdmNum);
            this.tabPagePatientFile.Controls.Add(this.label4);
            this.tabPagePatientFile.Controls.Add(this.panel3);
            this.tabPagePatientFile.Location = new System.Drawing.Point(4, 24);
            this.tabPagePatientFile.Name = "tabPagePatientFile";
            this.tabPagePatientFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatientFile.Size = new System.Drawing.Size(784, 432);
            this.tabPagePatientFile.TabIndex = 1;
            this.tabPagePatientFile.Tag = "RECEPTIONS";
            this.tabPagePatientFile.Text = "פרטי תיק";
            this.tabPagePatientFile.UseVisualStyleBackColor = true;
            // 
            // labelFileID
            // 
            this.labelFileID.AccessibleName = "";
            this.labelFileID.Location = new System.Drawing.Point(530, 24);
            this.labelFileID.Name = "labelFileID";
            this.labelFileID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelFileID.Size = new System.Drawing.Size(132, 15);
            this.labelFileID.TabIndex = 72;
            this.labelFileID.Tag = "ID";
            this.labelFileID.Text = "0";
            this.labelFileID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(675, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 15);
            this.label14.TabIndex = 71;
            this.label14.Text = "ת.ז.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(671, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 15);
            this.label12.TabIndex = 70;
            this.label12.Text = "מחלקת קבלה";
            // 
            // comboBoxDepartment
            // 
            this.comboBoxDepartment.AccessibleDescription = "00";
            this.comboBoxDepartment.FormattingEnabled = true;
            this.comboBoxDepartment.Location = new System.Drawing.Point(516, 151);
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.Size = new System.Drawing.Size(146, 23);
            this.comboBoxDepartment.TabIndex = 2;
            this.comboBoxDepartment.Tag = "ADM_TRAN_DEP";
            this.comboBoxDepartment.SelectedValueChanged += new System.EventHandler(this.comboBoxDepartment_SelectedValueChanged);
            // 
            // dateTimePickerAdmTime
            // 
            this.dateTimePickerAdmTime.CustomFormat = "HH:mm";
            this.dateTimePickerAdmTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerAdmTime.Location = new System.Drawing.Point(428, 99);
            this.dateTimePickerAdmTime.Name = "dateTimePickerAdmTime";
            this.dateTimePickerAdmTime.ShowUpDown = true;
            this.dateTimePickerAdmTime.Size = new System.Drawing.Size(60, 21);
            this.dateTimePickerAdmTime.TabIndex = 1;
            this.dateTimePickerAdmTime.Tag = "ADTM";
            this.dateTimePickerAdmTime.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(494, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 15);
            this.label10.TabIndex = 67;
            this.label10.Text = "בשעה";
            this.label10.Visible = false;
            // 
            // dateTimePickerAdmDate
            // 
            this.dateTimePickerAdmDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAdmDate.Location = new System.Drawing.Point(556, 99);
            this.dateTimePickerAdmDate.Name = "dateTimePickerAdmDate";
            this.dateTimePickerAdmDate.Size = new System.Drawing.Size(107, 21);
            this.dateTimePickerAdmDate.TabIndex = 0;
            this.dateTimePickerAdmDate.Tag = "ADDT";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(669, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 15);
            this.label7.TabIndex = 65;
            this.label7.Text = "תאריך קבלה";
            // 
            // labelI_Num
            // 
            this.labelI_Num.AccessibleName = "";
            this.labelI_Num.AutoSize = true;
            this.labelI_Num.Location = new System.Drawing.Point(383, 14);
            this.labelI_Num.Name = "labelI_Num";
            this.labelI_Num.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelI_Num.Size = new System.Drawing.Size(14, 15);
            this.labelI_Num.TabIndex = 64;
            this.labelI_Num.Tag = "I_NUM";
            this.labelI_Num.Text = "0";
            this.labelI_Num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelI_Num.Visible = false;
            // 
            // textBoxAdmNum
            // 
            this.textBoxAdmNum.Location = new System.Drawing.Point(556, 50);
            this.textBoxAdmNum.Name = "textBoxAdmNum";
            this.textBoxAdmNum.ReadOnly = true;
            this.textBoxAdmNum.Size = new System.Drawing.Size(107, 21);
            this.textBoxAdmNum.TabIndex = 5;
            this.textBoxAdmNum.Tag = "ADM_NU";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(669, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "מספר Admition ";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Honeydew;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 362);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 67);
            this.panel3.TabIndex = 3;
            this.panel3.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Linen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(778, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "תיקים קיימים";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageFisicalInfo
            // 
            this.tabPageFisicalInfo.Controls.Add(this.label25);
            this.tabPageFisicalInfo.Controls.Add(this.buttonCalcBSA);
            this.tabPageFisicalInfo.Controls.Add(this.label24);
            this.tabPageFisicalInfo.Controls.Add(this.textBox4);
            this.tabPageFisicalInfo.Controls.Add(this.label23);
            this.tabPageFisicalInfo.Controls.Add(this.label21);
            this.tabPageFisicalInfo.Controls.Add(this.textBoxBodyHeight);
            this.tabPageFisicalInfo.Controls.Add(this.label22);
            this.tabPageFisicalInfo.Controls.Add(this.label20);
            this.tabPageFisicalInfo.Controls.Add(this.label19);
            this.tabPageFisicalInfo.Controls.Add(this.textBoxBodyWeight);
            this.tabPageFisicalInfo.Controls.Add(this.label18);
            this.tabPageFisicalInfo.Controls.Add(this.textBoxBSA);
            this.tabPageFisicalInfo.Controls.Add(this.label16);
            this.tabPageFisicalInfo.Location = new System.Drawing.Point(4, 24);
            this.tabPageFisicalInfo.Name = "tabPageFisicalInfo";
            this.tabPageFisicalInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFisicalInfo.Size = new System.Drawing.Size(784, 432);
            this.tabPageFisicalInfo.TabIndex = 2;
            this.tabPageFisicalInfo.Text = "פרטים פיזיים";
            this.tabPageFisicalInfo.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(28, 88);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label25.Size = new System.Drawing.Size(356, 15);
            this.label25.TabIndex = 95;
            this.label25.Text = "Mosteller : SQRT √ ( height (cm) x weight (kg) / 3600) : לפי נוסחת  ";
            // 
            // buttonCalcBSA
            // 
            this.buttonCalcBSA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCalcBSA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonCalcBSA.Location = new System.Drawing.Point(479, 86);
            this.buttonCalcBSA.Name = "buttonCalcBSA";
            this.buttonCalcBSA.Size = new System.Drawing.Size(53, 19);
            this.buttonCalcBSA.TabIndex = 94;
            this.buttonCalcBSA.Text = "חשב";
            this.buttonCalcBSA.UseVisualStyleBackColor = true;
            this.buttonCalcBSA.Click += new System.EventHandler(this.buttonCalcBSA_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(525, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 15);
            this.label24.TabIndex = 93;
            this.label24.Text = "mg/dl";
            // 
            // textBox4
            // 
            this.textBox4.AccessibleDescription = "0.00";
            this.textBox4.AccessibleName = "0";
            this.textBox4.Location = new System.Drawing.Point(587, 112);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(57, 21);
            this.textBox4.TabIndex = 85;
            this.textBox4.Tag = "SerumCreat";
            // 
            // label23
            // 
            this.label23.AccessibleName = "";
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(653, 116);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(104, 15);
            this.label23.TabIndex = 92;
            this.label23.Tag = "";
            this.label23.Text = "Serum Creatinine";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(542, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 15);
            this.label21.TabIndex = 91;
            this.label21.Text = "מטר";
            // 
            // textBoxBodyHeight
            // 
            this.textBoxBodyHeight.AccessibleDescription = "0.00";
            this.textBoxBodyHeight.Location = new System.Drawing.Point(589, 59);
            this.textBoxBodyHeight.Name = "textBoxBodyHeight";
            this.textBoxBodyHeight.Size = new System.Drawing.Size(57, 21);
            this.textBoxBodyHeight.TabIndex = 83;
            this.textBoxBodyHeight.Tag = "BodyHeight";
            // 
            // label22
            // 
            this.label22.AccessibleName = "";
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(655, 63);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(29, 15);
            this.label22.TabIndex = 90;
            this.label22.Tag = "";
            this.label22.Text = "גובה";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(538, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 15);
            this.label20.TabIndex = 89;
            this.label20.Text = "BSA";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(544, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 15);
            this.label19.TabIndex = 88;
            this.label19.Text = "ק\"ג";
            // 
            // textBoxBodyWeight
            // 
            this.textBoxBodyWeight.AccessibleDescription = "0.00";
            this.textBoxBodyWeight.Location = new System.Drawing.Point(589, 33);
            this.textBoxBodyWeight.Name = "textBoxBodyWeight";
            this.textBoxBodyWeight.Size = new System.Drawing.Size(57, 21);
            this.textBoxBodyWeight.TabIndex = 82;
            this.textBoxBodyWeight.Tag = "BodyWeight";
            // 
            // label18
            // 
            this.label18.AccessibleName = "";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(655, 37);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(35, 15);
            this.label18.TabIndex = 87;
            this.label18.Tag = "";
            this.label18.Text = "משקל";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBSA
            // 
            this.textBoxBSA.AccessibleDescription = "0.000";
            this.textBoxBSA.AccessibleName = "0";
            this.textBoxBSA.Location = new System.Drawing.Point(588, 85);
            this.textBoxBSA.Name = "textBoxBSA";
            this.textBoxBSA.Size = new System.Drawing.Size(57, 21);
            this.textBoxBSA.TabIndex = 84;
            this.textBoxBSA.Tag = "BodyArea";
            // 
            // label16
            // 
            this.label16.AccessibleName = "";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(654, 89);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(47, 15);
            this.label16.TabIndex = 86;
            this.label16.Tag = "";
            this.label16.Text = "שטח גוף";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 505);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(792, 42);
            this.panel4.TabIndex = 3;
            // 
            // labelIDExists
            // 
            this.labelIDExists.AutoSize = true;
            this.labelIDExists.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIDExists.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelIDExists.ForeColor = System.Drawing.Color.Blue;
            this.labelIDExists.Location = new System.Drawing.Point(516, 20);
            this.labelIDExists.Name = "labelIDExists";
            this.labelIDExists.Size = new System.Drawing.Size(60, 17);
            this.labelIDExists.TabIndex = 82;
            this.labelIDExists.Text = "ת.ז. קיימת";
            this.labelIDExists.Visible = false;
            // 
            // labelDEP_TREATING
            // 
            this.labelDEP_TREATING.AccessibleName = "";
            this.labelDEP_TREATING.AutoSize = true;
            this.labelDEP_TREATING.Location = new System.Drawing.Point(383, 151);
            this.labelDEP_TREATING.Name = "labelDEP_TREATING";
            this.labelDEP_TREATING.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelDEP_TREATING.Size = new System.Drawing.Size(14, 15);
            this.labelDEP_TREATING.TabIndex = 73;
            this.labelDEP_TREATING.Tag = "DEP_TREATING";
            this.labelDEP_TREATING.Text = "0";
            this.labelDEP_TREATING.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDEP_TREATING.Visible = false;
            // 
            // label32
            // 
            this.label32.AccessibleName = "";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(641, 218);
            this.label32.Name = "label32";
            this.label32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label32.Size = new System.Drawing.Size(23, 15);
            this.label32.TabIndex = 74;
            this.label32.Tag = "SUG_TNUA";
            this.label32.Text = "AD";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.Visible = false;
            // 
            // label33
            // 
            this.label33.AccessibleName = "";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(530, 218);
            this.label33.Name = "label33";
            this.label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label33.Size = new System.Drawing.Size(14, 15);
            this.label33.TabIndex = 75;
            this.label33.Tag = "SIVUGISH";
            this.label33.Text = "6";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.Visible = false;
            // 
            // label34
            // 
            this.label34.AccessibleName = "";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(353, 218);
            this.label34.Name = "label34";
            this.label34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label34.Size = new System.Drawing.Size(14, 15);
            this.label34.TabIndex = 76;
            this.label34.Tag = "SUGISH";
            this.label34.Text = "2";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label34.Visible = false;
            // 
            // labelPREV_DEP
            // 
            this.labelPREV_DEP.AccessibleName = "";
            this.labelPREV_DEP.AutoSize = true;
            this.labelPREV_DEP.Location = new System.Drawing.Point(276, 151);
            this.labelPREV_DEP.Name = "labelPREV_DEP";
            this.labelPREV_DEP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelPREV_DEP.Size = new System.Drawing.Size(14, 15);
            this.labelPREV_DEP.TabIndex = 77;
            this.labelPREV_DEP.Tag = "PREV_DEP";
            this.labelPREV_DEP.Text = "0";
            this.labelPREV_DEP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPREV_DEP.Visible = false;
            // 
            // FormPatientFileAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 595);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPatientFileAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPatientFileAddUp";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePatient.ResumeLayout(false);
            this.tabPagePatient.PerformLayout();
            this.tabPagePatientFile.ResumeLayout(false);
            this.tabPagePatientFile.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabPageFisicalInfo.ResumeLayout(false);
            this.tabPageFisicalInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
