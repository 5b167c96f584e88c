using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SlimGraphics;
using SlimOffice;
using SlimScanning;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// The start (a new database, dialogs collected after use) and the jobs that rest on the
    /// stand-ins' work: the mail merge O5 and scans converted to PDF (C2, C3).
    /// </summary>
    [Collection("WinForms")]
    public class StartAndStandInsTests
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private readonly DatabaseFixture db;

        public StartAndStandInsTests(DatabaseFixture db)
        {
            this.db = db;
            ClassPubVars.ConnStr = db.ConnStr;
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
        }

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static void Until(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 20000)
                Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>A Settings.ini for this database on the fixture's server.</summary>
        private string WriteIni(string database)
        {
            string ini = Path.Combine(NewFolder(), "Settings.ini");
            File.WriteAllText(ini, "SqlServerName=127.0.0.1," + db.Server.Port + "\nDataBaseName=" + database + "\nSqlUserName=sa\nSqlPassword=sa\nMainFolder=" + Path.GetTempPath() + "\n");
            return ini;
        }

        // The first start on a server without the database creates it (error 4060, then CREATE
        // DATABASE in master), builds it and waits for the login.
        [Fact]
        public void FirstStart_CreatesTheDatabaseAndBuildsIt()
        {
            string name = "RentavelFirst" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> steps = new List<string>();
            ClassPubVars.inifilename = WriteIni(name);
            try
            {
                using (ModalCloser closer = new ModalCloser())
                using (FormSplash splash = new FormSplash())
                {
                    Label status = splash.Find<Label>("labelStatus");
                    status.TextChanged += (s, e) => steps.Add(status.Text);
                    splash.Show();
                    Until(() => splash.Find<GroupBox>("groupBoxLogin").Enabled);
                    Assert.DoesNotContain("כניסה למערכת", closer.Captions);
                }
                Assert.Equal(new[] { "מתחבר לשרת ...", "יוצר מסד נתונים ...", "בונה טבלאות ...", "מעדכן טבלאות ...", "שומר ערכי ברירת מחדל ...", "יוצר אינדקסים ...", "הכנס שם משתמש וסיסמה" }, steps);
                using (SqlConnection cn = new SqlConnection(new SqlConnectionStringBuilder(db.ConnStr) { InitialCatalog = name }.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Settings", cn))
                {
                    cn.Open();
                    Assert.Equal(1, (int)cmd.ExecuteScalar());
                }
            }
            finally
            {
                ClassPubVars.ConnStr = db.ConnStr;
                ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
                ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
            }
        }
    }
}
