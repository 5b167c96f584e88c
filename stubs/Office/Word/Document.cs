// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): only the members Rentavel calls, written from its callers.
// A document is its file. A Word package (.docx/.dotx, whatever its name) is read and written part by part, and its
// text, content controls and merge fields are worked on in word/document.xml. A file without NUL bytes is plain text.
// Any other file is kept as opaque bytes with no text.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    #region _Document - start
    public interface _Document
    {
        MailMerge MailMerge { get; }

        void SaveAs(ref object FileName, ref object FileFormat, ref object Option3, ref object Password,
            ref object Option5, ref object Option6, ref object Option7, ref object Option8,
            ref object Option9, ref object Option10, ref object Option11, ref object Option12,
            ref object Option13, ref object Option14, ref object Option15, ref object Option16);
    }
    #endregion _Document - end

    #region Document - start
    public class Document : _Document
    {
        internal const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);

        private Application app;
        private MailMerge mailMerge;
        internal string FullName = "";
        private byte[] bytes = new byte[0];     // the file's bytes (a Word package is kept up to date on Flush)
        private XmlDocument xml;                // word/document.xml of a Word package, else null
        private XmlDocument settingsXml;        // word/settings.xml of a Word package, when it has one
        private string text;                    // the content of a plain text file, else null
        private XmlNamespaceManager ns;
        private WdProtectionType protection = WdProtectionType.wdNoProtection;

        /// <summary>
        /// A new blank document in a new Word instance.
        /// </summary>
        public Document() : this(new Application())
        {
            FullName = Path.Combine(Path.GetTempPath(), "Document_" + Guid.NewGuid().ToString("N") + ".docx");
            app.Documents.Items.Add(this);
            app.ActiveDocument = this;
        }

        internal Document(Application _app)
        {
            app = _app;
            mailMerge = new MailMerge(this);
            LoadBytes(BlankPackage());
        }

        public Application Application { get { return app; } }

        public MailMerge MailMerge { get { return mailMerge; } }

        public bool Saved { get; set; }

        public WdProtectionType ProtectionType { get { return protection; } }

        /// <summary>
        /// The content controls of a Word package (none in other files).
        /// </summary>
        public IEnumerable<ContentControl> ContentControls
        {
            get
            {
                List<ContentControl> list = new List<ContentControl>();
                if (xml != null)
                {
                    foreach (XmlElement e in xml.GetElementsByTagName("sdt", W)) list.Add(new ContentControl(this, e));
                }
                return list;
            }
        }

        #region Load and write - start
        internal static bool IsMissing(object o)
        {
            return o == null || o is System.Reflection.Missing;
        }

        internal void Load(string path)
        {
            LoadBytes(File.ReadAllBytes(path));
        }

        private void LoadBytes(byte[] data)
        {
            bytes = data;
            xml = ReadPart("word/document.xml");
            settingsXml = xml != null ? ReadPart("word/settings.xml") : null;
            text = xml == null && Array.IndexOf(bytes, (byte)0) < 0 ? Utf8.GetString(bytes).TrimStart('\uFEFF') : null;
            if (xml != null)
            {
                ns = new XmlNamespaceManager(xml.NameTable);
                ns.AddNamespace("w", W);
            }
            protection = ReadProtection();
            Saved = true;
        }

        private XmlDocument ReadPart(string name)
        {
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
                {
                    ZipArchiveEntry entry = zip.GetEntry(name);
                    if (entry == null) return null;
                    XmlDocument x = new XmlDocument();
                    x.PreserveWhitespace = true;
                    using (Stream s = entry.Open()) x.Load(s);
                    return x;
                }
            }
            catch (InvalidDataException)
            {
                // Not a zip file.
                return null;
            }
        }

        private void SetPart(string name, byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Update, true))
            {
                ZipArchiveEntry old = zip.GetEntry(name);
                if (old != null) old.Delete();
                using (Stream s = zip.CreateEntry(name).Open()) s.Write(data, 0, data.Length);
            }
            bytes = ms.ToArray();
        }

        private static byte[] XmlBytes(XmlDocument x)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = Utf8 })) x.Save(w);
            return ms.ToArray();
        }

        /// <summary>
        /// A Word package holding one empty paragraph.
        /// </summary>
        private static byte[] BlankPackage()
        {
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                AddEntry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>" +
                    "</Types>");
                AddEntry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/>" +
                    "</Relationships>");
                AddEntry(zip, "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<w:document xmlns:w=\"" + W + "\"><w:body><w:p/></w:body></w:document>");
            }
            return ms.ToArray();
        }

        private static void AddEntry(ZipArchive zip, string name, string content)
        {
            byte[] data = Utf8.GetBytes(content);
            using (Stream s = zip.CreateEntry(name).Open()) s.Write(data, 0, data.Length);
        }

        /// <summary>
        /// A document made from a template is a document, not a template: its package says so.
        /// </summary>
        internal void MakeDocumentOfTemplate()
        {
            if (xml == null) return;
            string types = null;
            using (ZipArchive zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.GetEntry("[Content_Types].xml");
                if (entry != null)
                {
                    using (StreamReader r = new StreamReader(entry.Open())) types = r.ReadToEnd();
                }
            }
            if (types == null || !types.Contains("wordprocessingml.template.main+xml")) return;
            SetPart("[Content_Types].xml", Utf8.GetBytes(types.Replace("wordprocessingml.template.main+xml", "wordprocessingml.document.main+xml")));
        }

        /// <summary>
        /// Puts the edited XML parts back into the package bytes.
        /// </summary>
        private void Flush()
        {
            if (xml == null) return;
            SetPart("word/document.xml", XmlBytes(xml));
            if (settingsXml != null) SetPart("word/settings.xml", XmlBytes(settingsXml));
        }

        internal void Write(string path)
        {
            Flush();
            File.WriteAllBytes(path, bytes);
        }
        #endregion Load and write - end

        #region Save and close - start
        /// <summary>
        /// Writes the document to FileName (or to its own file when FileName is missing), which then
        /// becomes its file. The package is written as it is whatever FileFormat says; a Password
        /// is not applied.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object Option3, ref object Password,
            ref object Option5, ref object Option6, ref object Option7, ref object Option8,
            ref object Option9, ref object Option10, ref object Option11, ref object Option12,
            ref object Option13, ref object Option14, ref object Option15, ref object Option16)
        {
            if (!IsMissing(FileName)) FullName = FileName.ToString();
            Save();
        }

        public void Save()
        {
            Write(FullName);
            Saved = true;
        }

        public void Close(ref object SaveChanges, ref object Option2, ref object Option3)
        {
            Close(SaveChanges, Option2, Option3);
        }

        /// <summary>
        /// Closes the document; it is saved first only when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Option2 = null, object Option3 = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges) Save();
            app.Documents.Items.Remove(this);
            if (app.ActiveDocument == this)
            {
                app.ActiveDocument = app.Documents.Items.Count > 0 ? app.Documents.Items[app.Documents.Items.Count - 1] : null;
            }
        }

        public void Activate()
        {
            app.ActiveDocument = this;
        }

        /// <summary>
        /// Selects the whole document, so that Selection.TypeText replaces its text.
        /// </summary>
        public void Select()
        {
            app.ActiveDocument = this;
            app.Selection.Field = null;
            app.Selection.Document = this;
        }
        #endregion Save and close - end

        #region Protection - start
        private static readonly string[] EditValues = { "none", "readOnly", "forms", "comments", "trackedChanges" };

        private WdProtectionType ReadProtection()
        {
            XmlElement p = settingsXml == null ? null : settingsXml.DocumentElement.SelectSingleNode("w:documentProtection", ns) as XmlElement;
            if (p == null) return WdProtectionType.wdNoProtection;
            string enforcement = p.GetAttribute("enforcement", W);
            if (enforcement != "1" && enforcement != "true" && enforcement != "on") return WdProtectionType.wdNoProtection;
            int i = Array.IndexOf(EditValues, p.GetAttribute("edit", W));
            return i > 0 ? (WdProtectionType)i : WdProtectionType.wdNoProtection;
        }

        /// <summary>
        /// Sets the protection of the document, written into the package's settings when it has
        /// them. The password is not recorded.
        /// </summary>
        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object Enforce)
        {
            protection = Type;
            Saved = false;
            if (settingsXml == null) return;
            XmlElement root = settingsXml.DocumentElement;
            XmlNode old = root.SelectSingleNode("w:documentProtection", ns);
            if (old != null) root.RemoveChild(old);
            if (Type == WdProtectionType.wdNoProtection) return;
            XmlElement p = settingsXml.CreateElement("w", "documentProtection", W);
            p.SetAttribute("edit", W, EditValues[(int)Type]);
            p.SetAttribute("enforcement", W, "1");
            // The settings part keeps its elements in a fixed order; protection comes before these.
            XmlNode after = null;
            foreach (XmlNode c in root.ChildNodes)
            {
                if (after == null && c.NamespaceURI == W && Array.IndexOf(new[] { "autoFormatOverride", "styleLockTheme", "styleLockQFSet", "defaultTabStop" }, c.LocalName) >= 0) after = c;
            }
            if (after != null) root.InsertBefore(p, after);
            else root.AppendChild(p);
        }

        /// <summary>
        /// Removes the protection of the document. The password is not checked.
        /// </summary>
        public void Unprotect(ref object Password)
        {
            object missing = null;
            Protect(WdProtectionType.wdNoProtection, ref missing, ref Password, ref missing, ref missing);
        }
        #endregion Protection - end

        #region Text - start
        /// <summary>
        /// The document's text, one string per paragraph.
        /// </summary>
        internal List<string> GetParagraphs()
        {
            List<string> lines = new List<string>();
            if (xml != null)
            {
                XmlNode body = xml.SelectSingleNode("/w:document/w:body", ns);
                if (body != null) Walk(body, null, lines);
            }
            else if (text != null)
            {
                lines.AddRange(text.Replace("\r\n", "\n").Split('\n'));
            }
            return lines;
        }

        private static void Walk(XmlNode node, StringBuilder sb, List<string> lines)
        {
            foreach (XmlNode c in node.ChildNodes)
            {
                bool inRun = c.ParentNode.LocalName == "r";
                if (c.NamespaceURI == W && c.LocalName == "p")
                {
                    StringBuilder p = new StringBuilder();
                    Walk(c, p, lines);
                    lines.AddRange(p.ToString().Split('\n'));
                }
                else if (c.LocalName == "Fallback")
                {
                    // A second copy of the same content for older readers.
                }
                else if (sb != null && c.NamespaceURI == W && c.LocalName == "t") sb.Append(c.InnerText);
                else if (sb != null && inRun && c.NamespaceURI == W && c.LocalName == "tab") sb.Append('\t');
                else if (sb != null && inRun && c.NamespaceURI == W && (c.LocalName == "br" || c.LocalName == "cr")) sb.Append('\n');
                else Walk(c, sb, lines);
            }
        }

        internal XmlElement MakeRun(string value)
        {
            XmlElement r = xml.CreateElement("w", "r", W);
            XmlElement t = xml.CreateElement("w", "t", W);
            t.SetAttribute("xml:space", "preserve");
            t.InnerText = value;
            r.AppendChild(t);
            return r;
        }

        private XmlElement MakeParagraph(string value)
        {
            XmlElement p = xml.CreateElement("w", "p", W);
            p.AppendChild(MakeRun(value));
            return p;
        }

        /// <summary>
        /// Replaces the whole text by value (one paragraph).
        /// </summary>
        internal void SetAllText(string value)
        {
            Saved = false;
            if (xml != null)
            {
                XmlNode body = xml.SelectSingleNode("/w:document/w:body", ns);
                XmlNode sectPr = body.SelectSingleNode("w:sectPr", ns);
                body.RemoveAll();
                body.AppendChild(MakeParagraph(value));
                if (sectPr != null) body.AppendChild(sectPr);
            }
            else
            {
                text = value;
                bytes = Utf8.GetBytes(value);
            }
        }

        /// <summary>
        /// Puts value before the text (as a first paragraph of a Word package). Opaque files are
        /// left as they are.
        /// </summary>
        internal void InsertAtStart(string value)
        {
            if (xml != null)
            {
                XmlNode body = xml.SelectSingleNode("/w:document/w:body", ns);
                body.PrependChild(MakeParagraph(value));
                Saved = false;
            }
            else if (text != null)
            {
                text = value + text;
                bytes = Utf8.GetBytes(text);
                Saved = false;
            }
        }

        /// <summary>
        /// The merge fields of a Word package written as simple fields (w:fldSimple).
        /// </summary>
        internal List<MailMergeField> GetMergeFields()
        {
            List<MailMergeField> list = new List<MailMergeField>();
            if (xml == null) return list;
            foreach (XmlElement f in xml.GetElementsByTagName("fldSimple", W))
            {
                if (f.GetAttribute("instr", W).Contains("MERGEFIELD")) list.Add(new MailMergeField(this, f));
            }
            return list;
        }

        /// <summary>
        /// A new document of the same instance, the result of a merge: the body of this one once
        /// per record, a page break between two, each copy's merge fields replaced by the record's
        /// values. A file that is no Word package is copied as it is.
        /// </summary>
        internal Document MergeAsNew(DataTable records)
        {
            Flush();
            Document d = new Document(app);
            d.LoadBytes(bytes.Clone() as byte[]);
            d.FullName = Path.Combine(Path.GetTempPath(), "Document_" + Guid.NewGuid().ToString("N") + Path.GetExtension(FullName));
            app.Documents.Items.Add(d);
            app.ActiveDocument = d;
            if (d.xml == null) return d;
            XmlNode body = d.xml.SelectSingleNode("/w:document/w:body", d.ns);
            XmlNode sectPr = body.SelectSingleNode("w:sectPr", d.ns);
            List<XmlNode> main = new List<XmlNode>();
            foreach (XmlNode c in body.ChildNodes)
            {
                if (c != sectPr) main.Add(c);
            }
            foreach (XmlNode c in main) body.RemoveChild(c);
            for (int i = 0; i < records.Rows.Count; i++)
            {
                if (i > 0)
                {
                    XmlElement br = d.xml.CreateElement("w", "br", W);
                    br.SetAttribute("type", W, "page");
                    XmlElement p = d.xml.CreateElement("w", "p", W);
                    p.AppendChild(d.xml.CreateElement("w", "r", W)).AppendChild(br);
                    body.InsertBefore(p, sectPr);
                }
                foreach (XmlNode c in main) body.InsertBefore(c.CloneNode(true), sectPr);
                // The fields of the earlier records are text by now, but for those without a column.
                foreach (MailMergeField f in d.GetMergeFields()) f.Merge(records.Rows[i]);
            }
            d.Saved = false;
            return d;
        }
        #endregion Text - end

        #region Export - start
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange ExportRange, int PageStart, int PageEnd, WdExportItem ExportItem,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtension)
        {
            ExportAsFixedFormat(OutputFileName, ExportFormat, OpenAfterExport, OptimizeFor, ExportRange, PageStart, PageEnd, ExportItem,
                IncludeDocProps, KeepIRM, CreateBookmarks, DocStructureTags, BitmapMissingFonts, UseISO19005_1, FixedFormatExtension);
        }

        /// <summary>
        /// Writes the whole document's text as a PDF (A4 pages) to OutputFileName.
        /// </summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange ExportRange, int PageStart, int PageEnd, WdExportItem ExportItem,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtension = null)
        {
            PdfText.Write(OutputFileName, GetParagraphs());
            if (OpenAfterExport) System.Diagnostics.Process.Start(OutputFileName);
        }
        #endregion Export - end
    }
    #endregion Document - end

    #region Range - start
    /// <summary>
    /// A piece of a document's text.
    /// </summary>
    public class Range
    {
        private Func<string> getText;
        private Action<string> setText;

        internal Range(Func<string> _getText, Action<string> _setText)
        {
            getText = _getText;
            setText = _setText;
        }

        public string Text
        {
            get { return getText(); }
            set { setText(value); }
        }
    }
    #endregion Range - end

    #region ContentControl - start
    /// <summary>
    /// A content control (w:sdt) of a Word package: its title and its text.
    /// </summary>
    public class ContentControl
    {
        private Document doc;
        private XmlElement sdt;

        internal ContentControl(Document _doc, XmlElement _sdt)
        {
            doc = _doc;
            sdt = _sdt;
        }

        public string Title
        {
            get
            {
                XmlElement alias = Child(Child(sdt, "sdtPr"), "alias");
                return alias == null ? "" : alias.GetAttribute("val", Document.W);
            }
        }

        public Range Range
        {
            get { return new Range(GetText, SetText); }
        }

        private static XmlElement Child(XmlElement e, string name)
        {
            return e == null ? null : e[name, Document.W];
        }

        private string GetText()
        {
            XmlElement content = Child(sdt, "sdtContent");
            StringBuilder sb = new StringBuilder();
            if (content != null)
            {
                foreach (XmlElement t in content.GetElementsByTagName("t", Document.W)) sb.Append(t.InnerText);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The first text run of the control gets value and the others are emptied; a control that
        /// showed its placeholder shows the value instead.
        /// </summary>
        private void SetText(string value)
        {
            XmlElement content = Child(sdt, "sdtContent");
            if (content == null) return;
            XmlNodeList ts = content.GetElementsByTagName("t", Document.W);
            if (ts.Count > 0)
            {
                ((XmlElement)ts[0]).SetAttribute("xml:space", "preserve");
                ts[0].InnerText = value;
                for (int i = ts.Count - 1; i > 0; i--) ts[i].ParentNode.RemoveChild(ts[i]);
            }
            else
            {
                XmlNodeList ps = content.GetElementsByTagName("p", Document.W);
                XmlNode target = ps.Count > 0 ? ps[0] : content;
                target.AppendChild(doc.MakeRun(value));
            }
            XmlElement placeholder = Child(Child(sdt, "sdtPr"), "showingPlcHdr");
            if (placeholder != null)
            {
                placeholder.ParentNode.RemoveChild(placeholder);
                foreach (XmlElement style in new List<XmlElement>(EnumerateStyles(content)))
                {
                    if (style.GetAttribute("val", Document.W) == "PlaceholderText") style.ParentNode.RemoveChild(style);
                }
            }
            doc.Saved = false;
        }

        private static IEnumerable<XmlElement> EnumerateStyles(XmlElement content)
        {
            foreach (XmlElement e in content.GetElementsByTagName("rStyle", Document.W)) yield return e;
        }
    }
    #endregion ContentControl - end
}
