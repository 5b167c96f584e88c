/*
 * Exercises FormTikRefoe, FormTikSurgery and FormSearchFiles on patients that each test creates,
 * answers their modal forms through Once, and checks the rows written to the database. The static
 * constructor puts a do-nothing xdg-open script first on PATH, so opening a file from the file
 * form starts no desktop program. The instance constructor seeds users 130 and 131, report section
 * types and lab test type 7, and points ClassPubVars at the fixture's database and a temporary
 * folder. Exceptions thrown inside a dialog handler are kept in dialogError and reported by
 * Dispose after the test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// The patient file working on its own admission: the other admissions (T1, T2, G7), the
    /// report sections (T5, T7), doctor's orders (T15), lab tests (T16), the social-work document
    /// (T19), the reception department (S2, T27) and a patient whose admission was deleted (P2).
    /// </summary>
    [Collection("WinForms")]
    public class PatientFileAdmissionTests : IDisposable
    {
        /// <summary>
        /// Random temp folder shared by all tests of the class; the static constructor creates it
        /// and puts the xdg-open script in it.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Last patient id handed out, shared by Patient and the reception test, so ids start at
        /// 430000001 and never repeat within a run.
        /// </summary>
        private static int lastId = 430000000;
        private readonly DatabaseFixture db;
        /// <summary>
        /// First exception thrown by a dialog handler. It is raised on a queued UI callback, where
        /// a throw could not fail the test directly, so Dispose checks it instead.
        /// </summary>
        private Exception dialogError;

        static PatientFileAdmissionTests()
        {
            // The desktop's opener: xdg-open does nothing.
            Directory.CreateDirectory(Root);
            // A shell script holding only the shebang line exits at once and opens nothing.
            File.WriteAllText(Path.Combine(Root, "xdg-open"), "#!/bin/sh\n");
            // The script must be executable to be found on PATH, and WaitForExit makes sure chmod
            // has finished before any test runs.
            Process.Start(new ProcessStartInfo("chmod", "+x xdg-open") { WorkingDirectory = Root, UseShellExecute = false }).WaitForExit();
        }

        public PatientFileAdmissionTests(DatabaseFixture db)
        {
            this.db = db;
            string path = Environment.GetEnvironmentVariable("PATH");
            // Every test instance runs this, so StartsWith keeps Root from being prepended a
            // second time.
            if (!path.StartsWith(Root)) Environment.SetEnvironmentVariable("PATH", Root + Path.PathSeparator + path);
            // Doctor 130 is type 1 and nurse 131 is type 3; each insert is guarded so that reruns
            // against the same database add no duplicate keys.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=130) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (130, 'doctor130', '1', 1, N'רופא')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=131) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (131, 'nurse131', '1', 3, N'אחות')");
            // The guard checks only code 0, so when that exists none of the rows are added; the
            // tests read the section counts from the tables rather than assuming six or two.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_REPORT WHERE CODE=0) INSERT INTO SOG_REPORT (CODE, NAME) VALUES (0, N'אבחנה'), (1, N'מחלות רקע')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_REPORT_SIKOM WHERE CODE=0) INSERT INTO SOG_REPORT_SIKOM (CODE, NAME) VALUES (0, N'סיכום'), (1, N'דיון'), (2, N'המלצות'), (3, N'תרופות'), (4, N'מעקב'), (5, N'הערות')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_BDIKA WHERE CODE=7) INSERT INTO SOG_BDIKA (CODE, NAME) VALUES (7, N'ספירת דם')");
            // Every test starts as user 130 with type 0; tests that need a doctor or a nurse call
            // User again.
            User(130, 0);
            ClassPubVars.UserFullName = "רופא";
            // Both file permissions are on for every test.
            ClassPubVars.UserCanInputFiles = true;
            ClassPubVars.UserCanEnterFile = true;
            ClassPubVars.Working_Departments = "";
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
            ClassPubVars.MainFolder = Root;
            ClassPubVars.FilesFolder = Path.Combine(Root, "Tiks");
            ClassPubVars.TemplatesFolder = Path.Combine(Root, "Templates");
            ClassPubVars.ScanFolder = Path.Combine(Root, "Scan");
        }

        /// <summary>An exception thrown while a dialog was handled fails the test.</summary>
        public void Dispose()
        {
            // Runs after each test; only the first error is kept, so it reports the earliest
            // failure.
            Assert.Null(dialogError);
        }

        #region Helpers - start
        private static void User(int num, int type)
        {
            ClassPubVars.UserNum = num;
            ClassPubVars.UserType = type;
        }

        /// <summary>
        /// Acts once on each modal form: act returns false for a form it leaves alone, which is
        /// then closed. When act throws, the form is closed and the test fails.
        /// </summary>
        private ModalCloser Once(Func<Form, bool> act)
        {
            // Forms already handled: a form reported again is skipped, so act runs once per form.
            HashSet<Form> seen = new HashSet<Form>();
            return new ModalCloser(f =>
            {
                // BeginInvoke queues act on the form's thread, so it runs once the form is
                // processing messages as a modal dialog.
                if (seen.Add(f)) f.BeginInvoke((Action)(() =>
                {
                    // When act throws, the error is stored (an earlier one is kept) and the form
                    // is closed, so the modal call returns and Dispose fails the test.
                    try { if (!act(f)) f.Close(); }
                    catch (Exception e) { dialogError = dialogError ?? e; f.Close(); }
                }));
            });
        }

        /// <summary>A patient with one admission ("A"+id), admitted today to department 01.</summary>
        private string Patient()
        {
            string id = (++lastId).ToString();
            // The id doubles as the TIK number.
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, TIK, FIRST_NAME, THIRD_NAME) VALUES ((SELECT ISNULL(MAX(P_NUM),0)+1 FROM PATIENTS), @ID, @ID, N'נועה', N'לוי')", new SqlParameter("@ID", id));
            // Every patient gets admission "A"+id; tests add more through Admission.
            Admission(id, "A" + id);
            return id;
        }

        private void Admission(string id, string admNu)
        {
            // I_NUM is numbered MAX+1 inside the insert; the admission is dated today, in
            // department '01' with Status '0'.
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADDT, ADM_NU, ADM_TRAN_DEP, DEP_TREATING, Status) VALUES ((SELECT ISNULL(MAX(I_NUM),0)+1 FROM RECEPTIONS), @ID, @ADDT, @ADM, '01', 1, '0')",
                new SqlParameter("@ID", id), new SqlParameter("@ADDT", DateTime.Today), new SqlParameter("@ADM", admNu));
        }

        private static FormTikRefoe Open(string id, string admNu)
        {
            // No closer is set up here, so each test wraps this call in its own.
            FormTikRefoe f = new FormTikRefoe(id, admNu, "נועה לוי", "");
            f.Show();
            return f;
        }

        private static void Select(FormTikRefoe tik, string tabPage)
        {
            // Setting SelectedTab loads a tab's contents the same way a click on the tab would.
            tik.Find<TabControl>("tabControl1").SelectedTab = tik.Field<TabPage>(tabPage);
        }

        private string Words(string table, string id, int type)
        {
            // Returns DOC_WORDS of the first row for that section type; with the seeded codes 0 to
            // 5, type 2 is the item at index 2 of the summary repeater.
            return (string)db.Scalar("SELECT DOC_WORDS FROM " + table + " WHERE ID=@ID AND REPORT_TYPE=@T", new SqlParameter("@ID", id), new SqlParameter("@T", type));
        }
        #endregion Helpers - end

        // T1 and T2: after another admission opened from the "other files" grid, the bed number is
        // still saved with the outer window's admission.
        [Fact]
        public void OtherAdmissionOpened_BedNumberIsSavedWithThisAdmission()
        {
            string id = Patient();
            // The patient has two admissions, A and B; the file is opened on B, so B is the outer
            // window's admission.
            Admission(id, "B" + id);
            using (FormTikRefoe tik = Open(id, "B" + id))
            {
                using (Once(f => { f.Close(); return true; }))
                    Raise(tik.Find<DataGridView>("dataGridViewTikimForSameID"), "OnDoubleClick", EventArgs.Empty);
                using (new ModalCloser())
                {
                    // The bed is set and saved with button14 after that window has closed; the
                    // asserts require it on B and not on A.
                    tik.Find<TextBox>("textBoxBed").Text = "9";
                    tik.Find<Button>("button14").PerformClick();
                }
            }
            Assert.Equal(1, db.Count("RECEPTIONS", "ID='" + id + "' AND ADM_NU='B" + id + "' AND BedNumber='9'"));
            Assert.Equal(0, db.Count("RECEPTIONS", "ID='" + id + "' AND ADM_NU='A" + id + "' AND BedNumber='9'"));
        }

        // G7: of two surgery windows, the first still opens the file of its own admission.
        [Fact]
        public void SurgeryWindow_OpensTheFileOfItsOwnAdmission()
        {
            // Two patients; both windows are shown before the first one's button is used.
            string first = Patient(), second = Patient();
            string title = "";
            using (FormTikSurgery one = new FormTikSurgery(first, "A" + first, "נועה לוי"))
            using (FormTikSurgery two = new FormTikSurgery(second, "A" + second, "נועה לוי"))
            using (Once(f => { title = f.Text; f.Close(); return true; }))
            {
                one.Show();
                two.Show();
                one.Find<Button>("buttonTikRefoe").PerformClick();
            }
            // The space after the number ends the admission number in the title, so only the first
            // patient's admission matches.
            Assert.StartsWith("תיק רפואי מספר: A" + first + " ", title);
        }

        // T7: a summary section opens editable and its text is saved with the file's admission.
        [Fact]
        public void SummarySection_IsEditedAndSaved()
        {
            string id = Patient();
            bool editable = false;
            // A doctor of type 1 opens the section; editable records whether its text box could be
            // edited.
            User(130, 1);
            using (Once(f =>
            {
                // Other forms return false and are closed unchanged.
                if (!(f is FormDocReportUp)) return false;
                editable = !f.Find<TextBox>("textBox1").ReadOnly;
                f.Find<TextBox>("textBox1").Text = "שוחרר לביתו";
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageSikom");
                // Item 2 of the summary repeater matches REPORT_TYPE 2, which Words reads back.
                tik.Find<Microsoft.VisualBasic.PowerPacks.DataRepeater>("dataRepeater_Shihror").CurrentItemIndex = 2;
                tik.Field<ToolStripButton>("toolStripButton2").PerformClick();
            }
            Assert.True(editable);
            Assert.Equal("שוחרר לביתו", Words("DOC_REPORT_SIKOM", id, 2));
        }

        // T5: after the summary tab, the admission sections are listed once each.
        [Fact]
        public void AdmissionSections_AreListedOnce_AfterTheSummaryTab()
        {
            string id = Patient();
            // The expected count is read from SOG_REPORT, so it includes any rows left by earlier
            // runs.
            int sections = db.Count("SOG_REPORT");
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                // Admission, summary, then admission again: both repeaters must still hold one
                // item per section and not a doubled list.
                Select(tik, "tabPageReciepient");
                Select(tik, "tabPageSikom");
                Select(tik, "tabPageReciepient");
                Assert.Equal(sections, tik.Find<Microsoft.VisualBasic.PowerPacks.DataRepeater>("dataRepeater_Reciepient").ItemCount);
                Assert.Equal(sections, tik.Find<Microsoft.VisualBasic.PowerPacks.DataRepeater>("dataRepeater_Reciepient2").ItemCount);
            }
        }

        // T7: after the release tab, the summary sections are listed once each.
        [Fact]
        public void SummarySections_AreListedOnce_AfterTheReleaseTab()
        {
            string id = Patient();
            int sections = db.Count("SOG_REPORT_SIKOM");
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                // Summary, release, then summary again must still list each summary section
                // exactly once.
                Select(tik, "tabPageSikom");
                Select(tik, "tabPageRelease");
                Select(tik, "tabPageSikom");
                Assert.Equal(sections, tik.Find<Microsoft.VisualBasic.PowerPacks.DataRepeater>("dataRepeater_Shihror").ItemCount);
            }
        }

        // T7: the second file's summary tab gets its own sections (numbered in DOC_REPORT_SIKOM).
        [Fact]
        public void SecondFile_GetsItsSummarySections()
        {
            string first = Patient(), second = Patient();
            int sections = db.Count("SOG_REPORT_SIKOM");
            // One closer covers both files; its Captions must stay empty, so neither file raised a
            // box.
            using (ModalCloser closer = new ModalCloser())
            {
                foreach (string id in new[] { first, second })
                    using (FormTikRefoe tik = Open(id, "A" + id))
                    {
                        Select(tik, "tabPageSikom");
                        Assert.Equal(sections, tik.Find<Microsoft.VisualBasic.PowerPacks.DataRepeater>("dataRepeater_Shihror").ItemCount);
                    }
                Assert.Empty(closer.Captions);
            }
            // The second file's admission must hold one DOC_REPORT_SIKOM row for each section
            // type.
            Assert.Equal(sections, db.Count("DOC_REPORT_SIKOM", "ID='" + second + "' AND ADM_NU='A" + second + "'"));
        }

        // T15: on a file with no orders, the doctor adds the first order, which is then listed.
        [Fact]
        public void FirstDoctorOrder_IsAddedAndListed()
        {
            string id = Patient();
            User(130, 1);
            using (Once(f =>
            {
                if (!(f is FormDocHoraa)) return false;
                f.Find<TextBox>("textBoxREMARKS").Text = "צום מחצות";
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageDoctorInstruct");
                Button add = tik.Find<Button>("buttonDocHoraaNew");
                // With no orders yet, the Add button must still be visible and enabled.
                Assert.True(add.Visible && add.Enabled);
                add.PerformClick();
                DataGridView grid = tik.Find<DataGridView>("dataGridViewDoc_Instruct");
                // The grid shows once it has a row; Single fails if the order is listed twice or
                // not at all.
                Assert.True(grid.Visible);
                Assert.Equal("צום מחצות", grid.Rows.Cast<DataGridViewRow>().Single().Cells["REMARKS"].Value);
            }
            // UserNum 130 shows that the order was saved under the logged-in doctor.
            Assert.Equal(1, db.Count("DOCTOR_INSTRUCIONS", "ID='" + id + "' AND ADM_NU='A" + id + "' AND REMARKS=N'צום מחצות' AND UserNum=130"));
        }

        // T15: a nurse's approval writes the approval only; the doctor's order stays as he wrote it.
        [Fact]
        public void NurseApproval_LeavesTheDoctorsOrder()
        {
            string id = Patient();
            // Seeds one order by doctor 130, with its date and time both set to today; REC_NO is
            // generated and read back.
            db.Scalar("INSERT INTO DOCTOR_INSTRUCIONS (ADM_NU, ID, INSTRUCT_DATE, INSTRUCT_TIME, SOG_Instruct, UserNum, REMARKS) VALUES (@ADM, @ID, @D, @D, 1, 130, N'צום')",
                new SqlParameter("@ADM", "A" + id), new SqlParameter("@ID", id), new SqlParameter("@D", DateTime.Today));
            int recNo = (int)db.Scalar("SELECT REC_NO FROM DOCTOR_INSTRUCIONS WHERE ID=@ID", new SqlParameter("@ID", id));
            // Starts true, so the assert fails if the dialog never opened.
            bool editable = true;
            User(131, 3);
            using (Once(f =>
            {
                if (!(f is FormDocHoraa)) return false;
                editable = f.Find<TextBox>("textBoxREMARKS").Enabled;
                // The doctor changes his order while the nurse's window is open.
                db.Scalar("UPDATE DOCTOR_INSTRUCIONS SET REMARKS=N'צום מחצות' WHERE REC_NO=" + recNo);
                // Only the approval fields are filled in before saving.
                f.Find<TextBox>("textBoxRem_Approved").Text = "בוצע";
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageDoctorInstruct");
                tik.Find<Button>("buttonDocHoraaApprove").PerformClick();
            }
            Assert.False(editable);
            // REMARKS must hold the doctor's later text, so the approval did not write back the
            // remarks the dialog had loaded.
            Assert.Equal(1, db.Count("DOCTOR_INSTRUCIONS", "REC_NO=" + recNo + " AND REMARKS=N'צום מחצות' AND UserNum=130 AND UserNum_Approved=131 AND Rem_Approved=N'בוצע' AND Date_Approved IS NOT NULL"));
        }

        // T16: a doctor sees his unseen lab tests counted on the tab, and the count drops when he
        // opens the test's file.
        [Fact]
        public void UnseenLabTests_AreCounted_AndDropWhenOpened()
        {
            string id = Patient();
            // A real file under the patient's folder, so the test's FILE_SCANED path points at
            // something; it holds only a PDF header.
            Directory.CreateDirectory(Path.Combine(ClassPubVars.FilesFolder, id));
            File.WriteAllText(Path.Combine(ClassPubVars.FilesFolder, id, "blood.pdf"), "%PDF-1.4");
            // A test by nurse 131 that the doctor has not yet seen.
            db.Scalar("INSERT INTO BDIKOT (B_NUM, ADM_NU, ID, B_DATE_TIME, USER_NUM, SUG_BDIKA, REM, FILE_SCANED) VALUES ((SELECT ISNULL(MAX(B_NUM),0)+1 FROM BDIKOT), @ADM, @ID, GETDATE(), 131, 7, N'', @F)",
                new SqlParameter("@ADM", "A" + id), new SqlParameter("@ID", id), new SqlParameter("@F", id + "/blood.pdf"));
            User(130, 1);
            using (ModalCloser closer = new ModalCloser())
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                TabPage tab = tik.Field<TabPage>("tabPageBdikot");
                Select(tik, "tabPageBdikot");
                // The tab caption carries the unseen count in parentheses.
                Assert.Equal("בדיקות מעבדה (1)", tab.Text);
                // The test's details are shown by a timer.
                for (int i = 0; i < 50 && !tik.Find<GroupBox>("groupBoxBdikaInfo").Visible; i++)
                {
                    // Pumps messages up to 50 times, 20 ms apart (about one second), so that the
                    // timer can fire.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // Clicking the file label opens the file through xdg-open, here the empty script;
                // the caption check that follows requires the test to count as seen.
                Raise(tik.Find<Label>("labelBdikaFile"), "OnClick", EventArgs.Empty);
                Assert.Equal("בדיקות מעבדה", tab.Text);
                // No box was raised along the way.
                Assert.Empty(closer.Captions);
            }
        }

        // T16: a lab test added from the file keeps its time of day.
        [Fact]
        public void LabTestAddedFromTheFile_KeepsItsTime()
        {
            string id = Patient();
            User(131, 3);
            using (Once(f =>
            {
                if (!(f is FormBdikaAddUp)) return false;
                // Type 7 is the lab test seeded by the constructor.
                f.Find<ComboBox>("comboBoxSUG_BDIKA").SelectedValue = 7;
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageBdikot");
                tik.Find<Button>("buttonBdikaAdd").PerformClick();
            }
            DateTime added = (DateTime)db.Scalar("SELECT B_DATE_TIME FROM BDIKOT WHERE ID=@ID", new SqlParameter("@ID", id));
            // The saved time must be close to now and not midnight, with ten minutes of slack
            // before and one after.
            Assert.InRange(added, DateTime.Now.AddMinutes(-10), DateTime.Now.AddMinutes(1));
        }

        // T16: a lab test updated minutes after it was added is saved, and stays the current row.
        [Fact]
        public void LabTestUpdatedFromTheFile_IsSavedAndStaysCurrent()
        {
            string id = Patient();
            // B_NUM is given explicitly as MAX+1, so the test knows the row number before
            // inserting.
            int bNum = (int)db.Scalar("SELECT ISNULL(MAX(B_NUM),0)+1 FROM BDIKOT");
            // Added five minutes ago, and the update must still be accepted.
            db.Scalar("INSERT INTO BDIKOT (B_NUM, ADM_NU, ID, B_DATE_TIME, USER_NUM, SUG_BDIKA, REM) VALUES (@B, @ADM, @ID, @T, 131, 7, N'')",
                new SqlParameter("@B", bNum), new SqlParameter("@ADM", "A" + id), new SqlParameter("@ID", id), new SqlParameter("@T", DateTime.Now.AddMinutes(-5)));
            User(131, 3);
            using (Once(f =>
            {
                if (!(f is FormBdikaAddUp)) return false;
                f.Find<TextBox>("textBoxREM").Text = "בדיקה חוזרת";
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageBdikot");
                tik.Find<Button>("buttonBdikaUp").PerformClick();
                // After the save, the grid's current row is still that test.
                Assert.Equal(bNum.ToString(), tik.Find<DataGridView>("dataGridViewBdikot").CurrentRow.Cells["B_NUM"].Value.ToString());
            }
            Assert.Equal(1, db.Count("BDIKOT", "B_NUM=" + bNum + " AND REM=N'בדיקה חוזרת'"));
        }

        // T19: the social-work document gets the admission's department name, though the admission
        // tab was not opened.
        [Fact]
        public void SocialDocument_GetsTheAdmissionsDepartment()
        {
            string id = Patient();
            string templates = Path.Combine(ClassPubVars.TemplatesFolder, "Social");
            Directory.CreateDirectory(templates);
            // The template's body is a single content control aliased Department.
            WriteWordFile(Path.Combine(templates, "סיכום סוציאלי.dotx"),
                "<w:sdt><w:sdtPr><w:alias w:val=\"Department\"/></w:sdtPr><w:sdtContent><w:p><w:r><w:t>מחלקה</w:t></w:r></w:p></w:sdtContent></w:sdt>");
            User(130, 0);
            using (FormTikRefoe tik = Open(id, "A" + id))
            {
                Select(tik, "tabPageSocial");
                // The template is chosen by its file name, and the output document is named.
                tik.Find<ComboBox>("comboBoxSocialDocType").Text = "סיכום סוציאלי.dotx";
                tik.Find<TextBox>("textBoxSocialDocName").Text = "סיכום";
                tik.Find<Button>("buttonSocialDocMake").PerformClick();
            }
            // The output is opened as a zip although it ends in .doc, so it has to be an Open XML
            // package.
            string doc = Path.Combine(ClassPubVars.FilesFolder, id, "A" + id, "Social", "סיכום.doc");
            using (ZipArchive zip = new ZipArchive(File.OpenRead(doc), ZipArchiveMode.Read))
            using (StreamReader r = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                string xml = r.ReadToEnd();
                // The department name must be filled in, and the column name must not stand in its
                // place.
                Assert.Contains("ONCOLOGY", xml);
                Assert.DoesNotContain("ADM_TRAN_DEP", xml);
            }
        }

        // P1, S2 and T27: the admission stores the reception department in two digits, so the
        // index filters by it and the file of a surgery admission has its surgery tab.
        [Fact]
        public void ReceptionDepartment_IsStoredInTwoDigits_FilteredAndGivesTheSurgeryTab()
        {
            // Patient is not called; the new-file dialog creates the patient with this id.
            string id = (++lastId).ToString();
            using (FormSearchFiles search = new FormSearchFiles("OpenTik", "Search"))
            using (Once(f =>
                {
                    // OK is clicked twice, once after the patient fields and again after choosing
                    // department 2.
                    if (!(f is FormPatientFileAddUp)) return false;
                    f.Find<TextBox>("textBoxID").Text = id;
                    f.Find<TextBox>("textBoxTik").Text = "T" + id;
                    f.Find<TextBox>("textBoxFirstName").Text = "נועה";
                    f.Find<TextBox>("textBoxThirdName").Text = "לוי";
                    f.Find<Button>("buttonOK").PerformClick();
                    f.Find<ComboBox>("comboBoxDepartment").SelectedValue = 2;
                    f.Find<Button>("buttonOK").PerformClick();
                    return true;
                }))
            {
                search.Show();
                search.Find<Button>("button4").PerformClick();
            }
            using (FormSearchFiles index = new FormSearchFiles("OpenTik", "Filter"))
            {
                index.Show();
                index.Find<CheckBox>("checkBoxDep").Checked = true;
                // Filters by reception department 2, and the new patient must be among the rows.
                index.Find<ComboBox>("comboBoxDepartmentReception").SelectedValue = 2;
                index.Find<Button>("buttonFilter").PerformClick();
                Assert.Contains(index.Find<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>(), r => id.Equals(r.Cells["ID"].Value));
            }
            // The admission is found by ADM_TRAN_DEP '02', so this succeeds only if department 2
            // was stored in two digits.
            string admNu = (string)db.Scalar("SELECT ADM_NU FROM RECEPTIONS WHERE ID=@ID AND ADM_TRAN_DEP='02'", new SqlParameter("@ID", id));
            // The file opened on that admission must include the surgery tab among its pages.
            using (FormTikRefoe tik = Open(id, admNu))
                Assert.Contains(tik.Field<TabPage>("tabPageSurgery"), tik.Find<TabControl>("tabControl1").TabPages.Cast<TabPage>());
        }

        // P2: a patient whose admission was deleted is updated from the patient page alone.
        [Fact]
        public void PatientWithoutAdmission_IsUpdated()
        {
            string id = Patient();
            // All admissions of the patient are removed, leaving only the PATIENTS row.
            db.Scalar("DELETE FROM RECEPTIONS WHERE ID=@ID", new SqlParameter("@ID", id));
            using (Once(f =>
            {
                if (!(f is FormPatientFileAddUp)) return false;
                f.Find<TextBox>("textBoxFirstName").Text = "נעמה";
                f.Find<Button>("buttonOK").PerformClick();
                // Asserted inside the handler, so a failure reaches dialogError and is reported by
                // Dispose.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                return true;
            }))
            using (FormSearchFiles search = new FormSearchFiles("OpenTik", "Search"))
            {
                search.Show();
                search.Find<TextBox>("textBoxID").Text = id;
                search.Find<Button>("buttonFind").PerformClick();
                // The update opens FormPatientFileAddUp, which Once fills in and saves.
                search.Find<Button>("buttonUpFile").PerformClick();
            }
            // Scalar returns an object, which Assert.Equal compares with the expected string.
            Assert.Equal("נעמה", db.Scalar("SELECT FIRST_NAME FROM PATIENTS WHERE ID=@ID", new SqlParameter("@ID", id)));
        }
    }
}
