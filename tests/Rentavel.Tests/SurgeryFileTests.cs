using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// The surgery file: FormTikSurgery on its own (G4, the diagnosis edits for G3 and G5) and
    /// hosted in the patient file's surgery tab (T27), and the admission and release letters (T8).
    /// A manager is logged in; a surgeon (UserType 2) can be chosen.
    /// </summary>
    [Collection("WinForms")]
    public class SurgeryFileTests
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private static int lastId = 600000000;
        private readonly DatabaseFixture db;

        public SurgeryFileTests(DatabaseFixture db)
        {
            this.db = db;
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=110) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (110, 'manager110', '1', 0, N'מנהלת')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=161) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName, UserStatus) VALUES (161, 'surgeon161', '1', 2, N'מנתח', 1)");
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
            ClassPubVars.AdminPassword = "admin";
        }

        #region Helpers - start
        /// <summary>
        /// A patient admitted to the surgery department (02); the admission number is the ID.
        /// A file released by the nurses is locked.
        /// </summary>
        private string NewFile(bool nursingReleased = false)
        {
            string id = (++lastId).ToString();
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) VALUES (@n, @id, N'רות', N'כהן')", new SqlParameter("@n", lastId), new SqlParameter("@id", id));
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADDT, ADM_NU, ADM_TRAN_DEP, SUG_TNUA, Status, DoneNursing) VALUES (@n, @id, GETDATE(), @id, '02', 'AD', @status, @done)",
                new SqlParameter("@n", lastId), new SqlParameter("@id", id), new SqlParameter("@status", nursingReleased ? "1" : "0"), new SqlParameter("@done", nursingReleased));
            if (nursingReleased)
                db.Scalar("INSERT INTO RELEASES (R_NUM, ID, AD_NU, DISDT, SeodiUserReleased, SeodiDateReleased) VALUES (@n, @id, @id, GETDATE(), 110, GETDATE())", new SqlParameter("@n", lastId), new SqlParameter("@id", id));
            return id;
        }

        private static FormTikSurgery OpenSurgery(string id)
        {
            FormTikSurgery f = new FormTikSurgery(id, id, "רות כהן");
            f.Show();
            return f;
        }

        /// <summary>The patient file on its surgery tab, and the surgery file that tab hosts.</summary>
        private static FormTikSurgery OpenSurgeryTab(string id, out FormTikRefoe tik)
        {
            tik = new FormTikRefoe(id, id, "רות כהן", "");
            tik.Show();
            tik.Field<TabControl>("tabControl1").SelectedTab = tik.Field<TabPage>("tabPageSurgery");
            return tik.Find<FormTikSurgery>("FormTikSurgery");
        }

        private static void SelectPage(FormTikSurgery f, string page)
        {
            f.Field<TabControl>("tabControl1").SelectedTab = f.Field<TabPage>(page);
        }

        /// <summary>The text of the report viewer opened last; the viewer is closed.</summary>
        private static string[] LastReport()
        {
            using (FormCrystalReportViewer viewer = Application.OpenForms.OfType<FormCrystalReportViewer>().Last())
                return viewer.Find<Control>("crystalReportViewer1").Controls.OfType<TextBox>().Single().Lines;
        }
        #endregion Helpers - end

        // G4: a discharge saved before any surgery report is shown again when the file is opened
        // again, and the next save updates its row instead of adding a second one.
        [Fact]
        public void Discharge_SavedBeforeAnyReport_IsReloaded_AndSavedInItsRow()
        {
            string id = NewFile();
            using (new ModalCloser())
            {
                using (FormTikSurgery f = OpenSurgery(id))
                {
                    SelectPage(f, "tabPageSurgeryDismiss");
                    f.Find<TextBox>("textBox7").Text = "טיפול ראשון";
                    f.Find<Button>("buttonSaveSurgDismiss").PerformClick();
                }
                using (FormTikSurgery f = OpenSurgery(id))
                {
                    SelectPage(f, "tabPageSurgeryDismiss");
                    Assert.Equal("טיפול ראשון", f.Find<TextBox>("textBox7").Text);
                    f.Find<TextBox>("textBox7").Text = "טיפול שני";
                    f.Find<Button>("buttonSaveSurgDismiss").PerformClick();
                }
            }
            Assert.Equal(1, db.Count("SURGERY_DISMISS", "ID='" + id + "'"));
            Assert.Equal("טיפול שני", db.Scalar("SELECT TREATMENT FROM SURGERY_DISMISS WHERE ID='" + id + "'"));
        }

        // T27: after a change in the surgery tab, closing the patient file asks (No keeps it
        // open); after the save it closes without asking. The diagnosis shown on loading is no
        // change.
        [Fact]
        public void FileClose_AfterASurgeryChange_Asks_AndAfterTheSaveDoesNot()
        {
            string id = NewFile();
            db.Scalar("INSERT INTO DOC_REPORT (DOC_NUM, ADM_NU, ID, REPORT_TYPE, DOC_WORDS) VALUES (@n, @id, @id, 0, N'אבחנה')", new SqlParameter("@n", lastId), new SqlParameter("@id", id));
            FormTikRefoe tik;
            FormTikSurgery surgery = OpenSurgeryTab(id, out tik);
            using (ModalCloser closer = new ModalCloser(f => f.DialogResult = DialogResult.No))
            {
                SelectPage(surgery, "tabPageSurgery");
                surgery.Find<TextBox>("textBox4").Text = "מהלך הניתוח";
                tik.Close();
                Assert.Equal(new[] { "שינויים בתיק ניתוח " }, closer.Captions);
                Assert.False(tik.IsDisposed);
                surgery.Find<ComboBox>("comboBoxSurgeon").SelectedValue = 161;
                surgery.Find<Button>("buttonSaveSurgery").PerformClick();
                tik.Close();
                Assert.True(tik.IsDisposed);
                Assert.Equal(new[] { "שינויים בתיק ניתוח ", "שמירה" }, closer.Captions);
            }
            Assert.Equal(1, db.Count("SURGERY", "PROCESS=N'מהלך הניתוח'"));
        }

        // T27 with T12: a locked file shows its surgery file without saving; unlocked, the surgery
        // tab hosts a new surgery file, which saves, and the one hosted before is disposed.
        [Fact]
        public void LockedFile_SurgeryDoesNotSave_UntilTheFileIsUnlocked()
        {
            string id = NewFile(true);
            FormTikRefoe tik;
            FormTikSurgery locked = OpenSurgeryTab(id, out tik);
            using (tik)
            using (new ModalCloser(f =>
            {
                if (f is FormAdminPassword)
                {
                    f.Find<TextBox>("textBoxPassword").Text = ClassPubVars.AdminPassword;
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else f.Close();
            }))
            {
                SelectPage(locked, "tabPageSurgery");
                locked.Find<ComboBox>("comboBoxSurgeon").SelectedValue = 161;
                locked.Find<Button>("buttonSaveSurgery").PerformClick();
                SelectPage(locked, "tabPageSurgeryDismiss");
                locked.Find<Button>("buttonSaveSurgDismiss").PerformClick();
                Assert.Equal(0, db.Count("SURGERY", "ID='" + id + "'") + db.Count("SURGERY_DISMISS", "ID='" + id + "'"));
                Assert.True(locked.Find<Button>("buttonMakeSurgeryDismiss").Enabled);

                tik.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tik, new object[] { new KeyEventArgs(Keys.Shift | Keys.F12) });
                tik.Find<Button>("buttonUnlock").PerformClick();
                FormTikSurgery unlocked = tik.Find<FormTikSurgery>("FormTikSurgery");
                Assert.True(locked.IsDisposed);
                SelectPage(unlocked, "tabPageSurgery");
                unlocked.Find<ComboBox>("comboBoxSurgeon").SelectedValue = 161;
                unlocked.Find<Button>("buttonSaveSurgery").PerformClick();
            }
            Assert.Equal(1, db.Count("SURGERY", "ID='" + id + "'"));
        }

        // G3 and G5: "עריכת אבחנות" beside each diagnosis box edits it through FormDocReportUp,
        // and the edited text is printed in the surgery report and the discharge letter.
        [Fact]
        public void DiagnosisEdits_ReachTheSurgeryReportAndTheDischargeLetter()
        {
            string id = NewFile();
            db.Scalar("INSERT INTO DOC_REPORT (DOC_NUM, ADM_NU, ID, REPORT_TYPE, DOC_WORDS) VALUES (@n, @id, @id, 0, N'אבחנה')", new SqlParameter("@n", lastId), new SqlParameter("@id", id));
            using (FormTikSurgery f = OpenSurgery(id))
            using (new ModalCloser(d =>
            {
                if (d is FormDocReportUp)
                {
                    d.Find<TextBox>("textBox1").Text = d.Text + " מתוקנת";
                    d.Find<Button>("buttonOK").PerformClick();
                }
                else d.Close();
            }))
            {
                TextBox diagnosis = f.Find<TextBox>("textBoxDiagnosis"), diagDismiss = f.Find<TextBox>("textBoxDiagDismiss");
                ToolStripButton edit = f.Field<ToolStripButton>("toolStripButton1"), editDismiss = f.Field<ToolStripButton>("toolStripButton2");
                Assert.Equal("אבחנה", diagnosis.Text);

                SelectPage(f, "tabPageSurgery");
                edit.PerformClick();
                Assert.Equal("עריכת אבחנות מתוקנת", diagnosis.Text);
                f.Find<Button>("buttonMakeSurgeryReport").PerformClick();
                Assert.Contains("Text_TikDiagnosis: עריכת אבחנות מתוקנת", LastReport());

                SelectPage(f, "tabPageSurgeryDismiss");
                editDismiss.PerformClick();
                Assert.Equal("עריכת אבחנות שחרור מתוקנת", diagDismiss.Text);
                f.Find<Button>("buttonMakeSurgeryDismiss").PerformClick();
                Assert.Contains("Text_TikDiagnosis: עריכת אבחנות שחרור מתוקנת", LastReport());
            }
        }

        // T8: the admission letter leaves out the summary (Sikom) that its code suppresses; the
        // release letter shows it. The summary type is removed afterwards: every file's release
        // tab adds a row of each type.
        [Fact]
        public void AdmissionLetter_HasNoSummary_ReleaseLetterHasIt()
        {
            string id = NewFile();
            db.Scalar("INSERT INTO SOG_REPORT_SIKOM (CODE, NAME) VALUES (91, N'סיכום ודיון')");
            db.Scalar("INSERT INTO DOC_REPORT_SIKOM (DOC_NUM, ADM_NU, ID, REPORT_TYPE, DOC_WORDS) VALUES (@n, @id, @id, 91, N'סיכום המטופלת')", new SqlParameter("@n", lastId + 100000000), new SqlParameter("@id", id));
            try
            {
                FormTikRefoe tik;
                OpenSurgeryTab(id, out tik);
                using (tik)
                using (new ModalCloser())
                {
                    TabControl tabs = tik.Field<TabControl>("tabControl1");
                    tabs.SelectedTab = tik.Field<TabPage>("tabPageReciepient");
                    tik.Find<Button>("button2").PerformClick();
                    string[] admission = LastReport();
                    tabs.SelectedTab = tik.Field<TabPage>("tabPageRelease");
                    tik.Find<Button>("buttonShowDocRelease").PerformClick();
                    string[] release = LastReport();
                    Assert.Contains("Text_TITLE: מכתב קבלה:", admission);
                    Assert.DoesNotContain(admission, l => l.Contains("סיכום המטופלת") || l == "Sikom");
                    Assert.Contains(release, l => l.Contains("סיכום המטופלת"));
                }
            }
            finally
            {
                db.Scalar("DELETE FROM DOC_REPORT_SIKOM WHERE REPORT_TYPE=91");
                db.Scalar("DELETE FROM SOG_REPORT_SIKOM WHERE CODE=91");
            }
        }
    }
}
