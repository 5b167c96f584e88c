/*
 * Drives the patient-file dialogs, the food census, the reports window and the stopped-medicines
 * filter against the shared test database, then checks the rows each one writes or lists. Each
 * test makes its own patient through Admit, which takes a fresh ID from the static counter and
 * adds one admission through AddAdmission, so the tests can run on a database that already holds
 * rows. The constructor makes sure user 120 exists and sets it as the current user in
 * ClassPubVars. Tests that need another user type change ClassPubVars themselves.
 */
using System.Linq;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// The file dialogs of FormTikRefoe (T9 release, T13 copy, T15 doctor orders), the food census
    /// (M17) and reports (M18) of FormMainMDI, and the files filter of FormMedicinesStoped (M13).
    /// </summary>
    [Collection("WinForms")]
    public class FileFormsTests
    {
        /// <summary>
        /// Static, so the counter is shared by every instance and every test of the class: the
        /// first Admit call turns it into 410000001, the next into 410000002. The start value keeps
        /// these IDs clear of the fixed 400000001/400000002 and 900000xxx IDs used by the other
        /// test classes.
        /// </summary>
        private static int lastId = 410000000;
        private readonly DatabaseFixture db;

        public FileFormsTests(DatabaseFixture db)
        {
            this.db = db;
            // Inserted only when UserNum 120 is missing, so building the class once per test never
            // duplicates the user. Later asserts filter on UserNum=120 to find the rows this user
            // wrote.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=120) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (120, 'nurse120', '1', 3, N'אחות')");
            // xUnit builds a new instance for every test, so these globals are reset before each
            // one. That undoes the UserType change made inside the order-approval test.
            ClassPubVars.UserNum = 120;
            ClassPubVars.UserType = 1;
            ClassPubVars.Working_Departments = "";
        }

        /// <summary>A patient with one admission (ADM_NU "A"+id) in department 1, admitted on addt.</summary>
        private string Admit(DateTime addt)
        {
            // Pre-increment, so the value is advanced before it is used. The admission number is
            // this ID with "A" in front, e.g. "A410000001".
            string id = (++lastId).ToString();
            // P_NUM is the table's largest number plus one, worked out inside the same statement,
            // so the test keeps no counter for it.
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) VALUES ((SELECT ISNULL(MAX(P_NUM),0)+1 FROM PATIENTS), @ID, N'דנה', N'כהן')", new SqlParameter("@ID", id));
            AddAdmission(id, "A" + id, addt);
            return id;
        }

        private void AddAdmission(string id, string admNu, DateTime addt)
        {
            // I_NUM is likewise MAX+1 and only the date part of addt is stored. Every admission
            // gets department '01', treating department 1 and bed '7'; the release test expects
            // that '01' back in DEPDIS.
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADDT, ADM_NU, ADM_TRAN_DEP, DEP_TREATING, BedNumber) VALUES ((SELECT ISNULL(MAX(I_NUM),0)+1 FROM RECEPTIONS), @ID, @ADDT, @ADM, '01', 1, '7')",
                new SqlParameter("@ID", id), new SqlParameter("@ADDT", addt.Date), new SqlParameter("@ADM", admNu));
        }

        // T15: a doctor adds an order; a nurse opens it again and approves it.
        [Fact]
        public void DocHoraa_IsAddedThenApprovedByNurse()
        {
            string id = Admit(DateTime.Today);
            // A record number of -1 with mode "Add" opens the form for a new order on this
            // admission.
            using (FormDocHoraa add = new FormDocHoraa(new SqlConnection(db.ConnStr), id, "A" + id, -1, "Add"))
            {
                add.Show();
                // While adding, the approval box must stay hidden; it is only expected to be used
                // when the order is reopened.
                Assert.False(add.Find<GroupBox>("groupBoxApprove").Visible);
                add.Find<TextBox>("textBoxREMARKS").Text = "צום מחצות";
                add.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // The new order is found by patient, admission, remark text and writing user.
            // SOG_Instruct=1 also requires it to be saved as that instruction kind. The REC_NO
            // read here is the key the second form opens by.
            int recNo = (int)db.Scalar("SELECT REC_NO FROM DOCTOR_INSTRUCIONS WHERE ID=@ID AND ADM_NU=@ADM AND REMARKS=N'צום מחצות' AND UserNum=120 AND SOG_Instruct=1",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "A" + id));

            // The same user number now acts with type 3, so the reopened form is expected to
            // accept the approval fields from this user.
            ClassPubVars.UserType = 3;
            // Mode "Up" with the REC_NO loads the saved order; the remark box must show the
            // doctor's text.
            using (FormDocHoraa up = new FormDocHoraa(new SqlConnection(db.ConnStr), id, "A" + id, recNo, "Up"))
            {
                up.Show();
                Assert.Equal("צום מחצות", up.Find<TextBox>("textBoxREMARKS").Text);
                up.Find<TextBox>("textBoxRem_Approved").Text = "בוצע";
                up.Find<Button>("buttonOK").PerformClick();
            }
            // REMARKS is checked as well, so the approval must keep the doctor's text while it
            // adds the approving user, the approval text and the approval date.
            Assert.Equal(1, db.Count("DOCTOR_INSTRUCIONS", "REC_NO=" + recNo + " AND UserNum_Approved=120 AND Rem_Approved=N'בוצע' AND Date_Approved IS NOT NULL AND REMARKS=N'צום מחצות'"));
        }

        // T9: the release writes RELEASES with the user and the "00" department and marks the file released.
        [Fact]
        public void ReleaseTik_WritesReleaseAndMarksFileReleased()
        {
            // Admitted three days back, so releasing today comes after the admission date and is
            // accepted.
            string id = Admit(DateTime.Today.AddDays(-3));
            using (FormReleaseTik f = new FormReleaseTik(id, "A" + id, DateTime.Today.AddDays(-3)))
            {
                f.Show();
                f.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // DEPDIS must be the '01' department that AddAdmission wrote, with release kind 1, the
            // releasing user 120 and both dates filled.
            Assert.Equal(1, db.Count("RELEASES", "ID='" + id + "' AND AD_NU='A" + id + "' AND DEPDIS='01' AND DISTYP=1 AND UserReleased=120 AND DISDT IS NOT NULL AND ADDT IS NOT NULL"));
            // Status is read back as the string "1". The census test uses the same value to mark
            // an admission as released.
            Assert.Equal("1", db.Scalar("SELECT Status FROM RECEPTIONS WHERE ID=@ID", new SqlParameter("@ID", id)));
        }

        // T9 rule: a release date before the admission date is refused and nothing is written.
        [Fact]
        public void ReleaseTik_BeforeAdmissionDate_IsRefused()
        {
            // The admission is dated five days ahead, so the test expects the form's release date
            // to fall before it.
            string id = Admit(DateTime.Today.AddDays(5));
            using (ModalCloser c = new ModalCloser())
            using (FormReleaseTik f = new FormReleaseTik(id, "A" + id, DateTime.Today.AddDays(5)))
            {
                f.Show();
                f.Find<Button>("buttonOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                // Exactly one modal box must have been caught by the closer: the refusal message.
                Assert.Single(c.Captions);
            }
            // Nothing may reach RELEASES for this patient once the release is refused.
            Assert.Equal(0, db.Count("RELEASES", "ID='" + id + "'"));
        }

        // T13: sections of another admission overwrite this admission's sections or are added.
        [Fact]
        public void CopyTikDetails_CopiesSectionsOfOtherAdmission()
        {
            // The source admission ("A"+id) is a year old. The target admission ("NEW"+id) is
            // added for the same patient, dated today.
            string id = Admit(DateTime.Today.AddYears(-1));
            AddAdmission(id, "NEW" + id, DateTime.Today);
            // The three report rows below take DOC_NUM values num+1 to num+3, e.g. 57, 58 and 59
            // when the table's largest is 56.
            int num = (int)db.Scalar("SELECT ISNULL(MAX(DOC_NUM),0) FROM DOC_REPORT");
            // Both section kinds are inserted together, so checking for 901 alone is enough to
            // skip the insert on later runs.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_REPORT WHERE CODE=901) INSERT INTO SOG_REPORT (CODE, NAME) VALUES (901, N'רגישויות'), (902, N'מחלות רקע')");
            int[] types = { 901, 902 };
            string ins = "INSERT INTO DOC_REPORT (DOC_NUM, ADM_NU, ID, REPORT_TYPE, DOC_WORDS) VALUES (@N, @ADM, @ID, @T, @W)";
            db.Scalar(ins, new SqlParameter("@N", num + 1), new SqlParameter("@ADM", "A" + id), new SqlParameter("@ID", id), new SqlParameter("@T", types[0]), new SqlParameter("@W", "רגישות לפניצילין"));
            db.Scalar(ins, new SqlParameter("@N", num + 2), new SqlParameter("@ADM", "A" + id), new SqlParameter("@ID", id), new SqlParameter("@T", types[1]), new SqlParameter("@W", "סוכרת"));
            // The target already holds an empty section of kind 901 but none of kind 902. This
            // covers both the overwrite case and the add case of the copy.
            db.Scalar(ins, new SqlParameter("@N", num + 3), new SqlParameter("@ADM", "NEW" + id), new SqlParameter("@ID", id), new SqlParameter("@T", types[0]), new SqlParameter("@W", ""));

            // Arguments are the patient, the admission copied into, and the name shown.
            using (FormCopyTikDetails f = new FormCopyTikDetails(id, "NEW" + id, "דנה כהן"))
            {
                f.Show();
                f.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The empty 901 section of the new admission must now carry the old admission's text.
            Assert.Equal(1, db.Count("DOC_REPORT", "ADM_NU='NEW" + id + "' AND REPORT_TYPE=" + types[0] + " AND DOC_WORDS=N'רגישות לפניצילין'"));
            // The 902 section, which was missing, must have been added with the old text and the
            // current user 120.
            Assert.Equal(1, db.Count("DOC_REPORT", "ADM_NU='NEW" + id + "' AND REPORT_TYPE=" + types[1] + " AND DOC_WORDS=N'סוכרת' AND USER_NUM=120"));
        }

        // M17: the census lists admitted patients with their active menu and counts them per menu.
        [Fact]
        public void PatientsFoodMenus_ListsAdmittedPatientsWithActiveMenu()
        {
            string id = Admit(DateTime.Today);
            string released = Admit(DateTime.Today);
            // The second patient's admission is marked released ('1'), so the census must leave it
            // out.
            db.Scalar("UPDATE RECEPTIONS SET Status='1' WHERE ID=@ID", new SqlParameter("@ID", released));
            // The menu code is one past the largest, so no other patient can have it; the count
            // for this menu must then be exactly 1.
            short menu = Convert.ToInt16(db.Scalar("SELECT ISNULL(MAX(Code),0)+1 FROM SOG_FoodMenu"));
            db.Scalar("INSERT INTO SOG_FoodMenu (Code, Name) VALUES (@C, N'דל מלח')", new SqlParameter("@C", menu));
            // Status 'true' makes this the patient's active menu.
            db.Scalar("INSERT INTO PatientsFoodMenus (ID, ADM_NU, CreateDateTime, UserNum_Create, SogFoodMenu, Status) VALUES (@ID, @ADM, GETDATE(), 120, @C, 'true')",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "A" + id), new SqlParameter("@C", menu));

            using (FormPatientsFoodMenus f = new FormPatientsFoodMenus())
            {
                f.Show();
                DataGridView patients = f.Find<DataGridView>("dataGridViewPatients");
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in patients.Rows)
                {
                    // Every listed row is checked, so the released patient must appear in none of
                    // them.
                    Assert.NotEqual(released, r.Cells["ID"].Value.ToString());
                    if (r.Cells["ID"].Value.ToString() == id) row = r;
                }
                // If the admitted patient is missing from the grid, row stays null and this line
                // throws, which fails the test.
                Assert.Equal("דל מלח", row.Cells["FoodMenuName"].Value);
                bool counted = false;
                foreach (DataGridViewRow r in f.Find<DataGridView>("dataGridViewTotals").Rows)
                    counted |= r.Cells["FoodMenuName"].Value.ToString() == "דל מלח" && Convert.ToInt32(r.Cells["Patients"].Value) == 1;
                Assert.True(counted);
            }
        }

        // M18: the admissions report lists the admissions between the dates only.
        [Fact]
        public void Reports_ListAdmissionsBetweenDates()
        {
            // The 2001 dates keep these admissions apart from those made today by the other tests.
            // March 10 lies inside March 1–31 and May 10 lies outside.
            string inRange = Admit(new DateTime(2001, 3, 10));
            Admit(new DateTime(2001, 5, 10));
            using (FormReports f = new FormReports())
            {
                f.Show();
                f.Find<DateTimePicker>("dateTimePickerFrom").Value = new DateTime(2001, 3, 1);
                f.Find<DateTimePicker>("dateTimePickerTo").Value = new DateTime(2001, 3, 31);
                f.Find<Button>("buttonShow").PerformClick();
                DataGridView grid = f.Find<DataGridView>("dataGridViewReport");
                // Rows.Count counts every row, so the whole database must hold exactly one
                // admission in March 2001.
                Assert.Equal(1, grid.Rows.Count);
                // The grid column is read by its Hebrew header text, as it stands.
                Assert.Equal(inRange, grid.Rows[0].Cells["מספר זהות"].Value.ToString());
            }
        }

        // The stopped-medicines list (FormMainMDI's button_MedicinesStopedToApprove) narrowed by the
        // file filter to released admissions.
        [Fact]
        public void MedicinesStoped_FilterNarrowsTheListToReleasedFiles()
        {
            // Two admissions of patient 'filt': "F-REL" released (Status "1") and "F-OPEN" open
            // (Status "0").
            foreach (string[] f in new[] { new[] { "F-REL", "1" }, new[] { "F-OPEN", "0" } })
            {
                // INSERT…SELECT takes the next I_NUM from the same table in one statement.
                db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, Status) SELECT ISNULL(MAX(I_NUM),0)+1, 'filt', @a, @s FROM RECEPTIONS", new SqlParameter("@a", f[0]), new SqlParameter("@s", f[1]));
                // Status 2 and StepNum 3 match the condition passed to the form below, so both
                // medicines are listed before any filter runs.
                db.Scalar("INSERT INTO Medicines (UserNum, ID, ADM_NU, NumInFile, Status, StepNum) VALUES (1, 'filt', @a, 1, 2, 3)", new SqlParameter("@a", f[0]));
            }
            // The fifth argument is SQL text added to the list's query; it narrows the list to
            // stopped, step-3 medicines of patient 'filt'.
            using (FormMedicinesStoped frm = new FormMedicinesStoped("", "", false, "", " And (dbo.Medicines.Status = 2) AND (dbo.Medicines.StepNum = 3) And (dbo.Medicines.ID = 'filt') ", "", "מרשמי תרופות שהופסקו שיש לאשר "))
            {
                frm.Show();
                DataGridView grid = frm.Find<DataGridView>("dataGridViewMedicines");
                // The grid's placeholder row for new entries is excluded from the count.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // The released-status choice is made on the form, and the filter control's button1
                // then reloads the list with it.
                frm.Find<RadioButton>("radioButtonStatus1").Checked = true;
                frm.Find<UC_FilterFiles>("uC_FilterFiles1").Find<Button>("button1").PerformClick();
                // Only the F-REL medicine is left.
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }
    }
}
