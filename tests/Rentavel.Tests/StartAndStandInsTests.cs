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
using static Rentavel.Tests.FormsTestHelper;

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

        /// <summary>A Settings.ini for this database on the fixture's server.</summary>
        private string WriteIni(string database)
        {
            string ini = Path.Combine(NewFolder(), "Settings.ini");
            File.WriteAllText(ini, "SqlServerName=127.0.0.1," + db.Server.Port + "\nDataBaseName=" + database + "\nSqlUserName=sa\nSqlPassword=sa\nMainFolder=" + Path.GetTempPath() + "\n");
            return ini;
        }

        // A dialog that showed a message box (the switch-user window refusing a wrong password)
        // is closed and collected, again and again, and the program goes on. It runs in a program
        // of its own: the test host lets an exception thrown by a finalizer pass, a program stops.
        [Fact]
        public void DialogsThatShowedAMessageBox_AreCollectedAndTheProgramGoesOn()
        {
            int user = (int)db.Scalar("SELECT ISNULL(MAX(UserNum),0)+1 FROM Users");
            db.Scalar("INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName, UserStatus, DateLastChangeedPass) VALUES (@n, 'collect1', 'pw1', 0, 'collect1', 1, GETDATE()); INSERT INTO UsersPasswords (UserNum, Password) VALUES (@n, 'pw1')",
                new SqlParameter("@n", user));
            string ini = WriteIni("Rentavel");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo psi = new ProcessStartInfo("csharp", "-r:" + Path.Combine(bin, "Rentavel.exe") + " -r:" + Path.Combine(bin, "Rentavel.Tests.dll") +
                " -e 'Rentavel.Tests.CollectedDialogs.Run(\"" + ini + "\");'")
            {
                WorkingDirectory = bin,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.EnvironmentVariables["MONO_PATH"] = bin;
            using (Process p = Process.Start(psi))
            {
                if (!p.WaitForExit(120000)) p.Kill();
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                Assert.True(p.HasExited && p.ExitCode == 0 && output.Contains("10 dialogs collected"), output);
            }
            db.Scalar("UPDATE UsersLoged SET IsLoged=0 WHERE UserNum=" + user);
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

        // O5: a template with a merge field merged with the records the .odc file's connection
        // and the query give: one copy per record, in a new document saved as asked.
        [Fact]
        public void MailMergeWordFile_MergesOneCopyPerRecordOfTheOdcsDataSource()
        {
            string dir = NewFolder();
            string[] names = { "אבי כהן", "בני לוי" };
            for (int i = 0; i < names.Length; i++)
            {
                db.Scalar("INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName, UserStatus) SELECT ISNULL(MAX(UserNum),0)+1, @id, 'x', 1, @name, 1 FROM Users",
                    new SqlParameter("@id", "merge" + i), new SqlParameter("@name", names[i]));
            }
            string odc = Path.Combine(dir, "Users.odc");
            File.WriteAllText(odc, "<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns=\"http://www.w3.org/TR/REC-html40\"><head>" +
                "<meta http-equiv=Content-Type content=\"text/x-ms-odc; charset=utf-8\"><meta name=ProgId content=ODC.Table>" +
                "<xml id=msodc><odc:OfficeDataConnection xmlns:odc=\"urn:schemas-microsoft-com:office:odc\" xmlns=\"http://www.w3.org/TR/REC-html40\">" +
                "<odc:Connection odc:Type=\"OLEDB\"><odc:ConnectionString>Provider=SQLOLEDB.1;Persist Security Info=True;User ID=sa;Password=sa;" +
                "Initial Catalog=Rentavel;Data Source=127.0.0.1," + db.Server.Port + ";Use Procedure for Prepare=1;Auto Translate=True</odc:ConnectionString>" +
                "<odc:CommandType>Table</odc:CommandType><odc:CommandText>&quot;Rentavel&quot;.&quot;dbo&quot;.&quot;Users&quot;</odc:CommandText>" +
                "</odc:Connection></odc:OfficeDataConnection></xml></head></html>");
            string template = Path.Combine(dir, "letter.docx");
            using (ZipArchive zip = new ZipArchive(File.Create(template), ZipArchiveMode.Create))
            {
                using (StreamWriter s = new StreamWriter(zip.CreateEntry("word/document.xml").Open(), new UTF8Encoding(false)))
                    s.Write("<w:document xmlns:w=\"" + W + "\"><w:body><w:p><w:r><w:t xml:space=\"preserve\">לכבוד </w:t></w:r>" +
                        "<w:fldSimple w:instr=\" MERGEFIELD UserFullName \"><w:r><w:t>«UserFullName»</w:t></w:r></w:fldSimple></w:p><w:sectPr/></w:body></w:document>");
            }
            string merged = Path.Combine(dir, "merged.docx");

            new ClassWord().MailMergeWordFile(dir, odc, template, "", "Users", "*", "WHERE UserId LIKE 'merge%'", "", "UserNum", merged);

            XmlDocument x = new XmlDocument();
            using (ZipArchive zip = new ZipArchive(File.OpenRead(merged), ZipArchiveMode.Read))
            using (Stream s = zip.GetEntry("word/document.xml").Open()) x.Load(s);
            XmlNamespaceManager ns = new XmlNamespaceManager(x.NameTable);
            ns.AddNamespace("w", W);
            Assert.Equal(new[] { "לכבוד אבי כהן", "", "לכבוד בני לוי" }, x.SelectNodes("/w:document/w:body/w:p", ns).Cast<XmlNode>().Select(p => p.InnerText));
            Assert.Single(x.SelectNodes("//w:br[@w:type='page']", ns).Cast<XmlNode>());
            Assert.Null(x.SelectSingleNode("//w:fldSimple", ns));
            Assert.NotNull(x.SelectSingleNode("/w:document/w:body/w:sectPr", ns));
        }

        /// <summary>The size, in points, at which the PDF's first page draws its image.</summary>
        private static double[] DrawnImageSize(string pdf)
        {
            PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import);
            string content = Encoding.ASCII.GetString(document.Pages[0].Contents.Elements.GetDictionary(0).Stream.UnfilteredValue);
            Match m = Regex.Match(content, @"q (\S+) 0 0 (\S+) \S+ \S+ cm /I0 Do Q");
            Assert.True(m.Success, content);
            return new[] { double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        // C1 + C3 and C2: a WIA page (tif, as the patient file scans) converted to PDF, and a TWAIN
        // page (jpg) converted by the scan itself, are drawn at their size: A4 at 100 dpi.
        [Fact]
        public void ScannedPages_ConvertToPdfPagesShowingTheImageAtItsSize()
        {
            string dir = NewFolder();
            using (new ModalCloser())
            using (FormScanFile form = new FormScanFile(dir, "tif", ""))
            {
                form.Show();
                form.Find<TextBox>("textBoxScannedFile").Text = "wia";
                form.Find<Button>("button1").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            new ClassImages().ConvertToPdf(Path.Combine(dir, "wia.tif"), Path.Combine(dir, "wia.pdf"));
            using (new ModalCloser())
            using (Form owner = new Form())
            {
                owner.Load += (s, e) => new BytescoutScan(dir, "twain", "jpg", owner, true).ScanToFilesAsync();
                Application.Run(owner);
            }

            foreach (string pdf in new[] { "wia.pdf", "twain.pdf" })
            {
                double[] size = DrawnImageSize(Path.Combine(dir, pdf));
                Assert.Equal(827 * 72 / 100.0, size[0], 2);
                Assert.Equal(1169 * 72 / 100.0, size[1], 2);
            }
        }
    }

    /// <summary>
    /// The program's part of DialogsThatShowedAMessageBox_AreCollectedAndTheProgramGoesOn, run in
    /// its own process: the start, the login of collect1, ten times the switch-user window refusing
    /// a wrong password and cancelled, then a forced collection (one such dialog stopped the
    /// program only now and then, ten every time).
    /// </summary>
    public static class CollectedDialogs
    {
        public static void Run(string ini)
        {
            ClassPubVars.inifilename = ini;
            using (new ModalCloser(f =>
            {
                TextBox pass = f.Controls.Find("textBoxUserPass", true).FirstOrDefault() as TextBox;
                if (f is FormSwithUser && pass.Tag == null)
                {
                    pass.Tag = "tried";
                    f.Find<TextBox>("textBoxUserId").Text = "collect1";
                    pass.Text = "wrong";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else if (f is FormSwithUser) f.Find<Button>("buttonCancel").PerformClick();
                else f.Close();
            }))
            using (FormSplash splash = new FormSplash())
            {
                splash.Show();
                while (!splash.Find<GroupBox>("groupBoxLogin").Enabled) Application.DoEvents();
                splash.Find<TextBox>("textBoxUserId").Text = "collect1";
                splash.Find<TextBox>("textBoxUserPass").Text = "pw1";
                splash.Find<Button>("buttonLogin").PerformClick();
                FormMainMDI main = Application.OpenForms.OfType<FormMainMDI>().Single();
                for (int i = 0; i < 10; i++)
                    main.Find<Button>("buttonSwitchUser").PerformClick();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Application.DoEvents();
                Console.WriteLine("10 dialogs collected");
            }
        }
    }
}
