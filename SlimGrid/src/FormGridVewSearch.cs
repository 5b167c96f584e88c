/*
 * A search form over a given grid. The constructor lists the grid's visible columns other than "V"
 * in a combo box and keeps their names in a parallel array, so a combo index gives a column name.
 * Each search passes the chosen column, the typed text and RowBeginSearch to CG.GotoGridCellByVal,
 * then sets where the next search starts from the returned cell, or resets it when none comes
 * back. Picking another column resets that position, and Enter in the text box runs the same
 * search.
 */
using System;
using System.Windows.Forms;

namespace SlimGrid
{
    /// <summary>
    /// Search in a grid: the user picks a column and types a text; each search moves the grid's
    /// current cell to the next row that matches.
    /// </summary>
    public partial class FormGridVewSearch : Form
    {
        private DataGridView Grid;
        private ClassGrids CG;
        private string[] ArrGridCols;
        /// <summary>
        /// -1 after a miss or a column change; otherwise the row after the last match.
        /// </summary>
        private int RowBeginSearch = -1;

        #region FormGridVewSearch constructor - start
        /// <summary>
        /// The column list holds the grid's visible columns (not "V"), with focusField chosen.
        /// </summary>
        public FormGridVewSearch(string lang, string logoText, byte[] logoImage, string logoOption, DataGridView grid, string title, string focusField)
        {
            InitializeComponent();
            Grid = grid;
            CG = new ClassGrids(lang, logoText, logoImage, logoOption);
            Text = title;
            labelTitle.Text = title;
            // Sized for all columns but filled only up to the combo's item count; the remaining
            // slots stay null.
            ArrGridCols = new string[grid.Columns.Count];
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible && col.Name != "V")
                {
                    // Items.Count is read before Add, so the name lands at the index its header
                    // gets, e.g. the third listed column at index 2.
                    ArrGridCols[comboBoxColumns.Items.Count] = col.Name;
                    comboBoxColumns.Items.Add(col.HeaderText);
                    if (col.Name == focusField)
                        comboBoxColumns.SelectedIndex = comboBoxColumns.Items.Count - 1;
                }
            }
        }
        #endregion FormGridVewSearch constructor - end

        #region buttonSearch_Click - start
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // No column is selected when focusField matched none and the user has not picked one.
            if (comboBoxColumns.SelectedIndex == -1)
                return;
            // Text of only blanks counts as empty, yet the untrimmed text is what gets searched.
            if (textBoxSearch.Text.Trim() == "")
            {
                MessageBox.Show("ערך טקסט חיפוש ריק ! נסה שוב", "חיפוש", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                    MessageBoxOptions.RtlReading);
                textBoxSearch.Focus();
                return;
            }
            // The next search goes on after the row found; after a miss it starts again at the top.
            string colName = ArrGridCols[comboBoxColumns.SelectedIndex];
            DataGridViewCell cell = CG.GotoGridCellByVal(Grid, colName, RowBeginSearch, textBoxSearch.Text, colName);
            if (cell != null)
                RowBeginSearch = cell.RowIndex + 1;
            else
                RowBeginSearch = -1;
        }
        #endregion buttonSearch_Click - end

        #region textBoxSearch_KeyDown - start
        private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonSearch_Click(null, null);
        }
        #endregion textBoxSearch_KeyDown - end

        #region comboBoxColumns_SelectedIndexChanged - start
        private void comboBoxColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxSearch.Text = "";
            RowBeginSearch = -1;
        }
        #endregion comboBoxColumns_SelectedIndexChanged - end

        #region buttonClose_Click - start
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion buttonClose_Click - end
    }
}
