/*
 * Records whether one scheduled dose of a patient's course was given at a set day and hour, as a
 * dialog over the Medicines_Given table. The constructor stores the schedule values and looks for
 * an existing dose row under a five-part key (ADM_NU, ID, NumInFile, DateGiven, HourGiven), which
 * decides between insert and update mode. GetMedicineDetails then decides whether a second signer
 * is required. buttonOK_Click validates the input, builds the full time from the day, the hour
 * label and the minute picker, and writes the panel's controls to the table through their Tags.
 * MakeMedicineDone then may stop the course through StopMedicine and stamps LastGivingDay. After a
 * close with OK, the caller reads the public fields WasGiven, Dosage, FullTimeGiven and Remarks.
 */
namespace Rentavel
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// One dialog instance handles one dose slot, so every query and write reuses the key values
    /// set in the constructor.
    /// </summary>
    public class FormMedicineGive : Form
    {
        private System.Windows.Forms.Panel panelOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// Its Tag, Medicines_Given, names the table, and each child's Tag names a column. Loading
        /// and saving both walk these Tags, so moving a control out of this panel takes it out of
        /// the record.
        /// </summary>
        private System.Windows.Forms.Panel panelMedicineGive;
        private System.Windows.Forms.Label labelDosageName;
        private System.Windows.Forms.TextBox textBoxDosage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelHourGiven;
        /// <summary>
        /// This hidden label is the UserNum column. It holds the current user for a new row and the
        /// recorder after an existing row is loaded.
        /// </summary>
        private System.Windows.Forms.Label labelUserNum;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelADM_NU;
        private System.Windows.Forms.Label label_NumInFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelDateGiven;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelPatientName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTikRefoeNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelIDNum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelMedicineNameTitle;
        private System.Windows.Forms.Label labelMedicineName;
        /// <summary>
        /// This hidden picker is the DateGiven column. It carries the midnight-cut day into the
        /// saved row.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerDayGiven;
        private System.Windows.Forms.RadioButton radioButtonWasNotGiven;
        private System.Windows.Forms.RadioButton radioButtonWasGiven;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Minutes;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// This hidden picker is the FullTimeGiven column. buttonOK_Click rebuilds it from the day,
        /// the hour and the chosen minute before saving.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_FullTimeGiven;
        private System.Windows.Forms.Button buttonCancelGive;
        /// <summary>
        /// This hidden label carries the kind into the DocHoraaKind column of the saved row.
        /// </summary>
        private System.Windows.Forms.Label label_DocHoraaKind;
        private System.Windows.Forms.Label label_AtRisk;
        /// <summary>
        /// Its Tag, UserSecondGive, makes the chosen user's number part of the saved row.
        /// buttonOK_Click blanks the Tag when no second signer is needed.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Users_SecondGive;
        private System.Windows.Forms.Label label_UserSecondGive;

        private SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        /// <summary>
        /// The CDB calls that take this connection share it. Other calls build their own from
        /// ClassPubVars.ConnStr.
        /// </summary>
        private System.Data.SqlClient.SqlConnection CN = new System.Data.SqlClient.SqlConnection(ClassPubVars.ConnStr);
        private SlimMath.ClassDates sMath = new SlimMath.ClassDates();
        private SlimStrings.ClassControlString CCS = new SlimStrings.ClassControlString();
        /// <summary>
        /// This is used only for the time-limit check before saving.
        /// </summary>
        private ClassGetFromDb CGFD = new ClassGetFromDb(ClassPubVars.ConnStr);
        private string IdNum = "";
        private string TikRefoeNum = "";
        private string PatientName = "";
        public int NumInFile = 0;
        private byte DocHoraaKind = 0;
        /// <summary>
        /// It starts as the logged-in user and is replaced by the stored recorder when an existing
        /// dose is loaded.
        /// </summary>
        public int UserNum = 0;
        private System.DateTime DateGiven;
        /// <summary>
        /// The constructor uses this value only to look up the displayed medicine name.
        /// </summary>
        private short MedicineKind = 0;
        /// <summary>
        /// MakeMedicineDone compares this with the day count to decide whether the course ends.
        /// </summary>
        private sbyte Regularity = 0;
        private int SumDayGiving = 0;
        public int HourGiven = 0;
        /// <summary>
        /// It holds the scheduled dosage on entry and the typed dosage after a successful OK. It
        /// becomes 0 for a dose not given or a cancelled dose.
        /// </summary>
        public double Dosage = 0;
        /// <summary>
        /// Only the value 1 turns on the finish-day check in MakeMedicineDone.
        /// </summary>
        private sbyte GivingPeriod = -1;
        private System.DateTime GivingFinishDay;
        public bool WasGiven = false;
        private bool OneTimeGive = false;
        /// <summary>
        /// This stays MinValue unless buttonOK_Click gets past the radio, dosage, signer and remark
        /// checks.
        /// </summary>
        public System.DateTime FullTimeGiven = System.DateTime.MinValue;
        public string Remarks = "";
        private System.ComponentModel.IContainer components = null;

        public FormMedicineGive(string _FormTitle, string _IdNum, string _TikRefoeNum, string _PatientName, int _NumInFile, byte _DocHoraaKind, short _MedicineKind, sbyte _Regularity, int _SumDayGiving, System.DateTime _DayGiven, int _HourGiven, double _Dosage, sbyte _GivingPeriod, System.DateTime _GivingFinishDay, bool _OneTimeGive)
        {
            // This must run first, since every later line writes to controls it creates.
            InitializeComponent();

            IdNum = _IdNum;
            TikRefoeNum = _TikRefoeNum;
            PatientName = _PatientName;
            NumInFile = _NumInFile;
            DocHoraaKind = _DocHoraaKind;
            MedicineKind = _MedicineKind;
            Regularity = _Regularity;
            SumDayGiving = _SumDayGiving;
            HourGiven = _HourGiven;
            // Cuts the day to midnight so that it matches the DateGiven part of the record key,
            // which is compared as a date only.
            DateGiven = new System.DateTime(_DayGiven.Year, _DayGiven.Month, _DayGiven.Day, 0, 0, 0);
            Dosage = _Dosage;
            GivingPeriod = _GivingPeriod;
            GivingFinishDay = _GivingFinishDay;
            OneTimeGive = _OneTimeGive;

            labelIDNum.Text = IdNum;
            labelTikRefoeNum.Text = TikRefoeNum;
            labelPatientName.Text = PatientName;

            // UserNum is copied into labelUserNum so that a new row is saved with the current user
            // as its recorder.
            UserNum = ClassPubVars.UserNum;
            labelUserNum.Text = UserNum.ToString();
            // These hidden labels carry the key columns ADM_NU, ID and NumInFile into an inserted
            // row.
            labelID.Text = IdNum;
            labelADM_NU.Text = TikRefoeNum;
            label_NumInFile.Text = NumInFile.ToString();
            labelDateGiven.Text = DateGiven.ToShortDateString();
            dateTimePickerDayGiven.Value = DateGiven;
            // Both pickers start at DateGiven midnight. The full-time picker gets its hour and
            // minute only on OK.
            dateTimePicker_FullTimeGiven.Value = DateGiven;
            // The format pads to two digits, for example hour 8 shows as "08". buttonOK_Click
            // parses this text back into the hour.
            labelHourGiven.Text = HourGiven.ToString("00");

            // Get Medicine Details
            GetMedicineDetails();

            // Check if Medicine was given: Update mode or else, Insert mode.
            buttonCancelGive.Visible = false;
            // A recorded dose is keyed by ADM_NU, ID, NumInFile, DateGiven and HourGiven. If a row
            // with that key exists the dialog opens in update mode, otherwise in insert mode.
            if (CDB.CheckIfTableHasRowsByCondition(CN, "Medicines_Given", "ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + " And DateGiven='" + sMath.ConvertDateToSqlDate(DateGiven) + "' And HourGiven=" + HourGiven))
            {
                // Fills the controls in the panel from the table named in the panel's Tag,
                // matching each control's Tag to a column. This overwrites labelUserNum with the
                // user who recorded the dose.
                CDB.GetDbValuesToContainerControls(panelMedicineGive, ClassPubVars.ConnStr, panelMedicineGive.Tag.ToString(), "where ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + " And DateGiven='" + sMath.ConvertDateToSqlDate(DateGiven) + "' And HourGiven=" + HourGiven);
                // UserNum now holds the recorder of the stored row, not the current user.
                int.TryParse(labelUserNum.Text, out UserNum);
                // Only the user who recorded the dose may edit it or cancel it. Anyone else sees
                // it read-only.
                if (labelUserNum.Text != ClassPubVars.UserNum.ToString())
                {
                    // Disabling the panel locks every child control, including the remark, dosage
                    // and radio inputs.
                    panelMedicineGive.Enabled = false;
                    buttonOK.Enabled = false;
                }
                else
                {
                    // The cancel-dose button is offered only to the user who recorded the dose.
                    buttonCancelGive.Visible = true;
                }
            }
            else
            {
                // A new record starts with the scheduled dosage, shown with two decimals, for
                // example 2.5 as "2.50".
                textBoxDosage.Text = Dosage.ToString("0.00");
            }

            // The minute comes from the stored FullTimeGiven in update mode. In insert mode the
            // picker holds DateGiven at midnight, so the minute starts at 0.
            dateTimePicker_Minutes.Value = dateTimePicker_FullTimeGiven.Value;

            // The name comes from SOG_Medicines, keyed by the MedicineKind passed to the
            // constructor.
            labelMedicineName.Text = CDB.GetOneFieldByCondition(CN, "SOG_Medicines", "MedicineName", "MedicineNum=" + MedicineKind);
            // This makes the kind part of the saved row through the label's Tag.
            label_DocHoraaKind.Text = DocHoraaKind.ToString();
            // Kind 1 is an order rather than a drug. Dosage is hidden and the Hebrew wording is
            // swapped, and buttonOK_Click skips every dosage check for this kind.
            if (DocHoraaKind == 1)
            {
                labelMedicineName.Visible = false;
                labelMedicineNameTitle.Visible = false;
                labelDosageName.Visible = false;
                textBoxDosage.Visible = false;
                CCS.ReplaceControlsTextWithNew(this, "תרופה", "הוראה");
                CCS.ReplaceControlsTextWithNew(this, "מתן", "ביצוע");
                CCS.ReplaceControlsTextWithNew(this, "ניתנה", "בוצעה");
            }
        }

        /// <summary>
        /// Escape a text value for use inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal. A null value
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Get data for medicine.
        /// </summary>
        private void GetMedicineDetails()
        {
            // Both controls start hidden and are shown at the end only for a high-risk drug.
            label_UserSecondGive.Visible = false;
            comboBox_Users_SecondGive.Visible = false;
            // Offers only users with UserStatus 1 and UserType 3. A SelectedValue of -1 leaves
            // nothing chosen, so a second signer must be picked explicitly.
            CDB.ComboFillQuery(CN, "select * from Users Where UserStatus=1 And UserType=3 order by UserFullName asc", "UserFullName", "UserNum", comboBox_Users_SecondGive, 0);
            comboBox_Users_SecondGive.SelectedValue = -1;

            bool bAtRisk = false;
            // The course row is found by the three-part key, with no date or hour. If no row is
            // found, the risk flag stays false and no signer is asked for.
            System.Data.DataRow dr = CDB.GetOneDataRowByCondition(CN, "Medicines", "ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile, "");
            if (dr != null)
            {
                // This local variable hides the field. The drug kind is read from the Medicines
                // row, not taken from the constructor argument.
                int MedicineKind = 0;
                if (dr["MedicineKind"] != DBNull.Value)
                {
                    int.TryParse(dr["MedicineKind"].ToString(), out MedicineKind);
                    DataRow dr2 = CDB.GetOneDataRowByCondition(CN, "SOG_Medicines", "medicinenum=" + MedicineKind, "");
                    if (dr2 != null)
                    {
                        if (dr2["AtRisk"] != DBNull.Value)
                        {
                            // Only text that bool.TryParse accepts, such as "True", sets the risk
                            // flag. Any other value leaves it false.
                            bool.TryParse(dr2["AtRisk"].ToString(), out bAtRisk);
                        }
                    }
                }
            }
            // The second-signer combo is shown only for a high-risk drug, and its visibility is
            // what makes buttonOK_Click require a signer.
            label_AtRisk.Visible = bAtRisk;
            label_UserSecondGive.Visible = bAtRisk;
            comboBox_Users_SecondGive.Visible = bAtRisk;
        }

        /// <summary>
        /// Cancel pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // The dialog closes without writing anything and without setting DialogResult to OK.
            Close();
        }

        /// <summary>
        /// OK - insert data to table.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Neither radio button starts checked in a new record, so the user must pick one
            // before anything else is checked.
            if (radioButtonWasGiven.Checked == false && radioButtonWasNotGiven.Checked == false)
            {
                MessageBox.Show("עליך לבחור אם התרופה ניתנה או לא ניתנה ! נסה/י שוב.", "מתן תרופה", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                return;
            }

            // Check the dosage value.
            if (DocHoraaKind == 0)
            {
                // The dosage is parsed only for kind 0. For other kinds, Dosage keeps the value
                // passed to the constructor.
                if (double.TryParse(textBoxDosage.Text, out Dosage) == false)
                {
                    // Text that double.TryParse rejects, such as an empty box or letters, stops
                    // the save here.
                    MessageBox.Show("ערך מינון לא חוקי ! נסה/י שוב.", "ערך מינון", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    textBoxDosage.Focus();
                    return;
                }
            }
            // A given dose of kind 0 must have a nonzero dosage. For example, "0.00" parses to 0
            // and is rejected.
            if (radioButtonWasGiven.Checked)
            {
                if (DocHoraaKind == 0)
                {
                    if (Dosage == 0)
                    {
                        MessageBox.Show("ערך מינון 0 שגוי ! נסה/י שוב.", "ערך מינון", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                        textBoxDosage.Focus();
                        return;
                    }
                }
            }
            if (radioButtonWasNotGiven.Checked)
            {
                // A blank or whitespace-only remark counts as missing.
                if (textBoxRem.Text.Trim() == "")
                {
                    MessageBox.Show("אם התרופה לא ניתנה עליך לרשום הערה בסיבת אי מתן ! נסה/י שוב.", "אי מתן תרופה", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    textBoxRem.Focus();
                    return;
                }
                // A dose that was not given is always saved with dosage 0, whatever was typed.
                Dosage = 0;
                // The box is set as well, because the saved Dosage column is read from
                // textBoxDosage through its Tag, not from the field.
                textBoxDosage.Text = "0";
            }

            if(comboBox_Users_SecondGive.Visible)
            {
                int UserSecondGive = 0;
                // With nothing chosen, SelectedValue can be null, so it is checked before
                // ToString.
                if (comboBox_Users_SecondGive.SelectedValue != null)
                {
                    int.TryParse(comboBox_Users_SecondGive.SelectedValue.ToString(), out UserSecondGive);
                }
                // A missing selection and an unparsable value both read as 0 and are rejected.
                if (UserSecondGive == 0 || UserSecondGive == ClassPubVars.UserNum)
                {
                    // This message also shows when the current user picks themself, so the second
                    // signer must be a different user.
                    MessageBox.Show("לא בחרת משתמש שני להחתמה על תרופה בת סיכון ! נסה/י שוב.", "החתמה שניה", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                    comboBox_Users_SecondGive.Focus();
                    return;
                }
            }
            else
            {
                // With no second signer, the combo's column mapping is cleared.
                comboBox_Users_SecondGive.Tag = "";
            }

            // WasGiven is a public field that the caller reads after the dialog closes.
            WasGiven = radioButtonWasGiven.Checked;

            // Set Full time given
            dateTimePicker_FullTimeGiven.Value =
                new System.DateTime(dateTimePicker_FullTimeGiven.Value.Year,
                dateTimePicker_FullTimeGiven.Value.Month, dateTimePicker_FullTimeGiven.Value.Day,
                int.Parse(labelHourGiven.Text), dateTimePicker_Minutes.Value.Minute, 0);

            // Place full time given into variable
            FullTimeGiven = dateTimePicker_FullTimeGiven.Value;

            // The time is checked against the database server's clock, not the workstation's.
            System.DateTime ServerCurrentTime = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            // A dose cannot be recorded at a time later than the server's current time.
            if (FullTimeGiven > ServerCurrentTime)
            {
                // The message shows the server time that the entered time exceeded. Returning
                // keeps the dialog open with nothing saved.
                MessageBox.Show("לא ניתן לתת תרופה זו מעבר ל :  " + ServerCurrentTime.ToString(), "אי מתן תרופה", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                return;
            }
            // Time limit for dosing - 12 hours
            if (CGFD.CheckIfMedicineGivePassesTimeLimit(FullTimeGiven, 12, 0) == false)
            {
                // A false result leaves the dialog open, and no row is written or course updated.
                return;
            }

            // This copy is for the caller only. The saved remark comes from textBoxRem through its
            // Tag.
            Remarks = textBoxRem.Text;

            // Insert / Update into DB
            if (CDB.CheckIfTableHasRowsByCondition(CN, "Medicines_Given", "ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + " And DateGiven='" + sMath.ConvertDateToSqlDate(DateGiven) + "' And HourGiven=" + HourGiven) == false)
            {
                // Existence is checked again at save time rather than reusing the constructor's
                // result. A row written by someone else since the dialog opened turns this save
                // into an update.
                CDB.UpdateFieldsFromContainer(panelMedicineGive, ClassPubVars.ConnStr, panelMedicineGive.Tag.ToString(), true, "", "Insert");
            }
            else
            {
                // The update uses the same five-part key, so only this slot's row changes.
                CDB.UpdateFieldsFromContainer(panelMedicineGive, ClassPubVars.ConnStr, panelMedicineGive.Tag.ToString(), true, "where ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + " And DateGiven='" + sMath.ConvertDateToSqlDate(DateGiven) + "' And HourGiven=" + HourGiven, "Update");
            }

            // The course is updated only after the dose row is written. Setting DialogResult then
            // closes the modal dialog with OK.
            MakeMedicineDone();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Recalculate to see if day is done, OneTimeGive or finished day count.
        /// </summary>
        private void MakeMedicineDone()
        {
            // End of giving medicine
            if (GivingPeriod == 1)
            {
                // Cutting both values to midnight makes the comparison a whole-day one.
                System.DateTime GivingFinish = new System.DateTime(GivingFinishDay.Year, GivingFinishDay.Month, GivingFinishDay.Day, 0, 0, 0);
                // The server clock is read here as well, so the day is the server's day rather
                // than the workstation's.
                System.DateTime CurrentDate = new System.DateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Year, CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Month, CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Day, 0, 0, 0);
                // Applies only when GivingPeriod is 1 and the server's current day has reached the
                // finish day. For example, with Regularity 3 and SumDayGiving 2, this dose makes
                // the day count 3 and the course stops.
                if (CurrentDate >= GivingFinish)
                {
                    int DayDone = SumDayGiving + 1;
                    if (DayDone == Regularity)
                    {
                        StopMedicine();
                    }
                }
            }

            // OneTimeGive
            if (OneTimeGive)
            {
                // A one-time course is stopped on every save, whether the dose was marked given or
                // not.
                StopMedicine();
            }

            // LastGivingDay is stamped with the server time on every save, including when the
            // course was just stopped.
            CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "Medicines", "LastGivingDay='" + sMath.ConvertDateTimeToSqlDateTime(CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr)) + "'", "Where ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile);
        }

        /// <summary>
        /// Stop giving medicine.
        /// </summary>
        private void StopMedicine()
        {
            // This local string hides the public UserNum field.
            string UserNum = "";
            // The stop date is the server time at the moment of stopping.
            System.DateTime Now = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            int IntUserNum = 0;
            UserNum = CDB.GetOneFieldByCondition(CN, "Medicines", "UserNum", "ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + "");
            int.TryParse(UserNum, out IntUserNum);
            // Marks the course as stopped with Status 2 and StepNum 3. The stopper recorded is the
            // UserNum stored on the Medicines row, not the current user. An unparsable value is
            // stored as 0.
            CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "Medicines", "Status=2,StepNum=3,MedicineStopedBy_UserNum=" + IntUserNum + ",MedicineStoped_Date='" + sMath.ConvertDateTimeToSqlDateTime(Now) + "'", "Where ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + "");
        }

        /// <summary>
        /// This handler runs on both checking and unchecking. It moves focus to the dosage box as
        /// the next field to fill.
        /// </summary>
        private void radioButtonWasGiven_CheckedChanged(object sender, System.EventArgs e)
        {
            textBoxDosage.Focus();
        }

        /// <summary>
        /// This moves focus to the remark box, which a dose not given must fill.
        /// </summary>
        private void radioButtonWasNotGiven_CheckedChanged(object sender, System.EventArgs e)
        {
            textBoxRem.Focus();
        }

        /// <summary>
        /// Cancel giving medicine.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancelGive_Click(object sender, System.EventArgs e)
        {
            // Yes is the default button, so pressing Enter confirms the deletion.
            if (MessageBox.Show("האם את/ה בטוה שברצונך לבטל מתן תרופה זו ?", "ביטול מתן תרופה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // Deletes the dose row by the same five-part key that was used to load it.
                CDB.DeleteByCondition(CN, "Medicines_Given", "ADM_NU ='" + SqlText(TikRefoeNum) + "' And ID ='" + SqlText(IdNum) + "' And NumInFile=" + NumInFile + " And DateGiven='" + sMath.ConvertDateToSqlDate(DateGiven) + "' And HourGiven=" + HourGiven);
                // Dosage is reset so the caller sees 0 after a cancel, and the dialog still closes
                // with OK.
                Dosage = 0;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// The minute picker is the only time part the user sets, since the day and hour are fixed
        /// by the schedule.
        /// </summary>
        private void FormMedicineGive_Load(object sender, System.EventArgs e)
        {
            // Focus is moved to the minute picker only when the form is visible.
            if (this.Visible == true)
                dateTimePicker_Minutes.Focus();
        }

        /// <summary>
        /// This disposes the designer's component container before the base form's own cleanup.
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
        /// This builds the layout and sets every Tag that the load and save helpers map to columns.
        /// Changing a Tag string changes which column that control reads and writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedicineGive));
            this.panelOk = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelMedicineGive = new System.Windows.Forms.Panel();
            this.label_DocHoraaKind = new System.Windows.Forms.Label();
            this.buttonCancelGive = new System.Windows.Forms.Button();
            this.dateTimePicker_FullTimeGiven = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_Minutes = new System.Windows.Forms.DateTimePicker();
            this.radioButtonWasNotGiven = new System.Windows.Forms.RadioButton();
            this.radioButtonWasGiven = new System.Windows.Forms.RadioButton();
            this.dateTimePickerDayGiven = new System.Windows.Forms.DateTimePicker();
            this.labelMedicineName = new System.Windows.Forms.Label();
            this.labelMedicineNameTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelDateGiven = new System.Windows.Forms.Label();
            this.label_NumInFile = new System.Windows.Forms.Label();
            this.labelUserNum = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelADM_NU = new System.Windows.Forms.Label();
            this.labelHourGiven = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxDosage = new System.Windows.Forms.TextBox();
            this.labelDosageName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPatientName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTikRefoeNum = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelIDNum = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_AtRisk = new System.Windows.Forms.Label();
            this.comboBox_Users_SecondGive = new System.Windows.Forms.ComboBox();
            this.label_UserSecondGive = new System.Windows.Forms.Label();
            this.panelOk.SuspendLayout();
            this.panelMedicineGive.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOk
            // 
            this.panelOk.BackColor = System.Drawing.Color.Gainsboro;
            this.panelOk.Controls.Add(this.buttonCancel);
            this.panelOk.Controls.Add(this.buttonOK);
            this.panelOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOk.Location = new System.Drawing.Point(0, 300);
            this.panelOk.Name = "panelOk";
            this.panelOk.Size = new System.Drawing.Size(589, 51);
            this.panelOk.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new System.Drawing.Point(164, 8);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 34);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(352, 8);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(92, 34);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "אישור";
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelMedicineGive
            // 
            this.panelMedicineGive.BackColor = System.Drawing.Color.Bisque;
            this.panelMedicineGive.Controls.Add(this.label_UserSecondGive);
            this.panelMedicineGive.Controls.Add(this.comboBox_Users_SecondGive);
            this.panelMedicineGive.Controls.Add(this.label_AtRisk);
            this.panelMedicineGive.Controls.Add(this.label_DocHoraaKind);
            this.panelMedicineGive.Controls.Add(this.buttonCancelGive);
            this.panelMedicineGive.Controls.Add(this.dateTimePicker_FullTimeGiven);
            this.panelMedicineGive.Controls.Add(this.label3);
            this.panelMedicineGive.Controls.Add(this.dateTimePicker_Minutes);
            this.panelMedicineGive.Controls.Add(this.radioButtonWasNotGiven);
            this.panelMedicineGive.Controls.Add(this.radioButtonWasGiven);
            this.panelMedicineGive.Controls.Add(this.dateTimePickerDayGiven);
            this.panelMedicineGive.Controls.Add(this.labelMedicineName);
            this.panelMedicineGive.Controls.Add(this.labelMedicineNameTitle);
            this.panelMedicineGive.Controls.Add(this.label4);
            this.panelMedicineGive.Controls.Add(this.labelDateGiven);
            this.panelMedicineGive.Controls.Add(this.label_NumInFile);
            this.panelMedicineGive.Controls.Add(this.labelUserNum);
            this.panelMedicineGive.Controls.Add(this.labelID);
            this.panelMedicineGive.Controls.Add(this.labelADM_NU);
            this.panelMedicineGive.Controls.Add(this.labelHourGiven);
            this.panelMedicineGive.Controls.Add(this.label1);
            this.panelMedicineGive.Controls.Add(this.textBoxRem);
            this.panelMedicineGive.Controls.Add(this.label12);
            this.panelMedicineGive.Controls.Add(this.textBoxDosage);
            this.panelMedicineGive.Controls.Add(this.labelDosageName);
            this.panelMedicineGive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMedicineGive.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelMedicineGive.Location = new System.Drawing.Point(0, 88);
            this.panelMedicineGive.Name = "panelMedicineGive";
            this.panelMedicineGive.Size = new System.Drawing.Size(589, 212);
            this.panelMedicineGive.TabIndex = 0;
            this.panelMedicineGive.Tag = "Medicines_Given";
            // 
            // label_DocHoraaKind
            // 
            this.label_DocHoraaKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocHoraaKind.AutoSize = true;
            this.label_DocHoraaKind.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_DocHoraaKind.Location = new System.Drawing.Point(305, 3);
            this.label_DocHoraaKind.Name = "label_DocHoraaKind";
            this.label_DocHoraaKind.Size = new System.Drawing.Size(14, 15);
            this.label_DocHoraaKind.TabIndex = 52;
            this.label_DocHoraaKind.Tag = "DocHoraaKind";
            this.label_DocHoraaKind.Text = "0";
            this.label_DocHoraaKind.Visible = false;
            // 
            // buttonCancelGive
            // 
            this.buttonCancelGive.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancelGive.Image")));
            this.buttonCancelGive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelGive.Location = new System.Drawing.Point(13, 121);
            this.buttonCancelGive.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCancelGive.Name = "buttonCancelGive";
            this.buttonCancelGive.Size = new System.Drawing.Size(128, 34);
            this.buttonCancelGive.TabIndex = 19;
            this.buttonCancelGive.Text = "בטל מתן תרופה";
            this.buttonCancelGive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelGive.UseVisualStyleBackColor = true;
            this.buttonCancelGive.Click += new System.EventHandler(this.buttonCancelGive_Click);
            // 
            // dateTimePicker_FullTimeGiven
            // 
            this.dateTimePicker_FullTimeGiven.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePicker_FullTimeGiven.Enabled = false;
            this.dateTimePicker_FullTimeGiven.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FullTimeGiven.Location = new System.Drawing.Point(12, 78);
            this.dateTimePicker_FullTimeGiven.Name = "dateTimePicker_FullTimeGiven";
            this.dateTimePicker_FullTimeGiven.Size = new System.Drawing.Size(145, 23);
            this.dateTimePicker_FullTimeGiven.TabIndex = 51;
            this.dateTimePicker_FullTimeGiven.Tag = "FullTimeGiven";
            this.dateTimePicker_FullTimeGiven.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(255, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 20);
            this.label3.TabIndex = 50;
            this.label3.Text = ":";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dateTimePicker_Minutes
            // 
            this.dateTimePicker_Minutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_Minutes.CustomFormat = "mm";
            this.dateTimePicker_Minutes.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Minutes.Location = new System.Drawing.Point(267, 31);
            this.dateTimePicker_Minutes.Name = "dateTimePicker_Minutes";
            this.dateTimePicker_Minutes.ShowUpDown = true;
            this.dateTimePicker_Minutes.Size = new System.Drawing.Size(45, 23);
            this.dateTimePicker_Minutes.TabIndex = 0;
            // 
            // radioButtonWasNotGiven
            // 
            this.radioButtonWasNotGiven.AccessibleDescription = "false";
            this.radioButtonWasNotGiven.AccessibleName = "boolean";
            this.radioButtonWasNotGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonWasNotGiven.AutoSize = true;
            this.radioButtonWasNotGiven.Location = new System.Drawing.Point(194, 66);
            this.radioButtonWasNotGiven.Name = "radioButtonWasNotGiven";
            this.radioButtonWasNotGiven.Size = new System.Drawing.Size(121, 20);
            this.radioButtonWasNotGiven.TabIndex = 2;
            this.radioButtonWasNotGiven.TabStop = true;
            this.radioButtonWasNotGiven.Tag = "WasGiven";
            this.radioButtonWasNotGiven.Text = "התרופה לא ניתנה";
            this.radioButtonWasNotGiven.UseVisualStyleBackColor = true;
            this.radioButtonWasNotGiven.CheckedChanged += new System.EventHandler(this.radioButtonWasNotGiven_CheckedChanged);
            // 
            // radioButtonWasGiven
            // 
            this.radioButtonWasGiven.AccessibleDescription = "true";
            this.radioButtonWasGiven.AccessibleName = "boolean";
            this.radioButtonWasGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonWasGiven.AutoSize = true;
            this.radioButtonWasGiven.Location = new System.Drawing.Point(352, 66);
            this.radioButtonWasGiven.Name = "radioButtonWasGiven";
            this.radioButtonWasGiven.Size = new System.Drawing.Size(103, 20);
            this.radioButtonWasGiven.TabIndex = 1;
            this.radioButtonWasGiven.TabStop = true;
            this.radioButtonWasGiven.Tag = "WasGiven";
            this.radioButtonWasGiven.Text = "התרופה ניתנה";
            this.radioButtonWasGiven.UseVisualStyleBackColor = true;
            this.radioButtonWasGiven.CheckedChanged += new System.EventHandler(this.radioButtonWasGiven_CheckedChanged);
            // 
            // dateTimePickerDayGiven
            // 
            this.dateTimePickerDayGiven.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerDayGiven.Enabled = false;
            this.dateTimePickerDayGiven.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDayGiven.Location = new System.Drawing.Point(12, 47);
            this.dateTimePickerDayGiven.Name = "dateTimePickerDayGiven";
            this.dateTimePickerDayGiven.Size = new System.Drawing.Size(84, 23);
            this.dateTimePickerDayGiven.TabIndex = 46;
            this.dateTimePickerDayGiven.Tag = "DateGiven";
            this.dateTimePickerDayGiven.Visible = false;
            // 
            // labelMedicineName
            // 
            this.labelMedicineName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMedicineName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelMedicineName.Location = new System.Drawing.Point(357, 12);
            this.labelMedicineName.Name = "labelMedicineName";
            this.labelMedicineName.Size = new System.Drawing.Size(86, 18);
            this.labelMedicineName.TabIndex = 45;
            this.labelMedicineName.Tag = "";
            this.labelMedicineName.Text = "אקמול";
            // 
            // labelMedicineNameTitle
            // 
            this.labelMedicineNameTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMedicineNameTitle.AutoSize = true;
            this.labelMedicineNameTitle.Location = new System.Drawing.Point(449, 12);
            this.labelMedicineNameTitle.Name = "labelMedicineNameTitle";
            this.labelMedicineNameTitle.Size = new System.Drawing.Size(75, 16);
            this.labelMedicineNameTitle.TabIndex = 44;
            this.labelMedicineNameTitle.Text = "מתן תרופה :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 43;
            this.label4.Text = "בשעה :";
            // 
            // labelDateGiven
            // 
            this.labelDateGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateGiven.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelDateGiven.Location = new System.Drawing.Point(363, 36);
            this.labelDateGiven.Name = "labelDateGiven";
            this.labelDateGiven.Size = new System.Drawing.Size(86, 15);
            this.labelDateGiven.TabIndex = 42;
            this.labelDateGiven.Tag = "";
            this.labelDateGiven.Text = "01/01/2001";
            // 
            // label_NumInFile
            // 
            this.label_NumInFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_NumInFile.AutoSize = true;
            this.label_NumInFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_NumInFile.Location = new System.Drawing.Point(209, 4);
            this.label_NumInFile.Name = "label_NumInFile";
            this.label_NumInFile.Size = new System.Drawing.Size(14, 15);
            this.label_NumInFile.TabIndex = 41;
            this.label_NumInFile.Tag = "NumInFile";
            this.label_NumInFile.Text = "0";
            this.label_NumInFile.Visible = false;
            // 
            // labelUserNum
            // 
            this.labelUserNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserNum.AutoSize = true;
            this.labelUserNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelUserNum.Location = new System.Drawing.Point(232, 4);
            this.labelUserNum.Name = "labelUserNum";
            this.labelUserNum.Size = new System.Drawing.Size(14, 15);
            this.labelUserNum.TabIndex = 37;
            this.labelUserNum.Tag = "UserNum";
            this.labelUserNum.Text = "0";
            this.labelUserNum.Visible = false;
            // 
            // labelID
            // 
            this.labelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelID.AutoSize = true;
            this.labelID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelID.Location = new System.Drawing.Point(276, 5);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(14, 15);
            this.labelID.TabIndex = 36;
            this.labelID.Tag = "ID";
            this.labelID.Text = "0";
            this.labelID.Visible = false;
            // 
            // labelADM_NU
            // 
            this.labelADM_NU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelADM_NU.AutoSize = true;
            this.labelADM_NU.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelADM_NU.Location = new System.Drawing.Point(255, 4);
            this.labelADM_NU.Name = "labelADM_NU";
            this.labelADM_NU.Size = new System.Drawing.Size(14, 15);
            this.labelADM_NU.TabIndex = 35;
            this.labelADM_NU.Tag = "ADM_NU";
            this.labelADM_NU.Text = "0";
            this.labelADM_NU.Visible = false;
            // 
            // labelHourGiven
            // 
            this.labelHourGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHourGiven.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelHourGiven.Location = new System.Drawing.Point(226, 35);
            this.labelHourGiven.Name = "labelHourGiven";
            this.labelHourGiven.Size = new System.Drawing.Size(27, 15);
            this.labelHourGiven.TabIndex = 7;
            this.labelHourGiven.Tag = "HourGiven";
            this.labelHourGiven.Text = "00";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(449, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "תאריך מתן :";
            // 
            // textBoxRem
            // 
            this.textBoxRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRem.Location = new System.Drawing.Point(175, 118);
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRem.Size = new System.Drawing.Size(268, 43);
            this.textBoxRem.TabIndex = 4;
            this.textBoxRem.Tag = "Remarks";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(449, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "הערה :";
            // 
            // textBoxDosage
            // 
            this.textBoxDosage.AccessibleDescription = "0.00";
            this.textBoxDosage.AccessibleName = "0.00";
            this.textBoxDosage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDosage.Location = new System.Drawing.Point(392, 91);
            this.textBoxDosage.Name = "textBoxDosage";
            this.textBoxDosage.Size = new System.Drawing.Size(51, 23);
            this.textBoxDosage.TabIndex = 3;
            this.textBoxDosage.Tag = "Dosage";
            // 
            // labelDosageName
            // 
            this.labelDosageName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDosageName.AutoSize = true;
            this.labelDosageName.Location = new System.Drawing.Point(449, 92);
            this.labelDosageName.Name = "labelDosageName";
            this.labelDosageName.Size = new System.Drawing.Size(80, 16);
            this.labelDosageName.TabIndex = 2;
            this.labelDosageName.Text = "המינון שניתן :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelPatientName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.labelTikRefoeNum);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.labelIDNum);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 88);
            this.panel1.TabIndex = 2;
            // 
            // labelPatientName
            // 
            this.labelPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPatientName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPatientName.Location = new System.Drawing.Point(327, 58);
            this.labelPatientName.Name = "labelPatientName";
            this.labelPatientName.Size = new System.Drawing.Size(167, 18);
            this.labelPatientName.TabIndex = 33;
            this.labelPatientName.Text = "label4";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(498, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 15);
            this.label5.TabIndex = 32;
            this.label5.Text = "שם  חולה :";
            // 
            // labelTikRefoeNum
            // 
            this.labelTikRefoeNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTikRefoeNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTikRefoeNum.Location = new System.Drawing.Point(98, 21);
            this.labelTikRefoeNum.Name = "labelTikRefoeNum";
            this.labelTikRefoeNum.Size = new System.Drawing.Size(167, 15);
            this.labelTikRefoeNum.TabIndex = 31;
            this.labelTikRefoeNum.Text = "label4";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(271, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 15);
            this.label6.TabIndex = 30;
            this.label6.Text = "מס' תיק :";
            // 
            // labelIDNum
            // 
            this.labelIDNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIDNum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelIDNum.Location = new System.Drawing.Point(327, 21);
            this.labelIDNum.Name = "labelIDNum";
            this.labelIDNum.Size = new System.Drawing.Size(167, 15);
            this.labelIDNum.TabIndex = 29;
            this.labelIDNum.Text = "label4";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(498, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 15);
            this.label7.TabIndex = 28;
            this.label7.Text = "ת.ז. :";
            // 
            // label_AtRisk
            // 
            this.label_AtRisk.AutoSize = true;
            this.label_AtRisk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AtRisk.ForeColor = System.Drawing.Color.Red;
            this.label_AtRisk.Location = new System.Drawing.Point(12, 12);
            this.label_AtRisk.Name = "label_AtRisk";
            this.label_AtRisk.Size = new System.Drawing.Size(93, 18);
            this.label_AtRisk.TabIndex = 53;
            this.label_AtRisk.Text = "תרופה בת סיכון";
            this.label_AtRisk.Visible = false;
            // 
            // comboBox_Users_SecondGive
            // 
            this.comboBox_Users_SecondGive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Users_SecondGive.FormattingEnabled = true;
            this.comboBox_Users_SecondGive.Location = new System.Drawing.Point(267, 170);
            this.comboBox_Users_SecondGive.Name = "comboBox_Users_SecondGive";
            this.comboBox_Users_SecondGive.Size = new System.Drawing.Size(176, 24);
            this.comboBox_Users_SecondGive.TabIndex = 54;
            this.comboBox_Users_SecondGive.Tag = "UserSecondGive";
            // 
            // label_UserSecondGive
            // 
            this.label_UserSecondGive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_UserSecondGive.AutoSize = true;
            this.label_UserSecondGive.Location = new System.Drawing.Point(449, 174);
            this.label_UserSecondGive.Name = "label_UserSecondGive";
            this.label_UserSecondGive.Size = new System.Drawing.Size(134, 16);
            this.label_UserSecondGive.TabIndex = 55;
            this.label_UserSecondGive.Text = "משתמש שני להחתמה :";
            // 
            // FormMedicineGive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 351);
            this.Controls.Add(this.panelMedicineGive);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelOk);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMedicineGive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "מתן תרופה";
            this.Load += new System.EventHandler(this.FormMedicineGive_Load);
            this.panelOk.ResumeLayout(false);
            this.panelMedicineGive.ResumeLayout(false);
            this.panelMedicineGive.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
