/*
 * Opens a patient file on its medicines-to-give tab and checks the hourly chart, the dose dialog
 * and the stopped-medicines list against the test database. Admit writes a patient, an open
 * admission and one medicine already at step 2 with its due hours. Open shows FormTikRefoe on that
 * tab, and DoubleClickHour raises the chart's double click on the first row at an hour column.
 * Modal windows are answered by ModalCloser callbacks; tests that expect none use a plain closer
 * and check that it caught no caption. The constructor points ClassPubVars' helpers and folders at
 * the test database and a random temporary folder.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// The medicine-giving chart of the patient file (T23 with E1/E2), FormMedicineAddUp's unlock
    /// (D9) and new prescriptions (M14), the patient name from the stopped-medicines list (D8) and
    /// its file filter (W2).
    /// </summary>
    [Collection("WinForms")]
    public class MedicinesToGiveTests
    {
        /// <summary>
        /// Static, so one random folder serves every test of the class; the constructor points
        /// MainFolder and FilesFolder under it.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly DatabaseFixture db;

        public MedicinesToGiveTests(DatabaseFixture db)
        {
            this.db = db;
            ClassPubVars.UserType = 0;
            // The dose tests expect UserNum 1 on the rows they write.
            ClassPubVars.UserNum = 1;
            ClassPubVars.Working_Departments = "";
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
            ClassPubVars.MainFolder = Root;
            ClassPubVars.FilesFolder = Path.Combine(Root, "Tiks");
        }

        /// <summary>A patient with one open admission and its medicine being given (StepNum 2), due at hours.</summary>
        private void Admit(string id, string adm, string hours)
        {
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) VALUES ((SELECT ISNULL(MAX(P_NUM),0)+1 FROM PATIENTS), @i, N'רות', N'שמש')", new SqlParameter("@i", id));
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADDT, ADM_NU, ADM_TRAN_DEP, DEP_TREATING, Status) VALUES ((SELECT ISNULL(MAX(I_NUM),0)+1 FROM RECEPTIONS), @i, GETDATE(), @a, '01', 1, '0')",
                new SqlParameter("@i", id), new SqlParameter("@a", adm));
            // hours is a comma list of due hours, e.g. "10,22" for two. Dosage 2.5 is what a
            // recorded dose must copy.
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,Dosage,Regularity,Status,StepNum,DocHoraaKind,GivingPeriod,OneTimeGive,HoursToGiveMedicine) VALUES (1,@a,@i,1,1,2.5,3,1,2,0,0,0,@h)",
                new SqlParameter("@a", adm), new SqlParameter("@i", id), new SqlParameter("@h", hours));
        }

        /// <summary>The file shown on its medicines-to-give tab; a box that the loading shows is closed.</summary>
        private static FormTikRefoe Open(string id, string adm)
        {
            // The patient name is passed in; the last argument is empty.
            FormTikRefoe tik = new FormTikRefoe(id, adm, "רות שמש", "");
            // The closer lives only while the file loads. Windows opened later need a closer of
            // their own.
            using (new ModalCloser())
            {
                tik.Show();
                tik.Find<TabControl>("tabControl1").SelectedTab = tik.Find<TabPage>("tabPageMedicines");
            }
            return tik;
        }

        /// <summary>Double-clicks the chart's cell of the first line at hour.</summary>
        private static void DoubleClickHour(DataGridView grid, int hour)
        {
            // Hour columns are named with two digits, so hour 8 is column "08"; row 0 is the first
            // medicine.
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns[hour.ToString("00")].Index, 0));
        }

        // T23/E1: a dose recorded for an earlier hour of the day lands on that hour and shows there.
        [Fact]
        public void T23_DoseForEarlierHour_LandsOnThatHourAndShowsInItsCell()
        {
            // One hour before the server's time, so the hour has already passed. At 00:30 this
            // gives 23:30 of the day before, which is why the chart day is set from earlier.Date.
            DateTime earlier = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).AddHours(-1);
            // The hour is written without a leading zero, e.g. "9".
            Admit("900000151", "MG1", earlier.Hour.ToString());
            using (FormTikRefoe tik = Open("900000151", "MG1"))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineGive)
                {
                    f.Find<RadioButton>("radioButtonWasGiven").Checked = true;
                    f.Find<Button>("buttonOK").PerformClick();
                }
                if (f.Visible) f.Close();
            }))
            {
                UC_MedicinesToGive uc = tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1");
                // Needed when the earlier hour fell on the previous day.
                uc.Find<DateTimePicker>("dateTimePickerDay").Value = earlier.Date;
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                // Before the dose, the cell shows the due text; after the double click it shows
                // the given text.
                Assert.Equal("לתת", grid.Rows[0].Cells[earlier.Hour.ToString("00")].Value);
                DoubleClickHour(grid, earlier.Hour);
                Assert.Equal("ניתנה", grid.Rows[0].Cells[earlier.Hour.ToString("00")].Value);
            }
            // The dose copies the prescription's 2.5 and the current user 1.
            Assert.Equal(1, db.Count("Medicines_Given", "ID='900000151' AND ADM_NU='MG1' AND NumInFile=1 AND WasGiven=1 AND Dosage=2.5 AND UserNum=1"));
            // DateGiven and HourGiven must be the chart's chosen day and hour, not the current
            // time.
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM Medicines_Given WHERE ID='900000151' AND HourGiven=@h AND DateGiven=@d",
                new SqlParameter("@h", earlier.Hour), new SqlParameter("@d", earlier.Date)));
        }

        // T23: a high-risk dose is refused when its second signer is the user who gives it.
        [Fact]
        public void T23_HighRiskDose_IsNotSignedTwiceByTheGiver()
        {
            DateTime earlier = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).AddHours(-1);
            Admit("900000160", "MG10", earlier.Hour.ToString());
            // User 140 is created active (UserStatus 1) so it can be picked as second signer.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=140) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserStatus, UserFullName) VALUES (140, 'nurse140', '1', 3, 1, N'אחות')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Medicines WHERE MedicineNum=9001) INSERT INTO SOG_Medicines (MedicineNum, MedicineName, AtRisk) VALUES (9001, N'הפרין', 1)");
            // The file's medicine becomes kind 9001, which is marked AtRisk.
            db.Scalar("UPDATE Medicines SET MedicineKind=9001 WHERE ID='900000160'");
            // The giver is now 140, the same user the dialog below picks as second signer.
            ClassPubVars.UserNum = 140;
            using (FormTikRefoe tik = Open("900000160", "MG10"))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineGive)
                {
                    f.Find<RadioButton>("radioButtonWasGiven").Checked = true;
                    f.Find<ComboBox>("comboBox_Users_SecondGive").SelectedValue = 140;
                    f.Find<Button>("buttonOK").PerformClick();
                }
                if (f.Visible) f.Close();
            }))
            {
                UC_MedicinesToGive uc = tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1");
                uc.Find<DateTimePicker>("dateTimePickerDay").Value = earlier.Date;
                DoubleClickHour(uc.Find<DataGridView>("dataGridViewMedicinesToGive"), earlier.Hour);
            }
            // The refused dose writes no row.
            Assert.Equal(0, db.Count("Medicines_Given", "ID='900000160'"));
        }

        // E2: a recorded dose is cancelled from its cell, which shows the hour as due again.
        [Fact]
        public void E2_RecordedDose_IsCancelledFromItsCell()
        {
            DateTime today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            // Due at 10 and 22; the dose at 10 is already recorded for today.
            Admit("900000152", "MG2", "10,22");
            db.Scalar("INSERT INTO Medicines_Given (UserNum,ADM_NU,ID,NumInFile,DateGiven,HourGiven,FullTimeGiven,WasGiven,Dosage) VALUES (1,'MG2','900000152',1,@d,10,@t,1,2.5)",
                new SqlParameter("@d", today), new SqlParameter("@t", today.AddHours(10)));
            using (FormTikRefoe tik = Open("900000152", "MG2"))
            using (new ModalCloser(f =>
            {
                // The dose dialog's cancel button is pressed; any other box, such as a
                // confirmation, is answered Yes.
                if (f is FormMedicineGive) f.Find<Button>("buttonCancelGive").PerformClick();
                else f.DialogResult = DialogResult.Yes;
            }))
            {
                DataGridView grid = tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1").Find<DataGridView>("dataGridViewMedicinesToGive");
                Assert.Equal("ניתנה", grid.Rows[0].Cells["10"].Value);
                DoubleClickHour(grid, 10);
                Assert.Equal("לתת", grid.Rows[0].Cells["10"].Value);
            }
            // Cancelling deletes the recorded row.
            Assert.Equal(0, db.Count("Medicines_Given", "ID='900000152'"));
        }

        // T23: an hour is due only on the medicine's days of the week (1 is Sunday).
        [Fact]
        public void T23_HourIsDueOnlyOnTheMedicinesDaysOfWeek()
        {
            DateTime today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            Admit("900000157", "MG7", "8");
            // DayOfWeek counts Sunday as 0, so adding 1 gives the 1-is-Sunday numbering: on a
            // Tuesday, 2 + 1 = "3". Only today's weekday is listed.
            db.Scalar("UPDATE Medicines SET GivenDaysInWeek=@w WHERE ID='900000157'", new SqlParameter("@w", ((int)today.DayOfWeek + 1).ToString()));
            using (FormTikRefoe tik = Open("900000157", "MG7"))
            {
                UC_MedicinesToGive uc = tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1");
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                Assert.Equal("לתת", grid.Rows[0].Cells["08"].Value);
                uc.Find<DateTimePicker>("dateTimePickerDay").Value = today.AddDays(1);
                // Tomorrow is not a listed weekday, so its cell is empty.
                Assert.Null(grid.Rows[0].Cells["08"].Value);
            }
        }

        // T23: a day before the start day, or after the finish day of a medicine given for a period
        // (GivingPeriod 1), has no due cells and opens no dose; the start and finish days are due.
        [Fact]
        public void T23_DaysOutsideTheGivingPeriod_HaveNoDueCellsAndOpenNoDose()
        {
            DateTime today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            Admit("900000159", "MG9", "8");
            // Start is yesterday at 10:00 and finish is tomorrow at 10:00. Hour 8 must still be
            // due on both days, so the period is compared by date, not by time.
            db.Scalar("UPDATE Medicines SET GivingPeriod=1, GivingStartDay=@s, GivingFinishDay=@f WHERE ID='900000159'",
                new SqlParameter("@s", today.AddDays(-1).AddHours(10)), new SqlParameter("@f", today.AddDays(1).AddHours(10)));
            using (FormTikRefoe tik = Open("900000159", "MG9"))
            using (ModalCloser closer = new ModalCloser())
            {
                UC_MedicinesToGive uc = tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1");
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                DateTimePicker day = uc.Find<DateTimePicker>("dateTimePickerDay");
                day.Value = today.AddDays(-1);
                Assert.Equal("לתת", grid.Rows[0].Cells["08"].Value);
                day.Value = today.AddDays(1);
                Assert.Equal("לתת", grid.Rows[0].Cells["08"].Value);
                // Two days out of the period, the cell is empty and a double click must open no
                // window.
                day.Value = today.AddDays(-2);
                Assert.Null(grid.Rows[0].Cells["08"].Value);
                DoubleClickHour(grid, 8);
                day.Value = today.AddDays(2);
                Assert.Null(grid.Rows[0].Cells["08"].Value);
                DoubleClickHour(grid, 8);
                // No window appeared for either out-of-period double click.
                Assert.Empty(closer.Captions);
            }
        }

        // T23: a locked file (released by the nurses) only shows the chart; a double click opens no dose.
        [Fact]
        public void T23_LockedFile_OpensNoDose()
        {
            Admit("900000158", "MG8", "8");
            // The RELEASES row carries SeodiUserReleased and SeodiDateReleased, which is what
            // locks the file.
            db.Scalar("INSERT INTO RELEASES (R_NUM, ID, AD_NU, DISDT, SeodiUserReleased, SeodiDateReleased) VALUES ((SELECT ISNULL(MAX(R_NUM),0)+1 FROM RELEASES), '900000158', 'MG8', GETDATE(), 1, GETDATE())");
            using (FormTikRefoe tik = Open("900000158", "MG8"))
            using (ModalCloser closer = new ModalCloser())
            {
                DoubleClickHour(tik.Find<UC_MedicinesToGive>("uC_MedicinesToGive1").Find<DataGridView>("dataGridViewMedicinesToGive"), 8);
                // The double click opened no window.
                Assert.Empty(closer.Captions);
            }
        }

        // D9: Shift+F11, through the form's key preview, unlocks the dose, regularity and remarks
        // that a doctor cannot change while the medicine is being given.
        [Fact]
        public void D9_ShiftF11_UnlocksEveryField()
        {
            // StepNum 2 marks the medicine as being given.
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,MedicineShape,UnitKind,Dosage,Regularity,Status,StepNum,DocHoraaKind) VALUES (1,'MG3','900000153',1,1,1,1,2,3,1,2,0)");
            int recNum = (int)db.Scalar("SELECT RecNum FROM Medicines WHERE ID='900000153'");
            // With user type 1 the dosage box starts locked, as the assert below checks.
            ClassPubVars.UserType = 1;
            using (FormMedicineAddUp f = new FormMedicineAddUp(db.ConnStr, "עדכון", "Up", recNum, "900000153", "MG3", "חולה", false, 0))
            {
                f.Show();
                Assert.False(f.Find<TextBox>("textBoxDosage").Enabled);
                Button cancel = f.Find<Button>("buttonCancel");
                // 0x100 is WM_KEYDOWN; its WParam carries Shift+F11. It is sent to the cancel
                // button so it must reach the form through key preview.
                Message key = Message.Create(cancel.Handle, 0x100, (IntPtr)(int)(Keys.Shift | Keys.F11), IntPtr.Zero);
                // ProcessKeyMessage is not public, so it is invoked through reflection.
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cancel, new object[] { key });
                Assert.True(f.Find<TextBox>("textBoxDosage").Enabled);
                Assert.True(f.Find<TextBox>("textBoxRegularity").Enabled);
                Assert.True(f.Find<TextBox>("textBoxRemarks").Enabled);
            }
        }

        // M14: a new prescription is not saved as approved by a nurse as stopped.
        [Fact]
        public void M14_NewPrescription_IsNotStopApproved()
        {
            UC_TikMedicines uc = new UC_TikMedicines();
            using (Form host = Host(uc))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineAddUp)
                {
                    f.Find<Label>("label_MedicineKind").Text = "1";
                    foreach (string combo in new[] { "comboBox_SOG_MedicineShapes", "comboBox_SOG_MedicineUnit", "comboBox_SOG_MedicineStatus" })
                        f.Find<ComboBox>(combo).SelectedValue = Convert.ChangeType(1, f.Find<ComboBox>(combo).SelectedValue.GetType());
                    f.Find<TextBox>("textBoxDosage").Text = "2";
                    f.Find<TextBox>("textBoxRegularity").Text = "3";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                if (f.Visible) f.Close();
            }))
            {
                uc.initControl("900000154", "MG4", "חולה", "", false, true, false, "רשימת תרופות / הוראות", "", false, true);
                uc.Find<Button>("buttonAddMedicine").PerformClick();
            }
            // All three stop-approval fields must stay empty on a new prescription.
            Assert.Equal(1, db.Count("Medicines", "ID='900000154' AND MedicineStoped_NurseApproved IS NULL AND MedicineStoped_UserNumApproved IS NULL AND MedicineStoped_DateApproved IS NULL"));
        }

        // D8: from the stopped-medicines list, "הצג תיק רפואי" opens the file with the row's patient name.
        [Fact]
        public void D8_FileFromStoppedList_GetsTheRowsPatientName()
        {
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) SELECT ISNULL(MAX(P_NUM),0)+1, '900000155', 'רות', 'לוי' FROM PATIENTS");
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, Status) SELECT ISNULL(MAX(I_NUM),0)+1, '900000155', 'MG5', '0' FROM RECEPTIONS");
            // Status 2 and step 3 make the medicine a stopped one waiting for approval.
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,Dosage,Regularity,Status,StepNum,DocHoraaKind) VALUES (1,'MG5','900000155',1,1,2,3,2,3,0)");
            using (FormMedicinesStoped frm = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.ID = '900000155') ", "", "מרשמי תרופות שהופסקו שיש לאשר "))
            using (ModalCloser closer = new ModalCloser(f =>
            {
                // The dialog's file button opens the patient file; every window is then closed,
                // the file included.
                if (f is FormMedicineAddUp) f.Find<Button>("buttonTikRefoe").PerformClick();
                f.Close();
            }))
            {
                frm.Show();
                DataGridView grid = frm.Find<DataGridView>("dataGridViewMedicines");
                grid.CurrentCell = grid.Rows[0].Cells["NumInFile"];
                // OnDoubleClick on the current row opens FormMedicineAddUp from the list.
                Raise(grid, "OnDoubleClick", EventArgs.Empty);
                // The opened file's caption must end with the row's patient name as written in
                // PATIENTS.
                Assert.Contains(closer.Captions, c => c.EndsWith("שם מטופל : רות לוי"));
            }
        }

        // W2: the side filter of the stopped-medicines list filters a second time after the first.
        [Fact]
        public void W2_TwoFiltersInARow_EachReloadTheList()
        {
            foreach (string[] a in new[] { new[] { "MG6-REL", "1" }, new[] { "MG6-OPEN", "0" } })
            {
                // Two admissions of the same patient: one released ("1") and one open ("0"), each
                // with a stopped step-3 medicine.
                db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, Status) SELECT ISNULL(MAX(I_NUM),0)+1, '900000156', @a, @s FROM RECEPTIONS", new SqlParameter("@a", a[0]), new SqlParameter("@s", a[1]));
                db.Scalar("INSERT INTO Medicines (UserNum, ID, ADM_NU, NumInFile, Status, StepNum) VALUES (1, '900000156', @a, 1, 2, 3)", new SqlParameter("@a", a[0]));
            }
            using (FormMedicinesStoped frm = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.ID = '900000156') ", "", "מרשמי תרופות שהופסקו שיש לאשר "))
            {
                frm.Show();
                DataGridView grid = frm.Find<DataGridView>("dataGridViewMedicines");
                UC_FilterFiles filter = frm.Find<UC_FilterFiles>("uC_FilterFiles1");
                frm.Find<RadioButton>("radioButtonStatus1").Checked = true;
                filter.Find<Button>("button1").PerformClick();
                // Pending messages run before the grid is read.
                Application.DoEvents();
                // Single throws unless exactly one real row is left.
                Assert.Equal("MG6-REL", grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["ADM_NU"].Value);
                frm.Find<RadioButton>("radioButtonStatus0").Checked = true;
                // A second filter must reload the list again, now leaving only the open admission.
                filter.Find<Button>("button1").PerformClick();
                Application.DoEvents();
                Assert.Equal("MG6-OPEN", grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["ADM_NU"].Value);
            }
        }

        // W2: each box and list of the side filter can be scrolled into view in its place beside the list.
        [Fact]
        public void W2_EveryPartOfTheFilterCanBeReached()
        {
            using (FormMedicinesStoped frm = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.ID = 'none') ", "", "מרשמי תרופות שהופסקו שיש לאשר "))
            {
                frm.Show();
                UC_FilterFiles filter = frm.Find<UC_FilterFiles>("uC_FilterFiles1");
                foreach (string name in new[] { "checkBoxDep", "checkBoxTikStatus", "checkBoxByRecieptDate", "checkBoxSocial", "comboBoxDepartmentReception", "dateTimePickerRecieptFrom" })
                {
                    Control c = filter.Find<Control>(name);
                    // The control's area in the filter's client coordinates.
                    Rectangle r = filter.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                    // AutoScrollPosition reads back negative but is set as a positive distance.
                    // Scrolled 40 down (Y -40), a control at client Y 300 sets Y to 340, bringing
                    // it to the top.
                    filter.AutoScrollPosition = new Point(r.X - filter.AutoScrollPosition.X, r.Y - filter.AutoScrollPosition.Y);
                    r = filter.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                    // The whole control must lie inside the visible area; its name labels a
                    // failure.
                    Assert.True(filter.ClientRectangle.Contains(r), name);
                }
            }
        }
    }
}
