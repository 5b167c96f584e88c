using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SlimGrid
{
    /// <summary>
    /// DataGridView helpers: filling from SQL Server, column setup, finding rows and printing.
    /// </summary>
    public class ClassGrids
    {
        private string Lang;
        private string LogoText;

        public float FontSize { get; set; } = 9;
        public float HeadFontSize { get; set; } = 10;
        public bool PrintLandscape { get; set; } = false;

        #region ClassGrids constructor - start
        /// <summary>
        /// lang "he"/"heb" prints right to left. logoText is the default header of a print. Every
        /// caller passes logoOption "Text", so the header is always text and logoImage is not
        /// printed.
        /// </summary>
        public ClassGrids(string lang, string logoText, byte[] logoImage, string logoOption)
        {
            Lang = lang;
            LogoText = logoText;
        }
        #endregion ClassGrids constructor - end

        #region FillGrid - start
        /// <summary>
        /// Runs the query into a DataTable bound to the grid (columns named like the fields) and
        /// applies the fonts. addVCol adds a check-box column "V" in front; twoColors gives every
        /// second row another colour. The list is not edited in place, so it has no empty new row.
        /// </summary>
        private DataTable FillGrid(DataGridView grid, SqlConnection cn, string sql, bool addVCol, bool twoColors)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, cn);
            da.Fill(dt);
            CreateGridHandle(grid);
            grid.AllowUserToAddRows = false;
            grid.DataSource = dt;
            if (addVCol && !grid.Columns.Contains("V"))
            {
                DataGridViewCheckBoxColumn v = new DataGridViewCheckBoxColumn();
                v.Name = "V";
                v.HeaderText = "V";
                v.Width = 30;
                grid.Columns.Insert(0, v);
            }
            SetFonts(grid);
            if (twoColors)
                grid.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            else
                grid.AlternatingRowsDefaultCellStyle.BackColor = Color.Empty;
            return dt;
        }

        /// <summary>
        /// Under Mono a grid bound before its window exists builds its columns again when it is
        /// shown, and the caller's column settings (titles, widths, hidden columns) are lost.
        /// Creating the window before binding keeps them.
        /// </summary>
        private void CreateGridHandle(DataGridView grid)
        {
            if (Type.GetType("Mono.Runtime") != null && !grid.IsHandleCreated)
            {
                IntPtr handle = grid.Handle;
            }
        }

        /// <summary>
        /// The visible column shown first, or null.
        /// </summary>
        private DataGridViewColumn FirstVisibleColumn(DataGridView grid)
        {
            DataGridViewColumn first = null;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible && (first == null || col.DisplayIndex < first.DisplayIndex))
                    first = col;
            }
            return first;
        }

        private void SetFonts(DataGridView grid)
        {
            grid.DefaultCellStyle.Font = new Font("Arial", FontSize);
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", HeadFontSize, FontStyle.Bold);
        }
        #endregion FillGrid - end

        #region GridFillDataSqlServr - start
        /// <summary>
        /// Fills the grid from the query.
        /// </summary>
        public void GridFillDataSqlServr(DataGridView grid, SqlConnection cn, string sql, bool addVCol, bool twoColors)
        {
            FillGrid(grid, cn, sql, addVCol, twoColors);
        }
        #endregion GridFillDataSqlServr - end

        #region LoadGrid - start
        /// <summary>
        /// Fills the grid of a table window from the query: read-only and without a new row
        /// unless editMode, the current cell on focusField of the first row. Returns the number
        /// of rows.
        /// </summary>
        public int LoadGrid(Form owner, DataGridView grid, SqlConnection cn, string sql, string focusField, string keyField, bool addVCol, bool editMode, bool twoColors)
        {
            owner.Cursor = Cursors.WaitCursor;
            DataTable dt = FillGrid(grid, cn, sql, addVCol, twoColors);
            grid.ReadOnly = !editMode;
            grid.AllowUserToAddRows = editMode;
            if (addVCol)
                grid.Columns["V"].ReadOnly = false;
            if (grid.Rows.Count > 0 && grid.Columns.Contains(focusField) && grid.Columns[focusField].Visible)
                grid.CurrentCell = grid.Rows[0].Cells[focusField];
            owner.Cursor = Cursors.Default;
            return dt.Rows.Count;
        }
        #endregion LoadGrid - end

        #region GridFillData - start
        /// <summary>
        /// Shows the table through the view, sorted by sortColumn (descending when sortDesc).
        /// </summary>
        public void GridFillData(DataTable table, DataGridView grid, string sortColumn, bool sortDesc, DataView view)
        {
            view.Sort = sortColumn + (sortDesc ? " DESC" : " ASC");
            CreateGridHandle(grid);
            grid.DataSource = view;
            SetFonts(grid);
        }
        #endregion GridFillData - end

        #region UpColInGrid - start
        /// <summary>
        /// Sets one column's title, width, font, display format and visibility.
        /// </summary>
        public void UpColInGrid(DataGridView grid, string column, string headerText, int width, string fontName, int fontSize, string format, bool visible)
        {
            DataGridViewColumn col = grid.Columns[column];
            col.HeaderText = headerText;
            col.Width = width;
            col.DefaultCellStyle.Font = new Font(fontName, fontSize);
            col.DefaultCellStyle.Format = format;
            col.Visible = visible;
        }
        #endregion UpColInGrid - end

        #region UpdateGridNamesAnSizes - start
        /// <summary>
        /// Gives a column without a title its name as title and sizes every column to its title
        /// and to the text of its first 200 cells, at most 300 pixels. Widths set afterwards win.
        /// </summary>
        public void UpdateGridNamesAnSizes(DataGridView grid)
        {
            SetFonts(grid);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (string.IsNullOrEmpty(col.HeaderText))
                    col.HeaderText = col.Name;
                int width = TextRenderer.MeasureText(col.HeaderText, grid.ColumnHeadersDefaultCellStyle.Font).Width;
                for (int r = 0; r < grid.Rows.Count && r < 200; r++)
                {
                    string text = Convert.ToString(grid.Rows[r].Cells[col.Index].FormattedValue);
                    width = Math.Max(width, TextRenderer.MeasureText(text, grid.DefaultCellStyle.Font).Width);
                }
                col.Width = Math.Min(width + 12, 300);
            }
        }
        #endregion UpdateGridNamesAnSizes - end

        #region GetGridWidthFromVisibleCells - start
        /// <summary>
        /// Width a window needs to show every visible column: the columns, the row headers, a
        /// vertical scroll bar and the window's borders.
        /// </summary>
        public int GetGridWidthFromVisibleCells(DataGridView grid)
        {
            int width = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible)
                    width += col.Width;
            }
            if (grid.RowHeadersVisible)
                width += grid.RowHeadersWidth;
            return width + SystemInformation.VerticalScrollBarWidth + 20;
        }
        #endregion GetGridWidthFromVisibleCells - end

        #region GotoGridCellByVal - start
        /// <summary>
        /// Looks in searchColumn, from row startRow on (-1 = from the top), for the first visible
        /// row whose value equals value, or else contains it (case ignored), makes that row's
        /// focusColumn cell current (the row's first visible cell when focusColumn is hidden or not
        /// in the grid) and returns it. Returns null when no row matches.
        /// </summary>
        public DataGridViewCell GotoGridCellByVal(DataGridView grid, string searchColumn, int startRow, string value, string focusColumn)
        {
            string val = value.Trim();
            for (int pass = 0; pass < 2; pass++)
            {
                for (int r = Math.Max(startRow, 0); r < grid.Rows.Count; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    if (row.IsNewRow || !row.Visible)
                        continue;
                    object o = row.Cells[searchColumn].Value;
                    string s = o == null ? "" : o.ToString().Trim();
                    bool found = pass == 0
                        ? string.Equals(s, val, StringComparison.CurrentCultureIgnoreCase)
                        : s.IndexOf(val, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    if (found)
                    {
                        DataGridViewCell cell;
                        if (grid.Columns.Contains(focusColumn) && grid.Columns[focusColumn].Visible)
                            cell = row.Cells[focusColumn];
                        else
                            cell = row.Cells[FirstVisibleColumn(grid).Index];
                        grid.CurrentCell = cell;
                        return cell;
                    }
                }
            }
            return null;
        }
        #endregion GotoGridCellByVal - end

        #region DataGrid_GotoFirstVisibleCellInRow - start
        /// <summary>
        /// Makes the first visible cell of the row current.
        /// </summary>
        public void DataGrid_GotoFirstVisibleCellInRow(DataGridView grid, int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= grid.Rows.Count)
                return;
            DataGridViewColumn col = FirstVisibleColumn(grid);
            if (col != null)
                grid.CurrentCell = grid.Rows[rowIndex].Cells[col.Index];
        }
        #endregion DataGrid_GotoFirstVisibleCellInRow - end

        #region DataGridViewShowHideRowsByValue - start
        /// <summary>
        /// Shows the rows whose column holds value and hides the others. Returns the number of
        /// rows left visible.
        /// </summary>
        public int DataGridViewShowHideRowsByValue(DataGridView grid, string column, string value)
        {
            // The current row cannot be hidden, so the current cell is cleared first.
            grid.CurrentCell = null;
            int shown = 0;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                object o = row.Cells[column].Value;
                row.Visible = o != null && o.ToString() == value;
                if (row.Visible)
                    shown++;
            }
            return shown;
        }
        #endregion DataGridViewShowHideRowsByValue - end

        #region PrintGrid - start
        /// <summary>
        /// Prints the grid's visible columns and rows under a header (headerText, or the
        /// constructor's text when empty), a title and up to three sub-titles, with the remarks
        /// and the footer after the rows. printMarked prints only the rows checked in column "V";
        /// makeBorders draws the cell borders. printOption "show" opens a print preview, any other
        /// value prints to the default printer.
        /// </summary>
        public void PrintGrid(DataGridView grid, string headerText, string title, string subTitle, string subTitle2, string subTitle3,
            string remarks, string footer, bool printMarked, string printOption, bool makeBorders)
        {
            List<DataGridViewColumn> cols = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && c.Name != "V").OrderBy(c => c.DisplayIndex).ToList();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || !row.Visible)
                    continue;
                if (printMarked && grid.Columns.Contains("V") && !Equals(row.Cells["V"].Value, true))
                    continue;
                rows.Add(row);
            }

            bool rtl = Lang != null && Lang.StartsWith("he");
            // NoClip: Mono's printing clips text drawn in a layout rectangle away.
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            if (rtl)
                sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            Font headFont = new Font("Arial", 14, FontStyle.Bold);
            Font titleFont = new Font("Arial", 12, FontStyle.Bold);
            Font textFont = new Font("Arial", 10);
            Font colFont = new Font("Arial", HeadFontSize, FontStyle.Bold);
            Font cellFont = new Font("Arial", FontSize);
            string header = headerText != "" ? headerText : LogoText;
            string[] subTitles = new string[] { subTitle, subTitle2, subTitle3 }.Where(s => s != "").ToArray();
            string end = (remarks + (remarks != "" && footer != "" ? "\r\n" : "") + footer);

            int nextRow = 0;
            int page = 0;
            bool endDone = false;

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = title;
            doc.DefaultPageSettings.Landscape = PrintLandscape;
            // A preview may print the document again, so each run starts from the top.
            doc.BeginPrint += (s, e) => { nextRow = 0; page = 0; endDone = false; };
            doc.PrintPage += (s, e) =>
            {
                Graphics g = e.Graphics;
                // Mono places text in the drawing surface's own unit whatever the page unit: points
                // on a printer, 1/100 inch in a preview. So a printed page is drawn in points (the
                // margins come in 1/100 inch) and a preview in the default unit; under .NET both
                // give the same page.
                float k = 1;
                if (!doc.PrintController.IsPreview)
                {
                    g.PageUnit = GraphicsUnit.Point;
                    k = 0.72f;
                }
                RectangleF m = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
                float y = m.Top;
                page++;

                // Header, title and sub-titles on every page, centred.
                StringFormat center = new StringFormat(sf);
                center.Alignment = StringAlignment.Center;
                y += DrawText(g, header, headFont, m.Left, y, m.Width, center);
                y += DrawText(g, title, titleFont, m.Left, y, m.Width, center);
                foreach (string st in subTitles)
                    y += DrawText(g, st, textFont, m.Left, y, m.Width, center);
                y += 10;

                // Column widths in proportion to the grid's, to fill the page width.
                float total = cols.Sum(c => (float)c.Width);
                float[] w = cols.Select(c => c.Width * m.Width / total).ToArray();

                // Column titles.
                float h = 0;
                for (int i = 0; i < cols.Count; i++)
                    h = Math.Max(h, g.MeasureString(cols[i].HeaderText, colFont, (int)w[i], sf).Height + 4);
                float x = rtl ? m.Right : m.Left;
                for (int i = 0; i < cols.Count; i++)
                {
                    RectangleF r = new RectangleF(rtl ? x - w[i] : x, y, w[i], h);
                    g.FillRectangle(Brushes.LightGray, r);
                    DrawCell(g, cols[i].HeaderText, colFont, r, sf, makeBorders);
                    x += rtl ? -w[i] : w[i];
                }
                y += h;

                // Rows, as many as fit on the page (at least one, so that a very tall row cannot
                // stop the printing).
                bool rowOnPage = false;
                while (nextRow < rows.Count)
                {
                    string[] texts = cols.Select(c => Convert.ToString(rows[nextRow].Cells[c.Index].FormattedValue)).ToArray();
                    h = 0;
                    for (int i = 0; i < cols.Count; i++)
                        h = Math.Max(h, g.MeasureString(texts[i], cellFont, (int)w[i], sf).Height + 4);
                    if (y + h > m.Bottom && rowOnPage)
                        break;
                    rowOnPage = true;
                    x = rtl ? m.Right : m.Left;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        DrawCell(g, texts[i], cellFont, new RectangleF(rtl ? x - w[i] : x, y, w[i], h), sf, makeBorders);
                        x += rtl ? -w[i] : w[i];
                    }
                    y += h;
                    nextRow++;
                }

                // Remarks and footer after the last row, on a new page when they do not fit.
                bool more = nextRow < rows.Count;
                if (!more && end != "" && !endDone)
                {
                    SizeF endSize = g.MeasureString(end, textFont, (int)m.Width, sf);
                    if (y + 10 + endSize.Height > m.Bottom && y > m.Top + 150)
                    {
                        more = true;
                    }
                    else
                    {
                        g.DrawString(end, textFont, Brushes.Black, new RectangleF(m.Left, y + 10, m.Width, endSize.Height), sf);
                        endDone = true;
                    }
                }
                g.DrawString("עמוד " + page, textFont, Brushes.Black, new RectangleF(m.Left, m.Bottom + 5, m.Width, 20), center);
                e.HasMorePages = more;
            };

            if (printOption == "show")
            {
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = doc;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog();
            }
            else
            {
                doc.Print();
            }
        }

        private float DrawText(Graphics g, string text, Font font, float x, float y, float width, StringFormat sf)
        {
            if (text == "")
                return 0;
            SizeF size = g.MeasureString(text, font, (int)width, sf);
            g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, width, size.Height), sf);
            return size.Height + 2;
        }

        private void DrawCell(Graphics g, string text, Font font, RectangleF r, StringFormat sf, bool border)
        {
            g.DrawString(text, font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2), sf);
            if (border)
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
        }
        #endregion PrintGrid - end
    }
}
