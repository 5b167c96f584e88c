using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using SlimIOFiles;
using System.IO;

namespace SlimOffice
{
    public class ClassExcel
    {
        private ProgressBar PB;


        private ClassFiles CF = new ClassFiles();

        public ClassExcel() {}

        public ClassExcel(ProgressBar _PB)
        {
            PB = _PB;
        }

        public Boolean ExportDgToExcel(DataGridView dGV,Boolean printMarked, String filename, Boolean MakeBorders)
        {
            // Refuses to overwrite an existing file and returns false. Callers that want an
            // overwrite must delete the file first.
            if (System.IO.File.Exists(filename))
            {
                MessageBox.Show("הקובץ : " + filename + "\r\nנא תדאג להעביר/לשנות שם הקובץ הקיים קודם ! ", "ייצוא לאקסל", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            // Create new instance of Excel
            Excel.Application oExcel = new Excel.Application();

            // Create a new, empty workbook and add it to the collection returned 
            // by property Workbooks. The new workbook becomes the active workbook.
            Excel.Workbook oBook;
            Excel.Worksheet oSheet;
            object misValue = System.Reflection.Missing.Value;
            oBook = oExcel.Workbooks.Add(misValue);
            oSheet = oBook.Worksheets[1];

            Excel.Range myRange;

            int rCnt = 1;
            int cCnt = 1;

            for (int j = 0; j < dGV.ColumnCount; j++)
            {
                // The column named "V" is the row-selection checkbox and is never exported. Hidden
                // columns are skipped too. Both rules must match the row loop below, or header and
                // data columns drift apart.
                if (dGV.Columns[j].Name!="V" && dGV.Columns[j].Visible==true)
                {
                    oSheet.Cells[rCnt, cCnt] = dGV.Columns[j].HeaderText;

                    // Header Bold and Color
                    oSheet.Cells[rCnt, cCnt].Interior.Color = System.Drawing.Color.Silver;
                    oSheet.Cells[rCnt, cCnt].Font.Bold = true;
                    oSheet.Cells[rCnt, cCnt].WrapText = true;

                    if (MakeBorders) oSheet.Cells[rCnt, cCnt].Borders.Weight = Excel.XlBorderWeight.xlThin;


                    // Indexed by the grid column j + 1, not by the output column cCnt, so it can
                    // point at a different sheet column once "V" or hidden columns are skipped.
                    // The value is never read afterwards.
                    myRange = (Excel.Range)oSheet.Columns[j + 1, misValue];
                    // Converts grid pixel width to Excel character width at about 8 pixels per
                    // character, so a 200 px column becomes 25. Excel allows a column width of at
                    // most 255, so wider grid columns are capped there.
                    if (dGV.Columns[j].Width / 8 <= 255)
                    {
                        oSheet.Columns[cCnt, misValue].ColumnWidth = dGV.Columns[j].Width/8;
                    }
                    else
                    {
                        oSheet.Columns[cCnt, misValue].ColumnWidth = 255;
                    }
                    

                    cCnt++;
                }
            }
            rCnt++;

            for (int i = 0; i < dGV.RowCount; i++)
            {
                // Only checked rows are exported when printMarked is true and a "V" column exists.
                // Without the "V" column every row is exported. A null "V" value counts as unchecked.
                if(printMarked)
                   if (dGV.Columns.Contains("V"))
                      if (Convert.ToString(dGV.Rows[i].Cells["V"].Value)!="True")
                          continue;

                    // Restarts the sheet column for each exported row. rCnt advances only for rows
                    // that are written, so skipped rows leave no gaps.
                    cCnt = 1;
                for (int j = 0; j < dGV.ColumnCount; j++)
                {
                    if (dGV.Columns[j].Name != "V" && dGV.Columns[j].Visible==true)
                    {
                        DataGridViewCell cell = dGV[j, i];

                        // Null cells stay empty, but they still get a border and wrap below, so
                        // the grid stays rectangular.
                        if (cell.Value != null)
                        {

                            // Dispatch is on the column's declared value type, not on the runtime
                            // type of the value.
                            switch (cell.ValueType.ToString())
                            {
                                case "System.DateTime":
                                    // A DateTime cell whose text does not parse is left blank
                                    // rather than written as text. When it does parse, the
                                    // original value is written, not the parsed copy.
                                    Boolean itsDateTime = DateTime.TryParse(cell.Value.ToString(), out DateTime myTempDate);
                                    if (itsDateTime)
                                    {
                                        oSheet.Cells[rCnt, cCnt] = cell.Value;
                                    }
                                    break;

                                case "System.Boolean":
                                    bool myTempBool;
                                    // Any text other than "True" or "False" parses as false, so it
                                    // is shown as the "no" text.
                                    bool.TryParse(cell.Value.ToString(),out myTempBool);
                                    if (!myTempBool)
                                        oSheet.Cells[rCnt, cCnt] = "לא";
                                    else
                                        oSheet.Cells[rCnt, cCnt] = "כן";
                                    break;

                                default:
                                    oSheet.Cells[rCnt, cCnt] = cell.Value;
                                    break;
                            }

                            

                            
                        }


                        if (MakeBorders) oSheet.Cells[rCnt, cCnt].Borders.Weight = Excel.XlBorderWeight.xlThin;
                        oSheet.Cells[rCnt, cCnt].WrapText = true;
                        cCnt++;
                    }
                }
                rCnt++;
            }


            // Saved as the legacy binary workbook format with exclusive access. The file name
            // should therefore use a matching extension.
            oBook.SaveAs(filename, Excel.XlFileFormat.xlWorkbookNormal, misValue,
                                   misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive,
                                   misValue, misValue, misValue, misValue, misValue);

            oBook.Close(true, misValue, misValue);

            oExcel.Quit();

            // COM objects are released child first: sheet, then book, then application. This lets
            // Excel actually exit after Quit.
            releaseObject(oSheet);
            releaseObject(oBook);
            releaseObject(oExcel);

            // exceptions causes because of more than one instances
            if (Marshal.IsComObject(oExcel)) Marshal.ReleaseComObject(oExcel);

            // Only a file at the target path ends this loop. If SaveAs wrote nothing there and did
            // not throw, the UI thread spins forever with no timeout.
            while (File.Exists(filename) == false)
            {


            }
            return true;
        }


        public void ExportAndOpenDatagridToExcel(DataGridView DGV, Boolean PrintMarked, string ExcelFileName)
        {
            DGV.Cursor = Cursors.WaitCursor;
            // Deletes any existing file so that ExportDgToExcel does not refuse. The export result
            // is ignored, so a failed export leaves this method waiting in the loop below.
            if (File.Exists(ExcelFileName)) { File.Delete(ExcelFileName); }
            ExportDgToExcel(DGV, PrintMarked, ExcelFileName, true);
            // Same unbounded busy-wait as in the export. The cursor is only restored once the file
            // exists.
            while (File.Exists(ExcelFileName) == false)
            {
                //wait....
            }
            DGV.Cursor = Cursors.Default;


            CF.OpenFile(ExcelFileName);


        }

        private void releaseObject(object obj)
        {
            try
            {
                if (Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
                // Setting obj to null only clears the local copy, not the caller's variable. The
                // forced collection afterwards is what finalises the remaining runtime callable
                // wrappers.
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }


        public DataTable ImportExcelLines(string ExcelFile, byte SheetNum, byte ColsHeaderRowNum, byte DataRowStart, string LastColToRead)
        {
           

            if (!System.IO.File.Exists(ExcelFile))
            {
                MessageBox.Show("File Not Exists !\r\n" + ExcelFile);
                return null;
            }

           


            DataTable AllExcelData = new DataTable();


            Excel.Application oApp = new Excel.Application();
            Excel.Workbook oWB;
            Excel._Worksheet oSheet;
            Excel.Range oRng;


            // Open the desired .xls file
            oWB = oApp.Workbooks.Open(ExcelFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            oSheet = oWB.Sheets[SheetNum];


            // Get the used worksheets using the associated range
            oRng = oSheet.UsedRange;
            // UsedRange can start below row 1 or right of column A, so the last used row is its
            // first row plus its height, and cells are read from the sheet by absolute position.
            int intRowMax = oRng.Row + oRng.Rows.Count - 1;


            string str = "";
            string strColName = "";
            string sColHeader = "";
            bool LastColToReadFound = false;

            for (int intCol = 1; intCol <= oRng.Column + oRng.Columns.Count - 1; intCol++)
            {
                if (LastColToReadFound == true) break;

                // Get the column address to build the column name
                strColName = oSheet.Columns[intCol].Address.ToString();
           
                // Get the right column name
                Regex RX = new Regex(@"(\$)(\w*):");

                if (RX.IsMatch(strColName))
                {
                    Match mat = RX.Match(strColName);

                    

                    DataColumn MyNewCol = new DataColumn(mat.Groups[2].Value);
                    sColHeader = "[ " + mat.Groups[2].Value + " ] " + oSheet.Cells[ColsHeaderRowNum, intCol].Value2;
                    MyNewCol.Caption = sColHeader;
                    AllExcelData.Columns.Add(MyNewCol);

                    // An empty LastColToRead reads every used column. Otherwise reading stops
                    // after the column with that letter name is added. If no column has that name,
                    // all used columns are read.
                    if (LastColToRead != "")
                    {
                        if (mat.Groups[2].Value == LastColToRead)
                        {
                            LastColToReadFound = true;
                            
                        }
                    }



                }
            }

            if (PB != null)
            {
                PB.Maximum = intRowMax;
                PB.Value = 0;
                PB.Visible = true;
            }

            // Start populating cell value into datatable 
          
            for (int i = DataRowStart; i <= intRowMax; i++)
            {

                DataRow MyNewRow;
                MyNewRow = AllExcelData.Rows.Add();

                for (int intCol = 1; intCol <= AllExcelData.Columns.Count; intCol++)
                {
                    str = "";
                    if (oSheet.Cells[i, intCol].Value2 != null)
                    {
                        str = oSheet.Cells[i, intCol].Value2.ToString();
                    }
                    // All values are stored as strings, and null cells become "".
                    MyNewRow[intCol - 1 ] = str;
                }
                if (PB != null)
                {
                    PB.Value += 1;
                }
            }
            if (PB != null)
            {
                PB.Visible = false;
            }

            // Closing with null arguments leaves the save decision to Excel's default. Only oApp
            // is released here, so the sheet and range wrappers stay alive until collection.
            oWB.Close(null, null, null); //not save
            oApp.Quit();
            if (Marshal.IsComObject(oApp)) Marshal.ReleaseComObject(oApp);

            return AllExcelData;
        }
        public void CreateExcelFile(string FileToSave)
        {
            object misValue = System.Reflection.Missing.Value;
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = excel.Workbooks.Add(misValue);
            Excel._Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];
            // The workbook is closed and Excel quits after saving, and the COM objects are released.
            workbook.SaveAs(FileToSave, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excel.WindowState = Excel.XlWindowState.xlMaximized;
            workbook.Close(false, misValue, misValue);
            excel.Quit();
            releaseObject(worksheet);
            releaseObject(workbook);
            releaseObject(excel);
            workbook = null;
            excel = null;

        }
        public string GetCellStringVal(Microsoft.Office.Interop.Excel.Range xlRange, string CellName, int rowNum)
        {
            string returnVal = "";
            string Tmp = "";
            Tmp = "";
            if (!(xlRange.Cells[rowNum, CellName].Value2 == null))
            {
                Tmp = xlRange.Cells[rowNum, CellName].Value2.ToString();
            }
            returnVal = Tmp;
            return returnVal;
        }
        public Byte GetCellByteVal(Microsoft.Office.Interop.Excel.Range xlRange, string CellName, int rowNum)
        {
            Byte possVal = 0;
            string myTmp = "";
            myTmp = "";
            if (!(xlRange.Cells[rowNum, CellName].Value2 == null))
            {
                myTmp = xlRange.Cells[rowNum, CellName].Value2.ToString();
                // Non-numeric text, decimals such as "3.0", and values outside 0 to 255 all yield
                // 0.
                Byte.TryParse(myTmp, out possVal);
                
            }
      
            

            return possVal;
        }
        public double GetCellDoubleVal(Microsoft.Office.Interop.Excel.Range xlRange, string CellName, int rowNum, Boolean MakeUpRound)
        {
            
            double possVal = 0;
            string Tmp = "";
            Tmp = "";
            if (!(xlRange.Cells[rowNum, CellName].Value2 == null))
            {
                Tmp = xlRange.Cells[rowNum, CellName].Value2.ToString();

                double.TryParse(Tmp, out possVal);

                // Unparsable text and negative numbers both clamp to 0, so a 0 result does not
                // tell them apart. Rounding is half away from zero, so 2.5 becomes 3.
                if (possVal <0) possVal = 0;

                if (MakeUpRound)
                {
                    possVal = Math.Round(possVal, MidpointRounding.AwayFromZero);
                }
            }
            
            return possVal;
        }

        public string GetCellValFromExcelFile(string ExcelFile, byte SheetNum, string ColToRead, int RowToRead)
        {
            string Res = "";
            Excel.Application oApp = new Excel.Application();
            Excel.Workbook oWB;
            Excel._Worksheet oSheet;

            // Open the desired .xls file
            oWB = oApp.Workbooks.Open(ExcelFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            oSheet = oWB.Sheets[SheetNum];


            // ColToRead is a column letter such as "B". The cell is read from the sheet by its
            // absolute position, wherever UsedRange starts.
            if (oSheet.Cells[RowToRead, ColToRead].Value2!=null)
            {
                Res=oSheet.Cells[RowToRead, ColToRead].Value2.ToString();

            }
            oWB.Close(null, null, null); //not save
            oApp.Quit();
            if (Marshal.IsComObject(oApp)) Marshal.ReleaseComObject(oApp);

            return Res;
        }


        public DataTable ReadExcelToDataTable(string fullFileName, string sheetName, string OrderFields)
        {
            OleDbConnection MyConnection = null;
            DataSet MyDataSet = null;

            // HDR=No makes the first sheet row data, with columns named F1, F2 and so on. IMEX=1
            // reads mixed-type columns as text.
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fullFileName +
                    ";Extended Properties=\"Excel 12.0;HDR=No;IMEX=1\"";

            MyConnection = new OleDbConnection(connectionString);

            // The sheet name and OrderFields are concatenated into the SQL as given. A "]" in the
            // name breaks the query.
            string SelStr = "select * from [" + sheetName + "$]";
            if (OrderFields != "") SelStr = SelStr + " Order By " + OrderFields;

            OleDbDataAdapter MyData = new OleDbDataAdapter(SelStr, MyConnection);
            
            MyData.TableMappings.Add("Table", "TestTable");
            MyDataSet = new DataSet();
            if (MyData.TableMappings.Count > 0)
            {
                MyData.Fill(MyDataSet);
            }

            

            // Fill opens and closes the connection itself when it was closed beforehand, so this
            // branch normally does nothing.
            if (MyConnection.State == ConnectionState.Open) MyConnection.Close();

            if (MyDataSet.Tables.Count>0) return MyDataSet.Tables[0];
            else return null;
        }



        public DataTable PutExcelFileInToDataTable(string excelFileName, string sheetName, string OrderFields, int excelVersion, string HDR, byte IMEX)
        {
            DataTable DT = null;
            OleDbConnection objConn = null;
            DataSet objDataset1 = null;

            string strConnection="";

            try
            {
                strConnection = GetExcelConnectionStr(excelFileName, excelVersion, HDR, IMEX);

                objConn = new OleDbConnection(strConnection);
                string SelStr = "select * from [" + sheetName + "$]";
                if (OrderFields != "") SelStr = SelStr + " Order By " + OrderFields;


                OleDbDataAdapter objAdapter = new OleDbDataAdapter(SelStr, objConn);
                objAdapter.TableMappings.Add("Table", "TestTable");
                objDataset1 = new DataSet();
                if (objAdapter.TableMappings.Count > 0)
                {
                    objAdapter.Fill(objDataset1);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and swallowed. The caller then receives null.
                MessageBox.Show(ex.Message, "שגיאה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                
            }
            finally
            {
                if (objConn != null && objConn.State == ConnectionState.Open) objConn.Close();
            }
            
            if (objDataset1 != null)
            {
                if (objDataset1.Tables.Count > 0) DT = objDataset1.Tables[0];
            }

            return DT;

        }

        private string GetExcelConnectionStr(string fullFileName, int excelVersion, string HDR, byte IMEX)
        {
            string Res = "";

            switch (excelVersion)
            {
                case 97:
                case 2000:
                case 2002:
                case 2003:
                    // The legacy-format branch always sends IMEX=1, so the IMEX parameter is
                    // ignored. HDR should be "Yes" or "No".
                    Res = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fullFileName + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=1\"";
                    break;

                // 2001 and any unknown version take the xlsx ("Excel 12.0 Xml") path.
                case 2001:
                default:
                    Res = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fullFileName + ";Extended Properties=\"Excel 12.0 Xml;HDR=" + HDR + ";IMEX=1\"";
                    break;
            }

            return Res;
        }



        public string GetExcelVersionConnectionString(string MyExcelFile, int ExcelVersion)
        {
            Dictionary<string, string> connection = new Dictionary<string, string>();

            switch (ExcelVersion)
            {
                case 97:
                case 2000:
                case 2002:
                case 2003:
                    
                    connection["Provider"] = "Microsoft.ACE.OLEDB.12.0";
                    connection["Extended Properties"] = "Excel 8.0";
                    connection["Data Source"] = MyExcelFile;
                    break;

                case 2001:
                default:

                    // The trailing ";" in the value, combined with the ";" appended later,
                    // produces an empty ";;" segment.
                    connection["Provider"] = "Microsoft.ACE.OLEDB.12.0;";
                    connection["Extended Properties"] = "\"Excel 12.0 XML;HDR=YES;IMEX=1\"";
                    connection["Data Source"] = MyExcelFile;
                    break;
            }
            

            var builder = new System.Text.StringBuilder();

            foreach (KeyValuePair<string, string> entry in connection)
            {
                builder.Append(entry.Key);
                builder.Append('=');
                builder.Append(entry.Value);
                builder.Append(';');
            }
            return builder.ToString();


        }


        public string GetSheetName(string ExcelFile, int sheetNum)
        {
            string SheetName = "";
            // Create new instance of Excel
            Excel.Application oExcel = new Excel.Application();

            Excel.Workbook oBook;
            Excel._Worksheet oSheet;
            oBook = oExcel.Workbooks.Open(ExcelFile, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            oSheet = oBook.Sheets[1];
            // An out-of-range sheetNum, or one of zero or below, returns "". The loop only selects
            // the sheet at position sheetNum.
            if (oBook.Sheets.Count > 0 && oBook.Sheets.Count>=sheetNum)
            {
                for (int i = 1; i <=oBook.Sheets.Count ; i++)
                {
                    if (i==sheetNum)
                    {
                        oSheet= oBook.Sheets[i];
                        SheetName = oSheet.Name;
                        break;
                    }
                }
            }

            oBook.Close(Missing.Value, Missing.Value, Missing.Value);
            oExcel.Quit();

            return SheetName;
        }

    }
}
