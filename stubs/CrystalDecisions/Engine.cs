// Stand-in for SAP Crystal Reports (CrystalDecisions.CrystalReports.Engine): only the members Rentavel calls, written from its callers.
// A report holds no .rpt design: its sections, report objects, tables and subreports are made on demand by name
// (Logo* is a BlobFieldObject, any other object a TextObject). The viewer and PrintToPrinter show the report as plain text;
// what a section holds is known only for the designs listed in SectionContents, and a suppressed section hides it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    #region ReportDocument - start
    public class ReportDocument : Component
    {
        internal string Name = "";

        /// <summary>
        /// What the absent .rpt designs hold in their sections, by resource name and section index:
        /// the names of the text objects, tables and subreports there.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<int, string[]>> SectionContents = new Dictionary<string, Dictionary<int, string[]>>
        {
            { "CrystalReportReleaseDoc.rpt", new Dictionary<int, string[]> { { 4, new[] { "View_DocReport" } }, { 5, new[] { "Sikom" } } } },
        };

        private ReportDefinition reportDefinition = new ReportDefinition();
        private Database database = new Database();
        private Subreports subreports = new Subreports();

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        public Database Database { get { return database; } }

        public Subreports Subreports { get { return subreports; } }

        /// <summary>
        /// Prints the report's text on the default printer. Page 0 to 0 means every page.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            List<string> lines = GetLines();
            List<string> printLines = null;
            int next = 0;
            int page = 0;
            Font font = new Font(FontFamily.GenericSansSerif, 10);

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = GetTitle();
            pd.PrinterSettings.Copies = (short)nCopies;
            pd.PrinterSettings.Collate = collated;
            pd.PrintPage += (s, e) =>
            {
                // Drawing is done in points, at given points (not in layout rectangles), which
                // prints the same under Mono as under .NET.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                RectangleF area = new RectangleF(e.MarginBounds.Left * 0.72f, e.MarginBounds.Top * 0.72f,
                    e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                if (printLines == null) printLines = Wrap(lines, e.Graphics, font, area.Width);
                // Pages before startPageN are laid out but not drawn.
                while (page + 1 < startPageN && next < printLines.Count)
                {
                    next = LayPage(e.Graphics, area, printLines, next, font, false);
                    page++;
                }
                next = LayPage(e.Graphics, area, printLines, next, font, true);
                page++;
                e.HasMorePages = next < printLines.Count && (endPageN <= 0 || page < endPageN);
            };
            pd.Print();
            font.Dispose();
        }

        /// <summary>
        /// Breaks each line at spaces into lines that fit the width.
        /// </summary>
        private static List<string> Wrap(List<string> lines, Graphics g, Font font, float width)
        {
            List<string> result = new List<string>();
            foreach (string line in lines)
            {
                string part = "";
                foreach (string word in line.Split(' '))
                {
                    string candidate = part == "" ? word : part + " " + word;
                    if (part != "" && g.MeasureString(candidate, font).Width > width)
                    {
                        result.Add(part);
                        candidate = word;
                    }
                    part = candidate;
                }
                result.Add(part);
            }
            return result;
        }

        /// <summary>
        /// Lays out lines from index first on one page and returns the index of the first line
        /// that did not fit. Lines with Hebrew letters are aligned to the right.
        /// </summary>
        private static int LayPage(Graphics g, RectangleF area, List<string> lines, int first, Font font, bool draw)
        {
            float h = font.GetHeight(g);
            float y = area.Top;
            int i = first;
            while (i < lines.Count && (y + h <= area.Bottom || i == first))
            {
                if (draw)
                {
                    string line = lines[i];
                    bool rtl = line.IndexOfAny("אבגדהוזחטיכלמנסעפצקרשתךםןףץ".ToCharArray()) >= 0;
                    float x = rtl ? area.Right - g.MeasureString(line, font).Width : area.Left;
                    g.DrawString(line, font, Brushes.Black, x, y);
                }
                y += h;
                i++;
            }
            return i;
        }

        internal string GetTitle()
        {
            ReportClass rc = this as ReportClass;
            if (rc != null && !string.IsNullOrEmpty(rc.ResourceName)) return Path.GetFileNameWithoutExtension(rc.ResourceName);
            return Name != "" ? Name : GetType().Name;
        }

        /// <summary>
        /// The names of what the suppressed sections hold.
        /// </summary>
        private HashSet<string> Suppressed()
        {
            HashSet<string> names = new HashSet<string>();
            ReportClass rc = this as ReportClass;
            Dictionary<int, string[]> design;
            if (rc == null || rc.ResourceName == null || !SectionContents.TryGetValue(rc.ResourceName, out design)) return names;
            foreach (KeyValuePair<int, string[]> section in design)
            {
                if (reportDefinition.Sections.IsSuppressed(section.Key)) names.UnionWith(section.Value);
            }
            return names;
        }

        /// <summary>
        /// The report as plain text: its title, each text object's name and text, each table's
        /// columns and rows, then each subreport the same way; what a suppressed section holds is
        /// left out.
        /// </summary>
        internal List<string> GetLines()
        {
            List<string> lines = new List<string>();
            HashSet<string> suppressed = Suppressed();
            string title = GetTitle();
            lines.Add(title);
            lines.Add(new string('=', Math.Max(title.Length, 10)));
            foreach (ReportObject ro in reportDefinition.ReportObjects.Items)
            {
                TextObject to = ro as TextObject;
                if (to != null && to.Text != null && !suppressed.Contains(to.Name)) lines.Add(to.Name + ": " + to.Text);
            }
            foreach (Table t in database.Tables.Items)
            {
                if (t.Data == null || suppressed.Contains(t.Name)) continue;
                lines.Add("");
                lines.Add(t.Name);
                List<string> cells = new List<string>();
                foreach (DataColumn c in t.Data.Columns) cells.Add(c.ColumnName);
                lines.Add(string.Join(" | ", cells));
                foreach (DataRow r in t.Data.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn c in t.Data.Columns)
                    {
                        object v = r[c];
                        cells.Add(v is byte[] ? "<" + ((byte[])v).Length + " bytes>" : v.ToString());
                    }
                    lines.AddRange(string.Join(" | ", cells).Replace("\r\n", "\n").Split('\n'));
                }
            }
            foreach (ReportDocument sub in subreports.Items)
            {
                if (suppressed.Contains(sub.Name)) continue;
                lines.Add("");
                lines.AddRange(sub.GetLines());
            }
            return lines;
        }
    }
    #endregion ReportDocument - end

    #region ReportClass - start
    /// <summary>
    /// Base of the generated report classes. The resource names are kept only as names: no .rpt
    /// is ever loaded.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }
    #endregion ReportClass - end

    #region ReportDefinition - start
    public class ReportDefinition
    {
        private Sections sections = new Sections();
        private ReportObjects reportObjects = new ReportObjects();

        public Sections Sections { get { return sections; } }

        public ReportObjects ReportObjects { get { return reportObjects; } }
    }

    public class Sections
    {
        private Dictionary<int, Section> items = new Dictionary<int, Section>();

        public Section this[int index]
        {
            get
            {
                Section s;
                if (!items.TryGetValue(index, out s))
                {
                    s = new Section();
                    items[index] = s;
                }
                return s;
            }
        }

        internal bool IsSuppressed(int index)
        {
            Section s;
            return items.TryGetValue(index, out s) && s.SectionFormat.EnableSuppress;
        }
    }

    public class Section
    {
        private SectionFormat sectionFormat = new SectionFormat();

        public SectionFormat SectionFormat { get { return sectionFormat; } }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }
    #endregion ReportDefinition - end

    #region ReportObjects - start
    public class ReportObjects
    {
        internal List<ReportObject> Items = new List<ReportObject>();

        /// <summary>
        /// Returns the object of that name, made on first use: a name starting with "Logo" gives a
        /// BlobFieldObject, any other name a TextObject.
        /// </summary>
        public ReportObject this[string name]
        {
            get
            {
                ReportObject ro = Items.Find(o => o.Name == name);
                if (ro == null)
                {
                    ro = name.StartsWith("Logo") ? (ReportObject)new BlobFieldObject() : new TextObject();
                    ro.Name = name;
                    Items.Add(ro);
                }
                return ro;
            }
        }
    }

    public class ReportObject
    {
        internal string Name = "";
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// A picture field; its size and position are in twips.
    /// </summary>
    public class BlobFieldObject : ReportObject
    {
        public int Left { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
    #endregion ReportObjects - end

    #region Database - start
    public class Database
    {
        private Tables tables = new Tables();

        public Tables Tables { get { return tables; } }
    }

    public class Tables
    {
        internal List<Table> Items = new List<Table>();

        public Table this[string name]
        {
            get
            {
                Table t = Items.Find(o => o.Name == name);
                if (t == null)
                {
                    t = new Table();
                    t.Name = name;
                    Items.Add(t);
                }
                return t;
            }
        }
    }

    public class Table
    {
        internal string Name = "";
        internal DataTable Data;

        /// <summary>
        /// Keeps the table; the report shows its rows as they are when it is viewed or printed.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }
    }
    #endregion Database - end

    #region Subreports - start
    public class Subreports
    {
        internal List<ReportDocument> Items = new List<ReportDocument>();

        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument r = Items.Find(o => o.Name == name);
                if (r == null)
                {
                    r = new ReportDocument();
                    r.Name = name;
                    Items.Add(r);
                }
                return r;
            }
        }
    }
    #endregion Subreports - end
}
