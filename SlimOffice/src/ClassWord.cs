using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.IO;

namespace SlimOffice
{
    public class ClassWord
    {
        /// <summary>
        /// Creates a document from MyTemplate and saves it right away to MyDocPath under
        /// MyPassword.
        /// </summary>
        public Microsoft.Office.Interop.Word.Document NewDocumentFromTemplate (string MyTemplate,string MyDocPath,string MyPassword)
        {
            object oMissing = System.Reflection.Missing.Value;
            object True = true;
            object False = false;
            Microsoft.Office.Interop.Word.Application WordObject = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Document NewDocument = new Microsoft.Office.Interop.Word.Document();
            WordObject.Visible = true;
            object INPUT_FILENAME = MyTemplate;
            NewDocument = WordObject.Documents.Add(ref INPUT_FILENAME, ref oMissing, ref oMissing, ref oMissing);
            object FILE_NAME = MyDocPath;
            object PASSWORD_DOC = MyPassword;
            // The fourth SaveAs argument is the password needed to open the saved file.
            NewDocument.SaveAs(ref FILE_NAME, ref oMissing, ref oMissing,
            ref PASSWORD_DOC, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
            ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            // The returned document is still open in a visible Word instance, and the caller owns
            // closing it and quitting Word.
            return NewDocument;
        }
        public void SetWordTemplateDataSource(String WordTemplateFile, String SqlConnection, String SqlQuery,String DocToSave)
        {
            // mailmerge 
            object o = null;
            object oMissing = Type.Missing; object oTrue = true;
            object oFalse = false;
            Microsoft.Office.Interop.Word.Document doc = new Microsoft.Office.Interop.Word.Document();
            Microsoft.Office.Interop.Word.Application wordApplication = doc.Application;
            object filename = WordTemplateFile;
            doc = wordApplication.Documents.Open(ref filename,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            object dataSource = Microsoft.Office.Interop.Word.WdOpenFormat.wdOpenFormatAuto;
            object connectString = SqlConnection;
            object source = SqlQuery;
            // The connection text and SqlQuery go in the Connection and SQLStatement slots.
            doc.MailMerge.OpenDataSource("", ref dataSource,
                                ref oFalse, ref oFalse, ref oTrue,
                                ref oFalse, ref oMissing, ref oMissing,
                                ref oFalse, ref oMissing, ref oMissing,
                                ref connectString, ref source, ref oMissing,
                                ref oMissing, ref oMissing);
            doc.MailMerge.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
            // Passing false for Pause lets the merge run through without stopping on errors.
            doc.MailMerge.Execute(ref oFalse);
            o = DocToSave;
            // doc is the opened template, so DocToSave receives the main document and not the
            // merged output.
            doc.SaveAs(ref o, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            doc.Close(ref oFalse, ref oMissing, ref oMissing);
            // Quitting without saving discards the merged new document that Execute created.
            wordApplication.Quit(ref oFalse, ref oMissing, ref oMissing);

        }
        public void MailMergeWordFile(String workingDir, String OdcFile, String WordTemplateFile, String SqlConn, String MyTable, String SelectFields,String WherStr, String OrderStr, String KeyField, String DocToSave)
        {
            object oMissing = System.Type.Missing;
            object newFile = WordTemplateFile;
            object saveNewAsFile = DocToSave;
            object oTrue = true;
            object oFalse = false;
            System.Windows.Forms.Application.DoEvents();
            // Creating a Document starts a Word instance, and its Application is then used for all
            // further work.
            Microsoft.Office.Interop.Word.Document oDoc = new Microsoft.Office.Interop.Word.Document();
            Microsoft.Office.Interop.Word.Application _App = oDoc.Application;
            _App.Visible = true;
            // WherStr is appended as it stands, so it must carry its own WHERE keyword or be
            // empty. For example MyTable "Clients" with WherStr "WHERE Id=3" gives "SELECT * FROM
            // Clients WHERE Id=3". SelectFields, OrderStr and KeyField are not used in the text.
            String str_query = "SELECT * FROM " + MyTable + " " + WherStr;
            object dataSource = Microsoft.Office.Interop.Word.WdOpenFormat.wdOpenFormatText;
            object oObject = Microsoft.Office.Interop.Word.WdUnits.wdStory;
            object oChar = Microsoft.Office.Interop.Word.WdUnits.wdCharacter;
            object oCount = 1;
            object fileFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;

            oDoc = _App.Documents.Open(ref newFile, ref oMissing, ref oMissing,
                                       ref oMissing, ref oMissing, ref oMissing,
                                       ref oMissing, ref oMissing, ref oMissing,
                                       ref oMissing, ref oMissing, ref oMissing,
                                       ref oMissing, ref oMissing, ref oMissing,
                                       ref oMissing);
            oDoc.Select();
            string oMailMergeSourcePath = OdcFile;
            object SqlConnString = SqlConn;
            object SqlStatement = str_query;
            // Word opens the ODC file path itself. The connection string and query go in the
            // Connection and SQLStatement slots.
            oDoc.MailMerge.OpenDataSource(oMailMergeSourcePath, ref dataSource,
                                ref oFalse, ref oMissing, ref oTrue, ref oFalse,
                                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                ref oMissing, ref SqlConnString, ref SqlStatement,
                                ref oMissing, ref oMissing, ref oMissing);

            oDoc.MailMerge.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
            // The query is assigned again after opening, so the same filtered SELECT drives the
            // merge.
            oDoc.MailMerge.DataSource.QueryString = str_query;
            oDoc.MailMerge.DataSource.FirstRecord = 1;
            // The record range is set after OpenDataSource and the query string, because both of
            // those bind a new data source.
            oDoc.MailMerge.DataSource.LastRecord = -16;
            oDoc.MailMerge.Execute(ref oFalse);
            // After a merge to a new document, that new document is the active one. This saves the
            // merged result, not the template, and leaves Word open and visible.
            _App.ActiveDocument.SaveAs(ref saveNewAsFile, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing);
        }
        public bool WordMailMergeWithOdcFile(String OdcFile, String WordTemplateFile, String DocToSave)
        {
            
            bool bGenerateToOneFile = true;
            // Both input files are checked before Word is started. A missing file shows an error
            // and returns false, so true comes back only after the save.
            if (!File.Exists(WordTemplateFile))
            {
                System.Windows.Forms.MessageBox.Show("File Not Found : (" + WordTemplateFile + ") !", "File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!File.Exists(OdcFile))
            {
                System.Windows.Forms.MessageBox.Show("File Not Found : (" + OdcFile + ") !", "File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            }
            Microsoft.Office.Interop.Word.Document wDoc = new Microsoft.Office.Interop.Word.Document();
            Microsoft.Office.Interop.Word.Application wApp;
            Microsoft.Office.Interop.Word.MailMerge mainDoc;
       
            object missing = System.Type.Missing;
            object doNotSaveChanges = false;
            object visible = true;
            object newFile = WordTemplateFile;
            object saveNewAsFile = DocToSave;
            object docType = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocumentDefault;
                wApp = wDoc.Application;
                wApp.WindowState = Microsoft.Office.Interop.Word.WdWindowState.wdWindowStateMaximize;
                // The template is added as a new document, leaving the template file unchanged.
                wDoc = wApp.Documents.Add(ref newFile, ref doNotSaveChanges, ref missing, ref missing);
                wDoc.Activate();
                mainDoc = wDoc.MailMerge;
                mainDoc.HighlightMergeFields = false;
                object check1 = missing;
                object check2 = missing;
                object check3 = Microsoft.Office.Interop.Word.WdMergeSubType.wdMergeSubTypeWord;
                mainDoc.OpenDataSource(OdcFile, ref docType,
                                        ref missing, ref missing,
                                        ref visible, ref missing,
                                        ref missing, ref missing,
                                        ref doNotSaveChanges, ref missing,
                                        ref missing, ref check1,
                                        ref check2, ref missing,
                                        ref missing, ref check3);
                mainDoc.SuppressBlankLines = true;
                // No Execute runs here. The saved file is a main document linked to the ODC data
                // source, with blank lines suppressed.
                wDoc.SaveAs(ref saveNewAsFile, ref docType, ref missing, ref missing,
                        ref visible, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing);
                // Marking it saved stops Word from prompting about this document later. The
                // instance itself stays open.
                wDoc.Saved = true;
                mainDoc = null;
                wDoc = null;
                wApp = null;

                return bGenerateToOneFile;
            }
        public void CreateWordFile(string FileToSave)
        {
            Microsoft.Office.Interop.Word.Document wDoc = new Microsoft.Office.Interop.Word.Document();
            Microsoft.Office.Interop.Word.Application wApp;
            object missing = System.Type.Missing;
            object saveNewAsFile = FileToSave;
            object docType = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocumentDefault;
            wApp = wDoc.Application;
            wApp.WindowState = Microsoft.Office.Interop.Word.WdWindowState.wdWindowStateMaximize;
            // This adds a blank document based on the default template. The file is saved in the
            // default format, and Word stays open.
            wDoc = wApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            wDoc.Activate();
            wDoc.SaveAs(ref saveNewAsFile, ref docType, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing);
            wDoc = null; wApp = null;
        }

        public void ReplaceMailMergeField(string msWordFileName, string mailMergeFieldName, string mailMergeFieldDesiredValue, string DocToSave)
        {
            object fileName = msWordFileName;
            object oMissing = System.Reflection.Missing.Value;
            
            Microsoft.Office.Interop.Word.MailMerge mailMerge;
            Microsoft.Office.Interop.Word._Document mailMergeWordDocument;
            Microsoft.Office.Interop.Word.Application mailMergeWordApplication = new Microsoft.Office.Interop.Word.Application();
            mailMergeWordApplication.Visible = true;
            //Open the Word document.
            mailMergeWordDocument = mailMergeWordApplication.Documents.Open(ref fileName, ref oMissing, ref oMissing, ref oMissing,
                                                                            ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                                                            ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                                                            ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            mailMerge = mailMergeWordDocument.MailMerge;
            // Fields are replaced before the save, so DocToSave receives plain text where the
            // fields used to be. The source file stays as it was unless both paths are the same.
            ReplaceMergeField(mailMergeWordApplication, mailMerge, mailMergeFieldName, mailMergeFieldDesiredValue);
            object path = DocToSave;            
            mailMergeWordDocument.SaveAs(ref path, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }
        private void ReplaceMergeField(Microsoft.Office.Interop.Word.Application app, Microsoft.Office.Interop.Word.MailMerge mailMerge, string FieldName, string FieldValue)
        {
            //Loop through each field in the document's MailMerge.
            foreach (Microsoft.Office.Interop.Word.MailMergeField field in mailMerge.Fields)
            {
                //If only a field's code contains the merge field...
                if (field.Code.Text.Contains(FieldName))
                {
                    //Select and replace the merge field with our user-supplied text.
                    field.Select();
                    // TypeText overwrites the current selection, which is the merge field just
                    // selected, with plain text.
                    app.Selection.TypeText(FieldValue);
                }
            }
        }
        public void ChangeWordDocumentPermitions(string filePath, string lockPass, string permitions)
        {
            try
            { 
                Microsoft.Office.Interop.Word.Application wordAppObj = new Microsoft.Office.Interop.Word.Application();
                Microsoft.Office.Interop.Word.Documents allDocs = wordAppObj.Documents;
                Microsoft.Office.Interop.Word.Document doc = allDocs.Open(filePath);


                object passObj = lockPass;
                object noResetFormat = false;
                object useIRM = false;
                object enforce = true;

                // get type 
                Microsoft.Office.Interop.Word.WdProtectionType newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection;
                bool stateChanged = false;
                // An unrecognised permitions string leaves stateChanged false. The document is
                // then saved and closed unchanged.
                switch (permitions)
                {
                    case "readandwrite":
                        // The enum values are compared through their names, which gives the same
                        // result as comparing the values. Protect is called only when the level
                        // really changes.
                        if (doc.ProtectionType.ToString() != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection.ToString()) //wdNoProtection allowed editing according to user requirements
                        {
                            newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection;
                            stateChanged = true;
                        }
                        break;

                    case "readonly":
                        if (doc.ProtectionType.ToString() != Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyReading.ToString()) //wdAllowOnlyReading - No changes made to document, read only not changed allowed
                        {
                            newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyReading;
                            stateChanged = true;
                        }
                        break;

                    case "formfields":
                        if (doc.ProtectionType.ToString() != Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyFormFields.ToString())  //wdAllowOnlyFormFields - Used to fill in forms only, no text changes alloewd
                        {
                            newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyFormFields;
                            stateChanged = true;
                        }
                        break;

                    case "comments":
                        if (doc.ProtectionType.ToString() != Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyComments.ToString())  //wdAllowOnlyComments - allow only comments
                        {
                            newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyComments;
                            stateChanged = true;
                        }
                        break;

                    case "revisions":
                        if (doc.ProtectionType.ToString() != Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyRevisions.ToString())  //wdAllowOnlyRevisions - allow only revisions
                        {
                            newProtection = Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyRevisions;
                            stateChanged = true;
                        }
                        break;
                }
                //if state was changed we enforce the needed level
                if (stateChanged)
                {
                    // Enforcement uses lockPass, so the same password is needed to remove this
                    // protection later.
                    if (doc.ProtectionType != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                        doc.Unprotect(ref passObj);
                    if (newProtection != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                        doc.Protect(newProtection, ref noResetFormat, ref passObj,
                                                        ref useIRM, ref enforce);
                }
                // The save always runs, even when no protection was applied.
                doc.Save();

                doc.Close();
                wordAppObj.Quit();
            }
            catch (Exception e)
            {
                
          
            System.Windows.Forms.MessageBox.Show(e.Message, "error : Functiom ChangeWordDocumentPermitions()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
      }

        public string ConvertDocFileToPDF(string filePath, string newExtention)
        {
            //Locals
            string path = "";
            try
            {
                //Create our new Word Application
                Microsoft.Office.Interop.Word.Application wordApplication = new Microsoft.Office.Interop.Word.Application();

                //No GUI PLEASE!
                wordApplication.Visible = false;

                //Get our Word Documents
                Microsoft.Office.Interop.Word.Documents wordDocuments = wordApplication.Documents;

                //Setup our Source File
                Microsoft.Office.Interop.Word.Document sourceDocument = wordDocuments.Open(filePath);

                //Figure out our new path 
                FileInfo fileInfo = new FileInfo(filePath);
                // The extension text is replaced wherever it occurs in the full path, not only at
                // the end. For example "C:\out\report.docx" with newExtention "pdf" gives
                // "C:\out\report.pdf".
                path = filePath.Replace(fileInfo.Extension, "." + newExtention);

                if (File.Exists(path))
                {
                    File.Delete(path);
                    // Spins on the calling thread until the old output no longer exists, so the
                    // export below never finds the previous file in place.
                    while (File.Exists(path))
                    {
                        //do nothing befor new delete
                    }
                }
                //Save our document as PDF
                sourceDocument.ExportAsFixedFormat(
                    path,                                           //Path / File Name we're setting
                    Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF,     //Enum specifying what we're outputing
                    false,                                          //Open a file when done?
                    Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,    //Optimize for print
                    Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument,                 //Output the whole thing
                    1,                                              //Page Start
                    1,                                              //Page End
                    Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,              //Export the document only - no annotations
                    false,                                          //Exclude Doc Properties
                    true,                                           //Keep IRM settings
                    Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,  //No bookmarks in PDF
                    true,                                           //Include Doc Structure Tags for Accessibility
                    true,                                           //Bitmap missing fonts
                    false,                                          //Do not use ISO 19005-1 Standards
                    Type.Missing);                                    //No fixed format extension

                //Make sure PDF is saved before doing anything else.
                while (!File.Exists(path)){}

                //Close our file
                sourceDocument.Close(Type.Missing, Type.Missing, Type.Missing);

                //Shut down Word
                wordApplication.Quit(Type.Missing, Type.Missing, Type.Missing);

            }
            catch (Exception e)
            { 
            System.Windows.Forms.MessageBox.Show(e.Message ,"error : Functiom ConvertDocFileToPDF()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // An empty string comes back only if a failure happened before the target path was
            // computed. Otherwise the computed path is returned even when the export failed and an
            // error box was shown.
            return path;
        }	
    }
}
