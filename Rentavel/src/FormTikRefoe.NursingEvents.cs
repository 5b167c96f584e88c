using System;
using System.Drawing;
using System.Windows.Forms;
using SlimSettings;
using SlimGrid;
using SlimControls;
using SlimStrings;
using SlimDbFunc;
using SlimWinForms;
using SlimMath;
using System.Drawing.Printing;
using System.Data.SqlClient;
using SlimOffice;
using SlimInternet;
using SlimIOFiles;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic.PowerPacks;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {


        private void dataGridViewNutriotions_SelectionChanged(object sender, EventArgs e)
        {
            GetCurrentNutrition("View");
        }

        private void timerNutritionRefresh_Tick(object sender, EventArgs e)
        {
            // The timer polls the control's SaveDone flag. Resetting it after the reload makes
            // each save trigger only one reload.
            if (ucNutrition.SaveDone)
            {
                LoadNutrition();
                ucNutrition.SaveDone = false;
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (UpNutriotion())
            {
                // The delete is attempted only when UpNutriotion returns true and a current row
                // exists.
                if (dataGridViewNutriotions.Rows.Count == 0) return;
                if (dataGridViewNutriotions.CurrentRow == null) return;

                int reccnum = 0;
                // If RecNum does not parse, reccnum stays 0 and the delete runs with RecNum=0.
                int.TryParse(dataGridViewNutriotions.Rows[dataGridViewNutriotions.CurrentRow.Index].Cells["RecNum"].Value.ToString(), out reccnum);
                DialogResult dr = MessageBox.Show("האם ברצונך למחוק שורה זו ?", "מחיקת שורה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == DialogResult.Yes)
                {
                    CDB.DeleteByCondition(CN, "NUTRITION", "RecNum=" + reccnum);
                    LoadNutrition();
                }
            }
        }

        private void buttonSaveSatusNutrition_Click(object sender, EventArgs e)
        {
            string dnu = "";
            // Only trackbar values 0 and 1 map to a quoted SQL boolean. Any other value leaves dnu
            // empty.
            if (trackBarNutritionDone.Value == 0) dnu = "'false'";
            else if (trackBarNutritionDone.Value == 1) dnu = "'true'";
            CDB.SaveValueToFieldByCondition(ClassPubVars.ConnStr, "RECEPTIONS", "DoneNutrition", dnu, "Where ID ='" + SqlTextLiteral(ID) + "' AND ADM_NU ='" + SqlTextLiteral(ADM_NU) + "'");
            MessageBox.Show("השינויים נשמרו בהצלחה.", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

       private void toolStripButtonDuplicate_Click(object sender, EventArgs e)
        {
            GetCurrentNutrition("Duplicate");
        }

        private void tabControl_TikEstimates_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tg = tabControlSeodi.SelectedTab.Tag.ToString(); 
        }

        private void uC_TikMesurements1_Resize(object sender, EventArgs e)
        {
            // Resizing the measurements control reloads the latest measurements for this patient
            // and admission.
            LoadMeasurementsLatest(ID, ADM_NU);
        }

        private void toolStripButtonLogActions_Click(object sender, EventArgs e)
        {
            string t = "הסטוריית כניסות";
            string txt = TikLabel + "\r\nקבלת מטופל - סעיף : " + dataRepeater_Reciepient.CurrentItem.Controls["labelKabReportType"].Text;
            short i = -1;
            string codes = dataRepeater_Reciepient.CurrentItem.Controls["labelKabReportCode"].Text;
            // short.TryParse sets i to 0 when the label text is not a number, which replaces the
            // -1 set above.
            short.TryParse(codes, out i);
            // The history is filtered by patient, admission, the DOC_REPORT table and the section
            // code, newest first.
            FormLogActions frm = new FormLogActions(t, txt, ClassPubVars.ConnStr, 0,ID,ADM_NU, "DOC_REPORT", i, 0, "ActDateTime DESC");
            frm.ShowDialog();

        }

        private void toolStripUpDocReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButtonLogActionsSikom_Click(object sender, EventArgs e)
        {
            string t = "הסטוריית כניסות";
            string txt = TikLabel + "\r\nסיכום ודיון - סעיף : " + dataRepeater_Shihror.CurrentItem.Controls["labelSikomName"].Text;
            short i = -1;
            string codes = dataRepeater_Shihror.CurrentItem.Controls["labelSikomCode"].Text;
            short.TryParse(codes, out i);
            // Same as the reception history, but for the DOC_REPORT_SIKOM table and the summary
            // section code.
            FormLogActions frm = new FormLogActions(t, txt, ClassPubVars.ConnStr, 0, ID, ADM_NU, "DOC_REPORT_SIKOM", i, 0, "ActDateTime DESC");
            frm.ShowDialog();

        }

        private void linkLabel_DailyTikEstimates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tabControlSeodi.SelectedTab = tabPageEstimatesModify;
        }

        private void linkLabel_DailyTikEstimatesCurrentUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tabControlSeodi.SelectedTab = tabPageEstimatesModify;
        }

        private void button_Isulations_Click(object sender, EventArgs e)
        {
            bool enableallreview = false;
            // User types 0 to 3 are passed true for enableallreview. All other types get false.
            if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 1 || ClassPubVars.UserType == 2 || ClassPubVars.UserType == 3)
            {
                enableallreview = true;
            }

            FormSelectGroups frm = new FormSelectGroups(ClassPubVars.ConnStr, "SOG_Isulations", "", "רשימת בידודים",
            "Code,Name", "Name", "Name",
            "Code", "Code", "", label_IsulationsList.Text, 0, enableallreview);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                label_IsulationsList.Text = frm.CheckedValues;
                if (label_IsulationsList.Text != "")
                {
                    // Each code list is stored wrapped in commas. For example, "3,7" becomes
                    // ",3,7,", so every code sits between two commas. An empty selection stays
                    // empty.
                    if (label_IsulationsList.Text.Substring(0, 1) != ",")
                    {
                        label_IsulationsList.Text = "," + label_IsulationsList.Text;
                    }
                    if (label_IsulationsList.Text.Substring(label_IsulationsList.Text.Length - 1, 1) != ",")
                    {
                        label_IsulationsList.Text = label_IsulationsList.Text + ",";
                    }
                }
                // The container's Tag holds the table name. The row is chosen by patient ID only,
                // not by admission.
                CDB.UpdateFieldsFromContainer(groupBoxIsolation, ClassPubVars.ConnStr, groupBoxIsolation.Tag.ToString(),
                    true, "Where ID ='" + SqlTextLiteral(ID) + "'", "Update");
                GetPatientIsulations();
            }
        }

        private void textBox_TikIsulations_TextChanged(object sender, EventArgs e)
        {
            if (textBox_TikIsulations.Text.Trim() != "")
            {
                textBox_TikIsulations.BackColor = Color.MediumPurple;
                textBox_TikIsulations.ForeColor = Color.Yellow;
            }
            else
            {
                textBox_TikIsulations.BackColor = Color.White;
                textBox_TikIsulations.ForeColor = Color.Black;
            }
        }

        private void buttonSeodiRelease_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("האם ברצונך לבצע שחרור סיעודי לתיק זה  (לאחר מכן התיק יהיה נעול מעריכה עתידית) ?",
               "שחרור סיעודי לתיק", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
           if (dr == DialogResult.Yes)
           {
               this.Cursor = Cursors.WaitCursor;
               // The release time comes from the server so it matches the server-side clock used
               // elsewhere, such as the examination edit window.
               DateTime dt = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr); 
               // In RELEASES the admission column is AD_NU, while in RECEPTIONS it is ADM_NU. Both
               // updates must target the same admission.
               CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RELEASES", "SeodiUserReleased=" + ClassPubVars.UserNum + ",SeodiDateReleased='" + ClassPubVars.sMAth.ConvertDateTimeToSqlDateTime(dt) + "'", " Where ID='" + SqlTextLiteral(ID) + "' And AD_NU='" + SqlTextLiteral(ADM_NU) + "'");

               CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RECEPTIONS", "DoneNursing='true'", " Where ID='" + SqlTextLiteral(ID) + "' And ADM_NU='" + SqlTextLiteral(ADM_NU) + "'");
               // TikLocked is set before the reloads and before LockTik, so the screen is rebuilt
               // in the locked state.
               TikLocked = true;
               LoadNursing();
               LoadSeodi();
               LockTik();
               this.Cursor = Cursors.Default;
               MessageBox.Show("התיק שוחרר סיעודי ונכנס למצב נעילה .", "נעילת תיק", MessageBoxButtons.OK,
                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
             
           }
        }

        private void buttonUndoSeodiRelease_Click(object sender, EventArgs e)
        {
            FormAdminPassword frm = new FormAdminPassword("ביטול שחרור סיעודי לתיק רפואי וביטול נעילה",ClassPubVars.AdminPassword);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // Clearing the release user and date together with DoneNursing='false' puts both
                // tables back to the unreleased state. An admin password is required first.
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RELEASES", "SeodiUserReleased=null,SeodiDateReleased=null", " Where ID='" + SqlTextLiteral(ID) + "' And AD_NU='" + SqlTextLiteral(ADM_NU) + "'");                
                CDB.UpdateFieldsInTable(ClassPubVars.ConnStr, "RECEPTIONS", "DoneNursing='false'", " Where ID='" + SqlTextLiteral(ID) + "' And ADM_NU='" + SqlTextLiteral(ADM_NU) + "'");
                MessageBox.Show("ביטול שחרור סיעודי לתיק בוצע בהצלחה, ונעילת התיק בוטלה .", "ביטול שחרור סיעודי לתיק", MessageBoxButtons.OK,
                   MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // Setting this form's DialogResult closes it when it was opened with ShowDialog,
                // and the caller receives OK.
                DialogResult = DialogResult.OK;
            }
        }

        private void textBox_SensetivitiesMedicines_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SensetivitiesMedicines.Text.Trim() != "")
            {
                textBox_SensetivitiesMedicines.BackColor = System.Drawing.Color.Red;
                textBox_SensetivitiesMedicines.ForeColor = Color.Yellow;
            }
            else
            {
                textBox_SensetivitiesMedicines.BackColor = System.Drawing.Color.White;
                textBox_SensetivitiesMedicines.ForeColor = Color.Black;
            }
        }

        private void dataGridViewBdikot_SelectionChanged(object sender, EventArgs e)
        {
            FillBdikaInfo();
        }

        private void buttonBdikaAdd_Click(object sender, EventArgs e)
        {
            FormBdikaAddUp frm = new FormBdikaAddUp("Add", ID, ADM_NU, PatientName);
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LoadBdikot();
            }
        }

        private void labelBdikaFile_Click(object sender, EventArgs e)
        {
            OpenBdikaFile();
        }

        private void buttonBdikaUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewBdikot.Rows.Count > 0)
            {
                // User type 0 skips both the author check and the 12-hour check below and can
                // always open the edit form.
                if (ClassPubVars.UserType != 0)
                {
                    // Int32.Parse throws if USER_NUM is empty or not numeric. The author check
                    // compares it with the logged-in user number.
                    int USER_NUM = Int32.Parse(dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["USER_NUM"].Value.ToString());
                    if (ClassPubVars.UserNum != USER_NUM)
                    {
                        MessageBox.Show("לא ניתן לעדכן שורה זו כי אינך המשתמש אשר קלט אותה !","עדכון אומדן", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    DateTime bdt = DateTime.MinValue;
                    if (DateTime.TryParse(dataGridViewBdikot.Rows[dataGridViewBdikot.CurrentRow.Index].Cells["B_DATE_TIME"].Value.ToString(), out bdt))
                    {
                        // Elapsed time is measured against the database server clock, not the
                        // local PC clock, so every workstation applies the same limit.
                        DateTime dt = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                        TimeSpan ts = dt - bdt;
                        // A whole day or more since B_DATE_TIME is rejected before the hour test.
                        // Hours only covers the part below one day.
                        if (ts.Days > 0)
                        {                            
                            MessageBox.Show("לא ניתן לעדכן שורה זו כבר !", "עדכון בדיקה", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        if (ts.Days == 0)
                        {
                         // Only whole hours are compared. For example, 12h59m elapsed gives Hours
                         // 12 and is still allowed, while 13h00m is rejected. A B_DATE_TIME that
                         // does not parse skips both limits.
                         if (ts.Hours > 12)
                            {
                                MessageBox.Show("לא ניתן לעדכן שורה ליותר מ 12 שעות !", "עדכון בדיקה", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                return;
                            }
                        }
                    }
                }
                // Uses the current row's B_NUM. After a successful edit the grid is reloaded and
                // the same examination is selected again.
                int cr = dataGridViewBdikot.CurrentRow.Index;
                int B_NUM = Int32.Parse(dataGridViewBdikot.Rows[cr].Cells["B_NUM"].Value.ToString());
                FormBdikaAddUp frm = new FormBdikaAddUp(B_NUM, CN, "Up");
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    LoadBdikot();
                    // Reloading the grid loses the selection, so the edited row is found again by
                    // its B_NUM value.
                    CG.GotoGridCellByVal(dataGridViewBdikot, "B_NUM", 0, B_NUM.ToString(), "FIRST_NAME");
                }
            }
            
        }

        private void labelBdikaOpenByUser_Click(object sender, EventArgs e)
        {
        }

        private void tabControlSeodi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs without a Tag are ignored. Only the measurements list tab loads data when it is
            // selected.
            if (tabControlSeodi.SelectedTab.Tag != null)
            {
                string seletedtag = tabControlSeodi.SelectedTab.Tag.ToString();
                switch (seletedtag)
                {
                    case "MesurementsModify":
                        break;
                    case "MesurementsList":
                        uC_TikMesurementList1.LoadTikMeasurements();
                        break;
                    case "EstimatesModify":
                        break;
                    case "EstimatesList":
                        break;
                }
            }
        }
        private void timerBdikaInfo_Tick(object sender, EventArgs e)
        {
            FillBdikaInfo();
            // Disabling the timer in its own tick makes it fire once per start.
            timerBdikaInfo.Enabled = false;
        }

        private void buttonFisioDocEdit_Click(object sender, EventArgs e)
        {
            if (listBoxFisioFiles.SelectedItems.Count > 0)
            {
                // Department files are stored in a fixed subfolder per department under the record
                // folder, here Fisio.
                string FileName = TikFolder + "\\Fisio\\" + listBoxFisioFiles.SelectedItem.ToString();
                OpenDepartmentFile(FileName, "edit");
            }
        }

        private void buttonRepoiDocEdit_Click(object sender, EventArgs e)
        {
            if (listBoxRepoiFiles.SelectedItems.Count > 0)
            {
                // The same layout is used, with the Repoi subfolder.
                string FileName = TikFolder + "\\Repoi\\" + listBoxRepoiFiles.SelectedItem.ToString();
                OpenDepartmentFile(FileName, "edit");
            }
        }

        private void buttonSocialDocEdit_Click(object sender, EventArgs e)
        {
            if (listBoxSocialFiles.SelectedItems.Count > 0)
            {
                // The same layout is used, with the Social subfolder.
                string FileName = TikFolder + "\\Social\\" + listBoxSocialFiles.SelectedItem.ToString();
                OpenDepartmentFile(FileName, "edit");
            }
        }

        private void buttonPrintDocHoraot_Click(object sender, EventArgs e)
        {
            CG.PrintGrid(dataGridViewDoc_Instruct, ClassPubVars.CompName, "הוראות רופא", TikLabel, "", "", "", "", false, "show", true);
        }

        private void uC_PatientFoodMenuSeodi_AutoValidateChanged(object sender, EventArgs e)
        {
            GetPatientFoodMenu();
        }

        private void FormTikRefoe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UC_SurgeryReport1.MustSaveChanges)
            {
                // Closing is cancelled first and allowed again only if the user confirms leaving
                // with unsaved surgery changes.
                e.Cancel = true;
                if (MessageBox.Show("בוצעו שינויים בתיק ניתוח , צריך לשמור שינויים אלה קודם ! האם ברצונך לצאת בכל זאת ללא שמירה?",
                    "שינויים בתיק ניתוח ",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL text literal. A null
        /// value becomes an empty string, so the WHERE clause then matches an empty key.
        /// </summary>
        private static string SqlTextLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
