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
