/*
 * Exercises the lab-test list and its add/update dialog against the test database, answering their
 * modal windows through ModalCloser callbacks. The static constructor writes a shell script named
 * xdg-open into a temporary folder, and each instance puts that folder first on PATH. When a
 * result file is opened, the script only appends the requested path to OpenLog, and the test reads
 * it back. FilesFolder points under the same folder, so copied result files land there. The
 * constructor also adds test kind 7 and patient 400000001 when they are missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// Lab tests (BDIKOT): the lab worker's FormBdikot (M12) and FormBdikaAddUp as it opens them.
    /// </summary>
    [Collection("WinForms")]
    public class LabTestsTests
    {
        /// <summary>
        /// Static, so one random folder serves every test of the class in this run.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private static readonly string OpenLog = Path.Combine(Root, "opened.txt");
        private readonly DatabaseFixture db;

        static LabTestsTests()
        {
            // The desktop's opener: xdg-open writes what it was asked to open into OpenLog.
            Directory.CreateDirectory(Root);
            // The script appends its first argument, quoted, as one line of OpenLog.
            File.WriteAllText(Path.Combine(Root, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + OpenLog + "\"\n");
            // The script must be executable before PATH can run it; WaitForExit ensures that
            // before any test starts.
            Process.Start(new ProcessStartInfo("chmod", "+x xdg-open") { WorkingDirectory = Root, UseShellExecute = false }).WaitForExit();
        }

        public LabTestsTests(DatabaseFixture db)
        {
            this.db = db;
            string path = Environment.GetEnvironmentVariable("PATH");
            // A new instance is built for each test, so the StartsWith check keeps Root from being
            // prepended again each time.
            if (!path.StartsWith(Root)) Environment.SetEnvironmentVariable("PATH", Root + Path.PathSeparator + path);
            ClassPubVars.FilesFolder = Path.Combine(Root, "Tiks");
            ClassPubVars.UserNum = 120;
            ClassPubVars.UserType = 6;
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_BDIKA WHERE CODE=7) INSERT INTO SOG_BDIKA (CODE, NAME) VALUES (7, N'ספירת דם')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM PATIENTS WHERE ID='400000001') INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) VALUES ((SELECT ISNULL(MAX(P_NUM),0)+1 FROM PATIENTS), '400000001', N'רות', N'כהן')");
        }

        // M12: choose a file, add a test to it, then update it; the grid lists the file's tests.
        [Fact]
        public void LabTest_IsAddedAndUpdatedForTheChosenFile()
        {
            // B_NUM is read before the form runs; the new test is expected to take the next
            // number.
            int next = (int)db.Scalar("SELECT ISNULL(MAX(B_NUM),0)+1 FROM BDIKOT");
            // The lambda captures rem, so changing it later changes what the same callback types
            // into the update dialog.
            string rem = "לפני ניתוח";
            using (FormBdikot frm = new FormBdikot())
            using (new ModalCloser(f =>
            {
                // The callback runs for every modal window; the type tests decide which window it
                // is answering.
                FormSearchFiles search = f as FormSearchFiles;
                FormBdikaAddUp addUp = f as FormBdikaAddUp;
                if (search != null)
                {
                    // The user picks the file in the search window.
                    search.IdNum = "400000001";
                    // The admission number "1/25" is stored as given; the final assert looks for
                    // it in ADM_NU.
                    search.TikRefoeNum = "1/25";
                    search.PatientName = "רות כהן";
                    // Setting DialogResult ends the modal search with OK, so FormBdikot takes the
                    // fields set above.
                    search.DialogResult = DialogResult.OK;
                }
                else if (addUp != null)
                {
                    // The add dialog must show the name that was chosen in the search.
                    Assert.Equal("רות כהן", addUp.Find<Label>("labelPatientName").Text);
                    addUp.Find<ComboBox>("comboBoxSUG_BDIKA").SelectedValue = 7;
                    addUp.Find<TextBox>("textBoxREM").Text = rem;
                    addUp.Find<Button>("buttonOK").PerformClick();
                }
                else f.Close();
            }))
            {
                frm.Show();
                // The file has to be chosen first; Add and Up then work on that patient and
                // admission.
                frm.Find<Button>("buttonChooseTik").PerformClick();
                frm.Find<Button>("buttonAdd").PerformClick();
                DataGridView grid = frm.Find<DataGridView>("dataGridViewBdikot");
                // Rows.Count counts every row, so this file must list only the one test added
                // here.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("ספירת דם", grid.Rows[0].Cells["NAME"].Value);
                // Changed before Up is pressed, so the callback types the new remark into the
                // update dialog.
                rem = "אחרי ניתוח";
                frm.Find<Button>("buttonUp").PerformClick();
                Assert.Equal(rem, grid.Rows[0].Cells["REM"].Value);
            }
            // Still one row under the same B_NUM with the same fields, so the update changed the
            // test in place.
            Assert.Equal(1, db.Count("BDIKOT", "B_NUM=" + next + " AND ID='400000001' AND ADM_NU='1/25' AND USER_NUM=120 AND SUG_BDIKA=7"));
        }

        // The result file chosen on Add is copied under the file's folder and opened from the
        // list; a test with no file gives a message instead.
        [Fact]
        public void LabTestFile_IsCopiedUnderFilesFolderAndOpened()
        {
            string source = Path.Combine(Root, "result.pdf");
            File.WriteAllText(source, "pdf");
            int next = (int)db.Scalar("SELECT ISNULL(MAX(B_NUM),0)+1 FROM BDIKOT");
            // Add mode with the patient, admission and name passed in directly, without the
            // search.
            using (FormBdikaAddUp add = new FormBdikaAddUp("Add", "400000002", "2/25", "דן לוי"))
            using (new ModalCloser(f =>
            {
                // The open-file dialog: the user types the file's path and presses Open.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = source;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }))
            {
                add.Show();
                add.Find<Button>("buttonFile").PerformClick();
                // Only the file's name, not its path, is expected in the name box.
                Assert.Equal("result.pdf", add.Find<TextBox>("textBoxFILE_NAME").Text);
                add.Find<Button>("buttonOK").PerformClick();
            }
            string stored = (string)db.Scalar("SELECT FILE_SCANED FROM BDIKOT WHERE B_NUM=" + next);
            // The stored path is patient ID, admission with '/' turned into '-', "Bdikot", then
            // B_NUM, an underscore and the original name. For B_NUM 12 it is
            // 400000002\2-25\Bdikot\12_result.pdf.
            Assert.Equal(@"400000002\2-25\Bdikot\" + next + "_result.pdf", stored);
            // The stored separators are backslashes; they are swapped for '/' so the file can be
            // found on this file system.
            Assert.True(File.Exists(Path.Combine(ClassPubVars.FilesFolder, stored.Replace('\\', '/'))));
            Assert.Equal("result.pdf", db.Scalar("SELECT FILE_NAME FROM BDIKOT WHERE B_NUM=" + next));

            using (FormBdikot frm = new FormBdikot())
            using (ModalCloser closer = new ModalCloser(f =>
            {
                FormSearchFiles search = f as FormSearchFiles;
                if (search == null) { f.Close(); return; }
                search.IdNum = "400000002";
                search.TikRefoeNum = "2/25";
                search.DialogResult = DialogResult.OK;
            }))
            {
                frm.Show();
                frm.Find<Button>("buttonChooseTik").PerformClick();
                frm.Find<Button>("buttonOpenFile").PerformClick();
                // The script runs in another process, so the log is polled up to 50 times at 100
                // ms, about five seconds.
                Func<bool> opened = () => File.Exists(OpenLog) && File.ReadAllText(OpenLog).Contains(next + "_result.pdf");
                for (int i = 0; i < 50 && !opened(); i++) System.Threading.Thread.Sleep(100);
                Assert.True(opened());

                // With FILE_SCANED emptied, choosing the file again reloads the list without a
                // stored file. Opening it must then give the message box whose caption is checked
                // below.
                db.Scalar("UPDATE BDIKOT SET FILE_SCANED='' WHERE B_NUM=" + next);
                frm.Find<Button>("buttonChooseTik").PerformClick();
                frm.Find<Button>("buttonOpenFile").PerformClick();
                Assert.Contains("פתיחת קובץ", closer.Captions);
            }
        }
    }
}
