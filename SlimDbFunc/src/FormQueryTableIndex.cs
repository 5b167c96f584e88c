/*
 * Shows the rows of a SQL query in a read-only grid and lets the user search, filter, add, edit,
 * delete, choose, print and export them to Excel. Each constructor first builds the controls,
 * stores the query, the key and focus column names and the caller's forms, then calls LoadGrid,
 * sizes the form to the grid and fills the search combo from the grid's visible columns. LoadGrid
 * is the one path to the database for display: every action that changes data or the filter ends
 * by calling it and then reselecting a row by key through CG.GotoGridCellByVal. The add, edit and
 * choose forms belong to the caller and pass keys both ways through their Tag. With no choose
 * form, the chosen key is handed back in DestChooseVal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SlimGrid;
using System.IO;
using SlimOffice;
using SlimIOFiles;

namespace SlimDbFunc
{
    public class FormQueryTableIndex : Form
    {
        /// <summary>
        /// One connection object is shared by every grid load, existence check and delete. Its
        /// connection string is set only in the constructors, after InitializeComponent.
        /// </summary>
        SqlConnection CN = new SqlConnection();
        ClassDB CDB = new ClassDB();
        ClassGrids CG;
        ClassExcel SlimExcel = new ClassExcel();
        ClassFiles CF = new ClassFiles();
        /// <summary>
        /// The SQL fields below work as a set: SqlQueryInit is the unfiltered query, SqlFilterStr
        /// is the current filter, and SqlQuery is whatever LoadGrid last ran.
        /// </summary>
        string ConStr = "";
        string SqlQuery = "";
        string SqlSelectFileds = "";
        string SqlCondition = "";
        string SqlOrderFileds = "";
        string SqlQueryInit = "";
        string SqlFilterStr = "";
        /// <summary>
        /// TableToSave and KeyField name the table and column that the delete handler targets.
        /// KeyField also locates rows after each reload.
        /// </summary>
        string TableToSave = "";
        string KeyField = "";
        string FocusField = "";
        string TableCheckExist = "";
        string TableCheckExist_KeyField = "";
        string KindName = "";
        string CompName = "";
        string TableDisplayName = "";
        /// <summary>
        /// Filled only by the choose action when no choose form is supplied, so a caller should
        /// read it only after this dialog returns OK.
        /// </summary>
        public string DestChooseVal = "";
        private Panel panelTitle;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton5;
        private ToolStrip toolStrip2;
        private Panel panelGrid;
        private DataGridView dataGridView1;
        private ToolStrip toolStripActions;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Panel panel1;
        private Label labelRecs;
        private Label label2;
        private Label labelTableDisplayName;
        private ToolStripButton toolStripButtonChoose;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator6;
        private GroupBox groupBox1;
        private Button buttonSearch;
        private MaskedTextBox maskedTextBoxSearch;
        private Label label3;
        private Label label1;
        private ComboBox comboBoxSearch;
        private ToolStripButton toolStripButtonRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private CheckBox checkBoxWithFilter;
        /// <summary>
        /// These caller-supplied forms are shown modally and reused on every click. A null form
        /// makes its button do nothing, apart from the delete check, which uses no form.
        /// </summary>
        Form MyFormAdd;
        Form MyFormUp;
        Form MyFormChoose;
        FormGridVewSearch frmSearch;
        /// <summary>
        /// Holds the internal column names in the same order as comboBoxSearch's items, so a combo
        /// index maps straight into this array.
        /// </summary>
        string[] ArrGridCols;
        string Lang;
        string LogoText;
        byte[] LogoImageData;
        string LogoOption;
        string ReportTitle = "";
        string SubTitle = "";
        string SubTitle2 = "";
        string ReportRem = "";
        string Footer = "";
        bool AddVCol;
        bool EditMode;
        bool ShowTowColors;
        int LastRowFromSearch = -1;
        /// <summary>
        /// Row index where the next non-filter search starts. It is public, so a caller can also
        /// reset it.
        /// </summary>
        public int RowBeginSearch = 0;
        /// <summary>
        /// Both constructors set this to FocusField, so the preselected search column is always the
        /// focus column.
        /// </summary>
        string ColFirstSearch="";
        int CountSearchCols = 0;
        public bool SearchDone = false;
        int formMinWidth = 420;
        /// <summary>
        /// These defaults are overwritten by the constructor arguments before CG is created.
        /// </summary>
        private byte HeadFontSize = 9;
        private byte FontSize = 8;
        /// <summary>
        /// A key value the caller can set before showing the form. The Load handler uses it to
        /// preselect a row.
        /// </summary>
        public string InitValue = "";
        private IContainer components = null;

        /// <summary>
        /// This constructor takes a complete query. Filtering stays hidden, so LoadGrid always runs
        /// SqlQueryInit.
        /// </summary>
        public FormQueryTableIndex(string _SqlQuery,string _TableToSave,string _KeyField,
            string _FocusField,
            string _KindName, string _TableCheckExist,string _TableCheckExist_KeyField,
            string _TableDisplayName, string lang,
            string logotext, byte[] logoimagedate, string logooption,
          string constr, string compname, bool _ShowChoose, string _ReportTitle, string _SubTitle,string _SubTitle2,
          string _ReportRem, string _Footer,
            Form _MyFormAdd, Form _MyFormUp, Form _MyFormChoose,
          bool _AllowAdd, bool _AllowUp, bool _AllowDel,
            bool _AddVCol, bool _EditMode, bool _ShowTowColors, byte _HeadFontSize, byte _FontSize)
        {
            // InitializeComponent must run first, because the lines below write to labels and
            // toolbar buttons it creates.
            InitializeComponent();
            ConStr = constr;
            SqlQuery = _SqlQuery;
            SqlQueryInit = SqlQuery;
            TableToSave = _TableToSave;
            KeyField = _KeyField;
            FocusField = _FocusField;
            KindName = _KindName;
            TableCheckExist = _TableCheckExist;
            TableCheckExist_KeyField = _TableCheckExist_KeyField;
            TableDisplayName = _TableDisplayName;
            labelTableDisplayName.Text = TableDisplayName;
            this.Text = TableDisplayName;
            CompName = compname;
            // CN gets its connection string here, before LoadGrid uses it further down.
            CN.ConnectionString = ConStr;
            Lang = lang;
            LogoText = logotext;
            LogoImageData = logoimagedate;
            LogoOption = logooption;
            ReportTitle = _ReportTitle;
            SubTitle = _SubTitle;
            SubTitle2 = _SubTitle2;
            ReportRem = _ReportRem;
            Footer = _Footer;
            FontSize = _FontSize;
            HeadFontSize = _HeadFontSize;

            MyFormAdd = _MyFormAdd;
            MyFormUp = _MyFormUp;
            MyFormChoose = _MyFormChoose;
            AddVCol = _AddVCol;
            EditMode = _EditMode;
            ShowTowColors = _ShowTowColors;
            // The three flags only hide or show the add, edit and delete buttons. Their handlers
            // do not recheck the flags.
            toolStripButton1.Visible = _AllowAdd;
            toolStripButton2.Visible = _AllowUp;
            toolStripButton3.Visible = _AllowDel;
            toolStripButtonChoose.Visible = _ShowChoose;
            // CG has to exist before LoadGrid, which delegates all grid loading to it.
            CG = new ClassGrids(Lang, logotext, logoimagedate, logooption);
            CG.FontSize = FontSize;
            CG.HeadFontSize = HeadFontSize;
            // The grid is loaded before it is docked and measured, so the width calculation sees
            // the real columns.
            LoadGrid();
            dataGridView1.Dock = DockStyle.Fill;
            CG.UpdateGridNamesAnSizes(dataGridView1);
            int GridWidth=CG.GetGridWidthFromVisibleCells(dataGridView1);
            // The form width follows the visible grid columns but never drops below formMinWidth
            // (420).
            if (GridWidth > formMinWidth)
                this.Width = GridWidth;
                else this.Width = formMinWidth;
            // The search form is built once the grid is loaded, since it is handed the populated
            // grid and FocusField.
            frmSearch = new FormGridVewSearch(Lang, logotext, logoimagedate, logooption, dataGridView1, "חפש "+TableDisplayName, FocusField);
            ColFirstSearch = FocusField;
            // FillColsList reads the loaded grid's columns, so it must follow LoadGrid and
            // UpdateGridNamesAnSizes.
            FillColsList(dataGridView1);
            // Filtering is hidden in this constructor because it never receives the select,
            // condition and order parts that LoadGrid would need to build a filtered query.
            checkBoxWithFilter.Visible = false;
        }

        /// <summary>
        /// This constructor also accepts the query as select, condition and order parts. Only when
        /// _SqlQuery is empty and all three parts are non-empty is the query assembled and
        /// filtering enabled.
        /// </summary>
        public FormQueryTableIndex(string _SqlQuery,string _SqlSelectFileds,string _SqlCondition, string _SqlOrderFileds, string _TableToSave, string _KeyField,
            string _FocusField,
            string _KindName, string _TableCheckExist, string _TableCheckExist_KeyField,
            string _TableDisplayName, string lang,
            string logotext, byte[] logoimagedate, string logooption,
          string constr, string compname, bool _ShowChoose, string _ReportTitle, string _SubTitle, string _SubTitle2,
          string _ReportRem, string _Footer,
            Form _MyFormAdd, Form _MyFormUp, Form _MyFormChoose,
          bool _AllowAdd, bool _AllowUp, bool _AllowDel,
            bool _AddVCol, bool _EditMode, bool _ShowTowColors, byte _HeadFontSize, byte _FontSize)
        {
            InitializeComponent();
            ConStr = constr;
            SqlQuery = _SqlQuery;
            SqlQueryInit = SqlQuery;
            SqlSelectFileds = _SqlSelectFileds;
            SqlCondition = _SqlCondition;
            SqlOrderFileds = _SqlOrderFileds;
            // The checkbox starts hidden and is shown only if the parts-based query below is
            // assembled.
            checkBoxWithFilter.Visible = false;
            // Filtering is offered only when the query is built from its three parts, because
            // LoadGrid needs the gap between condition and order clause to insert the filter. A
            // full query passed in keeps the checkbox hidden.
            if (SqlQuery=="" && SqlSelectFileds!="" && SqlCondition!="" && SqlOrderFileds!="")
            {
                // The parts are concatenated as is. For example, "Select Id,Name From T " + "Where
                // Active=1" + " Order By Name" gives one valid statement only because each part
                // brings its own spacing.
                SqlQuery = SqlSelectFileds + SqlCondition + SqlOrderFileds;
                SqlQueryInit = SqlQuery;
                checkBoxWithFilter.Visible = true;
            }
            TableToSave = _TableToSave;
            KeyField = _KeyField;
            FocusField = _FocusField;
            KindName = _KindName;
            TableCheckExist = _TableCheckExist;
            TableCheckExist_KeyField = _TableCheckExist_KeyField;
            TableDisplayName = _TableDisplayName;
            labelTableDisplayName.Text = TableDisplayName;
            this.Text = TableDisplayName;
            CompName = compname;
            CN.ConnectionString = ConStr;
            Lang = lang;
            LogoText = logotext;
            LogoImageData = logoimagedate;
            LogoOption = logooption;
            ReportTitle = _ReportTitle;
            SubTitle = _SubTitle;
            SubTitle2 = _SubTitle2;
            ReportRem = _ReportRem;
            Footer = _Footer;
            FontSize = _FontSize;
            HeadFontSize = _HeadFontSize;

            MyFormAdd = _MyFormAdd;
            MyFormUp = _MyFormUp;
            MyFormChoose = _MyFormChoose;
            AddVCol = _AddVCol;
            EditMode = _EditMode;
            ShowTowColors = _ShowTowColors;
            toolStripButton1.Visible = _AllowAdd;
            toolStripButton2.Visible = _AllowUp;
            toolStripButton3.Visible = _AllowDel;
            toolStripButtonChoose.Visible = _ShowChoose;
            CG = new ClassGrids(Lang, logotext, logoimagedate, logooption);
            CG.FontSize = FontSize;
            CG.HeadFontSize = HeadFontSize;
            // From here on, this constructor follows the same load, size and search setup order as
            // the first one.
            LoadGrid();
            dataGridView1.Dock = DockStyle.Fill;
            CG.UpdateGridNamesAnSizes(dataGridView1);
            int GridWidth = CG.GetGridWidthFromVisibleCells(dataGridView1);
            if (GridWidth > formMinWidth)
                this.Width = GridWidth;
            else this.Width = formMinWidth;
            frmSearch = new FormGridVewSearch(Lang, logotext, logoimagedate, logooption, dataGridView1, "חפש " + TableDisplayName, FocusField);
            ColFirstSearch = FocusField;
            FillColsList(dataGridView1);
        }

        /// <summary>
        /// Chooses between the filtered and the initial query, then has CG fill the grid. Called by
        /// both constructors and after every add, edit, delete, choose, filter search and refresh.
        /// </summary>
        void LoadGrid()
        {
            if (SqlFilterStr != "")
            {
                // The filtered query is rebuilt from the three parts each time, so the parts must
                // join with no missing spaces. Example: "Select * From T " + "Where A=1" + " And N
                // Like '%x%'" + " Order By N".
                SqlQuery = SqlSelectFileds + SqlCondition + SqlFilterStr + SqlOrderFileds;
            }
            else
            {
                // With no filter, SqlQueryInit is restored. The second constructor sets it to the
                // passed-in query, or to the query built from the three parts.
                SqlQuery = SqlQueryInit;
            }
            // CG.LoadGrid receives the shared connection, the key and focus columns and the
            // display flags. The value it returns is shown in labelRecs.
            labelRecs.Text = CG.LoadGrid(this, dataGridView1, CN, SqlQuery, FocusField, KeyField, AddVCol, EditMode, ShowTowColors).ToString();
        }
        
        /// <summary>
        /// Two passes are made: the first counts visible columns other than "V" to size
        /// ArrGridCols, and the second fills the array and the combo in the same order.
        /// </summary>
        void FillColsList(DataGridView MyDgv)
        {
            // dgvc and i are reused by both passes below.
            DataGridViewColumn dgvc;
            int i;
            // The column named "V" is skipped in both passes, so it never appears in the search
            // list.
            foreach (object o in MyDgv.Columns)
            {
                dgvc = (DataGridViewColumn)o;
                if (dgvc.Visible == true && dgvc.Name != "V")
                {
                    // CountSearchCols is a field and is never reset here. Calling this method a
                    // second time would oversize the array, leaving null entries.
                    CountSearchCols++;
                }
            }
            // The array size comes from the first pass, so both loops must use the same visibility
            // and name test to stay aligned.
            ArrGridCols=new string[CountSearchCols];
            i = 0;
            foreach (object o in MyDgv.Columns)
            {
                dgvc = (DataGridViewColumn)o;
                if (dgvc.Visible == true && dgvc.Name != "V")
                {
                    ArrGridCols[i] = dgvc.Name;
                    // The combo shows HeaderText, while ArrGridCols keeps Name at the same index,
                    // because searches and SQL filters need the internal name.
                    comboBoxSearch.Items.Add(dgvc.HeaderText);
                    i++;
                }
            }
            // FocusField becomes the preselected search column, if it is visible. Otherwise
            // nothing is selected, and a search returns at once until the user picks a column.
            for (int k = 0; k < CountSearchCols; k++)
            {
                // ArrGridCols is compared with ColFirstSearch by name, not by header text.
                if (ArrGridCols[k] == ColFirstSearch)
                {
                    comboBoxSearch.SelectedIndex = k;
                    break;
                }
            }
        }

        /// <summary>
        /// Closes the form without setting a dialog result, so DestChooseVal stays as it was.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Prints the grid as currently filtered, with the report titles, remark and footer
            // given to the constructor. TableDisplayName is passed as well.
            CG.PrintGrid(dataGridView1, LogoText, ReportTitle, SubTitle, SubTitle2,TableDisplayName,
                 ReportRem, Footer, false, "show",true);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // With no add form supplied, the button does nothing.
            if (MyFormAdd != null)
            {
                // ShowDialog blocks until the add form closes. Its DialogResult is read afterwards
                // to decide whether a reload is needed.
                MyFormAdd.ShowDialog();
                if (MyFormAdd.DialogResult == DialogResult.OK)
                {
                    // The data source is cleared before the reload after an add. The edit, delete
                    // and choose reloads do not do this.
                    dataGridView1.DataSource = null;
                    LoadGrid();
                    // The add form may put the new row's key in its Tag so the new row can be
                    // selected. A null Tag leaves the selection as LoadGrid set it.
                    if (MyFormAdd.Tag != null)
                        dataGridView1.CurrentCell = CG.GotoGridCellByVal(dataGridView1, KeyField, -1, MyFormAdd.Tag.ToString(), FocusField);
                }
            }

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (MyFormUp != null)
            {
                // An empty grid has no current row to edit, so the handler returns before reading
                // CurrentRow.
                if (dataGridView1.Rows.Count == 0)
                    return;
                int i = dataGridView1.CurrentRow.Index;
                // Edits assume an integer key, like deletes. The key travels to the edit form as
                // text in its Tag, and after OK that Tag is read back to reselect the row.
                int KeyVal = int.Parse(dataGridView1.Rows[i].Cells[KeyField].Value.ToString());
                MyFormUp.Tag = KeyVal.ToString();
                // The edit form is shown modally. If it rewrites its Tag before returning OK, the
                // grid reselects that value instead of the original key.
                MyFormUp.ShowDialog();
                if (MyFormUp.DialogResult == DialogResult.OK)
                {
                    LoadGrid();
                    // Start row -1 is the same value the add and choose reloads pass to
                    // GotoGridCellByVal.
                    dataGridView1.CurrentCell = CG.GotoGridCellByVal(dataGridView1, KeyField, -1, MyFormUp.Tag.ToString(), FocusField);
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The same empty-grid guard as edit, because CurrentRow is needed below.
            if (dataGridView1.Rows.Count == 0)
                return;
            // i is kept so focus can move to the row above after the reload.
            int i = dataGridView1.CurrentRow.Index;
            // The key must be numeric, because int.Parse throws on other values and on an empty
            // cell. The key goes into the condition as a bare number, with no quotes.
            int KeyVal=int.Parse(dataGridView1.Rows[i].Cells[KeyField].Value.ToString());
            if (TableCheckExist != "")
            {
                // Deletion is blocked while another table still holds this key in
                // TableCheckExist_KeyField. An empty TableCheckExist skips the check.
                if (CDB.CheckIfTableHasRowsByCondition(CN, TableCheckExist, TableCheckExist_KeyField+"=" + KeyVal))
                {
                    MessageBox.Show("ערך קוד זה בשימוש בטבלת (" + TableCheckExist + ") , לא ניתן למחוק !", "מחיקת שורה", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
            }
            // The user must confirm with Yes before anything is deleted. Any other answer leaves
            // the data and the grid as they are.
            DialogResult result = MessageBox.Show("האם ברוצונך למחוק שורה זו ?", "מחיקת שורה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (result == DialogResult.Yes)
            {
                // The delete condition is built the same way, for example "Id=7" on TableToSave,
                // so every row with that key value is removed.
                CDB.DeleteByCondition(CN, TableToSave, KeyField+"=" + KeyVal);
                LoadGrid();
                // After the delete and reload, focus moves to the row above the deleted one. If
                // the first row was deleted, the grid keeps whatever cell LoadGrid left current.
                if (!(i - 1 < 0))
                {
                    // Row i-1 after the reload is the row that sat above the deleted one only if
                    // the query's order is unchanged. For example, deleting row 3 focuses the new
                    // row 2 in FocusField.
                    dataGridView1.CurrentCell = dataGridView1.Rows[i - 1].Cells[FocusField];
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void textBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                button4_Click(null, null);
        }

        private void FormKinds_Load(object sender, EventArgs e)
        {
            // InitValue preselects a row only on first load. The start row 0 here differs from the
            // -1 used after add, edit and choose.
            if (this.Visible == true)
            {
                if (InitValue != "")
                {
                    // GotoGridCellByVal looks for InitValue in KeyField and makes FocusField the
                    // current cell.
                    dataGridView1.CurrentCell = CG.GotoGridCellByVal(dataGridView1, KeyField, 0, InitValue, FocusField);
                }
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void textBoxFind_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-click and Enter both mean "choose" when the choose button is shown, and "edit"
        /// otherwise.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The visibility of the choose button, set by _ShowChoose, decides the meaning of the
            // gesture.
            if (toolStripButtonChoose.Visible == true)
                toolStripButtonChoose_Click(null, null);
            else
                toolStripButton2_Click(null, null);
        }

        private void toolStripButtonChoose_Click(object sender, EventArgs e)
        {
            // Both guards stop the handler quietly on an empty grid or an empty key cell.
            if (dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentRow.Cells[KeyField].Value != null)
                {
                    // When a choose form is supplied, it receives the key and the grid is reloaded
                    // afterwards. Without one, the key is returned to the caller through
                    // DestChooseVal and the dialog closes with OK.
                    if (MyFormChoose != null)
                    {
                        // The key is handed to the choose form as text through its Tag.
                        MyFormChoose.Tag = dataGridView1.CurrentRow.Cells[KeyField].Value.ToString();
                        MyFormChoose.ShowDialog();
                        if (MyFormChoose.DialogResult == DialogResult.OK)
                        {
                            string FocusVal="";
                            // A choose form that clears its Tag still triggers a reload, but the
                            // search value is then "".
                            if (MyFormChoose.Tag != null)
                                FocusVal = MyFormChoose.Tag.ToString();
                            LoadGrid();
                            dataGridView1.CurrentCell = CG.GotoGridCellByVal(dataGridView1, KeyField, -1, FocusVal, FocusField);
                        }
                    }
                    else
                    {
                        DestChooseVal = dataGridView1.CurrentRow.Cells[KeyField].Value.ToString();
                        // Setting DialogResult on a form shown with ShowDialog ends the dialog, so
                        // the caller's ShowDialog returns OK and can read DestChooseVal.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void toolStripActions_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the file appears, then it is restored before the file
            // opens.
            this.Cursor = Cursors.WaitCursor;
            // The file goes into the application's startup folder and is named after
            // TableDisplayName.
            string ExcelFileName = Application.StartupPath+"\\"+TableDisplayName+".xls";
            // The timestamp makes each export a new file. The name still holds ".xls" in the
            // middle, because the first extension is kept before the timestamp.
            // RemoveUnwantedCharsFromFileName then strips characters that date and time formats
            // add.
            ExcelFileName = ExcelFileName+ DateTime.Now.ToLongDateString() + "_" + DateTime.Now.ToLongTimeString() + ".xls";
            ExcelFileName = CF.RemoveUnwantedCharsFromFileName(ExcelFileName);
            // An old file with the same name is removed, so the existence loop below waits for the
            // new export, not a leftover.
            if (File.Exists(ExcelFileName))
            {
                File.Delete(ExcelFileName);
            }
            // The grid's current contents are exported, including any active filter.
            SlimExcel.ExportDgToExcel(dataGridView1, false, ExcelFileName, true);
            // This loop spins on the UI thread until the export file appears. If the export never
            // writes the file, the form stops responding.
            while (!File.Exists(ExcelFileName))
            {
            }
            this.Cursor = Cursors.Default;
            // CF.OpenFile is called only after the file exists.
            CF.OpenFile(ExcelFileName);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid does the same as a double-click: choose or edit, depending on the
            // choose button.
            if (e.KeyCode == Keys.Return)
            {
                dataGridView1_DoubleClick(null, null);
            }
        }

        private void comboBoxSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the search column clears the text. The clear triggers no filter reload,
            // because only key release does that.
            maskedTextBoxSearch.Text = "";
            // Focus moves to the text box so the user can type the new search text at once.
            maskedTextBoxSearch.Focus();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // No search column is selected, so there is nothing to search.
            if (comboBoxSearch.SelectedIndex == -1)
                return;
            // Combo items were added in the same order as ArrGridCols, so the selected index maps
            // straight to the column's internal name (the combo shows header text).
            string ColName = ArrGridCols[comboBoxSearch.SelectedIndex];
            // Filter mode reloads the grid through SQL and returns. It never reaches the
            // empty-text warning, because empty text here means the filter is cleared.
            if (checkBoxWithFilter.Visible == true)
            {
                // An unchecked box falls through to the in-grid search below, even when filtering
                // is offered.
                if (checkBoxWithFilter.Checked == true)
                {
                    if (maskedTextBoxSearch.Text.Trim() != "")
                    {
                        // The filter is appended after SqlCondition, which must already end in a
                        // WHERE clause, so it begins with " And ". Single quotes are doubled so a
                        // quote in the search text stays inside the LIKE literal. Example: o'r
                        // becomes " And Name Like '%o''r%'".
                        SqlFilterStr = " And " + ColName + " Like '%" + maskedTextBoxSearch.Text.Trim().Replace("'", "''") + "%'";
                    }
                    else
                    {
                        SqlFilterStr = "";
                    }
                    // The filtered reload replaces the grid rows, and the return skips the
                    // row-by-row search.
                    LoadGrid();
                    return;
                }
            }
            // Only the non-filter search needs text, so an empty box gets a warning and focus
            // instead of a search.
            if (maskedTextBoxSearch.Text.Trim() == "")
            {
                MessageBox.Show("ערך טקסט חיפוש ריק ! נסה שוב", "חיפוש", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                    MessageBoxOptions.RtlReading);
                maskedTextBoxSearch.Focus();
            }
            else
            {
                // The search resumes from RowBeginSearch and then moves it past the match, so
                // pressing Enter again finds the next one. When nothing is found it becomes -1,
                // which is also the start value the add, edit and choose actions pass to
                // GotoGridCellByVal.
                dataGridView1.CurrentCell = CG.GotoGridCellByVal(dataGridView1, ColName, RowBeginSearch, maskedTextBoxSearch.Text, ColName);
                if (dataGridView1.CurrentCell != null)
                    RowBeginSearch = dataGridView1.CurrentCell.RowIndex + 1;
                else
                    RowBeginSearch = -1;
                dataGridView1.Focus();
            }            
        }

        private void maskedTextBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyCode == Keys.Return)
                buttonSearch_Click(null, null);
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh drops the filter and reloads with SqlQueryInit. It leaves the search text
            // and RowBeginSearch unchanged.
            SqlFilterStr = "";
            LoadGrid();
        }

        private void maskedTextBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // With filtering shown and checked, each key release reloads the grid from the
            // database, so the list narrows as the user types.
            if (checkBoxWithFilter.Visible == true)
            {
                if (checkBoxWithFilter.Checked == true)
                {
                    buttonSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called with disposing true. The base
            // Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires the event handlers. Both constructors call
        /// it first, before setting any control property.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQueryTableIndex));
            panelTitle = new Panel();
            labelTableDisplayName = new Label();
            toolStripButton6 = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripButton5 = new ToolStripButton();
            toolStrip2 = new ToolStrip();
            toolStripButtonChoose = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripButton8 = new ToolStripButton();
            toolStripSeparator6 = new ToolStripSeparator();
            panelGrid = new Panel();
            dataGridView1 = new DataGridView();
            groupBox1 = new GroupBox();
            buttonSearch = new Button();
            maskedTextBoxSearch = new MaskedTextBox();
            label3 = new Label();
            label1 = new Label();
            comboBoxSearch = new ComboBox();
            toolStripActions = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            panel1 = new Panel();
            labelRecs = new Label();
            label2 = new Label();
            toolStripButtonRefresh = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            checkBoxWithFilter = new CheckBox();
            panelTitle.SuspendLayout();
            toolStrip2.SuspendLayout();
            panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            groupBox1.SuspendLayout();
            toolStripActions.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panelTitle
            // 
            panelTitle.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            panelTitle.Controls.Add(labelTableDisplayName);
            panelTitle.Dock = DockStyle.Top;
            panelTitle.Location = new Point(0, 0);
            panelTitle.Name = "panelTitle";
            panelTitle.Size = new Size(453, 51);
            panelTitle.TabIndex = 44;
            // 
            // labelTableDisplayName
            // 
            labelTableDisplayName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelTableDisplayName.Font = new Font("Arial", 13F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
            labelTableDisplayName.Location = new Point(112, 14);
            labelTableDisplayName.Name = "labelTableDisplayName";
            labelTableDisplayName.Size = new Size(338, 26);
            labelTableDisplayName.TabIndex = 67;
            labelTableDisplayName.Text = "שם טבלה";
            labelTableDisplayName.Click += new EventHandler(label1_Click);
            // 
            // toolStripButton6
            // 
            toolStripButton6.Alignment = ToolStripItemAlignment.Right;
            toolStripButton6.Image = (Image)resources.GetObject("toolStripButton6.Image");
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new Size(64, 28);
            toolStripButton6.Text = "סיום";
            toolStripButton6.Click += new EventHandler(toolStripButton6_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 31);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(120, 28);
            toolStripButton5.Text = "הדפסת טבלה";
            toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
            // 
            // toolStrip2
            // 
            toolStrip2.Dock = DockStyle.Bottom;
            toolStrip2.Font = new Font("Segoe UI", 10F);
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.ImageScalingSize = new Size(24, 24);
            toolStrip2.Items.AddRange(new ToolStripItem[] {
            toolStripButtonChoose,
            toolStripSeparator3,
            toolStripButton5,
            toolStripSeparator5,
            toolStripButton8,
            toolStripSeparator6,
            toolStripButton6});
            toolStrip2.Location = new Point(0, 630);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(453, 31);
            toolStrip2.TabIndex = 43;
            toolStrip2.Text = "toolStrip2";
            toolStrip2.ItemClicked += new ToolStripItemClickedEventHandler(toolStrip2_ItemClicked);
            // 
            // toolStripButtonChoose
            // 
            toolStripButtonChoose.Image = (Image)resources.GetObject("toolStripButtonChoose.Image");
            toolStripButtonChoose.ImageTransparentColor = Color.Magenta;
            toolStripButtonChoose.Name = "toolStripButtonChoose";
            toolStripButtonChoose.Size = new Size(62, 28);
            toolStripButtonChoose.Text = "בחר";
            toolStripButtonChoose.Click += new EventHandler(toolStripButtonChoose_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 31);
            // 
            // toolStripButton8
            // 
            toolStripButton8.Image = (Image)resources.GetObject("toolStripButton8.Image");
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(116, 28);
            toolStripButton8.Text = "ייצא ל EXCEL";
            toolStripButton8.ToolTipText = "ייצא ל EXCEL";
            toolStripButton8.Click += new EventHandler(toolStripButton8_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(6, 31);
            // 
            // panelGrid
            // 
            panelGrid.Controls.Add(dataGridView1);
            panelGrid.Controls.Add(groupBox1);
            panelGrid.Controls.Add(toolStripActions);
            panelGrid.Dock = DockStyle.Fill;
            panelGrid.Location = new Point(0, 51);
            panelGrid.Name = "panelGrid";
            panelGrid.Size = new Size(453, 541);
            panelGrid.TabIndex = 45;
            // 
            // dataGridView1
            // 
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(0, 177);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(453, 364);
            dataGridView1.TabIndex = 19;
            dataGridView1.DoubleClick += new EventHandler(dataGridView1_DoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(checkBoxWithFilter);
            groupBox1.Controls.Add(buttonSearch);
            groupBox1.Controls.Add(maskedTextBoxSearch);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(comboBoxSearch);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 27);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(453, 113);
            groupBox1.TabIndex = 40;
            groupBox1.TabStop = false;
            groupBox1.Text = "חיפוש";
            // 
            // buttonSearch
            // 
            buttonSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSearch.FlatStyle = FlatStyle.Popup;
            buttonSearch.Image = (Image)resources.GetObject("buttonSearch.Image");
            buttonSearch.ImageAlign = ContentAlignment.MiddleRight;
            buttonSearch.Location = new Point(254, 68);
            buttonSearch.Name = "buttonSearch";
            buttonSearch.Size = new Size(93, 32);
            buttonSearch.TabIndex = 7;
            buttonSearch.Text = "חפש";
            buttonSearch.TextAlign = ContentAlignment.MiddleLeft;
            buttonSearch.UseVisualStyleBackColor = true;
            buttonSearch.Click += new EventHandler(buttonSearch_Click);
            // 
            // maskedTextBoxSearch
            // 
            maskedTextBoxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            maskedTextBoxSearch.Location = new Point(30, 43);
            maskedTextBoxSearch.Name = "maskedTextBoxSearch";
            maskedTextBoxSearch.Size = new Size(317, 21);
            maskedTextBoxSearch.TabIndex = 4;
            maskedTextBoxSearch.KeyDown += new KeyEventHandler(maskedTextBoxSearch_KeyDown);
            maskedTextBoxSearch.KeyUp += new KeyEventHandler(maskedTextBoxSearch_KeyUp);
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(355, 44);
            label3.Name = "label3";
            label3.Size = new Size(78, 15);
            label3.TabIndex = 5;
            label3.Text = "טקסט לחיפוש :";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(355, 20);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(54, 15);
            label1.TabIndex = 3;
            label1.Text = "חפש לפי :";
            // 
            // comboBoxSearch
            // 
            comboBoxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBoxSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSearch.FormattingEnabled = true;
            comboBoxSearch.Location = new Point(204, 15);
            comboBoxSearch.Margin = new Padding(4);
            comboBoxSearch.Name = "comboBoxSearch";
            comboBoxSearch.Size = new Size(143, 23);
            comboBoxSearch.TabIndex = 2;
            comboBoxSearch.SelectedIndexChanged += new EventHandler(comboBoxSearch_SelectedIndexChanged);
            // 
            // toolStripActions
            // 
            toolStripActions.Font = new Font("Segoe UI", 10F);
            toolStripActions.GripStyle = ToolStripGripStyle.Hidden;
            toolStripActions.ImageScalingSize = new Size(20, 20);
            toolStripActions.Items.AddRange(new ToolStripItem[] {
            toolStripButton1,
            toolStripButton2,
            toolStripButton3,
            toolStripSeparator2,
            toolStripButtonRefresh});
            toolStripActions.Location = new Point(0, 0);
            toolStripActions.Name = "toolStripActions";
            toolStripActions.Size = new Size(453, 27);
            toolStripActions.TabIndex = 38;
            toolStripActions.Text = "toolStrip1";
            toolStripActions.ItemClicked += new ToolStripItemClickedEventHandler(toolStripActions_ItemClicked);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(73, 24);
            toolStripButton1.Text = "הוספה";
            toolStripButton1.ToolTipText = "הוספה";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(64, 24);
            toolStripButton2.Text = "עדכון";
            toolStripButton2.ToolTipText = "עדכון";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(73, 24);
            toolStripButton3.Text = "מחיקה";
            toolStripButton3.ToolTipText = "מחיקה";
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(labelRecs);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            panel1.Location = new Point(0, 592);
            panel1.Name = "panel1";
            panel1.Size = new Size(453, 38);
            panel1.TabIndex = 46;
            // 
            // labelRecs
            // 
            labelRecs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelRecs.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            labelRecs.Location = new Point(308, 12);
            labelRecs.Name = "labelRecs";
            labelRecs.Size = new Size(42, 18);
            labelRecs.TabIndex = 1;
            labelRecs.Text = "0";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            label2.Location = new Point(350, 12);
            label2.Name = "label2";
            label2.Size = new Size(88, 17);
            label2.TabIndex = 0;
            label2.Text = "מספר שורות :";
            // 
            // toolStripButtonRefresh
            // 
            toolStripButtonRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonRefresh.Image = (Image)resources.GetObject("toolStripButtonRefresh.Image");
            toolStripButtonRefresh.ImageTransparentColor = Color.Magenta;
            toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            toolStripButtonRefresh.Size = new Size(24, 24);
            toolStripButtonRefresh.Text = "toolStripButton7";
            toolStripButtonRefresh.ToolTipText = "רענן";
            toolStripButtonRefresh.Click += new EventHandler(toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 27);
            // 
            // checkBoxWithFilter
            // 
            checkBoxWithFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxWithFilter.AutoSize = true;
            checkBoxWithFilter.Checked = true;
            checkBoxWithFilter.CheckState = CheckState.Checked;
            checkBoxWithFilter.Location = new Point(152, 76);
            checkBoxWithFilter.Name = "checkBoxWithFilter";
            checkBoxWithFilter.Size = new Size(62, 19);
            checkBoxWithFilter.TabIndex = 8;
            checkBoxWithFilter.Text = "עם סינון";
            checkBoxWithFilter.UseVisualStyleBackColor = true;
            // 
            // FormQueryTableIndex
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(453, 661);
            Controls.Add(panelGrid);
            Controls.Add(panelTitle);
            Controls.Add(panel1);
            Controls.Add(toolStrip2);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormQueryTableIndex";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "אינדקס טבלה";
            Load += new EventHandler(FormKinds_Load);
            panelTitle.ResumeLayout(false);
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            panelGrid.ResumeLayout(false);
            panelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            toolStripActions.ResumeLayout(false);
            toolStripActions.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
