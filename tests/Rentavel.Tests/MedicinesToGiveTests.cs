using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// The medicine-giving chart (T23 with E1/E2), FormMedicineAddUp's unlock (D9) and new
    /// prescriptions (M14), the patient name from the stopped-medicines list (D8) and its file
    /// filter (W2).
    /// </summary>
    [Collection("WinForms")]
    public class MedicinesToGiveTests
    {
        private readonly DatabaseFixture db;

        public MedicinesToGiveTests(DatabaseFixture db)
        {
            this.db = db;
            ClassPubVars.UserType = 0;
            ClassPubVars.UserNum = 1;
        }

        /// <summary>The medicine being given (StepNum 2), due at hours.</summary>
        private void MedicineToGive(string id, string adm, string hours)
        {
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,Dosage,Regularity,Status,StepNum,DocHoraaKind,GivingPeriod,OneTimeGive,HoursToGiveMedicine) VALUES (1,@a,@i,1,1,2.5,3,1,2,0,0,0,@h)",
                new SqlParameter("@a", adm), new SqlParameter("@i", id), new SqlParameter("@h", hours));
        }

        /// <summary>Double-clicks the chart's cell of the first line at hour.</summary>
        private static void DoubleClickHour(DataGridView grid, int hour)
        {
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns[hour.ToString("00")].Index, 0));
        }

        // T23/E1: a dose recorded for an earlier hour of the day lands on that hour and shows there.
        [Fact]
        public void T23_DoseForEarlierHour_LandsOnThatHourAndShowsInItsCell()
        {
            DateTime earlier = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).AddHours(-1);
            MedicineToGive("900000151", "MG1", earlier.Hour.ToString());
            UC_MedicinesToGive uc = new UC_MedicinesToGive();
            using (Form host = Host(uc))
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
                uc.initControl("900000151", "MG1", "חולה", "", false, true);
                uc.Find<DateTimePicker>("dateTimePickerDay").Value = earlier.Date;
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                Assert.Equal("לתת", grid.Rows[0].Cells[earlier.Hour.ToString("00")].Value);
                DoubleClickHour(grid, earlier.Hour);
                Assert.Equal("ניתנה", grid.Rows[0].Cells[earlier.Hour.ToString("00")].Value);
            }
            Assert.Equal(1, db.Count("Medicines_Given", "ID='900000151' AND ADM_NU='MG1' AND NumInFile=1 AND WasGiven=1 AND Dosage=2.5 AND UserNum=1"));
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM Medicines_Given WHERE ID='900000151' AND HourGiven=@h AND DateGiven=@d",
                new SqlParameter("@h", earlier.Hour), new SqlParameter("@d", earlier.Date)));
        }

        // E2: a recorded dose is cancelled from its cell, which shows the hour as due again.
        [Fact]
        public void E2_RecordedDose_IsCancelledFromItsCell()
        {
            DateTime today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            MedicineToGive("900000152", "MG2", "10,22");
            db.Scalar("INSERT INTO Medicines_Given (UserNum,ADM_NU,ID,NumInFile,DateGiven,HourGiven,FullTimeGiven,WasGiven,Dosage) VALUES (1,'MG2','900000152',1,@d,10,@t,1,2.5)",
                new SqlParameter("@d", today), new SqlParameter("@t", today.AddHours(10)));
            UC_MedicinesToGive uc = new UC_MedicinesToGive();
            using (Form host = Host(uc))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineGive) f.Find<Button>("buttonCancelGive").PerformClick();
                else f.DialogResult = DialogResult.Yes;
            }))
            {
                uc.initControl("900000152", "MG2", "חולה", "", false, true);
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                Assert.Equal("ניתנה", grid.Rows[0].Cells["10"].Value);
                DoubleClickHour(grid, 10);
                Assert.Equal("לתת", grid.Rows[0].Cells["10"].Value);
            }
            Assert.Equal(0, db.Count("Medicines_Given", "ID='900000152'"));
        }

        // T23: an hour is due only on the medicine's days of the week (1 is Sunday).
        [Fact]
        public void T23_HourIsDueOnlyOnTheMedicinesDaysOfWeek()
        {
            DateTime today = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).Date;
            MedicineToGive("900000157", "MG7", "8");
            db.Scalar("UPDATE Medicines SET GivenDaysInWeek=@w WHERE ID='900000157'", new SqlParameter("@w", ((int)today.DayOfWeek + 1).ToString()));
            UC_MedicinesToGive uc = new UC_MedicinesToGive();
            using (Form host = Host(uc))
            {
                uc.initControl("900000157", "MG7", "חולה", "", false, true);
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicinesToGive");
                Assert.Equal("לתת", grid.Rows[0].Cells["08"].Value);
                uc.Find<DateTimePicker>("dateTimePickerDay").Value = today.AddDays(1);
                Assert.Null(grid.Rows[0].Cells["08"].Value);
            }
        }

        // T23: a locked file only shows the chart; a double click opens no dose.
        [Fact]
        public void T23_LockedFile_OpensNoDose()
        {
            MedicineToGive("900000158", "MG8", "8");
            UC_MedicinesToGive uc = new UC_MedicinesToGive();
            using (Form host = Host(uc))
            using (ModalCloser closer = new ModalCloser())
            {
                uc.initControl("900000158", "MG8", "חולה", "", true, true);
                DoubleClickHour(uc.Find<DataGridView>("dataGridViewMedicinesToGive"), 8);
                Assert.Empty(closer.Captions);
            }
        }

        // D9: Shift+F11, through the form's key preview, unlocks the dose, regularity and remarks
        // that a doctor cannot change while the medicine is being given.
        [Fact]
        public void D9_ShiftF11_UnlocksEveryField()
        {
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,MedicineShape,UnitKind,Dosage,Regularity,Status,StepNum,DocHoraaKind) VALUES (1,'MG3','900000153',1,1,1,1,2,3,1,2,0)");
            int recNum = (int)db.Scalar("SELECT RecNum FROM Medicines WHERE ID='900000153'");
            ClassPubVars.UserType = 1;
            using (FormMedicineAddUp f = new FormMedicineAddUp(db.ConnStr, "עדכון", "Up", recNum, "900000153", "MG3", "חולה", false, 0))
            {
                f.Show();
                Assert.False(f.Find<TextBox>("textBoxDosage").Enabled);
                Button cancel = f.Find<Button>("buttonCancel");
                Message key = Message.Create(cancel.Handle, 0x100, (IntPtr)(int)(Keys.Shift | Keys.F11), IntPtr.Zero);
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
            Assert.Equal(1, db.Count("Medicines", "ID='900000154' AND MedicineStoped_NurseApproved IS NULL AND MedicineStoped_UserNumApproved IS NULL AND MedicineStoped_DateApproved IS NULL"));
        }

        // D8: from the stopped-medicines list, "הצג תיק רפואי" opens the file with the row's patient name.
        [Fact]
        public void D8_FileFromStoppedList_GetsTheRowsPatientName()
        {
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) SELECT ISNULL(MAX(P_NUM),0)+1, '900000155', 'רות', 'לוי' FROM PATIENTS");
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, Status) SELECT ISNULL(MAX(I_NUM),0)+1, '900000155', 'MG5', '0' FROM RECEPTIONS");
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,Dosage,Regularity,Status,StepNum,DocHoraaKind) VALUES (1,'MG5','900000155',1,1,2,3,2,3,0)");
            using (FormMedicinesStoped frm = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.ID = '900000155') ", "", "מרשמי תרופות שהופסקו שיש לאשר "))
            using (ModalCloser closer = new ModalCloser(f =>
            {
                if (f is FormMedicineAddUp) f.Find<Button>("buttonTikRefoe").PerformClick();
                f.Close();
            }))
            {
                frm.Show();
                DataGridView grid = frm.Find<DataGridView>("dataGridViewMedicines");
                grid.CurrentCell = grid.Rows[0].Cells["NumInFile"];
                Raise(grid, "OnDoubleClick", EventArgs.Empty);
                Assert.Contains(closer.Captions, c => c.EndsWith("שם מטופל : רות לוי"));
            }
        }

        // W2: the side filter of the stopped-medicines list filters a second time after the first.
        [Fact]
        public void W2_TwoFiltersInARow_EachReloadTheList()
        {
            foreach (string[] a in new[] { new[] { "MG6-REL", "1" }, new[] { "MG6-OPEN", "0" } })
            {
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
                Application.DoEvents();
                Assert.Equal("MG6-REL", grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["ADM_NU"].Value);
                frm.Find<RadioButton>("radioButtonStatus0").Checked = true;
                filter.Find<Button>("button1").PerformClick();
                Application.DoEvents();
                Assert.Equal("MG6-OPEN", grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["ADM_NU"].Value);
            }
        }
    }
}
