// Stand-in for Microsoft Office Excel interop (Microsoft.Office.Interop.Excel): only the members Rentavel calls, written from its callers.
// A workbook is a grid of cells per sheet. SaveAs writes the first sheet as tab-separated text (UTF-8); Open reads
// such a file back into one sheet named after the file. Cell formatting is kept in memory only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    #region Enums - start
    public enum XlBorderWeight { xlThin }

    public enum XlFileFormat { xlWorkbookNormal }

    public enum XlSaveAsAccessMode { xlExclusive, xlNoChange }

    public enum XlWindowState { xlMaximized }
    #endregion Enums - end

    #region Application - start
    public class Application
    {
        private Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public XlWindowState WindowState { get; set; }

        /// <summary>
        /// Closes every open workbook without saving it.
        /// </summary>
        public void Quit()
        {
            foreach (Workbook b in new List<Workbook>(workbooks.Items)) b.Close(false, null, null);
        }
    }

    public class Workbooks
    {
        internal List<Workbook> Items = new List<Workbook>();

        /// <summary>
        /// A new workbook of one empty sheet, or of the cells of the Template file when one is given.
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook b = new Workbook(this);
            if (Template is string) b.Read(Template.ToString());
            else b.Sheets.Items.Add(new Worksheet("Sheet1"));
            Items.Add(b);
            return b;
        }

        /// <summary>
        /// Opens a tab-separated text file as a workbook; the other arguments are not used.
        /// </summary>
        public Workbook Open(string Filename, object Option2, object Option3, object Option4, object Option5,
            object Option6, object Option7, object Option8, object Option9, object Option10,
            object Option11, object Option12, object Option13, object Option14, object Option15)
        {
            Workbook b = new Workbook(this);
            b.Read(Filename);
            b.FullName = Filename;
            Items.Add(b);
            return b;
        }
    }
    #endregion Application - end

    #region Workbook - start
    public class Workbook
    {
        private Workbooks owner;
        private Sheets sheets = new Sheets();
        internal string FullName = "";

        internal Workbook(Workbooks _owner)
        {
            owner = _owner;
        }

        public Sheets Worksheets { get { return sheets; } }

        public Sheets Sheets { get { return sheets; } }

        /// <summary>
        /// Writes the first sheet to Filename as tab-separated text, whatever FileFormat says; the
        /// other arguments are not used.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Option3, object Option4, object Option5,
            object Option6, XlSaveAsAccessMode AccessMode, object Option8, object Option9, object Option10,
            object Option11, object Option12)
        {
            FullName = Filename.ToString();
            Write(FullName);
        }

        /// <summary>
        /// Closes the workbook; it is written first (to Filename when given) only when SaveChanges
        /// is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object Route)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) FullName = Filename.ToString();
                if (FullName != "") Write(FullName);
            }
            owner.Items.Remove(this);
        }

        private void Write(string path)
        {
            Worksheet sheet = sheets.Items[0];
            StringBuilder sb = new StringBuilder();
            int rows = 0, cols = 0;
            foreach (KeyValuePair<Tuple<int, int>, object> kv in sheet.Values)
            {
                rows = Math.Max(rows, kv.Key.Item1);
                cols = Math.Max(cols, kv.Key.Item2);
            }
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    if (c > 1) sb.Append('\t');
                    object v = sheet.GetValue(r, c);
                    string s = v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
                    if (s.IndexOfAny(new[] { '\t', '\r', '\n', '"' }) >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    sb.Append(s);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Reads a tab-separated text file (fields may be quoted) into one sheet named after the
        /// file. Numbers become double values, empty fields stay empty, the rest is text.
        /// </summary>
        internal void Read(string path)
        {
            Worksheet sheet = new Worksheet(Path.GetFileNameWithoutExtension(path));
            string text = File.ReadAllText(path);
            int r = 1, c = 1, i = 0;
            StringBuilder field = new StringBuilder();
            while (i <= text.Length)
            {
                bool quoted = i < text.Length && text[i] == '"';
                field.Clear();
                if (quoted)
                {
                    i++;
                    while (i < text.Length && !(text[i] == '"' && (i + 1 >= text.Length || text[i + 1] != '"')))
                    {
                        if (text[i] == '"') i++;
                        field.Append(text[i]);
                        i++;
                    }
                    i++;
                }
                while (i < text.Length && text[i] != '\t' && text[i] != '\r' && text[i] != '\n')
                {
                    field.Append(text[i]);
                    i++;
                }
                string s = field.ToString();
                double d;
                if (s != "") sheet.SetValue(r, c, !quoted && double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? (object)d : s);
                if (i >= text.Length) break;
                if (text[i] == '\t')
                {
                    c++;
                    i++;
                }
                else
                {
                    if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    i++;
                    r++;
                    c = 1;
                }
            }
            sheets.Items.Add(sheet);
        }
    }

    public class Sheets
    {
        internal List<Worksheet> Items = new List<Worksheet>();

        public int Count { get { return Items.Count; } }

        /// <summary>
        /// A sheet by its number (from 1) or by its name.
        /// </summary>
        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string) return Items.Find(s => s.Name == Index.ToString());
                return Items[Convert.ToInt32(Index) - 1];
            }
        }
    }
    #endregion Workbook - end

    #region Worksheet - start
    public class _Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal Dictionary<string, object> Formats = new Dictionary<string, object>();

        public string Name { get; set; }

        public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns, Range.Kind.Cells); } }

        public Range Columns { get { return new Range(this, 1, 1, MaxRows, MaxColumns, Range.Kind.Columns); } }

        /// <summary>
        /// From the first to the last row and column that hold a value (A1 on an empty sheet).
        /// </summary>
        public Range UsedRange
        {
            get
            {
                if (Values.Count == 0) return new Range(this, 1, 1, 1, 1, Range.Kind.Cells);
                int r1 = MaxRows, c1 = MaxColumns, r2 = 1, c2 = 1;
                foreach (Tuple<int, int> k in Values.Keys)
                {
                    r1 = Math.Min(r1, k.Item1);
                    c1 = Math.Min(c1, k.Item2);
                    r2 = Math.Max(r2, k.Item1);
                    c2 = Math.Max(c2, k.Item2);
                }
                return new Range(this, r1, c1, r2, c2, Range.Kind.Cells);
            }
        }

        internal object GetValue(int row, int col)
        {
            object v;
            return Values.TryGetValue(Tuple.Create(row, col), out v) ? v : null;
        }

        internal void SetValue(int row, int col, object value)
        {
            if (value == null || (value is string && (string)value == "")) Values.Remove(Tuple.Create(row, col));
            else Values[Tuple.Create(row, col)] = value;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
        }
    }
    #endregion Worksheet - end

    #region Range - start
    /// <summary>
    /// A block of cells of a sheet (rows r1..r2, columns c1..c2), seen as cells, as columns or as
    /// rows: the indexers count in that unit, from the block's first cell.
    /// </summary>
    public class Range
    {
        internal enum Kind { Cells, Columns, Rows }

        private _Worksheet sheet;
        private int r1, c1, r2, c2;
        private Kind kind;

        internal Range(_Worksheet _sheet, int _r1, int _c1, int _r2, int _c2, Kind _kind)
        {
            sheet = _sheet;
            r1 = _r1;
            c1 = _c1;
            r2 = _r2;
            c2 = _c2;
            kind = _kind;
        }

        /// <summary>
        /// A cell by row and column (a number or letters such as "B"), or, on Columns and Rows, a
        /// whole column or row by its number. Setting it sets the value of every cell it covers.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (kind == Kind.Columns)
                {
                    int c = c1 + ToIndex(RowIndex) - 1;
                    return new Range(sheet, r1, c, r2, c, Kind.Cells);
                }
                if (kind == Kind.Rows)
                {
                    int r = r1 + ToIndex(RowIndex) - 1;
                    return new Range(sheet, r, c1, r, c2, Kind.Cells);
                }
                int row = r1 + ToIndex(RowIndex) - 1;
                int col = c1 + ToIndex(ColumnIndex) - 1;
                return new Range(sheet, row, col, row, col, Kind.Cells);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value2 = value;
            }
        }

        /// <summary>
        /// On Columns and Rows a whole column or row; on cells the n-th cell, row by row.
        /// </summary>
        public dynamic this[object Index]
        {
            get
            {
                if (kind != Kind.Cells) return this[Index, System.Reflection.Missing.Value];
                int n = ToIndex(Index) - 1;
                int width = c2 - c1 + 1;
                return this[n / width + 1, n % width + 1];
            }
        }

        public Range Cells { get { return new Range(sheet, r1, c1, r2, c2, Kind.Cells); } }

        /// <summary>
        /// The number of the range's first row; Column, of its first column.
        /// </summary>
        public int Row { get { return r1; } }

        public int Column { get { return c1; } }

        public Range Columns { get { return new Range(sheet, r1, c1, r2, c2, Kind.Columns); } }

        public Range Rows { get { return new Range(sheet, r1, c1, r2, c2, Kind.Rows); } }

        /// <summary>
        /// Cells, columns or rows, as the range is seen.
        /// </summary>
        public int Count
        {
            get
            {
                if (kind == Kind.Columns) return c2 - c1 + 1;
                if (kind == Kind.Rows) return r2 - r1 + 1;
                return (r2 - r1 + 1) * (c2 - c1 + 1);
            }
        }

        /// <summary>
        /// Gets the value of the first cell; sets the value of every cell.
        /// </summary>
        public object Value2
        {
            get { return sheet.GetValue(r1, c1); }
            set
            {
                for (int r = r1; r <= r2; r++)
                {
                    for (int c = c1; c <= c2; c++) sheet.SetValue(r, c, value);
                }
            }
        }

        /// <summary>
        /// The absolute address: "$B$3", "$A$1:$C$5", "$A:$A" for whole columns, "$3:$3" for
        /// whole rows.
        /// </summary>
        public string Address
        {
            get
            {
                if (r1 == 1 && r2 == _Worksheet.MaxRows) return "$" + Letters(c1) + ":$" + Letters(c2);
                if (c1 == 1 && c2 == _Worksheet.MaxColumns) return "$" + r1 + ":$" + r2;
                string a = "$" + Letters(c1) + "$" + r1;
                return r1 == r2 && c1 == c2 ? a : a + ":$" + Letters(c2) + "$" + r2;
            }
        }

        public Interior Interior { get { return new Interior(this); } }

        public Font Font { get { return new Font(this); } }

        public Borders Borders { get { return new Borders(this); } }

        public bool WrapText
        {
            get { return (bool)(GetFormat("WrapText") ?? false); }
            set { SetFormat("WrapText", value); }
        }

        public double ColumnWidth
        {
            get { return Convert.ToDouble(GetFormat("ColumnWidth") ?? 8.43); }
            set { SetFormat("ColumnWidth", value); }
        }

        internal object GetFormat(string name)
        {
            object v;
            return sheet.Formats.TryGetValue(Address + "|" + name, out v) ? v : null;
        }

        internal void SetFormat(string name, object value)
        {
            sheet.Formats[Address + "|" + name] = value;
        }

        private static int ToIndex(object o)
        {
            string s = o as string;
            if (s == null) return Convert.ToInt32(o);
            int n = 0;
            foreach (char ch in s.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        private static string Letters(int col)
        {
            string s = "";
            while (col > 0)
            {
                s = (char)('A' + (col - 1) % 26) + s;
                col = (col - 1) / 26;
            }
            return s;
        }
    }

    /// <summary>
    /// The fill of a range; Color takes a System.Drawing.Color.
    /// </summary>
    public class Interior
    {
        private Range range;

        internal Interior(Range _range)
        {
            range = _range;
        }

        public object Color
        {
            get { return range.GetFormat("Color"); }
            set { range.SetFormat("Color", value); }
        }
    }

    public class Font
    {
        private Range range;

        internal Font(Range _range)
        {
            range = _range;
        }

        public bool Bold
        {
            get { return (bool)(range.GetFormat("Bold") ?? false); }
            set { range.SetFormat("Bold", value); }
        }
    }

    public class Borders
    {
        private Range range;

        internal Borders(Range _range)
        {
            range = _range;
        }

        public XlBorderWeight Weight
        {
            get { return (XlBorderWeight)(range.GetFormat("Weight") ?? XlBorderWeight.xlThin); }
            set { range.SetFormat("Weight", value); }
        }
    }
    #endregion Range - end
}
