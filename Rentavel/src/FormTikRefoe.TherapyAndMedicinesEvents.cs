namespace Rentavel
{
    using CrystalDecisions.Windows.Forms;
    using SlimDbFunc;
    using SlimGrid;
    using SlimIOFiles;
    using SlimMath;
    using SlimOffice;
    using SlimScanning;
    using SlimStrings;
    using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.Security.Cryptography;
	using System.Windows.Forms;
	using System.ServiceProcess;
    

	public partial class FormTikRefoe : Form
    {
        private void buttonSaveSatusSocial_Click(object sender, EventArgs e)
        {          
            // Slider 0 saves false, 1 saves true; any other value saves an empty string.
            string doneSocial = "";
            if (trackBarSocialDone.Value == 0) doneSocial = "'false'";
            else if (trackBarSocialDone.Value == 1) doneSocial = "'true'";
            // The DoneSocial flag is written separately, then the rest of the social-status box is
            // saved to the same reception row.
            CDB.SaveValueToFieldByCondition(ClassPubVars.ConnStr, "RECEPTIONS", "DoneSocial", doneSocial, "Where ID ='" + SqlText(ID) + "' AND ADM_NU ='" + SqlText(ADM_NU) + "'");
            CDB.UpdateFieldsFromContainer(groupBoxSocialStatus, ClassPubVars.ConnStr, "RECEPTIONS", true, "Where ID ='" + SqlText(ID) + "' AND ADM_NU ='" + SqlText(ADM_NU) + "'", "Update");
            MessageBox.Show("השינויים נשמרו בהצלחה.", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        private void trackBarSocialDone_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarSocialDone.Value == 0)
            {
                trackBarSocialDone.Value = 0;
                trackBarSocialDone.BackColor = System.Drawing.SystemColors.Control;
            }
            else if (trackBarSocialDone.Value == 1)
            {
                trackBarSocialDone.BackColor = System.Drawing.Color.SpringGreen; ;
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // The target table comes from the group box Tag, which must be set or ToString throws.
            CDB.UpdateFieldsFromContainer(groupBoxPatientCurrentDetails, ClassPubVars.ConnStr, groupBoxPatientCurrentDetails.Tag.ToString(), true, "Where ID ='" + SqlText(ID) + "' AND ADM_NU ='" + SqlText(ADM_NU) + "'", "Update");
            MessageBox.Show("מספר מיטה נשמר בהצלחה.", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        private void listBoxFisioFiles_DoubleClick(object sender, EventArgs e)
        {
            buttonOpenTikFile_Click(null, null);
        }

        private void פיזיותרפיהToolStripMenuItem1_Click(object sender, EventArgs e)
        {            
            // Moves the selected files into the department subfolder, then refreshes both the
            // unsorted list and that department's list so neither shows moved files.
            CF.CopyListviewFilesToFolder(listView1, TikFolder, TikFolder + "\\Fisio", "Move");
            CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
            toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();
            GetTikDocFiles("Fisio", listBoxFisioFiles);
        }

        private void איפויבעיסוקToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CF.CopyListviewFilesToFolder(listView1, TikFolder, TikFolder + "\\Repoi", "Move");
            CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
            toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();
            GetTikDocFiles("Repoi", listBoxRepoiFiles);
        }

        private void עבודהסוציאליתToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CF.CopyListviewFilesToFolder(listView1, TikFolder, TikFolder + "\\Social", "Move");
            CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
            toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();
            GetTikDocFiles("Social", listBoxSocialFiles);            
        }

        /// <summary>
        /// Opens another admission of the same patient as a nested modal form; no row selected
        /// throws on CurrentRow.
        /// </summary>
        private void buttonTikRefoe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;            
            int irow = dataGridViewTikimForSameID.CurrentRow.Index;
            string adm_nu = dataGridViewTikimForSameID.Rows[irow].Cells["ADM_NU"].Value.ToString();
            FormTikRefoe f = new FormTikRefoe(ID, adm_nu, PatientName, "");
            f.ShowInTaskbar = false;            
            f.ShowDialog();
        }


        private void dataGridViewTikimForSameID_DoubleClick(object sender, EventArgs e)
        {
            buttonTikRefoe_Click(null, null);
        }

        private void checkBoxSocial_Recommend_A_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {

        }

       
        private void toolStripButtonMedicineAdd_Click(object sender, EventArgs e)
        {           
        }
        

        private void toolStripButtonMedicineUp_Click(object sender, EventArgs e)
        {            
        }
        

        private void toolStripButtonMedicineDel_Click(object sender, EventArgs e)
        {           
        }

        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {

        }
        
        
        private void toolStripButton8_Click(object sender, EventArgs e)
        {           
        }

        private void timerLoad_Tick(object sender, EventArgs e)
        {
        }

        private void FormTikRefoe_Shown(object sender, EventArgs e)
        {

        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
           
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            
        }

        
        

        private void dataGridViewMedicines_DoubleClick(object sender, EventArgs e)
        {

        }

        private void buttonMedicinesStopped_Click(object sender, EventArgs e)
        {

        }

        private void uC_MedicinesToGive1_Load(object sender, EventArgs e)
        {

        }

        private void uC_MedicinesToGive1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void uC_MedicinesToGive1_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void uC_MedicinesToGive1_Validated(object sender, EventArgs e)
        {

        }

        private void uC_MedicinesToGive1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void uC_MedicinesToGive1_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resizing redraws the medicine lines so they fit the new size.
        /// </summary>
        private void uC_TikMedicines1_SizeChanged(object sender, EventArgs e)
        {
            uC_MedicinesToGive1.FillMedicinesLines(false);
        }

        private void uC_TableTrackingIshpoz_Load(object sender, EventArgs e)
        {

        }

        private void uC_TableTrackingIshpoz_Load_1(object sender, EventArgs e)
        {

        }

        private void uC_TableTrackingRepoiIsok_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shift+F12 and Shift+F11 only reveal hidden buttons; each of those actions still asks for
        /// the admin password.
        /// </summary>
        private void FormTikRefoe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                buttonUnlock.Visible = true;
                buttonCopyFromOtherTik.Visible = true;
            }

            if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                buttonUndoRelase.Visible = true;
                buttonUndoSeodiRelease.Visible = true;
                buttonDelAdm_Num.Visible = true;
            }
        }

        /// <summary>
        /// After copying from another admission the report list is refilled and rebound so the
        /// repeater shows the copied reports.
        /// </summary>
        private void buttonCopyFromOtherTik_Click(object sender, EventArgs e)
        {
            FormAdminPassword f = new FormAdminPassword("פתיחת תיק לעריכה לאחר שחרור תיק רפואי", ClassPubVars.AdminPassword);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                FormCopyTikDetails f1 = new FormCopyTikDetails(ID, ADM_NU, PatientName);
                f1.ShowDialog();
                if (f1.DialogResult == DialogResult.OK)
                {
                    FillTikDocReports(ID, ADM_NU, "SOG_REPORT", "DOC_REPORT");
                    DT_REPORT.Clear();
                    // A RIGHT OUTER JOIN lists report types too, but the WHERE on ID and ADM_NU
                    // keeps only report types that have a matching report for this admission.
                    string strSql = "SELECT * FROM DOC_REPORT RIGHT OUTER JOIN SOG_REPORT ON DOC_REPORT.REPORT_TYPE = SOG_REPORT.CODE WHERE ID = @ID AND ADM_NU = @ADM_NU ORDER BY DOC_REPORT.REPORT_TYPE";
                    DA_REPORT = new SqlDataAdapter(strSql, CN);
                    // A null ID or ADM_NU is sent as an empty string, because a parameter added
                    // with a null value is not sent to the server.
                    DA_REPORT.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
                    DA_REPORT.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
                    DA_REPORT.Fill(DT_REPORT);
                    dataRepeater_Reciepient.DataSource = DT_REPORT;
                }
            }
        }

        private void dataRepeater2_CurrentItemIndexChanged(object sender, EventArgs e)
        {

        }

        private void label43_Click_1(object sender, EventArgs e)
        {

        }

        private void buttonRepoiDocDel_Click(object sender, EventArgs e)
        {
            if (listBoxRepoiFiles.SelectedItems.Count > 0)
            {
                DialogResult ret = MessageBox.Show("האם ברוצונך למחוק קובץ זה ?", "מחיקת קובץ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (ret == DialogResult.Yes)
                {
                    // The path is rebuilt from the list item text, so the list must show bare file
                    // names in the Repoi subfolder; a file already gone is just dropped from the
                    // list.
                    string filepath = TikFolder + "\\Repoi\\" + listBoxRepoiFiles.SelectedItem.ToString();
                    if (File.Exists(filepath))
                    {
                        File.Delete(filepath);
                    }
                    GetTikDocFiles("Repoi", listBoxRepoiFiles);
                }
            }
        }

        /// <summary>
        /// The new document is always saved with a .doc extension in the Fisio subfolder, created
        /// if absent; an existing name is refused rather than overwritten.
        /// </summary>
        private void buttonFisioDocMake_Click(object sender, EventArgs e)
        {
            if (textBoxDocName.Text == "")
            {
                MessageBox.Show("יש לתת שם לקובץ! נסה שוב.", "שגיאה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxDocName.Focus();
            }
            else
            {
                string TemplateFilePath = ClassPubVars.TemplatesFolder + "\\Fisio\\" + comboBoxDocs.Text;
                string newFileName = "";
                if (!File.Exists(TemplateFilePath))
                {
                    MessageBox.Show("קובץ תבנית : " + TemplateFilePath + "  לא נמצא !", "שגיאה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                else
                {
                    newFileName = textBoxDocName.Text + ".doc";
                    string newFolderName = TikFolder + "\\Fisio";
                    if (!Directory.Exists(newFolderName))
                    {
                        Directory.CreateDirectory(newFolderName);
                    }
                    string newFilePath = newFolderName + "\\" + newFileName;
                    if (File.Exists(newFilePath))
                    {
                        MessageBox.Show("קובץ קיים כבר ! יש לבחור שם אחר.", "שגיאה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        textBoxDocName.Focus();
                    }
                    else
                    {
                        CW.NewDocumentFromTemplate(TemplateFilePath, newFilePath, "");
                        GetTikDocFiles("Fisio", listBoxFisioFiles);
                    }

                }
            }
        }

        private void buttonFisioDocDel_Click(object sender, EventArgs e)
        {
            if (listBoxFisioFiles.SelectedItems.Count > 0)
            {
                DialogResult ret = MessageBox.Show("האם ברוצונך למחוק קובץ זה ?", "מחיקת קובץ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (ret == DialogResult.Yes)
                {
                    string filepath = TikFolder + "\\Fisio\\" + listBoxFisioFiles.SelectedItem.ToString();
                    if (File.Exists(filepath))
                    {
                        File.Delete(filepath);
                    }
                    GetTikDocFiles("Fisio", listBoxFisioFiles);
                }
            }
        }

        private void buttonFisioDocView_Click(object sender, EventArgs e)
        {
            if (listBoxFisioFiles.SelectedItems.Count > 0)
            {
                string filepath = TikFolder + "\\Fisio\\" + listBoxFisioFiles.SelectedItem.ToString();
                OpenDepartmentFile(filepath, "view");
            }
        }

        /// <summary>
        /// View always opens a PDF conversion of the document so the .doc itself is not changed;
        /// edit converts only when TikStatus is 1 and otherwise opens the original file for
        /// editing.
        /// </summary>
        private void OpenDepartmentFile(string FilePath, string EditOrView)
        {

            if (File.Exists(FilePath))
            {
                Cursor.Current = Cursors.WaitCursor;
                if (EditOrView == "edit")
                {
                    if (TikStatus == 1)
                    {
                        FilePath = CW.ConvertDocFileToPDF(FilePath, "pdf");
                    }
                    else
                    {
                        //nothing
                    }
                }
                else if (EditOrView == "view")
                {
                    FilePath = CW.ConvertDocFileToPDF(FilePath, "pdf"); //convert doc to pdf so no one changes in the doc
                }


                // The file opens in whatever program the system associates with its extension
                // (ClassFiles.OpenFile; Mono's shell execute does not open a document).
                CF.OpenFile(FilePath);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("קובץ לא קיים !", "הצגת קובץ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            
        }

        /// <summary>
        /// With no release date, only user types 0 to 2 may release, and only when a reception date
        /// exists; an empty dateReciept silently does nothing. A file already released just
        /// reprints the release letter.
        /// </summary>
        private void buttonReleasePatient_Click(object sender, EventArgs e)
        {
            if (dateRelease == "")
            {
                if (ClassPubVars.UserType > 2)
                {
                    MessageBox.Show("אין לך הרשאה לבצע שחרור תיק רפואי !", "שחרור תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                else
                {
                    if (MessageBox.Show(" הם את/ה בטוח/ה שברצונך לשחרר התיק הרפואי כעת?", "שחרור תיק רפואי", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (dateReciept != "")
                        {
                            // DateTime.Parse throws if dateReciept is not a valid date in the
                            // current culture.
                            FormReleaseTik f = new FormReleaseTik(ID, ADM_NU, DateTime.Parse(dateReciept));
                            f.ShowDialog();
                            if (f.DialogResult == DialogResult.OK)
                            {
                                // General data and releases are reloaded before printing, so the
                                // letter reflects the release just saved.
                                LoadGeneral();
                                LoadRELEASES();
                                ShowReportDocRelease("מכתב שחרור : ", true, true, false, Convert.ToInt16(numericUpDown_Release.Value));

                            }

                        }
                    }
                }
            }
            else
            {
                 ShowReportDocRelease("מכתב שחרור : ", true, true, true, 0);
            }
        }

        private void buttonDocHoraaNew_Click(object sender, EventArgs e)
        {
            FormDocHoraa f = new FormDocHoraa(CN, ID, ADM_NU, -1, "Add");
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // The file's first order shows the orders panel, which LoadDocInstructs fills.
                if (SqlStrDocInstruct == "") LoadDocInstructs();
                else
                {
                    FillGridWithQuery(SqlStrDocInstruct, "DOCTOR_INSTRUCIONS", dataGridViewDoc_Instruct, "REC_NO", false);
                    ReShapeGridDocInstruct(dataGridViewDoc_Instruct);
                }
                // The newly added instruction is assumed to come last in the query order.
                dataGridViewDoc_Instruct.Rows[dataGridViewDoc_Instruct.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// Reopens the selected instruction for editing and restores the selection at the same
        /// index after the refill. userNum is read but not checked here, so any user can edit.
        /// </summary>
        private void buttonDocHoraaUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewDoc_Instruct.Rows.Count == 0) return;
            if (dataGridViewDoc_Instruct.CurrentRow == null) return;
            int irow = dataGridViewDoc_Instruct.CurrentRow.Index;
            int recno = Int32.Parse(dataGridViewDoc_Instruct.Rows[irow].Cells["REC_NO"].Value.ToString());
            int userNum = Int32.Parse(dataGridViewDoc_Instruct.Rows[irow].Cells["UserNum"].Value.ToString());
            FormDocHoraa f = new FormDocHoraa(CN, ID, ADM_NU, recno, "Up");
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                FillGridWithQuery(SqlStrDocInstruct, "DOCTOR_INSTRUCIONS", dataGridViewDoc_Instruct, "REC_NO", true);
                ReShapeGridDocInstruct(dataGridViewDoc_Instruct);
                dataGridViewDoc_Instruct.Rows[irow].Selected = true;
                dataGridViewDoc_Instruct.CurrentCell = dataGridViewDoc_Instruct["UserFullName", irow];
            }
        }

        /// <summary>
        /// Deletion is allowed only to the user who gave the instruction, and only after the row is
        /// re-read from the database, so a row already removed elsewhere asks nothing.
        /// </summary>
        private void buttonDocHoraaDel_Click(object sender, EventArgs e)
        {
            if (dataGridViewDoc_Instruct.CurrentRow == null) return;
            int irow = dataGridViewDoc_Instruct.CurrentRow.Index;
            int recno = Int32.Parse(dataGridViewDoc_Instruct.Rows[irow].Cells["REC_NO"].Value.ToString());
            int userNum = Int32.Parse(dataGridViewDoc_Instruct.Rows[irow].Cells["UserNum"].Value.ToString());
            if (ClassPubVars.UserNum != userNum)
            {
                MessageBox.Show("אין לך הרשאה לבצע מחיקה , כי הוראה זו לא ניתנה על ידך !", "אין הרשאה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            string sql = "SELECT * FROM DOCTOR_INSTRUCIONS WHERE REC_NO =" + recno;
            SqlDataAdapter da = new SqlDataAdapter(sql, CN);
            DataTable dt = new DataTable();
            da.Fill(dt);
            
            // The command builder must be created before Update so the adapter gets a DELETE
            // command; it needs REC_NO or another key in the selected columns.
            SqlCommandBuilder cb = new SqlCommandBuilder(da);
            if (dt.Rows.Count > 0)
            {
                DialogResult ret = MessageBox.Show("האם ברוצונך למחוק שורה זו ?", "מחיקת שורה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (ret == DialogResult.Yes)
                {

                    DataRow oRow = dt.Rows[0];
                    oRow.Delete();
                    dt.GetChanges();
                    da.Update(dt);
                    FillGridWithQuery(SqlStrDocInstruct, "DOCTOR_INSTRUCIONS", dataGridViewDoc_Instruct, "REC_NO", true);
                    ReShapeGridDocInstruct(dataGridViewDoc_Instruct);
                }
            }
        }

        private void buttonShowDocRelease_Click(object sender, EventArgs e)
        {
            ShowReportDocRelease(comboBox_ReportTitle.Text + " : ", true, true, true, 0);

        }

        /// <summary>
        /// Only user types 0 to 2 may change the list. The selection is stored wrapped in commas,
        /// e.g. 12,40 becomes ,12,40,, so a lookup of ,12, cannot match 112. An empty selection
        /// stays empty.
        /// </summary>
        private void button_Medicines_Sensitive_Click(object sender, EventArgs e)
        {
            bool canEdit = false;
            if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2)
            {
                canEdit = true;
            }           
            this.Cursor = Cursors.WaitCursor;         
            FormSelectGroups f = new FormSelectGroups(ClassPubVars.ConnStr, "SOG_Medicines", "", "תרופות רגישות לחולה", "MedicineNum,MedicineGenericName", "MedicineGenericName", "MedicineGenericName", "MedicineNum", "MedicineNum", "", labelSensitiveMedicines.Text, 0, canEdit);
            f.ShowDialog();
           if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                labelSensitiveMedicines.Text = f.CheckedValues;
                if (labelSensitiveMedicines.Text != "")
                {
                    if (labelSensitiveMedicines.Text.Substring(0, 1) != ",")
                    {
                        labelSensitiveMedicines.Text = "," + labelSensitiveMedicines.Text;
                    }
                    if (labelSensitiveMedicines.Text.Substring(labelSensitiveMedicines.Text.Length - 1, 1) != ",")
                    {
                        labelSensitiveMedicines.Text = labelSensitiveMedicines.Text + ",";
                    }
                }
                // Medicine sensitivity is saved by patient ID only, so it applies to every
                // admission of the patient.
                CDB.UpdateFieldsFromContainer(groupBoxMedicinesSensitive, ClassPubVars.ConnStr, groupBoxMedicinesSensitive.Tag.ToString(), true, "Where ID ='" + SqlText(ID) + "'", "Update");
                GetPatientSensetivityMedicines();
            }
            this.Cursor = Cursors.Default;
        
        }

        private void buttonDocHoraaApprove_Click(object sender, EventArgs e)
        {
            buttonDocHoraaUp_Click(null, null);
        }

        /// <summary>
        /// Undo order: status back to 0, the release row deleted, the Seodi release fields cleared,
        /// then nursing marked not done. The Seodi update runs after the delete, so it only touches
        /// RELEASES rows that the delete left in place.
        /// </summary>
        private void buttonUndoRelase_Click(object sender, EventArgs e)
        {
            FormAdminPassword f = new FormAdminPassword("ביטול שחרור תיק רפואי לאחר שחרור תיק רפואי", ClassPubVars.AdminPassword);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RECEPTIONS", "Status=0", " Where ID='" + SqlText(ID) + "' And ADM_NU='" + SqlText(ADM_NU) + "'");
                // RELEASES keys the admission as AD_NU, not ADM_NU.
                CDB.DeleteByCondition(CN, "RELEASES", "ID='" + SqlText(ID) + "' And AD_NU='" + SqlText(ADM_NU) + "'");
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RELEASES", "SeodiUserReleased=null,SeodiDateReleased=null", " Where ID='" + SqlText(ID) + "' And AD_NU='" + SqlText(ADM_NU) + "'");                
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RECEPTIONS", "DoneNursing='false'", " Where ID='" + SqlText(ID) + "' And ADM_NU='" + SqlText(ADM_NU) + "'");
                MessageBox.Show("ביטול שחרור התיק בוצע בהצלחה. סטטוס התיק הינו מאושפז.", "ביטול שחרור תיק", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // Setting DialogResult closes this dialog, so the caller can reload the file list.
                this.DialogResult = DialogResult.OK;              
            }
        }

        /// <summary>
        /// Only the RECEPTIONS row is deleted here; the form closes afterwards with OK.
        /// </summary>
        private void buttonDelAdm_Num_Click(object sender, EventArgs e)
        {
            FormAdminPassword f = new FormAdminPassword("מחיקת תיק רפואי , התיק ימחק לגמרי מהמערכת , האם להמשיך ?", ClassPubVars.AdminPassword);
            f.ShowDialog();
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                CDB.DeleteByCondition(CN, "RECEPTIONS", "ID='" + SqlText(ID) + "' And ADM_NU='" + SqlText(ADM_NU) + "'");
                MessageBox.Show("מחיקת התיק בוצעה בהצלחה !", "מחיקת תיק רפואי", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                this.DialogResult = DialogResult.OK;              
            }
        }

        /// <summary>
        /// The tab is read from tabControlSeodi, not from the control that raised the event; only
        /// the list tab reloads measurements.
        /// </summary>
        private void tabControlMesurements_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strTag = tabControlSeodi.SelectedTab.Tag.ToString();
            switch (strTag)
            {
                case "MesurementsModify":
                    //nothing
                    break;
                case "MesurementsList":
                    uC_TikMesurementList1.LoadTikMeasurements();
                    break;
                default:
                    //nothing
                    break;
            }

        }

        /// <summary>
        /// Returns true only when the current user entered the selected nutrition row and, if its
        /// Date_Insert parses, the row is at most 12 whole hours old by server time. A Date_Insert
        /// that does not parse skips the age check and allows the edit.
        /// </summary>
        private bool UpNutriotion()
        {
                if (dataGridViewNutriotions.CurrentRow == null) return false;
                 // Parse throws if UserNum is empty or DBNull, so the grid must carry a numeric
                 // UserNum for every row.
                 int userNum = Int32.Parse(dataGridViewNutriotions.Rows[dataGridViewNutriotions.CurrentRow.Index].Cells["UserNum"].Value.ToString());             
                if (ClassPubVars.UserNum != userNum)
                {
                    MessageBox.Show("לא ניתן לעדכן שורה זו כי אינך המשתמש אשר קלט אותה !", "עדכון אומדן", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return false;
                }
                else
                {                                                            
                    DateTime inserDate;
                    if (DateTime.TryParse(dataGridViewNutriotions.Rows[dataGridViewNutriotions.CurrentRow.Index].Cells["Date_Insert"].Value.ToString(),out inserDate))
                        {
                            DateTime serTime = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                            // Server time is used rather than the local clock, so the age is
                            // measured the same way on every workstation.
                            TimeSpan period = serTime - inserDate;
                            // Any full day elapsed blocks the edit. Example: inserted 08:00
                            // yesterday, now 09:00 gives Days = 1, refused.
                            if (period.Days > 0)
                            {
                                 MessageBox.Show("לא ניתן לעדכן שורה זו כבר !", "עדכון אומדן", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                return false;
                            }
                            else
                            {
                                if (period.Days == 0)
                                {
                                    // Hours is the whole-hour part, so 12 hours 59 minutes still
                                    // passes; only 13 hours or more is refused. A negative span
                                    // (insert date ahead of server time) has Days and Hours at
                                    // zero or below and passes.
                                    if (period.Hours > 12)
                                    {
                                        MessageBox.Show("לא ניתן לעדכן שורה ליותר מ 12 שעות !", "עדכון אומדן", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        return false;
                                    }
                                }
                            }
                        }                      
                        return true;                                  

                }           
        }

        private void toolStripButtonNutritionAdd_Click(object sender, EventArgs e)
        {
            ucNutrition.ClearControl();
            double dbH = 0;
            // TryParse leaves 0 on failure, so a missing measurement reaches the control as 0
            // rather than stopping the add.
            double.TryParse(labelLatest_BH.Text, out dbH);
            double dbW = 0;
            double.TryParse(labelLatest_BW.Text, out dbW);
            double dbBMI = 0;
            double.TryParse(labelLatest_BMI.Text, out dbBMI);
            // -1 is the record number passed when adding; existing rows pass their RecNum.
            ucNutrition.initControl("Add", ID, ADM_NU, -1, dbH, dbW, dbBMI);
            ucNutrition.Visible = true;

        }

        private void toolStripButtonNutritionUP_Click(object sender, EventArgs e)
        {
            if (UpNutriotion())
            {
                GetCurrentNutrition("Up");
            }
        }

        /// <summary>
        /// Opens the nutrition control for the selected row with the latest height, weight and BMI;
        /// a label that does not parse as a number passes 0.
        /// </summary>
        private void GetCurrentNutrition(string myAction)
        {
            // The control is cleared before the empty-grid checks, so with no row selected it ends
            // up cleared but stays hidden.
            ucNutrition.ClearControl();
            double dbH = 0;
            double.TryParse(labelLatest_BH.Text, out dbH);
            double dbW = 0;
            double.TryParse(labelLatest_BW.Text, out dbW);
            double dbBMI = 0;
            double.TryParse(labelLatest_BMI.Text, out dbBMI);
            if (dataGridViewNutriotions.Rows.Count == 0) return;
            if (dataGridViewNutriotions.CurrentRow == null) return;
            int recno = 0;
            // A RecNum that does not parse leaves recno at 0 rather than throwing.
            Int32.TryParse(dataGridViewNutriotions.Rows[dataGridViewNutriotions.CurrentRow.Index].Cells["RecNum"].Value.ToString(), out recno);
            ucNutrition.initControl(myAction, ID, ADM_NU, recno, dbH, dbW, dbBMI);
            ucNutrition.Visible = true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL string literal; null
        /// becomes an empty string, so a null ID or ADM_NU matches only rows whose key is empty.
        /// Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
