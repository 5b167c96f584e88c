/*
 * Drives the patient-file forms end to end against the test database and checks the rows, grid
 * cells, labels and folders they leave behind. Every test builds its own patients from fresh IDs,
 * so rows left by earlier tests don't get in the way. The constructor sets the shared ClassPubVars
 * state that the forms read before each test. Modal dialogs are answered through ModalCloser: the
 * Once helper acts once on each form and records the first exception, which Dispose then fails on.
 * Files the forms hand to the desktop's opener land in OpenLog, where AssertOpened polls for them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SlimScanning;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// Finding, admitting and opening a patient file: FormSearchFiles (S1-S9), FormPatientFileAddUp
    /// (P1, P2), FormIDChange and FormTikRefoe (T0-T2, T10-T12, T24, T26), as the login leaves
    /// ClassPubVars: a manager with the right to add files, the folders in a temporary folder.
    /// </summary>
    [Collection("WinForms")]
    public class PatientFileTests : IDisposable
    {
        /// <summary>
        /// One random folder under the temp path for the whole class; it holds the fake opener,
        /// OpenLog and all the folders that ClassPubVars points at.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private static readonly string OpenLog = Path.Combine(Root, "opened.txt");
        /// <summary>
        /// Static, so IDs keep rising across every test in the class. NewId pre-increments it, so
        /// the first ID handed out is "300000001". Some tests also reuse its current value as a row
        /// number.
        /// </summary>
        private static int lastId = 300000000;
        private readonly DatabaseFixture db;
        /// <summary>
        /// Only the first exception thrown inside a dialog callback is kept here, because a later
        /// one would just mask the cause.
        /// </summary>
        private Exception dialogError;

        static PatientFileTests()
        {
            // The desktop's opener: xdg-open writes what it was asked to open into OpenLog.
            Directory.CreateDirectory(Root);
            // The script appends its first argument as one line to OpenLog. AssertOpened compares
            // whole lines, so the logged path must match the expected string exactly.
            File.WriteAllText(Path.Combine(Root, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + OpenLog + "\"\n");
            // WaitForExit makes sure the script is executable before any test can call the opener.
            Process.Start(new ProcessStartInfo("chmod", "+x xdg-open") { WorkingDirectory = Root, UseShellExecute = false }).WaitForExit();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs again before every test.
        /// </summary>
        public PatientFileTests(DatabaseFixture db)
        {
            this.db = db;
            string path = Environment.GetEnvironmentVariable("PATH");
            // Root is prepended at most once; without the StartsWith check, PATH would grow with
            // every test. Putting Root first makes the fake xdg-open win over any system one.
            if (!path.StartsWith(Root)) Environment.SetEnvironmentVariable("PATH", Root + Path.PathSeparator + path);
            // The insert is guarded by IF NOT EXISTS so it can run before every test without a
            // duplicate-key failure.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=110) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (110, 'manager110', '1', 0, N'מנהלת')");
            // ClassPubVars is global state that the forms read. It is reset each time because some
            // tests change it, as FileFolder does with LastFolder.
            ClassPubVars.UserNum = 110;
            ClassPubVars.UserType = 0;
            ClassPubVars.UserFullName = "מנהלת";
            ClassPubVars.UserCanInputFiles = true;
            ClassPubVars.UserCanEnterFile = true;
            ClassPubVars.Working_Departments = "";
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
            ClassPubVars.MainFolder = Root;
            ClassPubVars.FilesFolder = Path.Combine(Root, "Tiks");
            ClassPubVars.ScanFolder = Path.Combine(Root, "Scan");
            ClassPubVars.AdminPassword = "admin";
        }

        /// <summary>An exception thrown while a dialog was handled fails the test.</summary>
        public void Dispose()
        {
            Assert.Null(dialogError);
        }

        #region Helpers - start
        /// <summary>
        /// Acts once on each modal form: act returns false for a form it leaves alone, which is
        /// then answered Yes (a message box) or closed. act runs after the closer's tick, so that a
        /// dialog it opens gets the closer's next tick (Mono's timer does not tick within its tick);
        /// when it throws, the form is closed and the test fails.
        /// </summary>
        private ModalCloser Once(Func<Form, bool> act)
        {
            // ModalCloser may report the same form on more than one tick; this set makes act run
            // only on the first report.
            HashSet<Form> seen = new HashSet<Form>();
            return new ModalCloser(f =>
            {
                // BeginInvoke defers act until the current tick has returned, per the summary
                // above.
                if (seen.Add(f)) f.BeginInvoke((Action)(() =>
                {
                    // Setting DialogResult on a modal form ends its modal loop, so any form act
                    // declines is both answered and closed.
                    try { if (!act(f)) f.DialogResult = DialogResult.Yes; }
                    catch (Exception e) { dialogError = dialogError ?? e; f.Close(); }
                }));
            });
        }

        private static bool Password(Form f)
        {
            // Returning false lets Once answer every other form with Yes.
            if (!(f is FormAdminPassword)) return false;
            f.Find<TextBox>("textBoxPassword").Text = ClassPubVars.AdminPassword;
            f.Find<Button>("buttonOK").PerformClick();
            return true;
        }

        /// <summary>
        /// P1 as S6 starts it: "new file" in the search window, the patient page, Next, the
        /// admission page, OK. Returns the search window, which then lists the patient.
        /// </summary>
        private FormSearchFiles Admit(string id, bool leaveId = false)
        {
            // In "OpenTik" mode with "Search", button4 starts a new file and buttonTikRefoe opens
            // one, as the tests below use them.
            FormSearchFiles search = new FormSearchFiles("OpenTik", "Search");
            search.Show();
            using (Once(f =>
            {
                if (!(f is FormPatientFileAddUp)) return false;
                f.Find<TextBox>("textBoxID").Text = id;
                // With leaveId the file number and names are not typed; only the ID box's Leave is
                // raised. OtherAdmission uses this for an ID already on file and expects that no
                // second PATIENTS row is made.
                if (leaveId) Raise(f.Find<TextBox>("textBoxID"), "OnLeave", EventArgs.Empty);
                else
                {
                    f.Find<TextBox>("textBoxTik").Text = "T" + id;
                    f.Find<TextBox>("textBoxFirstName").Text = "שרה";
                    f.Find<TextBox>("textBoxThirdName").Text = "לוי";
                }
                // The first OK is Next on the patient page and the second is OK on the admission
                // page, so the order of these two clicks matters.
                f.Find<Button>("buttonOK").PerformClick();
                f.Find<Button>("buttonOK").PerformClick();
                return true;
            }))
                search.Find<Button>("button4").PerformClick();
            return search;
        }

        private string NewId()
        {
            return (++lastId).ToString();
        }

        private string AdmNu(string id)
        {
            // It takes the latest admission by I_NUM. With no reception the scalar is null and so
            // is the result.
            return (string)db.Scalar("SELECT TOP 1 ADM_NU FROM RECEPTIONS WHERE ID='" + id + "' ORDER BY I_NUM DESC");
        }

        private FormTikRefoe Open(string id)
        {
            // The file form is built straight from the latest admission, without going through the
            // search window.
            FormTikRefoe f = new FormTikRefoe(id, AdmNu(id), "שרה לוי", "");
            f.Show();
            return f;
        }

        private static void AssertOpened(string path)
        {
            Func<bool> opened = () => File.Exists(OpenLog) && File.ReadAllLines(OpenLog).Contains(path);
            // The opener runs as a separate process, so the log is polled up to 50 times, 100 ms
            // apart, about five seconds in all.
            for (int i = 0; i < 50 && !opened(); i++) System.Threading.Thread.Sleep(100);
            Assert.True(opened(), path);
        }
        #endregion Helpers - end

        // P1 and S6: a new file is admitted with the next admission number and listed in the search.
        [Fact]
        public void NewFile_IsAdmittedWithTheNextAdmissionNumber_AndListed()
        {
            // Admitting a file first fixes a known latest admission number; for example, if before
            // gets "1041", the next file must get "1042".
            string before = NewId(), id = NewId();
            Admit(before).Close();
            string next = (long.Parse(AdmNu(before)) + 1).ToString();
            using (FormSearchFiles search = Admit(id))
            {
                Assert.Equal(next, AdmNu(id));
                Assert.Equal("T" + id, db.Scalar("SELECT TIK FROM PATIENTS WHERE ID='" + id + "'"));
                DataGridView grid = search.Find<DataGridView>("dataGridView1");
                // The test expects the newly admitted file to be listed in the first row.
                Assert.Equal(id, grid.Rows[0].Cells["ID"].Value);
                Assert.Equal(next, grid.Rows[0].Cells["ADM_NU"].Value);
            }
        }

        // S1 and S9: find by ID, by name and by file number; an empty value is refused; close.
        [Fact]
        public void Find_ByIdNameAndFileNumber_RefusesAnEmptyValue_ThenCloses()
        {
            string id = NewId();
            Admit(id).Close();
            string adm = AdmNu(id);
            using (FormSearchFiles search = new FormSearchFiles("OpenTik", "Search"))
            using (ModalCloser closer = new ModalCloser())
            {
                search.Show();
                DataGridView grid = search.Find<DataGridView>("dataGridView1");
                search.Find<Button>("buttonFind").PerformClick();
                // Searching with every box empty must show exactly one message box, and its
                // caption is checked.
                Assert.Equal("חיפוש תיק", closer.Captions.Single());
                // Only part of the ID is given: "300000005" becomes "0000005", so the search must
                // match on part of the value.
                search.Find<TextBox>("textBoxID").Text = id.Substring(2);
                // Enter in the ID box runs the search without buttonFind.
                Raise(search.Find<TextBox>("textBoxID"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => id.Equals(r.Cells["ID"].Value));
                search.Find<RadioButton>("radioButtonByTik").Checked = true;
                search.Find<TextBox>("textBoxAdmNum").Text = adm;
                search.Find<Button>("buttonFind").PerformClick();
                Assert.Equal(adm, grid.Rows[0].Cells["ADM_NU"].Value);
                search.Find<RadioButton>("radioButtonByName").Checked = true;
                search.Find<TextBox>("textBoxFirstName").Text = "שרה";
                // Only the first letters of the last name are given, again a partial match.
                search.Find<TextBox>("textBoxLastName").Text = "לו";
                search.Find<Button>("buttonFind").PerformClick();
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => id.Equals(r.Cells["ID"].Value));
                // button2 closes the window. Either disposal or hiding is accepted.
                search.Find<Button>("button2").PerformClick();
                Assert.True(search.IsDisposed || !search.Visible);
            }
        }

        // S2: the index filters by file status and reception date; clearing the filter lists all.
        [Fact]
        public void Filter_ByStatusAndReceptionDate_AndClear()
        {
            string open = NewId(), done = NewId();
            Admit(open).Close();
            Admit(done).Close();
            // The second file is marked as released so the two files fall on opposite sides of the
            // status filter.
            db.Scalar("UPDATE RECEPTIONS SET Status='1', DoneNursing=1 WHERE ID='" + done + "'");
            using (FormSearchFiles index = new FormSearchFiles("OpenTik", "Filter"))
            {
                index.Show();
                DataGridView grid = index.Find<DataGridView>("dataGridView1");
                Func<string, bool> listed = id => grid.Rows.Cast<DataGridViewRow>().Any(r => id.Equals(r.Cells["ID"].Value));
                // The range starts yesterday, so both files admitted today fall inside it.
                index.Find<DateTimePicker>("dateTimePickerRecieptFrom").Value = DateTime.Today.AddDays(-1);
                index.Find<Button>("buttonFilter").PerformClick();
                // The test expects the filter to tick the by-date box itself once a date was
                // changed.
                Assert.True(index.Find<CheckBox>("checkBoxByRecieptDate").Checked);
                // The default status lists only files still open, so the released one is missing.
                Assert.True(listed(open) && !listed(done));
                index.Find<RadioButton>("radioButtonStatus1").Checked = true;
                index.Find<Button>("buttonFilter").PerformClick();
                Assert.True(listed(done) && !listed(open));
                // DiscStr is the filter description shown with the list, and it must name the date
                // filter.
                Assert.Contains("לפי תאריך קבלה", index.DiscStr);
                // A start date of tomorrow leaves out everything admitted today.
                index.Find<DateTimePicker>("dateTimePickerRecieptFrom").Value = DateTime.Today.AddDays(1);
                index.Find<Button>("buttonFilter").PerformClick();
                Assert.False(listed(done));
                // button3 clears every filter, so both files come back.
                index.Find<Button>("button3").PerformClick();
                Assert.True(listed(done) && listed(open));
            }
        }

        // S3 and T0: the file opens from the search with its details, editable, and each tab
        // loads once (the death announcement tab is removed).
        [Fact]
        public void OpenFile_ShowsItsDetails_AndLoadsEachTabOnce()
        {
            string id = NewId();
            using (FormSearchFiles search = Admit(id))
            {
                FormTikRefoe tik = null;
                using (ModalCloser closer = Once(f =>
                {
                    if (!(f is FormTikRefoe)) return false;
                    tik = (FormTikRefoe)f;
                    TabControl tabs = f.Find<TabControl>("tabControl1");
                    // Selecting each tab in turn makes it load. The form is closed here, inside
                    // the callback, so the modal call below returns.
                    for (int i = 0; i < tabs.TabCount; i++) tabs.SelectedIndex = i;
                    f.Close();
                    return true;
                }))
                {
                    search.Find<Button>("buttonTikRefoe").PerformClick();
                    // Every modal form seen has to be a medical-file window; the caption starts
                    // with the file prefix.
                    Assert.All(closer.Captions, c => Assert.StartsWith("תיק רפואי מספר: ", c));
                }
                Assert.Equal(id, tik.Find<Label>("labelPatientID").Text);
                Assert.Equal("שרה", tik.Find<Label>("label6").Text);
                Assert.Equal("לוי", tik.Find<Label>("label2").Text);
                Assert.Equal("ניתן לעריכה", tik.Find<Label>("labelTikLocked").Text);
                Assert.Equal("מאושפז", tik.Find<Label>("labelStatus").Text);
                // Field reads the private tab page, which still exists after it has been removed
                // from the TabControl.
                Assert.DoesNotContain(tik.Field<TabPage>("tabPageDeathAnnounce"), tik.Find<TabControl>("tabControl1").TabPages.Cast<TabPage>());
                // The first tab is loaded by Load; the others by their first selection.
                int count = tik.Find<TabControl>("tabControl1").TabCount;
                // arrTikTabs holds one loaded flag per tab. Index 0 is skipped and the next
                // count-1 flags must all be true.
                Assert.All(tik.Field<bool[]>("arrTikTabs").Skip(1).Take(count - 1), Assert.True);
                // Opening the file creates its folder at FilesFolder/ID/admission number.
                Assert.True(Directory.Exists(Path.Combine(ClassPubVars.FilesFolder, id, AdmNu(id))));
            }
        }

        // S4: in "choose" mode the search hands the chosen file to its caller.
        [Fact]
        public void ChooseFile_ReturnsThePatientAndFileNumber()
        {
            string id = NewId();
            Admit(id).Close();
            using (FormSearchFiles search = new FormSearchFiles("ChooseTik", "Search"))
            {
                search.Show();
                search.Find<TextBox>("textBoxID").Text = id;
                search.Find<Button>("buttonFind").PerformClick();
                search.Find<Button>("buttonChoose").PerformClick();
                Assert.Equal(DialogResult.OK, search.DialogResult);
                Assert.Equal(new[] { id, AdmNu(id), "שרה לוי" }, new[] { search.IdNum, search.TikRefoeNum, search.PatientName });
            }
        }

        // S5: the list is printed through a print preview.
        [Fact]
        public void Print_ShowsTheListInAPreview()
        {
            using (FormSearchFiles search = Admit(NewId()))
            using (ModalCloser closer = new ModalCloser())
            {
                search.Find<Button>("button1").PerformClick();
                Assert.NotEmpty(closer.Captions);
            }
        }

        // S7 and P2: the selected file is updated (patient and admission) and stays selected.
        [Fact]
        public void UpdateFile_SavesThePatientAndTheAdmission()
        {
            // After NewId, lastId equals the new ID's number, so times ten gives an admission
            // number no other test uses; for example, 300000010 gives "3000000100".
            string id = NewId(), adm = (lastId * 10L).ToString();
            using (FormSearchFiles search = Admit(id))
            {
                using (Once(f =>
                {
                    if (!(f is FormPatientFileAddUp)) return false;
                    f.Find<TextBox>("textBoxFirstName").Text = "שרית";
                    // This OK moves from the patient page to the admission page, where the new
                    // admission number is typed before the final OK.
                    f.Find<Button>("buttonOK").PerformClick();
                    f.Find<TextBox>("textBoxAdmNum").Text = adm;
                    f.Find<Button>("buttonOK").PerformClick();
                    return true;
                }))
                    search.Find<Button>("buttonUpFile").PerformClick();
                Assert.Equal("שרית", db.Scalar("SELECT FIRST_NAME FROM PATIENTS WHERE ID='" + id + "'"));
                Assert.Equal(adm, AdmNu(id));
                // The update must change the patient row in place, not add a second one.
                Assert.Equal(1, db.Count("PATIENTS", "ID='" + id + "'"));
                Assert.Equal(adm, search.Find<DataGridView>("dataGridView1").CurrentRow.Cells["ADM_NU"].Value);
            }
        }

        // S8: Shift+F11 shows "fix ID"; behind the password the ID changes in every table, is
        // recorded in ID_CHANGES and the patient's folder moves.
        [Fact]
        public void FixId_ChangesTheIdEverywhere_RecordsIt_AndMovesTheFolder()
        {
            string id = NewId(), newId = NewId();
            // A folder for an admission "1" is made beforehand so that its move to the new ID can
            // be checked.
            Directory.CreateDirectory(Path.Combine(ClassPubVars.FilesFolder, id, "1"));
            // An ISHPOZ row is added for the old ID so that the change is checked in a third
            // table. I_NUM reuses lastId, which is unique.
            db.Scalar("INSERT INTO ISHPOZ (I_NUM, ADM_NU, ID, USER_NUM, DETAILS) VALUES (" + lastId + ", '1', '" + id + "', 110, N'הערה')");
            using (FormSearchFiles search = Admit(id))
            {
                // Shift+F11 brings up buttonFixID, which the click below needs.
                Raise(search, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.F11));
                using (Once(f =>
                {
                    // This password box takes UserPro1Password, not AdminPassword as the Password
                    // helper does.
                    if (f is FormAdminPassword) f.Find<TextBox>("textBoxPassword").Text = ClassPubVars.UserPro1Password;
                    else if (f is FormIDChange) f.Find<TextBox>("textBoxNewID").Text = newId;
                    else return false;
                    f.Find<Button>("buttonOK").PerformClick();
                    return true;
                }))
                    search.Find<Button>("buttonFixID").PerformClick();
            }
            foreach (string table in new[] { "PATIENTS", "RECEPTIONS", "ISHPOZ" })
                Assert.Equal(new[] { 0, 1 }, new[] { db.Count(table, "ID='" + id + "'"), db.Count(table, "ID='" + newId + "'") });
            Assert.Equal(1, db.Count("ID_CHANGES", "IDOLD='" + id + "' AND IDNEW='" + newId + "'"));
            Assert.True(Directory.Exists(Path.Combine(ClassPubVars.FilesFolder, newId, "1")));
            Assert.False(Directory.Exists(Path.Combine(ClassPubVars.FilesFolder, id)));
        }

        // S8: an ID that another patient has is refused and nothing changes.
        [Fact]
        public void FixId_RefusesAnotherPatientsId()
        {
            string id = NewId(), other = NewId();
            Admit(id).Close();
            Admit(other).Close();
            using (FormIDChange change = new FormIDChange(id, 12))
            using (ModalCloser closer = new ModalCloser())
            {
                change.Show();
                change.Find<TextBox>("textBoxNewID").Text = other;
                change.Find<Button>("buttonOK").PerformClick();
                // DialogResult None means the dialog stays open after refusing. The single message
                // box is its refusal.
                Assert.Equal(DialogResult.None, change.DialogResult);
                Assert.Equal("שינוי ת.ז.", closer.Captions.Single());
            }
            // The first patient's admission is still under its own ID.
            Assert.Equal(1, db.Count("RECEPTIONS", "ID='" + id + "'"));
        }

        // P1 with an ID already on file, then T1: the second admission lists the first, which
        // opens in a file of its own.
        [Fact]
        public void OtherAdmission_IsListed_AndOpensInItsOwnFile()
        {
            string id = NewId();
            Admit(id).Close();
            string first = AdmNu(id);
            // The second admission goes through leaveId, so it uses the patient already on file.
            Admit(id, true).Close();
            Assert.Equal(1, db.Count("PATIENTS", "ID='" + id + "'"));
            Assert.Equal(2, db.Count("RECEPTIONS", "ID='" + id + "'"));
            using (FormTikRefoe tik = Open(id))
            {
                DataGridView grid = tik.Find<DataGridView>("dataGridViewTikimForSameID");
                Assert.True(tik.Find<GroupBox>("groupBoxTikimForSameID").Visible);
                // The first row lists the earlier admission, not the open one.
                Assert.Equal(first, grid.Rows[0].Cells["ADM_NU"].Value);
                string title = "";
                // title takes the caption of every form the closer reports, so the last one wins.
                // Only the file form counts as handled; any other form is also answered Yes.
                using (Once(f => { title = f.Text; f.Close(); return f is FormTikRefoe; }))
                    Raise(grid, "OnDoubleClick", EventArgs.Empty);
                // The caption has the file number followed by a space, which keeps a longer
                // admission number from matching.
                Assert.StartsWith("תיק רפואי מספר: " + first + " ", title);
            }
        }

        // T2: the bed number is saved with the current admission.
        [Fact]
        public void BedNumber_IsSavedWithTheAdmission()
        {
            string id = NewId();
            Admit(id).Close();
            using (FormTikRefoe tik = Open(id))
            using (new ModalCloser())
            {
                tik.Find<TextBox>("textBoxBed").Text = "12";
                // button14 saves the bed number into the current admission's RECEPTIONS row.
                tik.Find<Button>("button14").PerformClick();
            }
            Assert.Equal("12", db.Scalar("SELECT BedNumber FROM RECEPTIONS WHERE ID='" + id + "'"));
        }

        /// <summary>
        /// Marks the admission released in RECEPTIONS and adds a RELEASES row. With nursingReleased
        /// the row also gets user 110 and a date in the Seodi columns, which NursingReleasedFile
        /// expects to lock the file; without it those columns are NULL.
        /// </summary>
        private string AdmitReleased(bool nursingReleased)
        {
            string id = NewId();
            Admit(id).Close();
            db.Scalar("UPDATE RECEPTIONS SET Status='1', DoneNursing=1 WHERE ID='" + id + "'");
            // R_NUM reuses lastId, which is the number of the ID just made, so it is unique.
            db.Scalar("INSERT INTO RELEASES (R_NUM, ID, AD_NU, DISDT, SeodiUserReleased, SeodiDateReleased) VALUES (" + lastId + ", '" + id + "', '" + AdmNu(id) + "', GETDATE(), " +
                (nursingReleased ? "110, GETDATE())" : "NULL, NULL)"));
            return id;
        }

        // T10: Shift+F11, then "undo release" behind the admin password reopens the file.
        [Fact]
        public void UndoRelease_ReopensTheFile()
        {
            string id = AdmitReleased(false);
            using (FormTikRefoe tik = Open(id))
            using (Once(Password))
            {
                Assert.Equal("משוחרר", tik.Find<Label>("labelStatus").Text);
                // Shift+F11 brings up the undo button. The admin password dialog it opens is
                // answered by Password.
                Raise(tik, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.F11));
                tik.Find<Button>("buttonUndoRelase").PerformClick();
                // The file form closes itself with OK once the release is undone.
                Assert.Equal(DialogResult.OK, tik.DialogResult);
            }
            Assert.Equal(0, db.Count("RELEASES", "ID='" + id + "'"));
            // Undoing the release must also reset Status and DoneNursing, not just delete the
            // RELEASES row.
            Assert.Equal(1, db.Count("RECEPTIONS", "ID='" + id + "' AND Status='0' AND DoneNursing=0"));
        }

        // T11: Shift+F11, then "delete file" behind the admin password deletes the admission only.
        [Fact]
        public void DeleteAdmission_DeletesTheAdmissionOnly()
        {
            string id = NewId();
            Admit(id).Close();
            using (FormTikRefoe tik = Open(id))
            using (Once(Password))
            {
                Raise(tik, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.F11));
                tik.Find<Button>("buttonDelAdm_Num").PerformClick();
                Assert.Equal(DialogResult.OK, tik.DialogResult);
            }
            Assert.Equal(0, db.Count("RECEPTIONS", "ID='" + id + "'"));
            // The PATIENTS row must survive, since only the admission is deleted.
            Assert.Equal(1, db.Count("PATIENTS", "ID='" + id + "'"));
        }

        // T0 and T12: a file released by the nurses opens locked; Shift+F12, then "unlock" behind
        // the admin password reloads every tab and frees it for this session.
        [Fact]
        public void NursingReleasedFile_IsLocked_UntilUnlocked()
        {
            using (FormTikRefoe tik = Open(AdmitReleased(true)))
            using (Once(Password))
            {
                // toolStripButton3 is the attach button; its Enabled state follows the lock.
                ToolStripButton attach = tik.Field<ToolStripButton>("toolStripButton3");
                Assert.Equal("התיק נעול מעריכה", tik.Find<Label>("labelTikLocked").Text);
                Assert.False(attach.Enabled);
                // Shift+F12, not F11, brings up the unlock button.
                Raise(tik, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.F12));
                tik.Find<Button>("buttonUnlock").PerformClick();
                Assert.Equal("ניתן לעריכה", tik.Find<Label>("labelTikLocked").Text);
                Assert.True(attach.Enabled);
            }
        }

        // T24: the file's folder: attach, scan, open, move to the Fisio, Repoi and Social folders,
        // delete, open the folder.
        [Fact]
        public void FileFolder_AttachScanOpenMoveDeleteAndOpenTheFolder()
        {
            string id = NewId();
            Admit(id).Close();
            // The test expects the attach dialog to find letter.pdf in this per-test folder.
            ClassPubVars.LastFolder = Path.Combine(Root, "Attach" + id);
            Directory.CreateDirectory(ClassPubVars.LastFolder);
            File.WriteAllText(Path.Combine(ClassPubVars.LastFolder, "letter.pdf"), "%PDF-1.4");
            using (FormTikRefoe tik = Open(id))
            {
                string folder = Path.Combine(ClassPubVars.FilesFolder, id, AdmNu(id));
                // Three empty documents are written into the admission folder, to be moved later
                // into the three subfolders.
                foreach (string doc in new[] { "a.doc", "b.doc", "c.doc" }) File.WriteAllText(Path.Combine(folder, doc), "");
                tik.Find<TabControl>("tabControl1").SelectedTab = tik.Find<TabPage>("tabPageFiles");
                ListView list = tik.Find<ListView>("listView1");
                Func<string[]> names = () => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                Action<string> select = name => { foreach (ListViewItem i in list.Items) i.Selected = i.Text == name; };
                using (Once(f =>
                {
                    if (f is FormScanFile)
                    {
                        f.Find<TextBox>("textBoxScannedFile").Text = "scan";
                        f.Find<Button>("button1").PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        f.Controls.OfType<ComboBox>().Single(c => c.TabIndex == 1).Text = "letter.pdf";
                        f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    }
                    else return false;
                    return true;
                }))
                {
                    // toolStripButton3 attaches through the file dialog and toolStripButton4 scans
                    // through FormScanFile; the scan named "scan" is listed as scan.tif.
                    tik.Field<ToolStripButton>("toolStripButton3").PerformClick();
                    tik.Field<ToolStripButton>("toolStripButton4").PerformClick();
                    Assert.Equal(new[] { "a.doc", "b.doc", "c.doc", "letter.pdf", "scan.tif" }, names());
                    select("letter.pdf");
                    tik.Field<ToolStripButton>("toolStripButton5").PerformClick();
                    // The opener logs the path with a "/" separator, so the expected string is
                    // built the same way.
                    AssertOpened(folder + "/letter.pdf");
                    string[] menus = { "פיזיותרפיהToolStripMenuItem1", "איפויבעיסוקToolStripMenuItem", "עבודהסוציאליתToolStripMenuItem1" };
                    string[] lists = { "listBoxFisioFiles", "listBoxRepoiFiles", "listBoxSocialFiles" };
                    for (int i = 0; i < 3; i++)
                    {
                        // Each move takes the first listed name. Since the file before it has
                        // gone, this gives a.doc, b.doc and c.doc in turn, matching
                        // "abc".Substring(i, 1).
                        select(names()[0]);
                        tik.Field<ToolStripMenuItem>(menus[i]).PerformClick();
                        Assert.Equal("abc".Substring(i, 1) + ".doc", tik.Find<ListBox>(lists[i]).Items.Cast<string>().Single());
                    }
                    select("scan.tif");
                    // toolStripButton6 deletes the selected scan, leaving letter.pdf as the only
                    // file.
                    tik.Field<ToolStripButton>("toolStripButton6").PerformClick();
                    Assert.Equal(new[] { "letter.pdf" }, names());
                }
                // The move is checked on disk as well: the Social menu puts c.doc into a Social
                // subfolder.
                Assert.True(File.Exists(Path.Combine(folder, "Social", "c.doc")));
                // Clicking the status label opens the admission folder itself through the opener.
                tik.Field<ToolStripStatusLabel>("toolStripStatusLabelWorkFolder").PerformClick();
                AssertOpened(folder);
            }
        }

        // T26: the death announcement is made from MainFolder's template and exported to PDF,
        // though its tab is removed on load, so no user reaches its buttons.
        [Fact]
        public void DeathAnnouncement_IsMadeAndExportedToPdf()
        {
            string id = NewId();
            Admit(id).Close();
            // The template must exist in MainFolder before the button is raised.
            File.WriteAllText(Path.Combine(Root, "DeathAnnouncment.dotx"), "הודעת פטירה");
            using (FormTikRefoe tik = Open(id))
            {
                string death = Path.Combine(ClassPubVars.FilesFolder, id, AdmNu(id), "Death");
                // OnClick is raised directly, because the button sits on the tab that is removed
                // on load.
                Raise(tik.Field<Button>("buttonCreateDeathAnnouncment"), "OnClick", EventArgs.Empty);
                Assert.True(File.Exists(Path.Combine(death, "הודעת פטירה.doc")));
                // button12 has to be enabled once the announcement exists. button13 then exports
                // it to PDF and hands the PDF to the opener.
                Assert.True(tik.Field<Button>("button12").Enabled);
                Raise(tik.Field<Button>("button13"), "OnClick", EventArgs.Empty);
                AssertOpened(death + "/הודעת פטירה.pdf");
            }
        }
    }
}
