/*
 * Runs database checks and Word document tasks for the forms. ClassGetFromDb keeps one
 * SqlConnection built from the string it is given and queries it through a ClassDB helper. It
 * lists a folder's files, forces a password change when a password is too old or was never set,
 * checks a medicine time against the server clock, marks RECEPTIONS rows from RELEASES and counts
 * BDIKOT rows the user has no log entry for. ClassOffice drives Word through interop: it makes
 * documents from templates, writes text into content controls found by title and exports documents
 * to PDF.
 */
using System;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;
using System.Windows.Forms;
using SlimInternet;
using SlimGrid;
using System.Data.SqlClient;
using System.Data;
using SlimOffice;
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace Rentavel
{
    public class ClassGetFromDb
    {
        /// <summary>
        /// Shared by every query method. UpdateTikStatusIfTikHasRelease opens and closes it itself,
        /// while the ClassDB calls are handed it in whatever state it is in.
        /// </summary>
        private SqlConnection CN;
        private SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        private string conStr = "";

        public ClassGetFromDb(string _conStr)
        {
            conStr = _conStr;
            CN = new SqlConnection(conStr);
        }

        /// <summary>
        /// Fills MyListBox with the bare file names in TikFolder\FoldType and selects the first.
        /// The list is always cleared first, so a missing or empty folder leaves it empty with
        /// nothing selected.
        /// </summary>
        public void GetTikDocFiles(string TikFolder, string FoldType, ListBox MyListBox)
        {
            MyListBox.Items.Clear();
            string tikUsersFolder = TikFolder + "\\" + FoldType;
            if (Directory.Exists(tikUsersFolder))
            {
                string[] fileEntries = Directory.GetFiles(TikFolder + "\\" + FoldType);
                FileInfo fi;
                string FileName = "";
                foreach (string fileName1 in fileEntries)
                {
                    fi = new FileInfo(fileName1);
                    FileName = fi.Name;
                    // Names starting with "~" are left out, such as the owner files Word writes
                    // beside open documents.
                    if (FileName.Substring(0, 1) != "~")
                    {
                        MyListBox.Items.Add(FileName);
                    }
                }
                MyListBox.Refresh();
                if (MyListBox.Items.Count > 0)
                {
                    MyListBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns true only when the user was sent to FormUserChangePassword and closed it without
        /// OK. A password still in date, or a stored date that does not parse, returns false with
        /// no prompt. The conStr parameter hides the field and is used only for the server clock;
        /// the reads from Users go through CN.
        /// </summary>
        public bool CheckUserLastDateChangePass(string conStr, int userNum, short daysCountToChangePass)
        {
            bool retVal = false;

            string DateLastChangeedPass = CDB.GetOneFieldByCondition(CN, "Users", "DateLastChangeedPass", "UserNum=" + userNum);
            DateTime MyDate;
            string UserPass = CDB.GetOneFieldByCondition(CN, "Users", "UserPass", "UserNum=" + userNum);
            string FullName = CDB.GetOneFieldByCondition(CN, "Users", "UserFullName", "UserNum=" + userNum);
            DateTime CurrDate;
            // An empty DateLastChangeedPass marks a user who never set a password, so the dialog
            // opens at once without checking the password's age.
            if (DateLastChangeedPass.Trim() != "")
            {
                if (DateTime.TryParse(DateLastChangeedPass, out MyDate))
                {
                    // Uses the server clock, so the age is measured against the database server's
                    // time, not the workstation's.
                    CurrDate = CDB.GetServerCurrentDatetime(conStr);
                    if (CheckIfUserMustChangePass(MyDate, CurrDate, daysCountToChangePass))
                    {
                        MessageBox.Show("תוקף הסיסמה פג ! הנך מועבר לחלון שינוי סיסמה .", "תוקף סיסמה", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        FormUserChangePassword F = new FormUserChangePassword(userNum, UserPass, FullName);
                        F.ShowDialog();
                        if (F.DialogResult == DialogResult.OK)
                        {
                            retVal = false;
                        }
                        else
                        {
                            retVal = true;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("כמשתמש חדש עליך לקבוע סיסמה משלך ! הנך מועבר לחלון שינוי סיסמה .", "שינוי סיסמה", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                FormUserChangePassword F = new FormUserChangePassword(userNum, UserPass, FullName);
                F.ShowDialog();
                if (F.DialogResult == DialogResult.OK)
                {
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }
            }
            return retVal;
        }


        public bool CheckIfUserMustChangePass(DateTime MyDate, DateTime CurrDate, Int16 DaysCount)
        {
            bool retVal = false;
            // TimeSpan.Days counts whole days, truncated. With DaysCount 90, a change 89 days 23
            // hours ago gives 89 and returns false, while a change 90 days ago returns true.
            // DaysCount 0 makes any past or equal date return true.
            TimeSpan MyTimeSpan = CurrDate - MyDate;
            if (MyTimeSpan.Days >= DaysCount)
            {
                return true;
            }

            return retVal;
        }

        public bool CheckIfMedicineGivePassesTimeLimit(DateTime CurrentGiveDate, byte MaxBackHours, byte MaxForwardHours)
        {
            bool retVal = true;
            // Uses the shared ClassPubVars.CDB and the conStr field, not this instance's CDB.
            DateTime currentServerDt = ClassPubVars.CDB.GetServerCurrentDatetime(conStr);
            // A positive span means a time ahead of the server clock; a negative span means a time
            // behind it.
            TimeSpan MyTimeSpan = CurrentGiveDate - currentServerDt;
            if (MyTimeSpan.TotalHours > MaxForwardHours)
            {
                MessageBox.Show("לא ניתן לתת תרופה לשעה קדימה ! ", "אי מתן תרופה", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                retVal = false;
            }
            // This bound is inclusive: with MaxBackHours 12, a time exactly 12 hours back gives
            // -12 <= -12 and is refused, while 11.5 hours back passes. The forward check is
            // strict, so a time exactly MaxForwardHours ahead passes. Both checks run, each with
            // its own message.
            if (MyTimeSpan.TotalHours <= -MaxBackHours)
            {
                MessageBox.Show("לא ניתן לתת תרופה לשעה אחורה יותר מ " + MaxBackHours + " שעות ! ", "אי מתן תרופה", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// בודק האם יש תיק שבאותו מספר קבלה נשלח לתפקיד חדש ולכן לתת תפקיד סטאטוס 1 בדאטה בייס 
        /// </summary>
        public int UpdateTikStatusIfTikHasRelease(ProgressBar pb)
        {
            int result = 0;
            // Counted up front only to size the progress bar.
            int releaseRecs = CDB.GetCountRecsByCondition(CN, "RELEASES", "");
            SqlDataReader DR;
            // Read on CN, which stays open. The updates need a second connection, sqlc1, because a
            // connection holding an open reader cannot run other commands unless multiple active
            // result sets are enabled.
            SqlCommand CMD1 = new SqlCommand("select * from RELEASES ORDER BY ID,AD_NU ASC", CN);
            if (CN.State == ConnectionState.Closed) CN.Open();
            DR = CMD1.ExecuteReader();
            if (DR.HasRows)
            {
                SqlConnection sqlc1 = new SqlConnection(ClassPubVars.ConnStr);
                SqlDataAdapter sqlda1;
                SqlCommandBuilder sqlcb1;
                DataTable dtTik = new DataTable();
                sqlc1.Open();
                string idReleaseData = "";
                string admNuReleaseData = "";
                pb.Visible = true;
                pb.Maximum = releaseRecs;
                while (DR.Read())
                {
                    idReleaseData = "";
                    admNuReleaseData = "";
                    if (DR["ID"] != DBNull.Value)
                    {
                        idReleaseData = DR["ID"].ToString();
                    }
                    if (DR["AD_NU"] != DBNull.Value)
                    {
                        admNuReleaseData = DR["AD_NU"].ToString();
                    }
                    // Rows with a null ID or AD_NU are skipped but still advance the progress bar.
                    if (idReleaseData != "" && admNuReleaseData != "")
                    {
                        sqlda1 = new SqlDataAdapter("select * from RECEPTIONS where ID=@ID" +
                            " And ADM_NU =@ADM_NU", sqlc1);
                        sqlda1.SelectCommand.Parameters.AddWithValue("@ID", idReleaseData);
                        sqlda1.SelectCommand.Parameters.AddWithValue("@ADM_NU", admNuReleaseData);
                        // SqlCommandBuilder derives the UPDATE that sqlda1.Update uses from the
                        // select, which needs a primary key or unique column of RECEPTIONS in the
                        // result.
                        sqlcb1 = new SqlCommandBuilder(sqlda1);
                        dtTik = new DataTable();
                        sqlda1.Fill(dtTik);
                        sqlcb1 = new SqlCommandBuilder(sqlda1);
                        if (dtTik.Rows.Count > 0)
                        {
                            DataRow dr1;
                            // Only the first matching reception row is changed, even if several
                            // rows share ID and ADM_NU.
                            dr1 = dtTik.Rows[0];
                            dr1["Status"] = "1";
                            // DoneNursing is set only when it is still null and the release has a
                            // SeodiUserReleased value; an existing DoneNursing value is kept.
                            if (dr1["DoneNursing"] == DBNull.Value)
                            {
                                if (DR["SeodiUserReleased"] != DBNull.Value)
                                {
                                    dr1["DoneNursing"] = "true";
                                }
                            }
                            dtTik.GetChanges();
                            sqlda1.Update(dtTik);
                            // Counts releases that found a reception, so the result is the number
                            // of updates sent, not the number of RELEASES rows read.
                            result += 1;
                        }
                    }
                    pb.Value += 1;
                }
                sqlc1.Close();
                pb.Visible = false;
            }
            // With an empty RELEASES table the bar is never shown and 0 is returned.
            if (CN.State == ConnectionState.Open) CN.Close();
            return result;
        }

        public int GetUserBdikotNotSeenCount(string id, string adm_nu, int userNum)
        {
            int result = 0;
            // Both values go into quoted SQL literals, so their single quotes are doubled; userNum
            // is an int and is inserted as is.
            string safeId = EscapeSqlValue(id);
            string safeAdmNu = EscapeSqlValue(adm_nu);
            int bdikotTotalForFile = CDB.GetCountRecsByCondition(CN, "BDIKOT", "id='" + safeId + "' and ADM_NU='" + safeAdmNu + "'");
            string strQuery = "SELECT        dbo.BDIKOT.B_NUM, dbo.BDIKOT.ADM_NU, dbo.BDIKOT.ID, dbo.BDIKOT.USER_NUM, dbo.BDIKOT.SUG_BDIKA, dbo.BDIKOT.REM, dbo.BDIKOT.FILE_SCANED, dbo.BDIKOT.B_DATE_TIME\r\n" +
                              "                              FROM            dbo.BDIKOT LEFT OUTER JOIN\r\n" +
                              "                              dbo.LogActions ON dbo.BDIKOT.ID = dbo.LogActions.ID AND dbo.BDIKOT.ADM_NU = dbo.LogActions.ADM_NU AND dbo.BDIKOT.B_NUM = dbo.LogActions.B_NUM\r\n" +
                              "                              WHERE        (dbo.BDIKOT.ID = '" + safeId + "') AND (dbo.BDIKOT.ADM_NU = '" + safeAdmNu + "') AND (dbo.LogActions.TABLE_NAME = 'BDIKOT') AND (dbo.LogActions.UserNum =" + userNum + ")";
            // The WHERE conditions on LogActions columns drop the rows the left join fills with
            // nulls. So only BDIKOT rows with a LogActions entry for this user and table are
            // counted. Example: 5 rows for the file, 3 of them with such entries, returns 2.
            int bdikotSeenTotalForFile = CDB.GetCountRecsBySqlQuery(CN, strQuery);
            result = bdikotTotalForFile - bdikotSeenTotalForFile;
            return result;
        }

        private static string EscapeSqlValue(string value)
        {
            // Null becomes the empty string; for example, a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }
    }

    public class ClassOffice
    {
        /// <summary>
        /// Word helper from SlimOffice; its NewDocumentFromTemplate returns the document that the
        /// fill methods then edit and save.
        /// </summary>
        private ClassWord CW = new ClassWord();

        public ClassOffice() { }

        #region ChecksAndConvertsFiles

        /// <summary>
        /// Returns false with a message when the template is missing. Otherwise it creates
        /// DestFolder if needed, fills LastName and saves. An existing document is reopened rather
        /// than rebuilt, so earlier edits in it are kept.
        /// </summary>
        public bool FillDocDeathAnnounce(string MyTemplateFile, string DestFolder, string MyDocName)
        {
            bool retVal = false;
            try
            {
                if (!File.Exists(MyTemplateFile))
                {
                    MessageBox.Show("קובץ תבנית לא קיים (" + MyTemplateFile + ")", "קובץ תבנית", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return false;
                }
                if (!Directory.Exists(DestFolder))
                {
                    Directory.CreateDirectory(DestFolder);
                }
                string DestMyDocFile = DestFolder + "\\" + MyDocName;
                Microsoft.Office.Interop.Word.Document MyDoc;
                if (!File.Exists(DestMyDocFile))
                {
                    MyDoc = CW.NewDocumentFromTemplate(MyTemplateFile, DestMyDocFile, "");
                }
                else
                {
                    // Opens a new Word instance, made visible after opening, so the user sees the
                    // reopened document.
                    Microsoft.Office.Interop.Word.Application MyWord = new Microsoft.Office.Interop.Word.Application();
                    Microsoft.Office.Interop.Word.Documents MyDocs = MyWord.Documents;
                    object object_missing = System.Reflection.Missing.Value;
                    object MyObjectFileName = DestMyDocFile;
                    MyDoc = MyDocs.Open(ref MyObjectFileName, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing);
                    MyWord.Visible = true;
                }
                // Writes a fixed text into every content control titled LastName.
                SetWordTextBoxValue(MyDoc, "LastName", "שם משפחה");
                MyDoc.Save();
                retVal = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Makes the occupational-therapy document MyDestFile from its template and fills the
        /// content controls PatientID, AdmissionNumber, AdmissionDate, Title and Request. The
        /// template index is not needed: a title that the template lacks is skipped.
        /// </summary>
        public bool FillRepoTemplate1(string MyTemplateFile, string MyDestFile, int TemplateIndex, string MyID, string MyAdmNu, string DateReciept, string MyTitle, string RequestText)
        {
            bool retVal = false;
            try
            {
                // Any exception, whether from creating the document or filling it, is caught
                // below, shown and turned into false.
                Microsoft.Office.Interop.Word.Document MyDoc = CW.NewDocumentFromTemplate(MyTemplateFile, MyDestFile, "");
                SetWordTextBoxValue(MyDoc, "PatientID", MyID);
                SetWordTextBoxValue(MyDoc, "AdmissionNumber", MyAdmNu);
                SetWordTextBoxValue(MyDoc, "AdmissionDate", DateReciept);
                SetWordTextBoxValue(MyDoc, "Title", MyTitle);
                SetWordTextBoxValue(MyDoc, "Request", RequestText);
                MyDoc.Save();
                retVal = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Makes the social-work document MyDestFile from its template and fills the content
        /// controls PatientID, AdmissionNumber, AdmissionDate, Title, Department and Bed. Tewl and
        /// Tewl2 are not filled: the only caller passes "" for both.
        /// </summary>
        public bool FillSocialTemplate1(string MyTemplateFile, string MyDestFile, string Tewl, string MyID, string MyAdmNu, string DateReciept, string MyTitle, string Tewl2, string DepName, string BedNum)
        {
            bool retVal = false;
            try
            {
                // Same steps as FillRepoTemplate1, with Department and Bed in place of Request.
                Microsoft.Office.Interop.Word.Document MyDoc = CW.NewDocumentFromTemplate(MyTemplateFile, MyDestFile, "");
                SetWordTextBoxValue(MyDoc, "PatientID", MyID);
                SetWordTextBoxValue(MyDoc, "AdmissionNumber", MyAdmNu);
                SetWordTextBoxValue(MyDoc, "AdmissionDate", DateReciept);
                SetWordTextBoxValue(MyDoc, "Title", MyTitle);
                SetWordTextBoxValue(MyDoc, "Department", DepName);
                SetWordTextBoxValue(MyDoc, "Bed", BedNum);
                MyDoc.Save();
                retVal = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Title is compared with ==, so the match is exact and case-sensitive. Every control with
        /// that title is set, and a title the document lacks changes nothing and raises no error.
        /// </summary>
        public void SetWordTextBoxValue(Microsoft.Office.Interop.Word.Document oDoc, string TextBoxTitle, string newContent)
        {
            foreach (ContentControl TB in oDoc.ContentControls)
            {
                if (TB.Title == TextBoxTitle)
                {
                    // Setting Range.Text replaces the control's whole content.
                    TB.Range.Text = newContent;
                }
            }
        }

        /// <summary>
        /// Returns true only after a PDF was written. A missing MyDocPath returns false with no
        /// message, and an exception shows its message and returns false.
        /// </summary>
        public bool ExportDocToPdf(string MyDocPath, string MyPdfPath)
        {
            bool retVal = false;
            try
            {
                if (File.Exists(MyDocPath))
                {
                    Microsoft.Office.Interop.Word.Application MyWord = new Microsoft.Office.Interop.Word.Application();
                    Microsoft.Office.Interop.Word.Documents MyDocs = MyWord.Documents;
                    object object_missing = System.Reflection.Missing.Value;
                    object MyObjectFileName = MyDocPath;
                    Document MyDoc = MyDocs.Open(ref MyObjectFileName, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing, ref object_missing, ref object_missing, ref object_missing,
                                        ref object_missing);
                    // Arguments in order: not opened after export, optimized for screen, whole
                    // document so the 1,1 page range is not used, with markup, document properties
                    // and IRM kept, Word bookmarks, no structure tags, missing fonts as bitmaps,
                    // not PDF/A.
                    MyDoc.ExportAsFixedFormat(MyPdfPath, Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForOnScreen, Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentWithMarkup, true, true, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateWordBookmarks, false, 
                        true, false, ref object_missing);
                    MyDoc.Close(ref object_missing, ref object_missing, ref object_missing);
                    // Quit closes the Word instance opened above, so each export starts and ends
                    // its own Word process.
                    MyWord.Quit(ref object_missing, ref object_missing, ref object_missing);
                    retVal = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            return retVal;

        }
        #endregion


    }
}
