/*
 * Opens as a modal editor for one medicine or doctor's-order row of a patient's admission.
 * Depending on the action string, the current user's type and number, and the record's step and
 * status, it locks, unlocks, shows or hides groups of controls before the user acts. Each bound
 * control carries its column name in Tag, so loading means handing a container and a WHERE clause
 * to the CDB helpers, and saving means handing them the container again; setting a Tag to null
 * keeps that control out of a write. The record's step is held in a hidden label: OK inserts or
 * updates the doctor's fields, the give button moves the record to step 2, and a stop status moves
 * it to step 3, with the stop approval saved by its own button. Dates that the code itself sets
 * are read from the server clock, and each save path ends by setting DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SlimDbFunc;
using System.Data.SqlClient;
using SlimMath;
using SlimIOFiles;

namespace Rentavel
{
    /// <summary>
    /// Dialog that adds ("Add") or updates ("Up") one row of the Medicines table. Each bound
    /// control's Tag holds its column name and each container's Tag holds its table name, and the
    /// CDB helpers read and write through those Tags.
    /// </summary>
    public class FormMedicineAddUp : Form
    {
        private TextBox textBoxRegularity;
        private Label label2;
        private TextBox textBoxDosage;
        private Label label1;
        private Panel panelOk;
        private Button buttonCancel;
        private Button buttonOK;
        private Panel panelPatientInfo;
        private Label labelAction;
        private Label label3;
        private Label labelIDNum;
        private Label labelTikRefoeNum;
        private Label label5;
        private Label label4;
        private Label labelPatientName;
        private Label label6;
        private ComboBox comboBox_SOG_Medicines;
        private Label label7;
        private ComboBox comboBox_SOG_MedicineShapes;
        private Label label8;
        private ComboBox comboBox_SOG_MedicineGiving;
        private Label label9;
        private ComboBox comboBox_SOG_MedicineUnit;
        private Label label10;
        private ComboBox comboBox_SOG_MedicineStatus;
        private TextBox textBoxRemarks;
        private Label label11;
        /// <summary>
        /// labelID, labelADM_NU, labelUserNum, labelStepNum, labelDateAdded and labelDateModified
        /// are hidden in the designer and bound by Tag, so they carry record values through loads
        /// and saves without being shown.
        /// </summary>
        private Label labelID;
        private Label labelADM_NU;
        private Label labelUserNum;
        private Label labelStepNum;
        private Label label12;
        private Label labelStepName;
        private Label labelDateAdded;
        private Label labelDateModified;
        private Panel panelMedicineGive;
        private Label label13;
        private Button buttonGiveMedicine;
        private Label label_NumInFile;
        private Label label14;
        private Label label18;
        private DateTimePicker dateTimePickerGivingStart;
        private Label labelGiveFinishName;
        private Label labelGivingFinish;
        private DateTimePicker dateTimePickerGiveFinishDate;
        private Label label_GivingUserNum;
        private GroupBox groupBoxHoursToGive;
        private Label label19;
        private TextBox textBoxHoursListNames;
        private Button buttonTimeToGive;
        private GroupBox groupBoxGivingPeriod;
        /// <summary>
        /// Hidden copy of the updown's day count. It is bound to the same GivingDaysPeriod column
        /// and is the one left tagged at save time.
        /// </summary>
        private Label labelGivingDaysPeriod;
        private NumericUpDown numericUpDown_GivingDaysPeriod;
        private RadioButton radioButtonGivingForPeriod;
        private Label label17;
        private RadioButton radioButtonGivingSteady;
        private Label label15;
        private Label label16;
        private Button buttonTikRefoe;
        private RadioButton radioButtonGivingSOS;
        private TextBox textBoxGivingDaysRegularity;
        private Label label20;
        private Label label21;
        private Label label22;
        private CheckBox checkBoxOneTimeGive;
        private GroupBox groupBoxDaysInWeekToGive;
        private Label label23;
        private TextBox textBoxDaysInWeekToGive;
        private Button buttonDaysInWeek;
        /// <summary>
        /// Hidden and bound to PATIENTS.SensitiveMedicines. Its text is kept wrapped in commas so
        /// that whole-id matching works.
        /// </summary>
        private Label labelSensitiveMedicines;
        private Button button_Medicines_Sensitive;
        private Panel panelMedicineFields;
        private GroupBox groupBoxMain;
        private Panel panelGivingFields;
        private Panel panelMedicineStopedAprove;
        private Label label_UserNum_MedicineStopedAprove;
        private DateTimePicker dateTimePickerMedicineStopedAprove;
        private Label label28;
        private Button buttonMedicineStopedAprove;
        /// <summary>
        /// Hidden and checked by default, and bound to MedicineStoped_NurseApproved, so saving the
        /// stop panel writes it as set.
        /// </summary>
        private CheckBox checkBox1;
        private Panel panelMedicineGeneral;
        private GroupBox groupBoxRemarks;
        private GroupBox groupBoxMedicineStatus;
        /// <summary>
        /// Hidden and bound to DocHoraaKind, where 0 shows groupBoxMain and 1 shows
        /// groupBoxDocHoraa.
        /// </summary>
        private Label label_DocHoraaKind;
        private GroupBox groupBoxDocHoraa;
        private ComboBox comboBox_SogHoraa;
        private Label label24;
        private Panel panelAllMedicineFields;
        private Label label_AtRisk;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private Button buttonChoseMedicine;
        /// <summary>
        /// Hidden. It holds the chosen MedicineNum and is saved to the MedicineKind column.
        /// </summary>
        private Label label_MedicineKind;
        private Label label_MedicineName;
        private Label label_MedicineGenericName;
        private Label label26;
        /// <summary>
        /// Shared data helper instance used for every load, save and lookup in this form.
        /// </summary>
        ClassDB CDB = new ClassDB();
        /// <summary>
        /// Connection object that gets ConStr in the constructor and is passed to the combo fills
        /// and single-row lookups.
        /// </summary>
        SqlConnection CN = new SqlConnection();
        /// <summary>
        /// Turns server DateTimes into the SQL date text stored in the date labels and in the
        /// update strings.
        /// </summary>
        ClassDates sMath = new ClassDates();
        string ConStr = "";
        /// <summary>
        /// Compared with "Add" and "Up". Any other value runs neither branch in the constructor or
        /// in buttonOK_Click.
        /// </summary>
        string MyAction = "";
        /// <summary>
        /// Row key for the WHERE clauses in "Up" mode and for the step, stop and approval updates.
        /// </summary>
        int RecNum = 0;
        string IdNum = "";
        string TikRefoeNum = "";
        string PatientName = "";
        /// <summary>
        /// Set from the constructor argument, then replaced by the stored kind in "Up" mode.
        /// </summary>
        byte DocHoraaKind = 0;
        private IContainer components = null;
        /// <summary>
        /// Stores the arguments, binds CN, fills defaults and lookup combos, and loads the patient
        /// row, then branches on _MyAction. "Add" prepares a new step 1 record. "Up" loads the row
        /// by _RecNum and decides what the current user may edit from ClassPubVars.UserType,
        /// ClassPubVars.UserNum and the record's step and status. _ShowTikButton only toggles the
        /// medical-file button. _DocHoraaKind matters only for "Add", since "Up" replaces it with
        /// the stored kind.
        /// </summary>
        public FormMedicineAddUp(string _ConStr, string _FormTitle, string _MyAction, int _RecNum, string _IdNum, 
                                 string _TikRefoeNum, string _PatientName, bool _ShowTikButton, byte _DocHoraaKind)
        {
            // InitializeComponent must run first, because every later step reads or writes
            // controls and their Tags, which exist only after it.
            InitializeComponent();
            ConStr = _ConStr;
            MyAction = _MyAction;
            RecNum = _RecNum;
            IdNum = _IdNum;
            TikRefoeNum = _TikRefoeNum;
            PatientName = _PatientName;
            DocHoraaKind = _DocHoraaKind;

            // The header labels show the arguments as passed, with no database read.
            labelIDNum.Text = IdNum;
            labelTikRefoeNum.Text = TikRefoeNum;
            labelPatientName.Text = PatientName;

            buttonTikRefoe.Visible = _ShowTikButton;
            
            // CN gets its connection string before the combo fills and lookups below, which take
            // CN rather than a connection string.
            CN.ConnectionString = ConStr;
            // Defaults are set before the combos are filled and before any record is loaded, so
            // values read from the database in "Up" mode overwrite them.
            CDB.SetDefaultValuesToControls(groupBoxMain, ConStr, groupBoxMain.Tag.ToString());
            CDB.SetDefaultValuesToControls(groupBoxDocHoraa, ConStr, groupBoxDocHoraa.Tag.ToString());
            CDB.SetDefaultValuesToControls(groupBoxRemarks, ConStr, groupBoxRemarks.Tag.ToString());

            // Each lookup combo is filled from its SOG_ table in CODE order, showing NAME and
            // using CODE as the value. buttonOK_Click compares those values with "0".
            CDB.ComboFillQuery(CN, "select * from SOG_DocHoraot order by CODE asc", "NAME", "CODE", comboBox_SogHoraa, 1);

            CDB.ComboFillQuery(CN, "select * from SOG_MedicineShapes order by CODE asc", "NAME", "CODE", comboBox_SOG_MedicineShapes, 1);

            CDB.ComboFillQuery(CN, "select * from SOG_MedicineGiving order by CODE asc", "NAME", "CODE", comboBox_SOG_MedicineGiving, 1);

            CDB.ComboFillQuery(CN, "select * from SOG_MedicineUnit order by CODE asc", "NAME", "CODE", comboBox_SOG_MedicineUnit, 1);

            CDB.ComboFillQuery(CN, "select * from SOG_MedicineStatus order by CODE asc", "NAME", "CODE", comboBox_SOG_MedicineStatus, 1);

            // The patient panel is read through ClassPubVars.ConnStr, not ConStr. Its only control
            // with a Tag is labelSensitiveMedicines, so this load brings in the patient's
            // sensitive-medicine list that buttonOK_Click checks against.
            CDB.SetDefaultValuesToControls(panelPatientInfo, ClassPubVars.ConnStr, panelPatientInfo.Tag.ToString());
            CDB.GetDbValuesToContainerControls(panelPatientInfo, ClassPubVars.ConnStr, panelPatientInfo.Tag.ToString(),
                                                "where ID ='" + SqlText(IdNum) + "'");

            // Only user type 0 sees the nurse start and stop panels by default. The type 3 branch
            // further down turns the give panel back on.
            if (ClassPubVars.UserType != 0)
            {
                panelMedicineGive.Visible = false;
                panelMedicineStopedAprove.Visible = false;
            }

            int StepNum;
            if (MyAction == "Add")
            {
                labelAction.Text = "הוספה";
                this.Text = _FormTitle;

                labelID.Text = IdNum;
                labelADM_NU.Text = TikRefoeNum;
                labelUserNum.Text = ClassPubVars.UserNum.ToString();
                // The number shown here is a preview scoped to this ID and ADM_NU pair.
                // buttonOK_Click computes it again before inserting.
                label_NumInFile.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "Medicines", "NumInFile",
                    "Where ID='" + SqlText(IdNum) + "' And ADM_NU='" + SqlText(TikRefoeNum) + "'").ToString();
                
                // Dates are kept as text in the SQL format produced by
                // ConvertDateTimeToSqlDateTime, read from the server clock.
                labelDateAdded.Text = sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr));
                labelStepNum.Text = "1";
                // Checking the steady radio fires ChangePeriodChecks, which hides the period
                // controls and clears the finish picker's Tag.
                radioButtonGivingSteady.Checked = true;
                // Moving the updown from its designer value of 0 to 1 fires its ValueChanged
                // handler. That handler recomputes the finish date and copies 1 into
                // labelGivingDaysPeriod.
                numericUpDown_GivingDaysPeriod.Value = 1;
                // A null Tag keeps the start picker out of the insert. On a later "Up" opening, a
                // new form instance has the designer Tag GivingStartDay, so
                // buttonGiveMedicine_Click can write the start.
                dateTimePickerGivingStart.Tag = null;
                // The kind is copied into the hidden label in panelMedicineGeneral, so it is
                // stored with the new row and read back in "Up" mode.
                label_DocHoraaKind.Text = DocHoraaKind.ToString();
            }
            else if (MyAction == "Up")
            {
                labelAction.Text = "עדכון";
                this.Text = _FormTitle;
                // Each container is loaded by its own call for this RecNum. The labels parsed
                // below come from these loads: labelUserNum and label_DocHoraaKind from
                // panelMedicineGeneral, and labelStepNum from groupBoxMedicineStatus.
                CDB.GetDbValuesToContainerControls(panelMedicineGeneral, ConStr, panelMedicineGeneral.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxMain, ConStr, groupBoxMain.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxDocHoraa, ConStr, groupBoxDocHoraa.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxRemarks, ConStr, groupBoxRemarks.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxMedicineStatus, ConStr, groupBoxMedicineStatus.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxGivingPeriod, ConStr, groupBoxGivingPeriod.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxHoursToGive, ConStr, groupBoxHoursToGive.Tag.ToString(), "where RecNum =" + RecNum);
                CDB.GetDbValuesToContainerControls(groupBoxDaysInWeekToGive, ConStr, groupBoxDaysInWeekToGive.Tag.ToString(), "where RecNum =" + RecNum);

                // int.TryParse writes 0 when the label text is not a number, so the -1 is always
                // replaced. A 0 matches no case in the switches below, and the record stays
                // locked.
                StepNum = -1;
                int.TryParse(labelStepNum.Text, out StepNum);

                // The kind stored on the record replaces the constructor argument. It decides
                // below whether groupBoxMain or groupBoxDocHoraa is shown. If parsing fails,
                // DocHoraaKind becomes 0 and the medicine fields are shown.
                byte.TryParse(label_DocHoraaKind.Text, out DocHoraaKind);
                // label_MedicineKind was just loaded with groupBoxMain, so the name labels and the
                // at-risk mark reflect the stored medicine.
                GetSelectedSogMedicineDetails();

                // Every user type other than 0 starts fully locked. The blocks below reopen parts
                // by role, by authorship, and by step and status.
                if (ClassPubVars.UserType != 0)
                {
                    groupBoxMain.Enabled = false;
                    groupBoxDocHoraa.Enabled = false;
                    groupBoxRemarks.Enabled = false;
                    groupBoxMedicineStatus.Enabled = false;
                    panelOk.Enabled = false;
                    groupBoxGivingPeriod.Enabled = false;
                    groupBoxHoursToGive.Enabled = false;
                    groupBoxDaysInWeekToGive.Enabled = false;

                    buttonChoseMedicine.Enabled = false;

                    // Types 1 and 2, and the record's own author, get the status, hours, days,
                    // medicine chooser and OK back. labelUserNum must hold an integer here,
                    // because int.Parse throws on anything else.
                    if (ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2 || 
                       int.Parse(labelUserNum.Text) == ClassPubVars.UserNum)
                    {
                        buttonChoseMedicine.Enabled = true;
                        groupBoxMedicineStatus.Enabled = true;
                        groupBoxHoursToGive.Enabled = true;
                        groupBoxDaysInWeekToGive.Enabled = true;
                        panelOk.Enabled = true;
                        // StepNum 1 means added, 2 means being given, 3 means stopped. Only step 1
                        // reopens all of the doctor's fields. Steps 2 and 3 keep them locked and
                        // leave only the status combo usable.
                        switch (StepNum)
                        {
                                //---Add
                            case 1:
                                groupBoxMain.Enabled = true;
                                groupBoxDocHoraa.Enabled = true;
                                groupBoxGivingPeriod.Enabled = true;
                                groupBoxRemarks.Enabled = true;
                                break;
                                //---Giving
                            case 2:
                            //---Stopped
                            case 3:
                                if(groupBoxMain.Visible) CDB.EnableFieldsInContainer(groupBoxMain, false);
                                CDB.EnableFieldsInContainer(groupBoxRemarks, false);
                                CDB.EnableFieldsInContainer(groupBoxMedicineStatus, false);
                                CDB.EnableFieldsInContainer(groupBoxGivingPeriod, false);
                                // During giving (step 2), the status label is painted red to show
                                // that changing status is the one edit left.
                                if(StepNum == 2)
                                {
                                    comboBox_SOG_MedicineStatus.Enabled = true;
                                    label10.BackColor = Color.Red;
                                    label10.ForeColor = Color.White;
                                }
                                break;
                        }
                    }
                    // Type 3 is tested separately. A type 3 user who is also the author passes
                    // through both blocks, and this one runs second.
                    if (ClassPubVars.UserType == 3)
                    {
                        label_GivingUserNum.Text = ClassPubVars.UserNum.ToString();
                        label_UserNum_MedicineStopedAprove.Text = ClassPubVars.UserNum.ToString();

                        groupBoxHoursToGive.Enabled = true;
                        groupBoxDaysInWeekToGive.Enabled = true;
                        panelMedicineGive.Visible = true;
                        panelOk.Enabled = true;
                        // Status "1" and other status values lead to different step handling for
                        // type 3 users. Step 1 under status "1" waits for the nurse to confirm the
                        // start.
                        if (comboBox_SOG_MedicineStatus.SelectedValue.ToString() == "1")
                        {
                            switch (StepNum)
                            {
                                //---To give
                                case 1:
                                    groupBoxHoursToGive.Enabled = true;
                                    groupBoxDaysInWeekToGive.Enabled = true;
                                    // The start time is taken from the server clock, not the local
                                    // PC. This also fires the ValueChanged handler, which
                                    // recomputes the finish date.
                                    dateTimePickerGivingStart.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                                    // A nurse who is not the record's author can see a step 1
                                    // record but cannot save it with OK. The separate give button
                                    // is the path left open.
                                    if (int.Parse(labelUserNum.Text) != ClassPubVars.UserNum)
                                    {
                                        buttonOK.Enabled = false;
                                    }
                                    break;
                                //---Given
                                case 2:
                                    groupBoxHoursToGive.Enabled = true;
                                    groupBoxDaysInWeekToGive.Enabled = true;
                                    panelMedicineGive.Enabled = true;
                                    CDB.GetDbValuesToContainerControls(panelMedicineGive, ConStr, panelMedicineGive.Tag.ToString(),
                                                                                                    "where RecNum =" + RecNum);
                                    break;
                            }
                        }
                        else
                        {
                            switch (StepNum)
                            {
                                //---Giving
                                case 2:
                                    groupBoxHoursToGive.Enabled = true;
                                    groupBoxDaysInWeekToGive.Enabled = true;
                                    panelMedicineGive.Enabled = true;
                                    CDB.GetDbValuesToContainerControls(panelMedicineGive, ConStr, panelMedicineGive.Tag.ToString(),
                                                                                                 "where RecNum =" + RecNum);
                                    break;
                                //---Stopped to give
                                case 3:
                                    groupBoxHoursToGive.Visible = false;
                                    groupBoxDaysInWeekToGive.Visible = false;
                                    panelMedicineGive.Visible = false;
                                    panelMedicineStopedAprove.Visible = true;
                                    // Once a stop is recorded (step 3), the only action left is
                                    // the stop-approval button, so OK is disabled.
                                    buttonOK.Enabled = false;
                                    break;
                            }
                        }
                    }
                }
            }
            // A kind other than 0 or 1 leaves both group boxes with their designer visibility.
            if (DocHoraaKind == 0)
            {
                groupBoxMain.Visible = true;
                groupBoxDocHoraa.Visible = false;
            }
            if (DocHoraaKind == 1)
            {
                groupBoxMain.Visible = false;
                groupBoxDocHoraa.Visible = true;
            }

            // Step name and colour come from SOG_MedicineStep using the current labelStepNum. In
            // "Add" mode that is the "1" set above. The Color column must hold a known colour
            // name, or Color.FromName yields an empty colour.
            labelStepName.Text = CDB.GetOneFieldByCondition(CN, "SOG_MedicineStep", "Name", "Code=" + labelStepNum.Text);
            labelStepName.BackColor = Color.FromName(CDB.GetOneFieldByCondition(CN, "SOG_MedicineStep", "Color", "Code=" + labelStepNum.Text));
        }

        /// <summary>
        /// Only IdNum and TikRefoeNum pass through this. RecNum is an int and is appended to WHERE
        /// clauses directly.
        /// </summary>
        private string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. For example
            // O'Neil becomes O''Neil. A null value gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a full SOG_Medicines query ordered by MedicineNum. For user type 3 with the flag
        /// set, the result is select * from SOG_Medicines Where (1=1)And UserTypesAllowAdd Like
        /// '%,3,%' order by MedicineNum asc. With the flag clear, the Like clause is left out.
        /// </summary>
        private string GetSQLStrSogMEdicines(bool MediciesByUserTypeOnly)
        {
            string SqlStrFilter;
            SqlStrFilter = "select * from SOG_Medicines Where (1=1)";
            // UserTypesAllowAdd holds a comma-wrapped list, so the pattern ",3," matches only the
            // whole number 3.
            if (MediciesByUserTypeOnly)
                SqlStrFilter += "And UserTypesAllowAdd Like '%," + ClassPubVars.UserType + ",%'";
            SqlStrFilter += " order by MedicineNum asc";
            return SqlStrFilter;
        }
        /// <summary>
        /// Returns a fragment that starts with And, to be appended after a WHERE clause such as the
        /// Where (1=1) in buttonChoseMedicine_Click. The empty result for types 0 to 2 leaves that
        /// clause matching every row.
        /// </summary>
        string GetSqlFilterSogMedicine()
        {
            string GetSqlFilterSogMedicineStr = "";
            // User types 0, 1 and 2 see every medicine. Any other type sees only medicines whose
            // UserTypesAllowAdd lists that type.
            if (ClassPubVars.UserType != 0 && ClassPubVars.UserType != 1 && ClassPubVars.UserType != 2)
            {
                GetSqlFilterSogMedicineStr = " And UserTypesAllowAdd Like '%," + ClassPubVars.UserType + ",%'";
            }
            return GetSqlFilterSogMedicineStr;
        }

        /// <summary>
        /// Validates the form, then saves it. Each failed check shows a message and returns before
        /// anything is written, and DialogResult stays unset, so the dialog remains open. The
        /// checks run in a fixed order: medicine chosen, not on the sensitive list, shape, dose,
        /// unit, then daily frequency.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int MedicineNum = 0; 
            // Medicine checks apply only when the medicine group is shown. A doctor's order (kind
            // 1) skips them.
            if(groupBoxMain.Visible)
            {
                // A kind of "0" means no medicine has been chosen. Text that fails to parse also
                // leaves MedicineNum at 0, so both cases reach the message below.
                if(label_MedicineKind.Text != "0")
                {
                    int.TryParse(label_MedicineKind.Text, out MedicineNum);
                }
                if (MedicineNum == 0)
                {
                    MessageBox.Show(" לא נבחרה תרופה! נסה שוב.", "החירת תרופה",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    return;
                }
                else if (MedicineNum != 0)
                {
                    // Both sides are comma-wrapped so that only a whole id matches. For example,
                    // medicine 12 gives ",12,", which is found in ",3,12,40," but not in ",112,".
                    string SensitiveMedicine = "," + MedicineNum.ToString() + ",";
                    if (labelSensitiveMedicines.Text.Contains(SensitiveMedicine))
                    {
                        MessageBox.Show("לא ניתן להוסיף את התרופה : " + label_MedicineName.Text
                            + "\r\nבגלל שהיא נמצאת ברשימת התרופות הרגישות לחולה זה ! ", "שם תרופה",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                        return;
                    }
                }

                // A shape value of "0" is rejected here, and a unit value of "0" is rejected
                // further down.
                if (comboBox_SOG_MedicineShapes.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show(" צורת תרופה לא תקין! נסה שוב.", "צורת תרופה",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    comboBox_SOG_MedicineShapes.Focus();
                    return;
                }
                // Text that does not parse leaves 0, which is rejected by the same test as a zero
                // or negative dose.
                double IN_Dosage = 0; double.TryParse(textBoxDosage.Text, out IN_Dosage);
                if (IN_Dosage <= 0)
                {
                    MessageBox.Show("ערך מינון לא תקין! נסה שוב.", "מינון",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    if (textBoxDosage.Enabled)
                    {
                        textBoxDosage.Focus();
                    }
                    return;
                }
                if (comboBox_SOG_MedicineUnit.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show(" יחידה לא תקין! נסה שוב.", "סוג יחידה",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    comboBox_SOG_MedicineUnit.Focus();
                    return;
                }
            }
            // Frequency is checked for both kinds of record, outside the medicine-only block. Text
            // that does not parse counts as 0.
            int regularity = 0;
            int.TryParse(textBoxRegularity.Text, out regularity);
            // Steady and period giving need at least one dose a day. SOS may continue with 0, but
            // only after the user confirms.
            if (regularity <= 0)
            {
                if (radioButtonGivingSteady.Checked || radioButtonGivingForPeriod.Checked)
                {
                    MessageBox.Show("ערך תדירות ביום שווה 0 ! נסה שוב.", "תדירות ביום",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    textBoxRegularity.Focus();
                    return;
                }
                else if (radioButtonGivingSOS.Checked)
                {
                    // The Yes/No prompt defaults to No (Button2), so pressing Enter cancels the
                    // save.
                    DialogResult DialogResultRes;
                    DialogResultRes = MessageBox.Show("ערך תדירות ביום שווה 0 , האם ברצונך להמשיך בכל זאת?", "תדירות ביום",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    if (DialogResultRes == DialogResult.No)
                    {
                        if (textBoxRegularity.Enabled)
                        {
                            textBoxRegularity.Focus();
                        }
                        return;
                    }
                }
            }
            // A zero day spacing is stored as 1, meaning every day.
            if (textBoxGivingDaysRegularity.Text == "0")
                textBoxGivingDaysRegularity.Text = "1";
            // The updown and the hidden labelGivingDaysPeriod share the Tag GivingDaysPeriod.
            // Clearing the updown's Tag leaves the label as the only control that writes that
            // column.
            numericUpDown_GivingDaysPeriod.Tag = null;
            // A stop status (2) moves the record to step 3 before saving, so the new step is
            // written with the other fields.
            if (comboBox_SOG_MedicineStatus.SelectedValue.ToString() == "2") labelStepNum.Text = "3";

            if (MyAction == "Add")
            {
                // The next number in the patient's file is computed again at save time, because
                // another record may have been added since the form opened.
                label_NumInFile.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "Medicines", "NumInFile",
                    "Where ID='" + SqlText(IdNum) + "' And ADM_NU='" + SqlText(TikRefoeNum) + "'").ToString();

                // The added and modified dates come from two separate server reads, so they can
                // differ by the time between the calls.
                labelDateAdded.Text = sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr));
                labelDateModified.Text = sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr));
                // The one-time checkbox is also saved through its own Tag. This step only adds a
                // note line to the remarks before the insert.
                if (checkBoxOneTimeGive.Checked)
                {
                    textBoxRemarks.Text = textBoxRemarks.Text + "\r\nתרופה חד פעמית";
                }
                // Insert reads every bound control under panelAllMedicineFields, so the giving
                // hours and days go into the same new row; the nurse's stop approval is left empty.
                checkBox1.Tag = null;
                label_UserNum_MedicineStopedAprove.Tag = null;
                dateTimePickerMedicineStopedAprove.Tag = null;
                // The table name comes from panelMedicineFields.Tag, which is Medicines, the same
                // as panelAllMedicineFields.Tag. The container walked is the outer panel that
                // holds both the doctor's fields and the giving fields.
                CDB.UpdateFieldsFromContainerRecursion(panelAllMedicineFields, ConStr, panelMedicineFields.Tag.ToString(), true, false, "", "Insert");
            }
            else if (MyAction == "Up")
            {
                // An empty Tag leaves DateAdded without a column name for this update, so the date
                // written at insert is kept.
                labelDateAdded.Tag = "";
                labelDateModified.Text = sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr));
                // An update writes the doctor's fields and the hours and days groups separately,
                // each limited to this RecNum.
                CDB.UpdateFieldsFromContainerRecursion(panelMedicineFields, ConStr, panelMedicineFields.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
                CDB.UpdateFieldsFromContainerRecursion(groupBoxHoursToGive, ConStr, groupBoxHoursToGive.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
                CDB.UpdateFieldsFromContainerRecursion(groupBoxDaysInWeekToGive, ConStr, groupBoxDaysInWeekToGive.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
            }
            // The stop fields are written after the main save, all with server time and the
            // current user.
            if (comboBox_SOG_MedicineStatus.SelectedValue.ToString() == "2")
            {
                // CurrentYmd feeds MedicineStoped_Date, while GivingFinishDay reads the server
                // clock again, so the two stored times can differ slightly.
                DateTime CurrentYmd = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);

                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "Medicines",
                           "GivingFinishDay='" + sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr)) +
                                "',MedicineStopedBy_UserNum=" + ClassPubVars.UserNum +
                                ",MedicineStoped_Date='" + sMath.ConvertDateTimeToSqlDateTime(CurrentYmd) + "'",
                                "Where RecNum=" + RecNum);
            }
            // Setting DialogResult on a modal form closes it and tells the caller that a save ran.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing a modal dialog makes ShowDialog return Cancel. A sensitive-medicine list saved
        /// earlier from this form stays saved.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves the record to step 2 after its checks and a Yes/No confirmation that defaults to
        /// No. It writes the step directly, then the give panel (start time, the finish date when
        /// tagged, and label_GivingUserNum), then the hours and days groups, each limited to
        /// RecNum.
        /// </summary>
        private void buttonGiveMedicine_Click(object sender, EventArgs e)
        {
            int RegularityPerDay = 0;
            int.TryParse(textBoxRegularity.Text, out RegularityPerDay);
            // Set hours are required only when there is at least one dose a day and the medicine
            // is not SOS.
            if(RegularityPerDay > 0 && textBoxHoursListNames.Text == "" && !radioButtonGivingSOS.Checked)
            {
                        MessageBox.Show("לא קבעת השעות למתן התרופה ! נסה קודם לקבוע שעות מתן.", "שעות מתן",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, 
                        MessageBoxOptions.RtlReading);
                        return;
            }
            
            if (MessageBox.Show("האם את/ה בטוח/ה שברצונך לאשר תרופה זו להתחלת מתן ? ?", "אישור מתן תרופה",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // The finish date is written only for period giving with a checked finish picker.
                // Steady and SOS clear its column name, so it is not saved.
                if(radioButtonGivingSteady.Checked) dateTimePickerGiveFinishDate.Tag = null;
                else if(dateTimePickerGiveFinishDate.Checked) dateTimePickerGiveFinishDate.Tag = "GivingFinishDay";
                if (radioButtonGivingSOS.Checked) dateTimePickerGiveFinishDate.Tag = null;

                // The step is moved to 2 (giving) before the panel fields are written.
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "Medicines",
                                     "StepNum=2","Where RecNum=" + RecNum);
                CDB.UpdateFieldsFromContainer(panelMedicineGive, ConStr, panelMedicineGive.Tag.ToString(), true, "where RecNum =" + RecNum, "Update");
                CDB.UpdateFieldsFromContainerRecursion(groupBoxHoursToGive, ConStr, groupBoxHoursToGive.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
                CDB.UpdateFieldsFromContainerRecursion(groupBoxDaysInWeekToGive, ConStr, groupBoxDaysInWeekToGive.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
                this.DialogResult = DialogResult.OK;
            }
        }

        private void radioButtonGivingForPeriod_CheckedChanged(object sender, EventArgs e)
        {
            ChangePeriodChecks();
        }

        /// <summary>
        /// Called by all three giving radios. Changing the radio fires CheckedChanged on both the
        /// old and the new button, so this runs twice. Both runs give the same result, because it
        /// reads only the period radio. Period giving tags the finish picker so it is saved, and
        /// any other choice clears that Tag.
        /// </summary>
        private void ChangePeriodChecks()
        {
            label16.Visible = radioButtonGivingForPeriod.Checked;
            numericUpDown_GivingDaysPeriod.Visible = radioButtonGivingForPeriod.Checked;
            label17.Visible = radioButtonGivingForPeriod.Checked;
            labelGiveFinishName.Visible = radioButtonGivingForPeriod.Checked;
            labelGivingFinish.Visible = radioButtonGivingForPeriod.Checked;

            if (radioButtonGivingForPeriod.Checked)
            {
                dateTimePickerGiveFinishDate.Tag = "GivingFinishDay";
            }
            else
            {
                dateTimePickerGiveFinishDate.Tag = null;
            }
        }

        /// <summary>
        /// Also called directly by the updown handler with null arguments, which this method does
        /// not read. labelGivingFinish shows the finish in the current culture's default format,
        /// while the picker uses its custom dd/MM/yyyy HH:mm format.
        /// </summary>
        private void dateTimePickerGivingStart_ValueChanged(object sender, EventArgs e)
        {
            double DaysPeriod = 0;
            DaysPeriod = (double)numericUpDown_GivingDaysPeriod.Value;
            // The finish equals the start plus whole days in hours. For example, a start of 10:00
            // on day 1 with 3 days gives 10:00 on day 4.
            DateTime GivingFinish = dateTimePickerGivingStart.Value.AddHours(DaysPeriod * 24);
            dateTimePickerGiveFinishDate.Value = GivingFinish;
            labelGivingFinish.Text = GivingFinish.ToString();
        }

        private void labelGivingFinish_TextChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown_GivingDaysPeriod_ValueChanged(object sender, EventArgs e)
        {
            // Changing the day count reuses the start handler so the finish date stays in step
            // with it. The hidden label copies the count for saving.
            dateTimePickerGivingStart_ValueChanged(null, null);
            labelGivingDaysPeriod.Text = numericUpDown_GivingDaysPeriod.Value.ToString();
        }

        private void radioButtonGivingSteady_CheckedChanged(object sender, EventArgs e)
        {
            ChangePeriodChecks();
        }

        /// <summary>
        /// The current hours text, the daily limit and a message built from that limit are all
        /// passed to the picker. A cancelled picker leaves the text unchanged.
        /// </summary>
        private void buttonTimeToGive_Click(object sender, EventArgs e)
        {
            int RegularityPerDay = 0;
            int.TryParse(textBoxRegularity.Text, out RegularityPerDay);
            // The hours picker allows 1 to 24 and lets the user mark at most RegularityPerDay
            // hours.
            FormSelectGroups F = new FormSelectGroups("שעות למתן התרופה","שעות ביום","שעות", 1, 24, false, true, 390, 400,
                                                     "00", textBoxHoursListNames.Text, RegularityPerDay,
                                                     "ניתן לסמן רק (" + RegularityPerDay + ") שעות");
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                // Leading and trailing commas are trimmed, so the stored list looks like
                // "8,14,20".
                textBoxHoursListNames.Text = F.CheckedValues.Trim(',');
            }
        }

        /// <summary>
        /// The wait cursor stays while the medical-file form is built and shown. It returns to the
        /// default only after that modal form closes.
        /// </summary>
        private void buttonTikRefoe_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FormTikRefoe F = new FormTikRefoe(IdNum, TikRefoeNum, PatientName, "");
            F.ShowInTaskbar = false;
            F.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void radioButtonGivingSOS_CheckedChanged(object sender, EventArgs e)
        {
            ChangePeriodChecks();
        }

        private void FormMedicineAddUp_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form receives this key before the
        /// focused control. The shortcut reopens the containers and their fields but does not touch
        /// panelOk or buttonOK, so an OK button disabled in the constructor stays disabled.
        /// </summary>
        private void FormMedicineAddUp_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 reopens every locked container for editing.
            if (e.Shift && e.KeyCode == Keys.F11)
            {
                if (groupBoxMain.Visible) CDB.EnableFieldsInContainer(groupBoxMain, true);
                CDB.EnableFieldsInContainer(groupBoxRemarks, true);
                CDB.EnableFieldsInContainer(groupBoxMedicineStatus, true);
                CDB.EnableFieldsInContainer(groupBoxGivingPeriod, true);
                CDB.EnableFieldsInContainer(panelMedicineGive, true);
                CDB.EnableFieldsInContainer(groupBoxHoursToGive, true);
                CDB.EnableFieldsInContainer(groupBoxDaysInWeekToGive, true);
                // The containers themselves, which the constructor may have disabled.
                groupBoxMain.Enabled = true;
                groupBoxDocHoraa.Enabled = true;
                groupBoxRemarks.Enabled = true;
                groupBoxMedicineStatus.Enabled = true;
                groupBoxGivingPeriod.Enabled = true;
                panelMedicineGive.Enabled = true;
                groupBoxHoursToGive.Enabled = true;
                groupBoxDaysInWeekToGive.Enabled = true;
            }
        }

        private void buttonDaysInWeek_Click(object sender, EventArgs e)
        {
            int RegularityPerDay = 0;
            int.TryParse(textBoxRegularity.Text, out RegularityPerDay);
            // Days of the week are numbered 1 to 7, with no limit on how many are chosen.
            FormSelectGroups F = new FormSelectGroups("ימי מתן בשבוע", "", "", 1, 7, false, true, 390, 400,
                                                     "0", textBoxDaysInWeekToGive.Text, 0, ""); 
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                // For example, a selection returned as ",1,4," is stored as "1,4". A cancelled
                // picker leaves the list as it was.
                textBoxDaysInWeekToGive.Text = F.CheckedValues.Trim(',');
            }
        }

        /// <summary>
        /// Picks and saves the patient's sensitive-medicine list. Unlike the other buttons, it
        /// writes to PATIENTS at once and does not set DialogResult, so the form stays open.
        /// </summary>
        private void button_Medicines_Sensitive_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool AllRecords = false;
            // User types 0, 1 and 2 may pick from all medicines. Other types get the filtered
            // list.
            if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2) { AllRecords = true; }
            FormSelectGroups F = new FormSelectGroups(ClassPubVars.ConnStr, "SOG_Medicines", "", "תרופות רגישות לחולה",
                        "MedicineNum,MedicineName", "MedicineName", "MedicineName", "MedicineNum", "MedicineNum", "", labelSensitiveMedicines.Text, 0, AllRecords);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                labelSensitiveMedicines.Text = F.CheckedValues;
                // The saved list is kept wrapped in commas on both ends, which the whole-id check
                // in buttonOK_Click relies on. An empty selection is saved empty.
                if (labelSensitiveMedicines.Text != "")
                {
                    // For example, a returned "3,12" becomes ",3,12," after both checks.
                    if (labelSensitiveMedicines.Text.Substring(0, 1) != ",")
                    {
                        labelSensitiveMedicines.Text = "," + labelSensitiveMedicines.Text;
                    }
                    if (labelSensitiveMedicines.Text.Substring(labelSensitiveMedicines.Text.Length - 1, 1) != ",")
                    {
                        labelSensitiveMedicines.Text = labelSensitiveMedicines.Text + ",";
                    }
                }
                // The list is saved to the PATIENTS row straight away, separate from the OK
                // button.
                CDB.UpdateFieldsFromContainer(panelPatientInfo, ClassPubVars.ConnStr, panelPatientInfo.Tag.ToString(), true,
                                                "Where ID ='" + SqlText(IdNum) + "'", "Update");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Saves panelMedicineStopedAprove for this RecNum. The hidden checkBox1, checked by
        /// default, writes MedicineStoped_NurseApproved. label_UserNum_MedicineStopedAprove writes
        /// the user number that the constructor sets for type 3 users. The picker writes the server
        /// time set just below.
        /// </summary>
        private void buttonMedicineStopedAprove_Click(object sender, EventArgs e)
        {
            // The approval time comes from the server clock before the panel is saved.
            dateTimePickerMedicineStopedAprove.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            CDB.UpdateFieldsFromContainer(panelMedicineStopedAprove, ConStr, panelMedicineStopedAprove.Tag.ToString(), true, "where RecNum =" + RecNum, "Update");
            this.DialogResult = DialogResult.OK;
        }

        private void groupBoxHoursToGive_Enter(object sender, EventArgs e)
        {

        }

        private void comboBox_SOG_Medicines_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the at-risk mark for the given medicine. It is hidden when no row is found or
        /// AtRisk is null.
        /// </summary>
        void GetSogMedicineDetails(int medicineNum)
        {
            bool AtRisk = false;
            DataRow myRow = CDB.GetOneDataRowByCondition(CN, "SOG_Medicines", "medicinenum=" + medicineNum, "");
            if(myRow != null)
            {
                if(myRow["AtRisk"] != System.DBNull.Value)
                {
                    // A bit column reads back as True or False, which bool.TryParse accepts. Any
                    // other text leaves AtRisk false.
                    bool.TryParse(myRow["AtRisk"].ToString(), out AtRisk);
                }
            }
            label_AtRisk.Visible = AtRisk;
        }

        private void buttonChoseMedicine_Click(object sender, EventArgs e)
        {
            string ShowSql = "SELECT     MedicineNum, MedicineName,MedicineGenericName, AtRisk\r\n" +
                             "                      FROM         dbo.SOG_Medicines ";

            string FilterSql = " Where (1=1) ";
            FilterSql +=  GetSqlFilterSogMedicine();
            string OrderBySql = " ORDER BY MedicineGenericName";
            FormQueryTableIndex F = new FormQueryTableIndex("", ShowSql, FilterSql, OrderBySql,
                                                                    "SOG_Medicines", "MedicineNum", "MedicineGenericName",
                                                                    "טבלת תרופות",
                                                                    "Medicines", "MedicineKind",
                                                                    "טבל התרופות", "heb", ClassPubVars.CompName,
                                                                    ClassPubVars.Logo_PicBytes,
                                                                    "Text", ClassPubVars.ConnStr, ClassPubVars.CompName, true, "תרופות", "", "", "", "",
                                                                    null, null, null, false, false, false, false, false, true, 10, 9);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                // The chosen MedicineNum is stored in the hidden MedicineKind label. The name
                // labels are then refreshed from it.
                label_MedicineKind.Text = F.DestChooseVal;
                GetSelectedSogMedicineDetails();
            }
        }

        /// <summary>
        /// Fills the name labels and the at-risk mark from label_MedicineKind. The names are
        /// cleared first, so a missing row leaves them empty.
        /// </summary>
        private void GetSelectedSogMedicineDetails()
        {
            // An empty or non-numeric label gives MedicineKind 0, and that value is still queried.
            int MedicineKind = 0;
            int.TryParse(label_MedicineKind.Text, out MedicineKind);
            label_MedicineName.Text = "";
            label_MedicineGenericName.Text = "";
            bool AtRisk = false;
            // The row is fetched through CN. If no row matches, AtRisk stays false and the mark is
            // hidden.
            DataRow myRow = CDB.GetOneDataRowByCondition(CN, "SOG_Medicines", "MedicineNum =" + MedicineKind, "");
            if (myRow != null)
            {
                if (myRow["MedicineName"] != System.DBNull.Value) label_MedicineName.Text = myRow["MedicineName"].ToString();
                if (myRow["MedicineGenericName"] != System.DBNull.Value) label_MedicineGenericName.Text = myRow["MedicineGenericName"].ToString();
                if (myRow["AtRisk"] != System.DBNull.Value)
                {
                    bool.TryParse(myRow["AtRisk"].ToString(), out AtRisk);
                }
            }
            label_AtRisk.Visible = AtRisk;
        }

        /// <summary>
        /// Disposes the designer container, which owns the two tooltips, before the base form is
        /// disposed.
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
        /// Builds the controls and sets the Tags that every load and save in this form relies on.
        /// Containers carry Medicines, except panelPatientInfo, which carries PATIENTS, and data
        /// controls carry column names. The three giving radios share the Tag GivingPeriod and
        /// carry 0, 1 and 2 in AccessibleDescription, with AccessibleName set to int. Hidden labels
        /// hold stored values such as StepNum, UserNum, MedicineKind and DocHoraaKind, and
        /// labelSensitiveMedicines starts as ,0,.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMedicineAddUp));
            this.label22 = new Label();
            this.label14 = new Label();
            this.label_NumInFile = new Label();
            this.labelDateModified = new Label();
            this.labelDateAdded = new Label();
            this.labelStepName = new Label();
            this.label12 = new Label();
            this.labelStepNum = new Label();
            this.labelUserNum = new Label();
            this.labelID = new Label();
            this.labelADM_NU = new Label();
            this.textBoxRemarks = new TextBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.comboBox_SOG_MedicineStatus = new ComboBox();
            this.label9 = new Label();
            this.comboBox_SOG_MedicineUnit = new ComboBox();
            this.label8 = new Label();
            this.comboBox_SOG_MedicineGiving = new ComboBox();
            this.label7 = new Label();
            this.comboBox_SOG_MedicineShapes = new ComboBox();
            this.label6 = new Label();
            this.comboBox_SOG_Medicines = new ComboBox();
            this.textBoxRegularity = new TextBox();
            this.label2 = new Label();
            this.textBoxDosage = new TextBox();
            this.label1 = new Label();
            this.panelOk = new Panel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.panelPatientInfo = new Panel();
            this.labelSensitiveMedicines = new Label();
            this.button_Medicines_Sensitive = new Button();
            this.buttonTikRefoe = new Button();
            this.labelPatientName = new Label();
            this.label4 = new Label();
            this.labelTikRefoeNum = new Label();
            this.label5 = new Label();
            this.labelIDNum = new Label();
            this.label3 = new Label();
            this.labelAction = new Label();
            this.panelMedicineGive = new Panel();
            this.label_GivingUserNum = new Label();
            this.dateTimePickerGiveFinishDate = new DateTimePicker();
            this.labelGivingFinish = new Label();
            this.labelGiveFinishName = new Label();
            this.dateTimePickerGivingStart = new DateTimePicker();
            this.label18 = new Label();
            this.label13 = new Label();
            this.buttonGiveMedicine = new Button();
            this.groupBoxGivingPeriod = new GroupBox();
            this.checkBoxOneTimeGive = new CheckBox();
            this.label21 = new Label();
            this.textBoxGivingDaysRegularity = new TextBox();
            this.label20 = new Label();
            this.radioButtonGivingSOS = new RadioButton();
            this.labelGivingDaysPeriod = new Label();
            this.numericUpDown_GivingDaysPeriod = new NumericUpDown();
            this.radioButtonGivingForPeriod = new RadioButton();
            this.label17 = new Label();
            this.radioButtonGivingSteady = new RadioButton();
            this.label15 = new Label();
            this.label16 = new Label();
            this.groupBoxDaysInWeekToGive = new GroupBox();
            this.label23 = new Label();
            this.textBoxDaysInWeekToGive = new TextBox();
            this.buttonDaysInWeek = new Button();
            this.groupBoxHoursToGive = new GroupBox();
            this.label19 = new Label();
            this.textBoxHoursListNames = new TextBox();
            this.buttonTimeToGive = new Button();
            this.panelMedicineFields = new Panel();
            this.groupBoxMedicineStatus = new GroupBox();
            this.groupBoxRemarks = new GroupBox();
            this.groupBoxDocHoraa = new GroupBox();
            this.comboBox_SogHoraa = new ComboBox();
            this.label24 = new Label();
            this.groupBoxMain = new GroupBox();
            this.label_MedicineGenericName = new Label();
            this.label26 = new Label();
            this.label_MedicineName = new Label();
            this.label_MedicineKind = new Label();
            this.buttonChoseMedicine = new Button();
            this.label_AtRisk = new Label();
            this.panelMedicineGeneral = new Panel();
            this.label_DocHoraaKind = new Label();
            this.panelGivingFields = new Panel();
            this.panelMedicineStopedAprove = new Panel();
            this.checkBox1 = new CheckBox();
            this.label_UserNum_MedicineStopedAprove = new Label();
            this.dateTimePickerMedicineStopedAprove = new DateTimePicker();
            this.label28 = new Label();
            this.buttonMedicineStopedAprove = new Button();
            this.panelAllMedicineFields = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip2 = new ToolTip(this.components);
            this.panelOk.SuspendLayout();
            this.panelPatientInfo.SuspendLayout();
            this.panelMedicineGive.SuspendLayout();
            this.groupBoxGivingPeriod.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_GivingDaysPeriod)).BeginInit();
            this.groupBoxDaysInWeekToGive.SuspendLayout();
            this.groupBoxHoursToGive.SuspendLayout();
            this.panelMedicineFields.SuspendLayout();
            this.groupBoxMedicineStatus.SuspendLayout();
            this.groupBoxRemarks.SuspendLayout();
            this.groupBoxDocHoraa.SuspendLayout();
            this.groupBoxMain.SuspendLayout();
            this.panelMedicineGeneral.SuspendLayout();
            this.panelGivingFields.SuspendLayout();
            this.panelMedicineStopedAprove.SuspendLayout();
            this.panelAllMedicineFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new Point(347, 27);
            this.label22.Name = "label22";
            this.label22.Size = new Size(60, 15);
            this.label22.TabIndex = 42;
            this.label22.Text = "פעמים ביום";
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new Point(474, 8);
            this.label14.Name = "label14";
            this.label14.Size = new Size(113, 15);
            this.label14.TabIndex = 41;
            this.label14.Text = "מספר תרופה / הוראה :";
            // 
            // label_NumInFile
            // 
            this.label_NumInFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_NumInFile.AutoSize = true;
            this.label_NumInFile.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_NumInFile.Location = new Point(456, 7);
            this.label_NumInFile.Name = "label_NumInFile";
            this.label_NumInFile.Size = new Size(14, 15);
            this.label_NumInFile.TabIndex = 40;
            this.label_NumInFile.Tag = "NumInFile";
            this.label_NumInFile.Text = "0";
            // 
            // labelDateModified
            // 
            this.labelDateModified.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelDateModified.AutoSize = true;
            this.labelDateModified.Location = new Point(15, 7);
            this.labelDateModified.Name = "labelDateModified";
            this.labelDateModified.Size = new Size(69, 15);
            this.labelDateModified.TabIndex = 39;
            this.labelDateModified.Tag = "DateLastModified";
            this.labelDateModified.Text = "01/01/2001";
            this.labelDateModified.Visible = false;
            // 
            // labelDateAdded
            // 
            this.labelDateAdded.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelDateAdded.AutoSize = true;
            this.labelDateAdded.Location = new Point(101, 7);
            this.labelDateAdded.Name = "labelDateAdded";
            this.labelDateAdded.Size = new Size(69, 15);
            this.labelDateAdded.TabIndex = 38;
            this.labelDateAdded.Tag = "DateAdded";
            this.labelDateAdded.Text = "01/01/2001";
            this.labelDateAdded.Visible = false;
            // 
            // labelStepName
            // 
            this.labelStepName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelStepName.AutoSize = true;
            this.labelStepName.BorderStyle = BorderStyle.FixedSingle;
            this.labelStepName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelStepName.Location = new Point(175, 20);
            this.labelStepName.Name = "labelStepName";
            this.labelStepName.Size = new Size(48, 17);
            this.labelStepName.TabIndex = 37;
            this.labelStepName.Text = "סטטוס :";
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new Point(228, 20);
            this.label12.Name = "label12";
            this.label12.Size = new Size(68, 15);
            this.label12.TabIndex = 36;
            this.label12.Text = "נמצא בשלב :";
            // 
            // labelStepNum
            // 
            this.labelStepNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelStepNum.AutoSize = true;
            this.labelStepNum.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelStepNum.Location = new Point(155, 21);
            this.labelStepNum.Name = "labelStepNum";
            this.labelStepNum.Size = new Size(14, 15);
            this.labelStepNum.TabIndex = 35;
            this.labelStepNum.Tag = "StepNum";
            this.labelStepNum.Text = "0";
            this.labelStepNum.Visible = false;
            // 
            // labelUserNum
            // 
            this.labelUserNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelUserNum.AutoSize = true;
            this.labelUserNum.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelUserNum.Location = new Point(358, 4);
            this.labelUserNum.Name = "labelUserNum";
            this.labelUserNum.Size = new Size(14, 15);
            this.labelUserNum.TabIndex = 34;
            this.labelUserNum.Tag = "UserNum";
            this.labelUserNum.Text = "0";
            this.labelUserNum.Visible = false;
            // 
            // labelID
            // 
            this.labelID.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelID.AutoSize = true;
            this.labelID.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelID.Location = new Point(402, 5);
            this.labelID.Name = "labelID";
            this.labelID.Size = new Size(14, 15);
            this.labelID.TabIndex = 33;
            this.labelID.Tag = "ID";
            this.labelID.Text = "0";
            this.labelID.Visible = false;
            // 
            // labelADM_NU
            // 
            this.labelADM_NU.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelADM_NU.AutoSize = true;
            this.labelADM_NU.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelADM_NU.Location = new Point(382, 4);
            this.labelADM_NU.Name = "labelADM_NU";
            this.labelADM_NU.Size = new Size(14, 15);
            this.labelADM_NU.TabIndex = 32;
            this.labelADM_NU.Tag = "ADM_NU";
            this.labelADM_NU.Text = "0";
            this.labelADM_NU.Visible = false;
            // 
            // textBoxRemarks
            // 
            this.textBoxRemarks.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxRemarks.Location = new Point(79, 13);
            this.textBoxRemarks.Multiline = true;
            this.textBoxRemarks.Name = "textBoxRemarks";
            this.textBoxRemarks.ScrollBars = ScrollBars.Vertical;
            this.textBoxRemarks.Size = new Size(481, 35);
            this.textBoxRemarks.TabIndex = 17;
            this.textBoxRemarks.Tag = "Remarks";
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new Point(541, 208);
            this.label11.Name = "label11";
            this.label11.Size = new Size(66, 15);
            this.label11.TabIndex = 18;
            this.label11.Text = "הערת רופא :";
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(509, 21);
            this.label10.Name = "label10";
            this.label10.Size = new Size(44, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "סטטוס :";
            // 
            // comboBox_SOG_MedicineStatus
            // 
            this.comboBox_SOG_MedicineStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SOG_MedicineStatus.FormattingEnabled = true;
            this.comboBox_SOG_MedicineStatus.Location = new Point(381, 17);
            this.comboBox_SOG_MedicineStatus.Name = "comboBox_SOG_MedicineStatus";
            this.comboBox_SOG_MedicineStatus.Size = new Size(124, 23);
            this.comboBox_SOG_MedicineStatus.TabIndex = 15;
            this.comboBox_SOG_MedicineStatus.Tag = "Status";
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new Point(393, 100);
            this.label9.Name = "label9";
            this.label9.Size = new Size(39, 15);
            this.label9.TabIndex = 14;
            this.label9.Text = "יחידה :";
            // 
            // comboBox_SOG_MedicineUnit
            // 
            this.comboBox_SOG_MedicineUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SOG_MedicineUnit.FormattingEnabled = true;
            this.comboBox_SOG_MedicineUnit.Location = new Point(325, 98);
            this.comboBox_SOG_MedicineUnit.Name = "comboBox_SOG_MedicineUnit";
            this.comboBox_SOG_MedicineUnit.Size = new Size(65, 23);
            this.comboBox_SOG_MedicineUnit.TabIndex = 13;
            this.comboBox_SOG_MedicineUnit.Tag = "UnitKind";
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(284, 61);
            this.label8.Name = "label8";
            this.label8.Size = new Size(54, 15);
            this.label8.TabIndex = 12;
            this.label8.Text = "אופן מתן :";
            // 
            // comboBox_SOG_MedicineGiving
            // 
            this.comboBox_SOG_MedicineGiving.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SOG_MedicineGiving.FormattingEnabled = true;
            this.comboBox_SOG_MedicineGiving.Location = new Point(156, 57);
            this.comboBox_SOG_MedicineGiving.Name = "comboBox_SOG_MedicineGiving";
            this.comboBox_SOG_MedicineGiving.Size = new Size(124, 23);
            this.comboBox_SOG_MedicineGiving.TabIndex = 11;
            this.comboBox_SOG_MedicineGiving.Tag = "GivingKind";
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new Point(496, 65);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 15);
            this.label7.TabIndex = 10;
            this.label7.Text = "צורת תרופה :";
            // 
            // comboBox_SOG_MedicineShapes
            // 
            this.comboBox_SOG_MedicineShapes.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SOG_MedicineShapes.FormattingEnabled = true;
            this.comboBox_SOG_MedicineShapes.Location = new Point(448, 61);
            this.comboBox_SOG_MedicineShapes.Name = "comboBox_SOG_MedicineShapes";
            this.comboBox_SOG_MedicineShapes.Size = new Size(46, 23);
            this.comboBox_SOG_MedicineShapes.TabIndex = 9;
            this.comboBox_SOG_MedicineShapes.Tag = "MedicineShape";
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new Point(405, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "שם תרופה מסחרי";
            // 
            // comboBox_SOG_Medicines
            // 
            this.comboBox_SOG_Medicines.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SOG_Medicines.FormattingEnabled = true;
            this.comboBox_SOG_Medicines.Location = new Point(282, 8);
            this.comboBox_SOG_Medicines.Name = "comboBox_SOG_Medicines";
            this.comboBox_SOG_Medicines.Size = new Size(117, 23);
            this.comboBox_SOG_Medicines.TabIndex = 7;
            this.comboBox_SOG_Medicines.Tag = "";
            this.comboBox_SOG_Medicines.Visible = false;
            this.comboBox_SOG_Medicines.SelectedValueChanged += new EventHandler(this.comboBox_SOG_Medicines_SelectedValueChanged);
            // 
            // textBoxRegularity
            // 
            this.textBoxRegularity.AccessibleDescription = "0";
            this.textBoxRegularity.AccessibleName = "0";
            this.textBoxRegularity.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxRegularity.Location = new Point(430, 24);
            this.textBoxRegularity.Name = "textBoxRegularity";
            this.textBoxRegularity.Size = new Size(48, 21);
            this.textBoxRegularity.TabIndex = 3;
            this.textBoxRegularity.Tag = "Regularity";
            this.textBoxRegularity.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new Point(483, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "(X D) תדירות ביום :";
            // 
            // textBoxDosage
            // 
            this.textBoxDosage.AccessibleDescription = "0.00";
            this.textBoxDosage.AccessibleName = "0.00";
            this.textBoxDosage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxDosage.Location = new Point(443, 98);
            this.textBoxDosage.Name = "textBoxDosage";
            this.textBoxDosage.Size = new Size(53, 21);
            this.textBoxDosage.TabIndex = 5;
            this.textBoxDosage.Tag = "Dosage";
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new Point(500, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "מינון :";
            // 
            // panelOk
            // 
            this.panelOk.BackColor = Color.Gainsboro;
            this.panelOk.Controls.Add(this.buttonCancel);
            this.panelOk.Controls.Add(this.buttonOK);
            this.panelOk.Dock = DockStyle.Bottom;
            this.panelOk.Location = new Point(0, 602);
            this.panelOk.Name = "panelOk";
            this.panelOk.Size = new Size(1237, 51);
            this.panelOk.TabIndex = 66;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonCancel.Image = ((Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new Point(767, 8);
            this.buttonCancel.Margin = new Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(125, 32);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonOK.Image = ((Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonOK.Location = new Point(955, 8);
            this.buttonOK.Margin = new Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(125, 32);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "אישור";
            this.buttonOK.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // panelPatientInfo
            // 
            this.panelPatientInfo.BackColor = Color.White;
            this.panelPatientInfo.Controls.Add(this.labelSensitiveMedicines);
            this.panelPatientInfo.Controls.Add(this.button_Medicines_Sensitive);
            this.panelPatientInfo.Controls.Add(this.buttonTikRefoe);
            this.panelPatientInfo.Controls.Add(this.labelPatientName);
            this.panelPatientInfo.Controls.Add(this.label4);
            this.panelPatientInfo.Controls.Add(this.labelTikRefoeNum);
            this.panelPatientInfo.Controls.Add(this.label5);
            this.panelPatientInfo.Controls.Add(this.labelIDNum);
            this.panelPatientInfo.Controls.Add(this.label3);
            this.panelPatientInfo.Controls.Add(this.labelAction);
            this.panelPatientInfo.Dock = DockStyle.Top;
            this.panelPatientInfo.Location = new Point(0, 0);
            this.panelPatientInfo.Name = "panelPatientInfo";
            this.panelPatientInfo.Size = new Size(1237, 88);
            this.panelPatientInfo.TabIndex = 64;
            this.panelPatientInfo.Tag = "PATIENTS";
            this.panelPatientInfo.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // labelSensitiveMedicines
            // 
            this.labelSensitiveMedicines.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelSensitiveMedicines.Location = new Point(700, 33);
            this.labelSensitiveMedicines.Name = "labelSensitiveMedicines";
            this.labelSensitiveMedicines.Size = new Size(142, 15);
            this.labelSensitiveMedicines.TabIndex = 44;
            this.labelSensitiveMedicines.Tag = "SensitiveMedicines";
            this.labelSensitiveMedicines.Text = ",0,";
            this.labelSensitiveMedicines.Visible = false;
            // 
            // button_Medicines_Sensitive
            // 
            this.button_Medicines_Sensitive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_Medicines_Sensitive.BackColor = Color.Red;
            this.button_Medicines_Sensitive.FlatStyle = FlatStyle.Popup;
            this.button_Medicines_Sensitive.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.button_Medicines_Sensitive.ForeColor = Color.Yellow;
            this.button_Medicines_Sensitive.Location = new Point(817, 54);
            this.button_Medicines_Sensitive.Name = "button_Medicines_Sensitive";
            this.button_Medicines_Sensitive.Size = new Size(200, 28);
            this.button_Medicines_Sensitive.TabIndex = 43;
            this.button_Medicines_Sensitive.Text = "רשימת תרופות רגישות לחולה";
            this.button_Medicines_Sensitive.UseVisualStyleBackColor = false;
            this.button_Medicines_Sensitive.Click += new EventHandler(this.button_Medicines_Sensitive_Click);
            // 
            // buttonTikRefoe
            // 
            this.buttonTikRefoe.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonTikRefoe.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.buttonTikRefoe.Image = ((Image)(resources.GetObject("buttonTikRefoe.Image")));
            this.buttonTikRefoe.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonTikRefoe.Location = new Point(617, 51);
            this.buttonTikRefoe.Name = "buttonTikRefoe";
            this.buttonTikRefoe.Size = new Size(148, 28);
            this.buttonTikRefoe.TabIndex = 34;
            this.buttonTikRefoe.Text = "הצג תיק רפואי";
            this.buttonTikRefoe.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonTikRefoe.UseVisualStyleBackColor = true;
            this.buttonTikRefoe.Click += new EventHandler(this.buttonTikRefoe_Click);
            // 
            // labelPatientName
            // 
            this.labelPatientName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelPatientName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelPatientName.Location = new Point(975, 58);
            this.labelPatientName.Name = "labelPatientName";
            this.labelPatientName.Size = new Size(167, 18);
            this.labelPatientName.TabIndex = 33;
            this.labelPatientName.Text = "label4";
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new Point(1146, 58);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 15);
            this.label4.TabIndex = 32;
            this.label4.Text = "שם  חולה :";
            // 
            // labelTikRefoeNum
            // 
            this.labelTikRefoeNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelTikRefoeNum.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelTikRefoeNum.Location = new Point(746, 21);
            this.labelTikRefoeNum.Name = "labelTikRefoeNum";
            this.labelTikRefoeNum.Size = new Size(167, 15);
            this.labelTikRefoeNum.TabIndex = 31;
            this.labelTikRefoeNum.Text = "label4";
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new Point(919, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "מס' תיק :";
            // 
            // labelIDNum
            // 
            this.labelIDNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelIDNum.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelIDNum.Location = new Point(975, 21);
            this.labelIDNum.Name = "labelIDNum";
            this.labelIDNum.Size = new Size(167, 15);
            this.labelIDNum.TabIndex = 29;
            this.labelIDNum.Text = "label4";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new Point(1146, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 15);
            this.label3.TabIndex = 28;
            this.label3.Text = "ת.ז. :";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = BorderStyle.Fixed3D;
            this.labelAction.Location = new Point(14, 7);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(27, 17);
            this.labelAction.TabIndex = 26;
            this.labelAction.Text = "      ";
            // 
            // panelMedicineGive
            // 
            this.panelMedicineGive.BackColor = Color.GreenYellow;
            this.panelMedicineGive.Controls.Add(this.label_GivingUserNum);
            this.panelMedicineGive.Controls.Add(this.dateTimePickerGiveFinishDate);
            this.panelMedicineGive.Controls.Add(this.labelGivingFinish);
            this.panelMedicineGive.Controls.Add(this.labelGiveFinishName);
            this.panelMedicineGive.Controls.Add(this.dateTimePickerGivingStart);
            this.panelMedicineGive.Controls.Add(this.label18);
            this.panelMedicineGive.Controls.Add(this.label13);
            this.panelMedicineGive.Controls.Add(this.buttonGiveMedicine);
            this.panelMedicineGive.Dock = DockStyle.Top;
            this.panelMedicineGive.Location = new Point(0, 142);
            this.panelMedicineGive.Name = "panelMedicineGive";
            this.panelMedicineGive.Size = new Size(596, 111);
            this.panelMedicineGive.TabIndex = 67;
            this.panelMedicineGive.Tag = "Medicines";
            // 
            // label_GivingUserNum
            // 
            this.label_GivingUserNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_GivingUserNum.AutoSize = true;
            this.label_GivingUserNum.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_GivingUserNum.Location = new Point(277, 45);
            this.label_GivingUserNum.Name = "label_GivingUserNum";
            this.label_GivingUserNum.Size = new Size(14, 15);
            this.label_GivingUserNum.TabIndex = 41;
            this.label_GivingUserNum.Tag = "GivingUserNum";
            this.label_GivingUserNum.Text = "0";
            this.label_GivingUserNum.Visible = false;
            // 
            // dateTimePickerGiveFinishDate
            // 
            this.dateTimePickerGiveFinishDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dateTimePickerGiveFinishDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerGiveFinishDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerGiveFinishDate.Location = new Point(9, 73);
            this.dateTimePickerGiveFinishDate.Name = "dateTimePickerGiveFinishDate";
            this.dateTimePickerGiveFinishDate.Size = new Size(140, 21);
            this.dateTimePickerGiveFinishDate.TabIndex = 40;
            this.dateTimePickerGiveFinishDate.Tag = "GivingFinishDay";
            this.dateTimePickerGiveFinishDate.Visible = false;
            // 
            // labelGivingFinish
            // 
            this.labelGivingFinish.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelGivingFinish.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelGivingFinish.Location = new Point(28, 39);
            this.labelGivingFinish.Name = "labelGivingFinish";
            this.labelGivingFinish.Size = new Size(128, 15);
            this.labelGivingFinish.TabIndex = 39;
            this.labelGivingFinish.Tag = "";
            this.labelGivingFinish.Text = "01/01/2001";
            this.labelGivingFinish.TextChanged += new EventHandler(this.labelGivingFinish_TextChanged);
            // 
            // labelGiveFinishName
            // 
            this.labelGiveFinishName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelGiveFinishName.AutoSize = true;
            this.labelGiveFinishName.Location = new Point(157, 39);
            this.labelGiveFinishName.Name = "labelGiveFinishName";
            this.labelGiveFinishName.Size = new Size(64, 15);
            this.labelGiveFinishName.TabIndex = 3;
            this.labelGiveFinishName.Text = "סיום מתן ב :";
            // 
            // dateTimePickerGivingStart
            // 
            this.dateTimePickerGivingStart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dateTimePickerGivingStart.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerGivingStart.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerGivingStart.Location = new Point(320, 39);
            this.dateTimePickerGivingStart.Name = "dateTimePickerGivingStart";
            this.dateTimePickerGivingStart.Size = new Size(137, 21);
            this.dateTimePickerGivingStart.TabIndex = 2;
            this.dateTimePickerGivingStart.Tag = "GivingStartDay";
            this.dateTimePickerGivingStart.ValueChanged += new EventHandler(this.dateTimePickerGivingStart_ValueChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new Point(468, 43);
            this.label18.Name = "label18";
            this.label18.Size = new Size(76, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "תחילת מתן ב :";
            // 
            // label13
            // 
            this.label13.BackColor = Color.OrangeRed;
            this.label13.Dock = DockStyle.Top;
            this.label13.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label13.ForeColor = Color.Yellow;
            this.label13.Location = new Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(596, 27);
            this.label13.TabIndex = 1;
            this.label13.Text = "התרופה / הוראה ממתינה לאישור האח/ות";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonGiveMedicine
            // 
            this.buttonGiveMedicine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonGiveMedicine.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.buttonGiveMedicine.Image = global::Rentavel.Properties.Resources.Select_icon_X16;
            this.buttonGiveMedicine.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonGiveMedicine.Location = new Point(277, 73);
            this.buttonGiveMedicine.Name = "buttonGiveMedicine";
            this.buttonGiveMedicine.Size = new Size(199, 29);
            this.buttonGiveMedicine.TabIndex = 0;
            this.buttonGiveMedicine.Text = "אני מאשר מתן התרופה";
            this.buttonGiveMedicine.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonGiveMedicine.UseVisualStyleBackColor = true;
            this.buttonGiveMedicine.Click += new EventHandler(this.buttonGiveMedicine_Click);
            // 
            // groupBoxGivingPeriod
            // 
            this.groupBoxGivingPeriod.Controls.Add(this.label22);
            this.groupBoxGivingPeriod.Controls.Add(this.checkBoxOneTimeGive);
            this.groupBoxGivingPeriod.Controls.Add(this.label21);
            this.groupBoxGivingPeriod.Controls.Add(this.textBoxGivingDaysRegularity);
            this.groupBoxGivingPeriod.Controls.Add(this.label2);
            this.groupBoxGivingPeriod.Controls.Add(this.textBoxRegularity);
            this.groupBoxGivingPeriod.Controls.Add(this.label20);
            this.groupBoxGivingPeriod.Controls.Add(this.radioButtonGivingSOS);
            this.groupBoxGivingPeriod.Controls.Add(this.labelGivingDaysPeriod);
            this.groupBoxGivingPeriod.Controls.Add(this.numericUpDown_GivingDaysPeriod);
            this.groupBoxGivingPeriod.Controls.Add(this.radioButtonGivingForPeriod);
            this.groupBoxGivingPeriod.Controls.Add(this.label17);
            this.groupBoxGivingPeriod.Controls.Add(this.radioButtonGivingSteady);
            this.groupBoxGivingPeriod.Controls.Add(this.label15);
            this.groupBoxGivingPeriod.Controls.Add(this.label16);
            this.groupBoxGivingPeriod.Dock = DockStyle.Top;
            this.groupBoxGivingPeriod.Location = new Point(0, 280);
            this.groupBoxGivingPeriod.Name = "groupBoxGivingPeriod";
            this.groupBoxGivingPeriod.Size = new Size(620, 131);
            this.groupBoxGivingPeriod.TabIndex = 70;
            this.groupBoxGivingPeriod.TabStop = false;
            this.groupBoxGivingPeriod.Tag = "Medicines";
            this.groupBoxGivingPeriod.Text = "משך מתן תרופה  / הוראה";
            // 
            // checkBoxOneTimeGive
            // 
            this.checkBoxOneTimeGive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxOneTimeGive.AutoSize = true;
            this.checkBoxOneTimeGive.Location = new Point(108, 95);
            this.checkBoxOneTimeGive.Name = "checkBoxOneTimeGive";
            this.checkBoxOneTimeGive.Size = new Size(146, 19);
            this.checkBoxOneTimeGive.TabIndex = 50;
            this.checkBoxOneTimeGive.Tag = "OneTimeGive";
            this.checkBoxOneTimeGive.Text = "תרופה / הוראה חד פעמית";
            this.checkBoxOneTimeGive.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new Point(317, 97);
            this.label21.Name = "label21";
            this.label21.Size = new Size(61, 15);
            this.label21.TabIndex = 49;
            this.label21.Text = "ימים לפחות";
            // 
            // textBoxGivingDaysRegularity
            // 
            this.textBoxGivingDaysRegularity.AccessibleDescription = "0";
            this.textBoxGivingDaysRegularity.AccessibleName = "0";
            this.textBoxGivingDaysRegularity.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxGivingDaysRegularity.Location = new Point(387, 94);
            this.textBoxGivingDaysRegularity.Name = "textBoxGivingDaysRegularity";
            this.textBoxGivingDaysRegularity.Size = new Size(48, 21);
            this.textBoxGivingDaysRegularity.TabIndex = 47;
            this.textBoxGivingDaysRegularity.Tag = "GivingDaysRegularity";
            this.textBoxGivingDaysRegularity.Text = "1";
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new Point(440, 96);
            this.label20.Name = "label20";
            this.label20.Size = new Size(140, 15);
            this.label20.TabIndex = 48;
            this.label20.Text = "תדירות ימי מתן בחודש בכל :";
            // 
            // radioButtonGivingSOS
            // 
            this.radioButtonGivingSOS.AccessibleDescription = "2";
            this.radioButtonGivingSOS.AccessibleName = "int";
            this.radioButtonGivingSOS.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radioButtonGivingSOS.AutoSize = true;
            this.radioButtonGivingSOS.Location = new Point(329, 62);
            this.radioButtonGivingSOS.Name = "radioButtonGivingSOS";
            this.radioButtonGivingSOS.Size = new Size(108, 19);
            this.radioButtonGivingSOS.TabIndex = 46;
            this.radioButtonGivingSOS.TabStop = true;
            this.radioButtonGivingSOS.Tag = "GivingPeriod";
            this.radioButtonGivingSOS.Text = "לפי הצורך (SOS)";
            this.radioButtonGivingSOS.UseVisualStyleBackColor = true;
            this.radioButtonGivingSOS.CheckedChanged += new EventHandler(this.radioButtonGivingSOS_CheckedChanged);
            // 
            // labelGivingDaysPeriod
            // 
            this.labelGivingDaysPeriod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelGivingDaysPeriod.AutoSize = true;
            this.labelGivingDaysPeriod.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelGivingDaysPeriod.Location = new Point(16, 64);
            this.labelGivingDaysPeriod.Name = "labelGivingDaysPeriod";
            this.labelGivingDaysPeriod.Size = new Size(14, 15);
            this.labelGivingDaysPeriod.TabIndex = 45;
            this.labelGivingDaysPeriod.Tag = "GivingDaysPeriod";
            this.labelGivingDaysPeriod.Text = "0";
            this.labelGivingDaysPeriod.Visible = false;
            // 
            // numericUpDown_GivingDaysPeriod
            // 
            this.numericUpDown_GivingDaysPeriod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numericUpDown_GivingDaysPeriod.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.numericUpDown_GivingDaysPeriod.Location = new Point(72, 62);
            this.numericUpDown_GivingDaysPeriod.Name = "numericUpDown_GivingDaysPeriod";
            this.numericUpDown_GivingDaysPeriod.Size = new Size(43, 24);
            this.numericUpDown_GivingDaysPeriod.TabIndex = 6;
            this.numericUpDown_GivingDaysPeriod.Tag = "GivingDaysPeriod";
            this.numericUpDown_GivingDaysPeriod.Visible = false;
            this.numericUpDown_GivingDaysPeriod.ValueChanged += new EventHandler(this.numericUpDown_GivingDaysPeriod_ValueChanged);
            // 
            // radioButtonGivingForPeriod
            // 
            this.radioButtonGivingForPeriod.AccessibleDescription = "1";
            this.radioButtonGivingForPeriod.AccessibleName = "int";
            this.radioButtonGivingForPeriod.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radioButtonGivingForPeriod.AutoSize = true;
            this.radioButtonGivingForPeriod.Location = new Point(191, 62);
            this.radioButtonGivingForPeriod.Name = "radioButtonGivingForPeriod";
            this.radioButtonGivingForPeriod.Size = new Size(92, 19);
            this.radioButtonGivingForPeriod.TabIndex = 44;
            this.radioButtonGivingForPeriod.TabStop = true;
            this.radioButtonGivingForPeriod.Tag = "GivingPeriod";
            this.radioButtonGivingForPeriod.Text = "לתקופה בלבד";
            this.radioButtonGivingForPeriod.UseVisualStyleBackColor = true;
            this.radioButtonGivingForPeriod.CheckedChanged += new EventHandler(this.radioButtonGivingForPeriod_CheckedChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new Point(39, 62);
            this.label17.Name = "label17";
            this.label17.Size = new Size(27, 15);
            this.label17.TabIndex = 5;
            this.label17.Text = "ימים";
            this.label17.Visible = false;
            // 
            // radioButtonGivingSteady
            // 
            this.radioButtonGivingSteady.AccessibleDescription = "0";
            this.radioButtonGivingSteady.AccessibleName = "int";
            this.radioButtonGivingSteady.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radioButtonGivingSteady.AutoSize = true;
            this.radioButtonGivingSteady.Location = new Point(464, 62);
            this.radioButtonGivingSteady.Name = "radioButtonGivingSteady";
            this.radioButtonGivingSteady.Size = new Size(78, 19);
            this.radioButtonGivingSteady.TabIndex = 43;
            this.radioButtonGivingSteady.TabStop = true;
            this.radioButtonGivingSteady.Tag = "GivingPeriod";
            this.radioButtonGivingSteady.Text = "באופן קבוע";
            this.radioButtonGivingSteady.UseVisualStyleBackColor = true;
            this.radioButtonGivingSteady.CheckedChanged += new EventHandler(this.radioButtonGivingSteady_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new Point(548, 64);
            this.label15.Name = "label15";
            this.label15.Size = new Size(55, 15);
            this.label15.TabIndex = 42;
            this.label15.Text = "משך מתן :";
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new Point(122, 64);
            this.label16.Name = "label16";
            this.label16.Size = new Size(40, 15);
            this.label16.TabIndex = 0;
            this.label16.Text = "למשך :";
            this.label16.Visible = false;
            // 
            // groupBoxDaysInWeekToGive
            // 
            this.groupBoxDaysInWeekToGive.Controls.Add(this.label23);
            this.groupBoxDaysInWeekToGive.Controls.Add(this.textBoxDaysInWeekToGive);
            this.groupBoxDaysInWeekToGive.Controls.Add(this.buttonDaysInWeek);
            this.groupBoxDaysInWeekToGive.Dock = DockStyle.Top;
            this.groupBoxDaysInWeekToGive.Location = new Point(0, 77);
            this.groupBoxDaysInWeekToGive.Name = "groupBoxDaysInWeekToGive";
            this.groupBoxDaysInWeekToGive.Size = new Size(596, 65);
            this.groupBoxDaysInWeekToGive.TabIndex = 73;
            this.groupBoxDaysInWeekToGive.TabStop = false;
            this.groupBoxDaysInWeekToGive.Tag = "Medicines";
            this.groupBoxDaysInWeekToGive.Text = "ימי מתן בשבוע";
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new Point(347, 22);
            this.label23.Name = "label23";
            this.label23.Size = new Size(81, 15);
            this.label23.TabIndex = 93;
            this.label23.Text = "ימי מתן בשבוע :";
            // 
            // textBoxDaysInWeekToGive
            // 
            this.textBoxDaysInWeekToGive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxDaysInWeekToGive.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxDaysInWeekToGive.Location = new Point(20, 18);
            this.textBoxDaysInWeekToGive.Multiline = true;
            this.textBoxDaysInWeekToGive.Name = "textBoxDaysInWeekToGive";
            this.textBoxDaysInWeekToGive.ReadOnly = true;
            this.textBoxDaysInWeekToGive.RightToLeft = RightToLeft.No;
            this.textBoxDaysInWeekToGive.Size = new Size(321, 25);
            this.textBoxDaysInWeekToGive.TabIndex = 92;
            this.textBoxDaysInWeekToGive.Tag = "GivenDaysInWeek";
            this.textBoxDaysInWeekToGive.TextAlign = HorizontalAlignment.Right;
            // 
            // buttonDaysInWeek
            // 
            this.buttonDaysInWeek.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonDaysInWeek.Image = ((Image)(resources.GetObject("buttonDaysInWeek.Image")));
            this.buttonDaysInWeek.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonDaysInWeek.Location = new Point(459, 20);
            this.buttonDaysInWeek.Name = "buttonDaysInWeek";
            this.buttonDaysInWeek.Size = new Size(131, 25);
            this.buttonDaysInWeek.TabIndex = 91;
            this.buttonDaysInWeek.Text = "קבע ימים בשבוע";
            this.buttonDaysInWeek.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonDaysInWeek.UseVisualStyleBackColor = true;
            this.buttonDaysInWeek.Click += new EventHandler(this.buttonDaysInWeek_Click);
            // 
            // groupBoxHoursToGive
            // 
            this.groupBoxHoursToGive.Controls.Add(this.label19);
            this.groupBoxHoursToGive.Controls.Add(this.textBoxHoursListNames);
            this.groupBoxHoursToGive.Controls.Add(this.buttonTimeToGive);
            this.groupBoxHoursToGive.Dock = DockStyle.Top;
            this.groupBoxHoursToGive.Location = new Point(0, 0);
            this.groupBoxHoursToGive.Name = "groupBoxHoursToGive";
            this.groupBoxHoursToGive.Size = new Size(596, 77);
            this.groupBoxHoursToGive.TabIndex = 72;
            this.groupBoxHoursToGive.TabStop = false;
            this.groupBoxHoursToGive.Tag = "Medicines";
            this.groupBoxHoursToGive.Text = "שעות מתן תרופה / הוראה";
            this.groupBoxHoursToGive.Enter += new EventHandler(this.groupBoxHoursToGive_Enter);
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new Point(347, 23);
            this.label19.Name = "label19";
            this.label19.Size = new Size(65, 15);
            this.label19.TabIndex = 93;
            this.label19.Text = "שעות למתן :";
            // 
            // textBoxHoursListNames
            // 
            this.textBoxHoursListNames.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBoxHoursListNames.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxHoursListNames.Location = new Point(20, 18);
            this.textBoxHoursListNames.Multiline = true;
            this.textBoxHoursListNames.Name = "textBoxHoursListNames";
            this.textBoxHoursListNames.ReadOnly = true;
            this.textBoxHoursListNames.RightToLeft = RightToLeft.No;
            this.textBoxHoursListNames.Size = new Size(321, 25);
            this.textBoxHoursListNames.TabIndex = 92;
            this.textBoxHoursListNames.Tag = "HoursToGiveMedicine";
            this.textBoxHoursListNames.TextAlign = HorizontalAlignment.Right;
            // 
            // buttonTimeToGive
            // 
            this.buttonTimeToGive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonTimeToGive.Image = ((Image)(resources.GetObject("buttonTimeToGive.Image")));
            this.buttonTimeToGive.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonTimeToGive.Location = new Point(459, 20);
            this.buttonTimeToGive.Name = "buttonTimeToGive";
            this.buttonTimeToGive.Size = new Size(131, 25);
            this.buttonTimeToGive.TabIndex = 91;
            this.buttonTimeToGive.Text = "קבע שעות למתן";
            this.buttonTimeToGive.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonTimeToGive.UseVisualStyleBackColor = true;
            this.buttonTimeToGive.Click += new EventHandler(this.buttonTimeToGive_Click);
            // 
            // panelMedicineFields
            // 
            this.panelMedicineFields.Controls.Add(this.groupBoxMedicineStatus);
            this.panelMedicineFields.Controls.Add(this.groupBoxGivingPeriod);
            this.panelMedicineFields.Controls.Add(this.groupBoxRemarks);
            this.panelMedicineFields.Controls.Add(this.groupBoxDocHoraa);
            this.panelMedicineFields.Controls.Add(this.groupBoxMain);
            this.panelMedicineFields.Controls.Add(this.panelMedicineGeneral);
            this.panelMedicineFields.Dock = DockStyle.Right;
            this.panelMedicineFields.Location = new Point(617, 0);
            this.panelMedicineFields.Name = "panelMedicineFields";
            this.panelMedicineFields.Size = new Size(620, 514);
            this.panelMedicineFields.TabIndex = 70;
            this.panelMedicineFields.Tag = "Medicines";
            // 
            // groupBoxMedicineStatus
            // 
            this.groupBoxMedicineStatus.Controls.Add(this.comboBox_SOG_MedicineStatus);
            this.groupBoxMedicineStatus.Controls.Add(this.label10);
            this.groupBoxMedicineStatus.Controls.Add(this.label12);
            this.groupBoxMedicineStatus.Controls.Add(this.labelStepNum);
            this.groupBoxMedicineStatus.Controls.Add(this.labelStepName);
            this.groupBoxMedicineStatus.Dock = DockStyle.Bottom;
            this.groupBoxMedicineStatus.Location = new Point(0, 466);
            this.groupBoxMedicineStatus.Name = "groupBoxMedicineStatus";
            this.groupBoxMedicineStatus.Size = new Size(620, 48);
            this.groupBoxMedicineStatus.TabIndex = 74;
            this.groupBoxMedicineStatus.TabStop = false;
            this.groupBoxMedicineStatus.Tag = "Medicines";
            this.groupBoxMedicineStatus.Text = "סטטוס";
            // 
            // groupBoxRemarks
            // 
            this.groupBoxRemarks.Controls.Add(this.textBoxRemarks);
            this.groupBoxRemarks.Dock = DockStyle.Top;
            this.groupBoxRemarks.Location = new Point(0, 220);
            this.groupBoxRemarks.Name = "groupBoxRemarks";
            this.groupBoxRemarks.Size = new Size(620, 60);
            this.groupBoxRemarks.TabIndex = 73;
            this.groupBoxRemarks.TabStop = false;
            this.groupBoxRemarks.Tag = "Medicines";
            this.groupBoxRemarks.Text = "הערה";
            // 
            // groupBoxDocHoraa
            // 
            this.groupBoxDocHoraa.Controls.Add(this.comboBox_SogHoraa);
            this.groupBoxDocHoraa.Controls.Add(this.label24);
            this.groupBoxDocHoraa.Dock = DockStyle.Top;
            this.groupBoxDocHoraa.Location = new Point(0, 163);
            this.groupBoxDocHoraa.Name = "groupBoxDocHoraa";
            this.groupBoxDocHoraa.Size = new Size(620, 57);
            this.groupBoxDocHoraa.TabIndex = 75;
            this.groupBoxDocHoraa.TabStop = false;
            this.groupBoxDocHoraa.Tag = "Medicines";
            this.groupBoxDocHoraa.Text = "הוראת רופא";
            // 
            // comboBox_SogHoraa
            // 
            this.comboBox_SogHoraa.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_SogHoraa.FormattingEnabled = true;
            this.comboBox_SogHoraa.Location = new Point(174, 21);
            this.comboBox_SogHoraa.Name = "comboBox_SogHoraa";
            this.comboBox_SogHoraa.Size = new Size(321, 23);
            this.comboBox_SogHoraa.TabIndex = 9;
            this.comboBox_SogHoraa.Tag = "HoraaKind";
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new Point(497, 26);
            this.label24.Name = "label24";
            this.label24.Size = new Size(90, 15);
            this.label24.TabIndex = 10;
            this.label24.Text = "בחר/י סוג הוראה :";
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.label_MedicineGenericName);
            this.groupBoxMain.Controls.Add(this.label26);
            this.groupBoxMain.Controls.Add(this.label_MedicineName);
            this.groupBoxMain.Controls.Add(this.label_MedicineKind);
            this.groupBoxMain.Controls.Add(this.buttonChoseMedicine);
            this.groupBoxMain.Controls.Add(this.label_AtRisk);
            this.groupBoxMain.Controls.Add(this.label1);
            this.groupBoxMain.Controls.Add(this.textBoxDosage);
            this.groupBoxMain.Controls.Add(this.comboBox_SOG_Medicines);
            this.groupBoxMain.Controls.Add(this.label6);
            this.groupBoxMain.Controls.Add(this.comboBox_SOG_MedicineShapes);
            this.groupBoxMain.Controls.Add(this.label7);
            this.groupBoxMain.Controls.Add(this.comboBox_SOG_MedicineGiving);
            this.groupBoxMain.Controls.Add(this.label8);
            this.groupBoxMain.Controls.Add(this.comboBox_SOG_MedicineUnit);
            this.groupBoxMain.Controls.Add(this.label11);
            this.groupBoxMain.Controls.Add(this.label9);
            this.groupBoxMain.Dock = DockStyle.Top;
            this.groupBoxMain.Location = new Point(0, 33);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Size = new Size(620, 130);
            this.groupBoxMain.TabIndex = 71;
            this.groupBoxMain.TabStop = false;
            this.groupBoxMain.Tag = "Medicines";
            this.groupBoxMain.Text = "פרטי תרופה";
            // 
            // label_MedicineGenericName
            // 
            this.label_MedicineGenericName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_MedicineGenericName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_MedicineGenericName.Location = new Point(6, 30);
            this.label_MedicineGenericName.Name = "label_MedicineGenericName";
            this.label_MedicineGenericName.Size = new Size(244, 18);
            this.label_MedicineGenericName.TabIndex = 46;
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
            this.label26.Location = new Point(173, 11);
            this.label26.Name = "label26";
            this.label26.Size = new Size(77, 15);
            this.label26.TabIndex = 45;
            this.label26.Text = "שם תרופה גנרי";
            // 
            // label_MedicineName
            // 
            this.label_MedicineName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_MedicineName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_MedicineName.Location = new Point(256, 30);
            this.label_MedicineName.Name = "label_MedicineName";
            this.label_MedicineName.Size = new Size(238, 18);
            this.label_MedicineName.TabIndex = 44;
            // 
            // label_MedicineKind
            // 
            this.label_MedicineKind.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_MedicineKind.AutoSize = true;
            this.label_MedicineKind.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_MedicineKind.Location = new Point(497, 17);
            this.label_MedicineKind.Name = "label_MedicineKind";
            this.label_MedicineKind.Size = new Size(14, 15);
            this.label_MedicineKind.TabIndex = 43;
            this.label_MedicineKind.Tag = "MedicineKind";
            this.label_MedicineKind.Text = "0";
            this.label_MedicineKind.Visible = false;
            // 
            // buttonChoseMedicine
            // 
            this.buttonChoseMedicine.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.buttonChoseMedicine.Image = global::Rentavel.Properties.Resources.pill_iconX16;
            this.buttonChoseMedicine.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonChoseMedicine.Location = new Point(517, 22);
            this.buttonChoseMedicine.Name = "buttonChoseMedicine";
            this.buttonChoseMedicine.Size = new Size(95, 32);
            this.buttonChoseMedicine.TabIndex = 20;
            this.buttonChoseMedicine.Text = "בחר/י תרופה";
            this.buttonChoseMedicine.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonChoseMedicine.UseVisualStyleBackColor = true;
            this.buttonChoseMedicine.Click += new EventHandler(this.buttonChoseMedicine_Click);
            // 
            // label_AtRisk
            // 
            this.label_AtRisk.AutoSize = true;
            this.label_AtRisk.BorderStyle = BorderStyle.Fixed3D;
            this.label_AtRisk.ForeColor = Color.Red;
            this.label_AtRisk.Location = new Point(6, 13);
            this.label_AtRisk.Name = "label_AtRisk";
            this.label_AtRisk.Size = new Size(83, 17);
            this.label_AtRisk.TabIndex = 19;
            this.label_AtRisk.Text = "תרופה בת סיכון";
            this.toolTip1.SetToolTip(this.label_AtRisk, "מצריכה להחתים שני משתמשים לאישור מתן");
            this.label_AtRisk.Visible = false;
            // 
            // panelMedicineGeneral
            // 
            this.panelMedicineGeneral.Controls.Add(this.label_DocHoraaKind);
            this.panelMedicineGeneral.Controls.Add(this.label14);
            this.panelMedicineGeneral.Controls.Add(this.labelUserNum);
            this.panelMedicineGeneral.Controls.Add(this.labelADM_NU);
            this.panelMedicineGeneral.Controls.Add(this.labelDateModified);
            this.panelMedicineGeneral.Controls.Add(this.labelID);
            this.panelMedicineGeneral.Controls.Add(this.label_NumInFile);
            this.panelMedicineGeneral.Controls.Add(this.labelDateAdded);
            this.panelMedicineGeneral.Dock = DockStyle.Top;
            this.panelMedicineGeneral.Location = new Point(0, 0);
            this.panelMedicineGeneral.Name = "panelMedicineGeneral";
            this.panelMedicineGeneral.Size = new Size(620, 33);
            this.panelMedicineGeneral.TabIndex = 72;
            this.panelMedicineGeneral.Tag = "Medicines";
            // 
            // label_DocHoraaKind
            // 
            this.label_DocHoraaKind.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_DocHoraaKind.AutoSize = true;
            this.label_DocHoraaKind.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_DocHoraaKind.Location = new Point(282, 3);
            this.label_DocHoraaKind.Name = "label_DocHoraaKind";
            this.label_DocHoraaKind.Size = new Size(14, 15);
            this.label_DocHoraaKind.TabIndex = 42;
            this.label_DocHoraaKind.Tag = "DocHoraaKind";
            this.label_DocHoraaKind.Text = "0";
            this.label_DocHoraaKind.Visible = false;
            // 
            // panelGivingFields
            // 
            this.panelGivingFields.Controls.Add(this.panelMedicineStopedAprove);
            this.panelGivingFields.Controls.Add(this.panelMedicineGive);
            this.panelGivingFields.Controls.Add(this.groupBoxDaysInWeekToGive);
            this.panelGivingFields.Controls.Add(this.groupBoxHoursToGive);
            this.panelGivingFields.Dock = DockStyle.Left;
            this.panelGivingFields.Location = new Point(0, 0);
            this.panelGivingFields.Name = "panelGivingFields";
            this.panelGivingFields.Size = new Size(596, 514);
            this.panelGivingFields.TabIndex = 71;
            this.panelGivingFields.Tag = "Medicines";
            // 
            // panelMedicineStopedAprove
            // 
            this.panelMedicineStopedAprove.BackColor = Color.Moccasin;
            this.panelMedicineStopedAprove.Controls.Add(this.checkBox1);
            this.panelMedicineStopedAprove.Controls.Add(this.label_UserNum_MedicineStopedAprove);
            this.panelMedicineStopedAprove.Controls.Add(this.dateTimePickerMedicineStopedAprove);
            this.panelMedicineStopedAprove.Controls.Add(this.label28);
            this.panelMedicineStopedAprove.Controls.Add(this.buttonMedicineStopedAprove);
            this.panelMedicineStopedAprove.Dock = DockStyle.Top;
            this.panelMedicineStopedAprove.Location = new Point(0, 253);
            this.panelMedicineStopedAprove.Name = "panelMedicineStopedAprove";
            this.panelMedicineStopedAprove.Size = new Size(596, 73);
            this.panelMedicineStopedAprove.TabIndex = 74;
            this.panelMedicineStopedAprove.Tag = "Medicines";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(504, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(91, 19);
            this.checkBox1.TabIndex = 42;
            this.checkBox1.Tag = "MedicineStoped_NurseApproved";
            this.checkBox1.Text = "אישור הפסקה";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label_UserNum_MedicineStopedAprove
            // 
            this.label_UserNum_MedicineStopedAprove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_UserNum_MedicineStopedAprove.AutoSize = true;
            this.label_UserNum_MedicineStopedAprove.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_UserNum_MedicineStopedAprove.Location = new Point(157, 37);
            this.label_UserNum_MedicineStopedAprove.Name = "label_UserNum_MedicineStopedAprove";
            this.label_UserNum_MedicineStopedAprove.Size = new Size(14, 15);
            this.label_UserNum_MedicineStopedAprove.TabIndex = 41;
            this.label_UserNum_MedicineStopedAprove.Tag = "MedicineStoped_UserNumApproved";
            this.label_UserNum_MedicineStopedAprove.Text = "0";
            this.label_UserNum_MedicineStopedAprove.Visible = false;
            // 
            // dateTimePickerMedicineStopedAprove
            // 
            this.dateTimePickerMedicineStopedAprove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dateTimePickerMedicineStopedAprove.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerMedicineStopedAprove.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerMedicineStopedAprove.Location = new Point(9, 37);
            this.dateTimePickerMedicineStopedAprove.Name = "dateTimePickerMedicineStopedAprove";
            this.dateTimePickerMedicineStopedAprove.Size = new Size(140, 21);
            this.dateTimePickerMedicineStopedAprove.TabIndex = 40;
            this.dateTimePickerMedicineStopedAprove.Tag = "MedicineStoped_DateApproved";
            this.dateTimePickerMedicineStopedAprove.Visible = false;
            // 
            // label28
            // 
            this.label28.BackColor = Color.OrangeRed;
            this.label28.Dock = DockStyle.Top;
            this.label28.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label28.ForeColor = Color.Yellow;
            this.label28.Location = new Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(596, 27);
            this.label28.TabIndex = 1;
            this.label28.Text = "התרופה / הוראה ממתינה לאישור האח/ות";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonMedicineStopedAprove
            // 
            this.buttonMedicineStopedAprove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonMedicineStopedAprove.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.buttonMedicineStopedAprove.Image = global::Rentavel.Properties.Resources.Select_icon_X16;
            this.buttonMedicineStopedAprove.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonMedicineStopedAprove.Location = new Point(179, 34);
            this.buttonMedicineStopedAprove.Name = "buttonMedicineStopedAprove";
            this.buttonMedicineStopedAprove.Size = new Size(297, 29);
            this.buttonMedicineStopedAprove.TabIndex = 0;
            this.buttonMedicineStopedAprove.Text = "אני מאשר שהתרופה / הוראה הופסקה";
            this.buttonMedicineStopedAprove.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonMedicineStopedAprove.UseVisualStyleBackColor = true;
            this.buttonMedicineStopedAprove.Click += new EventHandler(this.buttonMedicineStopedAprove_Click);
            // 
            // panelAllMedicineFields
            // 
            this.panelAllMedicineFields.Controls.Add(this.panelGivingFields);
            this.panelAllMedicineFields.Controls.Add(this.panelMedicineFields);
            this.panelAllMedicineFields.Dock = DockStyle.Fill;
            this.panelAllMedicineFields.Location = new Point(0, 88);
            this.panelAllMedicineFields.Name = "panelAllMedicineFields";
            this.panelAllMedicineFields.Size = new Size(1237, 514);
            this.panelAllMedicineFields.TabIndex = 72;
            this.panelAllMedicineFields.Tag = "Medicines";
            // 
            // FormMedicineAddUp
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1237, 653);
            this.Controls.Add(this.panelAllMedicineFields);
            this.Controls.Add(this.panelOk);
            this.Controls.Add(this.panelPatientInfo);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMedicineAddUp";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "Medicines";
            this.Text = "הוספה / עדכון תרופה / הוראה ";
            this.Load += new EventHandler(this.FormMedicineAddUp_Load);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.FormMedicineAddUp_KeyDown);
            this.panelOk.ResumeLayout(false);
            this.panelPatientInfo.ResumeLayout(false);
            this.panelPatientInfo.PerformLayout();
            this.panelMedicineGive.ResumeLayout(false);
            this.panelMedicineGive.PerformLayout();
            this.groupBoxGivingPeriod.ResumeLayout(false);
            this.groupBoxGivingPeriod.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_GivingDaysPeriod)).EndInit();
            this.groupBoxDaysInWeekToGive.ResumeLayout(false);
            this.groupBoxDaysInWeekToGive.PerformLayout();
            this.groupBoxHoursToGive.ResumeLayout(false);
            this.groupBoxHoursToGive.PerformLayout();
            this.panelMedicineFields.ResumeLayout(false);
            this.groupBoxMedicineStatus.ResumeLayout(false);
            this.groupBoxMedicineStatus.PerformLayout();
            this.groupBoxRemarks.ResumeLayout(false);
            this.groupBoxRemarks.PerformLayout();
            this.groupBoxDocHoraa.ResumeLayout(false);
            this.groupBoxDocHoraa.PerformLayout();
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            this.panelMedicineGeneral.ResumeLayout(false);
            this.panelMedicineGeneral.PerformLayout();
            this.panelGivingFields.ResumeLayout(false);
            this.panelMedicineStopedAprove.ResumeLayout(false);
            this.panelMedicineStopedAprove.PerformLayout();
            this.panelAllMedicineFields.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
