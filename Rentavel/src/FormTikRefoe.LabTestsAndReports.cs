/*
 * Loads and edits the lab tests and written report sections of one patient file, which is keyed by
 * the form's ID and ADM_NU values. LoadBdikot fills the lab-test grid and the unseen-count badge,
 * and FillBdikaInfo fills the detail panel for the selected test. For the report sections,
 * FillTikDocReports first inserts one row per section type the file lacks. The GetDocWords methods
 * then reload the shared DT_REPORT or DT_REPORT_SIKOM table and bind it to a data repeater. The
 * toolbar buttons send the current repeater item to UpReport, which saves the dialog's edits to
 * the database, reloads the section table and logs the action.
 */
#pragma warning disable 0168

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing;

namespace Rentavel
{

    public partial class FormTikRefoe : Form
    {


        /// <summary>
        /// Sets Hebrew captions, widths, fonts and date formats on the medication grid through
        /// CG.UpColInGrid, one call per visible column. RecNum, Status and StepNum stay in the
        /// bound data so code can still read them, but users don't see them.
        /// </summary>
        void ChangeDataGridMedicineDesign(DataGridView DV)
        {
            DV.SelectionMode = DataGridViewSelectionMode.CellSelect;
            CG.UpColInGrid(DV, "NumInFile", "מספר", 30, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "UserFullName", "רופא שהוסיף", 80, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "StatusName", "סטטוס", 40, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "DateAdded", "תאריך הוספה", 75, "Arial", 9, "dd/MM/yyyy", true);
            CG.UpColInGrid(DV, "MedicineName", "שם תרופה", 50, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "MedicineShapeName", "צורה", 35, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "Dosage", "מינון", 30, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "MedicineUnit", "יחידה", 35, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "Regularity", "תדירות ליום", 50, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "MedicineGivingName", "צורת מתן", 40, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "GivingPeriodName", "משך מתן", 50, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "GivingDaysPeriod", "מתן ל-ימים", 50, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "GivingStartDay", "התחלת מתן ב", 75, "Arial", 9, "dd/MM/yyyy", true);
            CG.UpColInGrid(DV, "GivingFinishDay", "הפסקת מתן ב", 75, "Arial", 9, "dd/MM/yyyy", true);
            CG.UpColInGrid(DV, "StepName", "בשלב", 50, "Arial", 9, "", true);
            CG.UpColInGrid(DV, "Remarks", "הערות", 100, "Arial", 9, "", true);

            // The grid must already be bound, since these named columns come from the data source.
            DV.Columns["RecNum"].Visible = false;
            DV.Columns["Status"].Visible = false;
            DV.Columns["StepNum"].Visible = false;
        }

        /// <summary>
        /// Formats the instructions grid: fixes two column widths, hides the key and code columns,
        /// and sets captions and an HH:mm time format.
        /// </summary>
        void ReShapeGridDocInstruct(DataGridView Mygrid)
        {
            // AutoSizeMode is set to None first; otherwise an auto-size mode would keep overriding
            // the Width set on the next line.
            Mygrid.Columns["SOG_InstructName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Mygrid.Columns["SOG_InstructName"].Width = 200;

            Mygrid.Columns["REMARKS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Mygrid.Columns["REMARKS"].Width = 500;

            Mygrid.Columns["REC_NO"].Visible = false;
            Mygrid.Columns["UserNum"].Visible = false;
            Mygrid.Columns["SOG_Instruct"].Visible = false;

            CG.UpColInGrid(Mygrid, "INSTRUCT_TIME", "שעה", 60, "Arial", 9, "HH:mm", true);
            CG.UpColInGrid(Mygrid, "SOG_InstructName", "תאור", 100, "Arial", 9, "", true);
        }

        /// <summary>
        /// Lists the Word documents in one subfolder of TikFolder and preselects the first one. If
        /// the folder doesn't exist, the list box is left empty.
        /// </summary>
        void GetTikDocFiles(string FoldType, ListBox MyListBox)
        {
            MyListBox.Items.Clear();
            // The path is TikFolder plus a backslash plus FoldType, for example TikFolder\Medical
            // when FoldType is "Medical".
            string TikDirMed = TikFolder + @"\" + FoldType;
            if (Directory.Exists(TikDirMed))
            {
                string[] TikDocRecFiles = Directory.GetFiles(TikFolder + @"\" + FoldType, "*", SearchOption.TopDirectoryOnly);
                FileInfo Fi;
                string FiName = "";

                foreach (string TikDocRecFile in TikDocRecFiles)
                {
                    Fi = new FileInfo(TikDocRecFile);
                    FiName = Fi.Name;
                    // A substring test on the extension matches .doc, .docx and .docm. Names
                    // starting with "~", like Word's temporary lock files, are skipped.
                    if (Fi.Extension.Contains("doc") && FiName.Substring(0, 1) != "~")
                    {
                        MyListBox.Items.Add(FiName);
                    }
                }

                if (MyListBox.Items.Count > 0) { MyListBox.SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// Runs a SQL query into a new DataTable, binds it to the grid, and lets CG.GridFillData
        /// and ClassDbFields apply sorting and header names. Then it hides the ColFirstSort column,
        /// which must therefore be a column in the query result.
        /// </summary>
        void FillGridWithQuery(string SqlStr, string TableName, DataGridView MyGrid, string ColFirstSort, 
            bool Refresh)
        {
            SqlDataAdapter DA = new SqlDataAdapter(SqlStr, CN);
            DataTable DT = new DataTable();
            DA.Fill(DT);

            DataView DV = new DataView(DT);
            MyGrid.DataSource = DT;

            CG.GridFillData(DT, MyGrid, ColFirstSort, false, DV);
            ClassDbFields.GridChangeColHeaderName(MyGrid, TableName);
            MyGrid.Columns[ColFirstSort].Visible = false;
        }

        /// <summary>
        /// Loads the current file's lab tests, newest first, into dataGridViewBdikot and prepares
        /// the detail panel. The query filters on the form's ID and ADM_NU values after passing
        /// them through SqlQuote.
        /// </summary>
        void LoadBdikot()
        {
            string SqlStr = @"SELECT    dbo.BDIKOT.B_NUM, dbo.BDIKOT.USER_NUM, dbo.Users.UserFullName, dbo.BDIKOT.B_DATE_TIME,  
                            dbo.SOG_BDIKA.NAME, dbo.BDIKOT.REM , dbo.BDIKOT.FILE_SCANED ,dbo.BDIKOT.FILE_NAME
                            FROM         dbo.BDIKOT LEFT OUTER JOIN
                            dbo.Users ON dbo.BDIKOT.USER_NUM = dbo.Users.UserNum LEFT OUTER JOIN
                            dbo.SOG_BDIKA ON dbo.BDIKOT.SUG_BDIKA = dbo.SOG_BDIKA.CODE
                            WHERE dbo.BDIKOT.ID ='" + SqlQuote(ID) + "' AND ADM_NU ='" + SqlQuote(ADM_NU) + "' order by dbo.BDIKOT.B_DATE_TIME DESC";

            CG.GridFillDataSqlServr(dataGridViewBdikot, CN, SqlStr, false, false);
            dataGridViewBdikot.Columns["USER_NUM"].Visible = false;
            dataGridViewBdikot.Columns["FILE_SCANED"].Visible = false;
            dataGridViewBdikot.Columns["NAME"].Width = 80;
            dataGridViewBdikot.Columns["REM"].Width = 200;
            dataGridViewBdikot.Columns["FILE_NAME"].Width = 250;
            // This runs after the grid is filled because the unseen-count label text uses the
            // grid's row count.
            GetUserBdikotNotSeen();

            // The detail group box stays hidden until a row is selected and its details are filled
            // in.
            groupBoxBdikaInfo.Visible = false;

            // When the grid has rows, the first visible cell of row 0 becomes current and
            // timerBdikaInfo is started. With no rows, the timer is left as it was.
            if (dataGridViewBdikot.Rows.Count > 0)
            {
                CG.DataGrid_GotoFirstVisibleCellInRow(dataGridViewBdikot, 0);
                timerBdikaInfo.Enabled = true;
            }
        }

        /// <summary>
        /// Shows how many of the file's lab tests the signed-in user has not opened yet, for user
        /// types 1 and 2 only.
        /// </summary>
        void GetUserBdikotNotSeen()
        {
            labelUserNotSeenBdikotCount.Visible = false;
            if (ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2)
            {
                // The tab caption is reset on every call, so the count suffix never piles up
                // across reloads. For example, with 3 unseen tests the caption becomes the base
                // text plus " (3)".
                tabPageBdikot.Text = "בדיקות מעבדה";
                int BdikotNotSeenCount = CGFD.GetUserBdikotNotSeenCount(ID, ADM_NU, ClassPubVars.UserNum);
                if (BdikotNotSeenCount > 0)
                {
                    tabPageBdikot.Text += " (" + BdikotNotSeenCount + ")";
                    labelUserNotSeenBdikotCount.Text = "ישנן ( " + BdikotNotSeenCount + " מתוך " + dataGridViewBdikot.Rows.Count + " ) בדיקות אשר לא נפתחו על ידך , יש ללחוץ על כל בדיקה לפתיחה.";
                    labelUserNotSeenBdikotCount.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills the detail panel for the grid's current lab test. It resets every label first, so
        /// a grid with no current row shows test number 0 and empty fields.
        /// </summary>
        void FillBdikaInfo()
        {
            labelB_NUM.Text = "0";
            labelBdikaRem.Text = "";
            labelBdikaFile.Tag = "";
            labelBdikaFile.Text = "";
            labelBdikaOpenByUser.Visible = false;
            labelBdikaOpenText.Visible = false;
            groupBoxBdikaOpenLogs.Visible = false;

            // Only user types 1 and 2 see the "opened by you" indicator. It starts as a red "no"
            // and turns green "yes" only if LogActions has a matching row.
            if (ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2)
            {
                labelBdikaOpenByUser.Visible = true;
                labelBdikaOpenText.Visible = true;
                labelBdikaOpenByUser.Text = "לא";
                labelBdikaOpenByUser.ForeColor = Color.Red;
            }

            if (dataGridViewBdikot.Rows.Count > 0)
            {
                if (dataGridViewBdikot.CurrentRow != null)
                {
                    // labelB_NUM holds the test number as text. The text is later placed straight
                    // into the LogActions condition and parsed with int.Parse, so it must be
                    // numeric.
                    labelB_NUM.Text = dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["B_NUM"].Value.ToString();

                    if (labelBdikaOpenByUser.Visible)
                    {
                        bool RowsFound = CDB.CheckIfTableHasRowsByCondition(CN, "LogActions",
                            "TABLE_NAME='BDIKOT' And B_NUM=" + labelB_NUM.Text + " And UserNum=" + ClassPubVars.UserNum);
                        if (RowsFound)
                        {
                            labelBdikaOpenByUser.Text = "כן";
                            labelBdikaOpenByUser.ForeColor = Color.Green;
                        }
                    }
                    labelBdikaRem.Text = dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["REM"].Value.ToString();

                    // The Tag keeps the stored FILE_SCANED value as it is. The label shows the
                    // file name only when that value, joined to ClassPubVars.FilesFolder, points
                    // to an existing file.
                    labelBdikaFile.Tag = dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["FILE_SCANED"].Value.ToString();

                    string FileScan = dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["FILE_SCANED"].Value.ToString();

                    FileScan = ClassPubVars.FilesFolder + @"\" + FileScan;

                    if (File.Exists(FileScan))
                    {
                        FileInfo Fi = new FileInfo(FileScan);
                        labelBdikaFile.Text = Fi.Name;
                    }

                    // User types 0 and 3 get the log control instead. It lists the users who
                    // opened this test, newest first, and fills the open-logs group box.
                    if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 3)
                    {
                        UC_BdikotLogActions.initControl("בדיקה מספר - " + labelB_NUM.Text, "משתמשים שפתחו הבדיקה", ClassPubVars.ConnStr,
                            0, ID, ADM_NU, "BDIKOT", -1, int.Parse(labelB_NUM.Text), "ActDateTime DESC");
                        UC_BdikotLogActions.Visible = true;
                        UC_BdikotLogActions.Dock = DockStyle.Fill;
                        groupBoxBdikaOpenLogs.Visible = true;
                    }
                }
            }

            groupBoxBdikaInfo.Visible = true;
        }

        /// <summary>
        /// Makes sure the file has one report row for every type code in SogTable. It compares row
        /// counts first and scans only when they differ. For example, if the type codes are 1, 2
        /// and 3 and the file has rows for 1 and 3, a row for code 2 is added.
        /// </summary>
        void FillTikDocReports(string ID, string TIK, string SogTable, string ReportTable)
        {
            // מحשב טבלת סוגים
            SqlDataAdapter DA_SOG = new SqlDataAdapter();
            DataTable DT_SOG = new DataTable();
            DA_SOG = new SqlDataAdapter("SELECT * FROM " + SogTable + " ORDER BY CODE ASC", CN);
            DA_SOG.Fill(DT_SOG);

            // מحשב טבלת תיק
            SqlDataAdapter DA_TIK = new SqlDataAdapter();
            DataTable DT_TIK = new DataTable();
            DA_TIK = new SqlDataAdapter("SELECT * FROM " + ReportTable + " WHERE ID = @ID AND ADM_NU = @ADM_NU ORDER BY DOC_NUM ASC", CN);
            DA_TIK.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            DA_TIK.SelectCommand.Parameters.AddWithValue("@ADM_NU", TIK ?? "");
            DA_TIK.Fill(DT_TIK);
            // The command builder generates the INSERT that DA_TIK.Update uses for the new rows.
            // It must be created before Update is called.
            SqlCommandBuilder CB_TIK = new SqlCommandBuilder(DA_TIK);

            if (DT_SOG.Rows.Count > 0)
            {
                // Equal counts are taken to mean nothing is missing, so no per-code scan is done.
                if (DT_SOG.Rows.Count != DT_TIK.Rows.Count)
                {
                    byte CODE = 0;
                    bool CodeFound = false;
                    // New DOC_NUM values continue from the table-wide maximum returned by
                    // CDB.GetMaxFieldNum, going up by one for each added row.
                    int DocMax = CDB.GetMaxFieldNum(CN, ReportTable, "DOC_NUM");

                    foreach (DataRow Row in DT_SOG.Rows)
                    {
                        // Codes are parsed as byte, so a CODE or REPORT_TYPE outside 0–255, or one
                        // that isn't a number, throws.
                        CODE = byte.Parse(Row["CODE"].ToString());
                        CodeFound = false;

                        if (DT_TIK.Rows.Count > 0)
                        {
                            foreach (DataRow TikRow in DT_TIK.Rows)
                            {
                                if (byte.Parse(TikRow["REPORT_TYPE"].ToString()) == CODE)
                                {
                                    CodeFound = true;
                                }
                            }
                        }

                        // אם לא נמצא סוג מכתב בתיק אז מחשב הוספת סוג קבלה רפואת חוץ
                        if (!CodeFound)
                        {
                            // Each missing type gets a row with the file keys, the server's
                            // current time, the type code and empty text. The table is written
                            // back right away, once per added row.
                            DataRow DtFr = DT_TIK.Rows.Add();
                            DocMax += 1;
                            DtFr["DOC_NUM"] = DocMax;
                            DtFr["ADM_NU"] = TIK;
                            DtFr["ID"] = ID;
                            DtFr["DT"] = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                            DtFr["REPORT_TYPE"] = CODE;
                            DtFr["DOC_WORDS"] = "";
                            DT_TIK.GetChanges();
                            DA_TIK.Update(DT_TIK);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the reception report sections into DT_REPORT for the reception tab and rebinds its
        /// controls and repeater. FillTikDocReports runs first because the WHERE clause tests
        /// report columns, so the right join returns only types that already have a row for this
        /// file.
        /// </summary>
        void GetDocWords_Receptions(string ID, string TIK)
        {
            FillTikDocReports(ID, TIK, "SOG_REPORT", "DOC_REPORT");

            string sql = @"SELECT     dbo.DOC_REPORT.DOC_NUM, dbo.DOC_REPORT.ADM_NU, dbo.DOC_REPORT.ID, dbo.DOC_REPORT.DT, dbo.DOC_REPORT.USER_NUM, 
                      dbo.DOC_REPORT.REPORT_TYPE, dbo.DOC_REPORT.DOC_WORDS, dbo.SOG_REPORT.CODE, dbo.SOG_REPORT.NAME, dbo.Users.UserNum, 
                      dbo.Users.UserFullName as UserFullName,dbo.DOC_REPORT.DocDateModify
                      FROM         dbo.DOC_REPORT LEFT OUTER JOIN
                      dbo.Users ON dbo.DOC_REPORT.USER_NUM = dbo.Users.UserNum RIGHT OUTER JOIN
                      dbo.SOG_REPORT ON dbo.DOC_REPORT.REPORT_TYPE = dbo.SOG_REPORT.CODE WHERE ID = @ID" +
                      " AND ADM_NU = @ADM_NU ORDER BY DOC_REPORT.REPORT_TYPE";

            // DT_REPORT is a shared form-level table. Clearing it before Fill stops rows from the
            // previous file from mixing in.
            if (DT_REPORT.Rows.Count > 0) DT_REPORT.Clear();
            DA_REPORT = new System.Data.SqlClient.SqlDataAdapter(sql, CN);
            DA_REPORT.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            DA_REPORT.SelectCommand.Parameters.AddWithValue("@ADM_NU", TIK ?? "");
            DA_REPORT.Fill(DT_REPORT);

            // Each binding is removed before it is added again, because a control can't hold two
            // bindings on Text and a repeated call would otherwise throw.
            if (textBoxKabDocReport.DataBindings.Count > 0) textBoxKabDocReport.DataBindings.Clear();
            textBoxKabDocReport.DataBindings.Add("Text", DT_REPORT, "DOC_WORDS");
            if (labelKabReportType.DataBindings.Count > 0) labelKabReportType.DataBindings.Clear();
            labelKabReportType.DataBindings.Add("Text", DT_REPORT, "REPORT_TYPE.NAME");
            if (labelKabReportCode.DataBindings.Count > 0) labelKabReportCode.DataBindings.Clear();
            labelKabReportCode.DataBindings.Add("Text", DT_REPORT, "REPORT_TYPE.CODE");
            if (labelUserNum.DataBindings.Count > 0) labelUserNum.DataBindings.Clear();
            labelUserNum.DataBindings.Add("Text", DT_REPORT, "DOC_REPORT.USER_NUM");
            if (labelUserName.DataBindings.Count > 0) labelUserName.DataBindings.Clear();
            labelUserName.DataBindings.Add("Text", DT_REPORT, "UserFullName");
            if (labelDocDateModify.DataBindings.Count > 0) labelDocDateModify.DataBindings.Clear();
            labelDocDateModify.DataBindings.Add("Text", DT_REPORT, "DocDateModify");

            // The repeater shows one item per row of DT_REPORT. UpReport and the save button read
            // the current item's code, type name and text controls.
            dataRepeater_Reciepient.DataSource = DT_REPORT;
            dataRepeater_Reciepient.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Does the same load as GetDocWords_Receptions into the same DT_REPORT, but binds only the
        /// text and type name to the release tab's controls and repeater.
        /// </summary>
        void GetDocWords_ReceptionsOnReleaseTab(string ID, string TIK)
        {
            FillTikDocReports(ID, TIK, "SOG_REPORT", "DOC_REPORT");

            string sql = @"SELECT     dbo.DOC_REPORT.DOC_NUM, dbo.DOC_REPORT.ADM_NU, dbo.DOC_REPORT.ID, dbo.DOC_REPORT.DT, dbo.DOC_REPORT.USER_NUM, 
                      dbo.DOC_REPORT.REPORT_TYPE, dbo.DOC_REPORT.DOC_WORDS, dbo.SOG_REPORT.CODE, dbo.SOG_REPORT.NAME, dbo.Users.UserNum, 
                      dbo.Users.UserFullName ,dbo.DOC_REPORT.DocDateModify
                      FROM         dbo.DOC_REPORT LEFT OUTER JOIN
                      dbo.Users ON dbo.DOC_REPORT.USER_NUM = dbo.Users.UserNum RIGHT OUTER JOIN
                      dbo.SOG_REPORT ON dbo.DOC_REPORT.REPORT_TYPE = dbo.SOG_REPORT.CODE WHERE ID = @ID" +
                      " AND ADM_NU = @ADM_NU ORDER BY DOC_REPORT.REPORT_TYPE";

            if (DT_REPORT.Rows.Count > 0) DT_REPORT.Clear();
            DA_REPORT = new System.Data.SqlClient.SqlDataAdapter(sql, CN);
            DA_REPORT.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            DA_REPORT.SelectCommand.Parameters.AddWithValue("@ADM_NU", TIK ?? "");
            DA_REPORT.Fill(DT_REPORT);

            if (textBoxRelDocReport.DataBindings.Count > 0)
            {
                textBoxRelDocReport.DataBindings.Clear();
            }
            textBoxRelDocReport.DataBindings.Add("Text", DT_REPORT, "DOC_WORDS");
            if (labelRelReportType.DataBindings.Count > 0)
            {
                labelRelReportType.DataBindings.Clear();
            }
            labelRelReportType.DataBindings.Add("Text", DT_REPORT, "REPORT_TYPE.NAME");

            dataRepeater_Reciepient2.DataSource = DT_REPORT;
            dataRepeater_Reciepient2.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Loads the release summary sections from DOC_REPORT_SIKOM into DT_REPORT_SIKOM and binds
        /// them to the release-summary repeater, after making sure a row exists for every summary
        /// type.
        /// </summary>
        void GetDocWords_Releases(string ID, string TIK)
        {
            FillTikDocReports(ID, TIK, "SOG_REPORT_SIKOM", "DOC_REPORT_SIKOM");

            string sql = "SELECT * FROM DOC_REPORT_SIKOM RIGHT OUTER JOIN SOG_REPORT_SIKOM" +
                        " ON DOC_REPORT_SIKOM.REPORT_TYPE = SOG_REPORT_SIKOM.CODE WHERE ID = @ID AND ADM_NU = @ADM_NU" +
                        " ORDER BY DOC_REPORT_SIKOM.REPORT_TYPE";

            if (DT_REPORT_SIKOM.Rows.Count > 0) DT_REPORT_SIKOM.Clear();
            DA_REPORT_SIKOM = new System.Data.SqlClient.SqlDataAdapter(sql, CN);
            DA_REPORT_SIKOM.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            DA_REPORT_SIKOM.SelectCommand.Parameters.AddWithValue("@ADM_NU", TIK ?? "");
            DA_REPORT_SIKOM.Fill(DT_REPORT_SIKOM);
            
            // Bindings are cleared before they are re-added, as in the reception version, so
            // repeated loads don't throw.
            if (textBoxSikomWords.DataBindings.Count > 0) textBoxSikomWords.DataBindings.Clear();
            textBoxSikomWords.DataBindings.Add("Text", DT_REPORT_SIKOM, "DOC_WORDS");
            if (labelSikomName.DataBindings.Count > 0) labelSikomName.DataBindings.Clear();
            labelSikomName.DataBindings.Add("Text", DT_REPORT_SIKOM, "REPORT_TYPE.NAME");
            if (labelSikomCode.DataBindings.Count > 0) labelSikomCode.DataBindings.Clear();
            labelSikomCode.DataBindings.Add("Text", DT_REPORT_SIKOM, "REPORT_TYPE.CODE");

            dataRepeater_Shihror.DataSource = DT_REPORT_SIKOM;
            dataRepeater_Shihror.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Saves the current reception section. Editing is refused when TikStatus is 1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (TikStatus == 1)
            {
                MessageBox.Show("סטטוס התיק במצב 'שחרור' ! לא ניתן יותר לעריכת הקבלה.", "תיק משוחרר",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                return;
            }
            // The repeater index is saved before the save, because UpReport refills and rebinds
            // DT_REPORT. After the save the index is put back so the user stays on the same
            // section.
            int Ind = dataRepeater_Reciepient.CurrentItemIndex;
            if (UpReport("DOC_REPORT", "SOG_REPORT", dataRepeater_Reciepient.CurrentItem.Controls["labelKabReportCode"].Text,
                dataRepeater_Reciepient.CurrentItem.Controls["labelKabReportType"].Text,
                dataRepeater_Reciepient.CurrentItem.Controls["textBoxKabDocReport"].Text, DA_REPORT, DT_REPORT))
            {
                // Only after a confirmed save are the sensitivities re-read from the report text
                // and the sensitivity diagnosis refreshed.
                GetPatientSensitivesFromDOC_WORDS();
                dataRepeater_Reciepient.CurrentItemIndex = Ind;
                GetTikSensetivityDiagnosis();
            }
        }

        /// <summary>
        /// Opens FormDocReportUp for one section and, if the user confirms, writes the dialog's
        /// text, user number and modify date into that section's row. Returns true only when the
        /// dialog closes with OK and the row has been saved.
        /// </summary>
        bool UpReport(string TableReport, string TableSug, string ReportCode, string ReportName,
            string ReportWords, SqlDataAdapter DA_DEST, DataTable DT_DEST)
        { 
           bool Done = false;

           // Only user types 0, 1 and 2 may edit. Any higher type gets a warning and false.
           if (ClassPubVars.UserType > 2)
            {
                MessageBox.Show("אין לך הרשאה לערוך סעיף זה !", "עריכת אבחנות",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }
            
            Cursor.Current = Cursors.WaitCursor;
            bool ReportWordsEditable = false;

            // FormDocReportUp opens every section's text editable, whatever ReportWordsEditable
            // says.
            if(TableReport == "DOC_REPORT" &&  ReportCode == "0") ReportWordsEditable = true;

            FormDocReportUp F = new FormDocReportUp(ReportWordsEditable, ReportWords);
            F.Text = ReportName;
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                SqlDataAdapter DA_REP = new SqlDataAdapter();
                DataTable DT_REP = new DataTable();
                // ReportCode comes from a bound label, so it must parse as a byte or the save
                // throws.
                byte ReportType = byte.Parse(ReportCode);

                DA_REP = new SqlDataAdapter("SELECT * FROM " + TableReport + " WHERE ID = @ID AND ADM_NU = @ADM_NU"
                    + " AND REPORT_TYPE =" +ReportType, CN);
                DA_REP.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
                DA_REP.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
                DA_REP.Fill(DT_REP);
                SqlCommandBuilder CB = new SqlCommandBuilder(DA_REP);
                // Rows[0] requires the section row to exist. FillTikDocReports creates one per
                // type when the section list is loaded.
                DataRow DtR = DT_REP.Rows[0];
                DtR["DOC_WORDS"] = F.Controls["textBox1"].Text;
                DtR["USER_NUM"] = F.Controls["labelUserNum"].Text;
                DtR["DocDateModify"] = F.Controls["labelDocDateModify"].Text;
                DT_REP.GetChanges();
                // The command builder created above supplies the UPDATE command that Update uses.
                DA_REP.Update(DT_REP);

                DT_DEST.Clear();

                // The destination table is refilled with the section rows joined to their types,
                // in type order.
                DA_DEST = new SqlDataAdapter("SELECT * FROM " + TableReport + 
                    " RIGHT OUTER JOIN " + TableSug +  
                    " ON " + TableReport + ".REPORT_TYPE = " + TableSug + ".CODE WHERE ID = @ID AND ADM_NU = @ADM_NU" + 
                    " ORDER BY " + TableReport + ".REPORT_TYPE", CN);
                DA_DEST.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
                DA_DEST.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
                DA_DEST.Fill(DT_DEST);
                // Reloads the reception sections, rebinding DT_REPORT and its repeater.
                GetDocWords_Receptions(ID, ADM_NU);

                // מחשב לוג פעולה ---------------- LogAction
                CDGS.AddLogAction(ClassPubVars.UserNum, ID, ADM_NU, TableReport, ReportType, 0, "");
                Done = true;
            }
            return Done;
        }

        /// <summary>
        /// Runs only when the form is visible. It loads the file and patient data, removes the
        /// death-announcement tab, and opens the tab named in SelectedTabName if one is set.
        /// </summary>
        private void FormTikRefoe_Load(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                LoadGeneral();
                LoadPatientDetails();
                tabControl1.TabPages.Remove(tabPageDeathAnnounce);

                if (SelectedTabName != "")
                {
                    tabControl1.SelectTab(SelectedTabName);
                }

                // Permissions are applied last, after the tabs are loaded and any tab removal is
                // done.
                GetUserPermits();
            }
        }

        /// <summary>
        /// Saves the current release-summary section through UpReport. Editing is refused while
        /// TikLocked is true.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (TikLocked)
            {
                MessageBox.Show("התיק במצב נעול ! לא ניתן לעריכה.", "תיק נעול",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                return;
            }

            // The index is saved so the repeater can be returned to the same section after a
            // confirmed save.
            int Ind = dataRepeater_Shihror.CurrentItemIndex;
            if (UpReport("DOC_REPORT_SIKOM", "SOG_REPORT_SIKOM", dataRepeater_Shihror.CurrentItem.Controls["labelSikomCode"].Text,
                dataRepeater_Shihror.CurrentItem.Controls["labelSikomName"].Text,
                dataRepeater_Shihror.CurrentItem.Controls["textBoxSikomWords"].Text, DA_REPORT_SIKOM, DT_REPORT_SIKOM))
            {
                dataRepeater_Shihror.CurrentItemIndex = Ind;
            }
        }
    }
}
