using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Rentavel;
using SlimDbFunc;
using SlimOffice;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// The Office jobs O1 to O7 of SlimOffice and the Word documents of ClassOffice, run
    /// through the Office stand-ins; each test checks the files the job leaves.
    /// </summary>
    [Collection("WinForms")]
    public class OfficeJobsTests
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        // A folder put first on PATH, holding the desktop's opener (xdg-open, which writes the file
        // it was asked to open into OpenLog) and an OUTLOOK.EXE that only starts and ends.
        private static readonly string Bin = NewFolder();
        private static readonly string OpenLog = Path.Combine(Bin, "opened.txt");

        static OfficeJobsTests()
        {
            File.WriteAllText(Path.Combine(Bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + OpenLog + "\"\n");
            File.WriteAllText(Path.Combine(Bin, "OUTLOOK.EXE"), "#!/bin/sh\n");
            Process.Start(new ProcessStartInfo("chmod", "+x xdg-open OUTLOOK.EXE") { WorkingDirectory = Bin, UseShellExecute = false }).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // Mono keeps HKEY_LOCAL_MACHINE in files: here, when nothing read it before.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Bin, "registry"));
        }

        private readonly DatabaseFixture db;

        public OfficeJobsTests(DatabaseFixture db)
        {
            this.db = db;
        }

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The file was handed to the desktop's opener (which runs apart, so it is waited for).
        /// </summary>
        private static void AssertOpened(string file)
        {
            Func<bool> opened = () => File.Exists(OpenLog) && File.ReadAllLines(OpenLog).Contains(file);
            for (int i = 0; i < 50 && !opened(); i++) System.Threading.Thread.Sleep(100);
            Assert.True(opened());
        }

        #region Word files - start
        private static string Sdt(string title, string placeholder)
        {
            return "<w:sdt><w:sdtPr><w:alias w:val=\"" + title + "\"/><w:showingPlcHdr/></w:sdtPr><w:sdtContent><w:p><w:r><w:t>" +
                placeholder + "</w:t></w:r></w:p></w:sdtContent></w:sdt>";
        }

        private static XmlDocument ReadDocumentXml(string path, out XmlNamespaceManager ns)
        {
            XmlDocument x = new XmlDocument();
            using (ZipArchive zip = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            using (Stream s = zip.GetEntry("word/document.xml").Open()) x.Load(s);
            ns = new XmlNamespaceManager(x.NameTable);
            ns.AddNamespace("w", W);
            return x;
        }

        /// <summary>
        /// The text of every content control of the Word file, as "Title=text".
        /// </summary>
        private static string[] ControlTexts(string path)
        {
            XmlNamespaceManager ns;
            XmlDocument x = ReadDocumentXml(path, out ns);
            return x.SelectNodes("//w:sdt", ns).Cast<XmlNode>()
                .Select(n => n.SelectSingleNode("w:sdtPr/w:alias/@w:val", ns).Value + "=" + n.SelectSingleNode("w:sdtContent", ns).InnerText)
                .ToArray();
        }
        #endregion Word files - end

        // O1: export the grid's visible columns but "V" (ticked rows only) to a workbook and open it.
        [Fact]
        public void ExportAndOpenDatagridToExcel_WritesTickedRowsOfVisibleColumnsAndOpensTheFile()
        {
            string file = Path.Combine(NewFolder(), "export.xls");
            using (ModalCloser closer = new ModalCloser())
            using (DataGridView grid = new DataGridView { AllowUserToAddRows = false })
            {
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "V" });
                grid.Columns.Add("NAME", "שם");
                grid.Columns.Add("CODE", "קוד");
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "ACTIVE", HeaderText = "פעיל" });
                grid.Columns["CODE"].Visible = false;
                grid.Rows.Add(true, "אבי", "1", true);
                grid.Rows.Add(false, "בני", "2", true);
                grid.Rows.Add(true, "גדי", "3", false);

                new ClassExcel().ExportAndOpenDatagridToExcel(grid, true, file);

                Assert.Empty(closer.Captions);
            }
            Assert.Equal("שם\tפעיל\r\nאבי\tכן\r\nגדי\tלא\r\n", File.ReadAllText(file));
            AssertOpened(file);
        }

        // Q7: the table browser's grid exported to a workbook beside the program, then opened.
        [Fact]
        public void QueryTableIndexExcelExport_WritesTheGridBesideTheProgramAndOpensIt()
        {
            string[] files;
            using (ModalCloser closer = new ModalCloser())
            using (FormQueryTableIndex q = new FormQueryTableIndex("select * from SOG_USER order by CODE", "SOG_USER", "CODE", "NAME", "סוג משתמש", "Users", "UserType",
                "סוגי משתמשים", "heb", "", null, "Text", db.ConnStr, "", false, "סוגי משתמשים", "", "", "", "", null, null, null, false, false, false, false, false, true, 12, 10))
            {
                q.Show();
                q.Field<ToolStripButton>("toolStripButton8").PerformClick();
                Assert.Empty(closer.Captions);
                files = Directory.GetFiles(Application.StartupPath, "סוגי משתמשים.xls*.xls");
            }
            try
            {
                string[] lines = File.ReadAllLines(Assert.Single(files));
                Assert.Equal(1 + db.Count("SOG_USER"), lines.Length);
                Assert.Contains(lines, l => l.Split('\t').Contains("מנהל"));
                AssertOpened(files[0]);
            }
            finally
            {
                foreach (string f in files) File.Delete(f);
            }
        }

        // O2: read the lines of a sheet from a data row on, with the header row as captions, up to a column.
        [Fact]
        public void ImportExcelLines_ReadsRowsUpToTheLastColumnAsText()
        {
            string file = Path.Combine(NewFolder(), "diagnosis.xls");
            File.WriteAllText(file, "קוד\tתיאור\tהערה\r\n101\tשבר\tx\r\n\tכוויה\ty\r\n");

            DataTable table = new ClassExcel().ImportExcelLines(file, 1, 1, 2, "B");

            Assert.Equal(new[] { "[ A ] קוד", "[ B ] תיאור" }, table.Columns.Cast<DataColumn>().Select(c => c.Caption));
            Assert.Equal(new[] { "101|שבר", "|כוויה" }, table.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));

            // A sheet whose first column is empty keeps its columns in their places.
            File.WriteAllText(file, "\tקוד\tתיאור\r\n\t101\tשבר\r\n");
            table = new ClassExcel().ImportExcelLines(file, 1, 1, 2, "C");
            Assert.Equal(new[] { "|101|שבר" }, table.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]));
        }

        // O3: an empty workbook file.
        [Fact]
        public void CreateExcelFile_WritesAnEmptyWorkbook()
        {
            string file = Path.Combine(NewFolder(), "new.xls");

            new ClassExcel().CreateExcelFile(file);

            Assert.Equal("", File.ReadAllText(file));
        }

        // O4: a new document from a template, saved at once in the patient's folder.
        [Fact]
        public void NewDocumentFromTemplate_SavesTheTemplatesContentAsTheNewDocument()
        {
            string dir = NewFolder();
            string template = WriteWordFile(Path.Combine(dir, "פיזיותרפיה.dotx"), "<w:p><w:r><w:t>בדיקה</w:t></w:r></w:p>" + Sdt("LastName", "שם משפחה"));
            string doc = Path.Combine(dir, "בדיקה.doc");

            new ClassWord().NewDocumentFromTemplate(template, doc, "");

            Assert.Equal(new[] { "LastName=שם משפחה" }, ControlTexts(doc));
        }

        // O5: a merge field of a document replaced by a value, saved to another file.
        [Fact]
        public void ReplaceMailMergeField_SavesTheValueInPlaceOfTheField()
        {
            string dir = NewFolder();
            string source = WriteWordFile(Path.Combine(dir, "letter.docx"),
                "<w:p><w:r><w:t xml:space=\"preserve\">לכבוד </w:t></w:r><w:fldSimple w:instr=\" MERGEFIELD PatientName \"><w:r><w:t>«PatientName»</w:t></w:r></w:fldSimple></w:p>");
            string merged = Path.Combine(dir, "merged.docx");

            new ClassWord().ReplaceMailMergeField(source, "PatientName", "ישראל ישראלי", merged);

            XmlNamespaceManager ns;
            XmlDocument x = ReadDocumentXml(merged, out ns);
            Assert.Equal("לכבוד ישראל ישראלי", x.SelectSingleNode("//w:p", ns).InnerText);
            Assert.Null(x.SelectSingleNode("//w:fldSimple", ns));
        }

        // T18: the occupational-therapy document, made from its template and filled.
        [Fact]
        public void FillRepoTemplate1_FillsTheDocumentsContentControls()
        {
            string dir = NewFolder();
            string template = WriteWordFile(Path.Combine(dir, "ריפוי בעיסוק-התאמת הבית טרום שחרור.dotx"),
                Sdt("PatientID", "ת.ז.") + Sdt("AdmissionNumber", "אשפוז") + Sdt("AdmissionDate", "תאריך") +
                Sdt("Title", "כותרת") + Sdt("Request", "בקשה"));
            string doc = Path.Combine(dir, "ביקור בית.doc");

            Assert.True(new ClassOffice().FillRepoTemplate1(template, doc, 1, "123456782", "7", "01/02/2026",
                "ריפוי בעיסוק-התאמת הבית טרום שחרור", "אבקש לערוך ביקור בית"));

            Assert.Equal(new[] { "PatientID=123456782", "AdmissionNumber=7", "AdmissionDate=01/02/2026",
                "Title=ריפוי בעיסוק-התאמת הבית טרום שחרור", "Request=אבקש לערוך ביקור בית" }, ControlTexts(doc));
        }

        // T19: the social-work document, made from its template and filled.
        [Fact]
        public void FillSocialTemplate1_FillsTheDocumentsContentControls()
        {
            string dir = NewFolder();
            string template = WriteWordFile(Path.Combine(dir, "סיכום סוציאלי.dotx"),
                Sdt("PatientID", "ת.ז.") + Sdt("Title", "כותרת") + Sdt("Department", "מחלקה") + Sdt("Bed", "מיטה"));
            string doc = Path.Combine(dir, "סיכום סוציאלי.doc");

            Assert.True(new ClassOffice().FillSocialTemplate1(template, doc, "", "123456782", "7", "01/02/2026",
                "סיכום סוציאלי", "", "פנימית א", "12"));

            Assert.Equal(new[] { "PatientID=123456782", "Title=סיכום סוציאלי", "Department=פנימית א", "Bed=12" }, ControlTexts(doc));
        }

        // O6: a Word file converted to a PDF beside it.
        [Fact]
        public void ConvertDocFileToPDF_WritesThePdfBesideTheDocument()
        {
            string dir = NewFolder();
            string doc = WriteWordFile(Path.Combine(dir, "release.docx"), "<w:p><w:r><w:t>Release letter</w:t></w:r></w:p>");

            string pdf = new ClassWord().ConvertDocFileToPDF(doc, "pdf");

            Assert.Equal(Path.Combine(dir, "release.pdf"), pdf);
            PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import);
            Assert.Equal(1, document.PageCount);
            Assert.Contains(ContentReader.ReadContent(document.Pages[0]).OfType<COperator>(), op => op.OpCode.Name == "Tj");
        }

        // O7: a mail with attachments composed in Outlook and sent from its window.
        [Fact]
        public void SendEmailThroughOutlook_SendsTheMailWithItsAttachments()
        {
            string outbox = NewFolder();
            Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", outbox);
            string attachment = Path.Combine(NewFolder(), "summary.pdf");
            File.WriteAllText(attachment, "%PDF-1.4");
            const string AppPath = @"Software\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPath)) key.SetValue("Path", Bin);
            string result;
            // The mail window is sent; any other box (such as "There is no Outlook") is closed.
            ModalCloser closer = new ModalCloser(f =>
            {
                Control[] send = f.Controls.Find("buttonSend", true);
                if (send.Length > 0) ((Button)send[0]).PerformClick();
                else f.Close();
            });
            try
            {
                result = new SlimOutlook().SendEmailThroughOutlook("doctor@example.org", "סיכום אשפוז", "מצורף", new[] { attachment, null });
            }
            finally
            {
                closer.Dispose();
                Registry.LocalMachine.DeleteSubKeyTree(AppPath);
            }

            Assert.Equal("", result);
            Assert.Equal(new[] { "הודעה - סיכום אשפוז" }, closer.Captions);
            string mail = File.ReadAllText(Directory.GetFiles(outbox, "*.eml").Single());
            Assert.Contains("To: doctor@example.org\r\n", mail);
            Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("סיכום אשפוז")) + "?=\r\n", mail);
            Assert.Contains("filename=\"summary.pdf\"", mail);
        }

        // O7: an attachment that does not exist is refused; the job returns Outlook's message and
        // shows no mail window.
        [Fact]
        public void SendEmailThroughOutlook_ReturnsTheMessageForAMissingAttachment()
        {
            string result;
            using (ModalCloser closer = new ModalCloser())
            {
                result = new SlimOutlook().SendEmailThroughOutlook("doctor@example.org", "סיכום אשפוז", "מצורף", new[] { Path.Combine(NewFolder(), "missing.pdf") });
                Assert.DoesNotContain("הודעה - סיכום אשפוז", closer.Captions);
            }
            Assert.Equal("Cannot find this file. Verify the path and file name are correct.", result);
        }
    }
}
