using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using SlimOffice;
using Rentavel.CrystalReports;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {
        #region Var #################################################################################################

        #endregion

        #region ReportsFilling ##############################################################################################################
        /// <summary>
        /// Builds the admission/release letter from the patient, admission and release rows. It
        /// either previews it or prints it. FillKabala and FillSikom choose whether the admission
        /// section and the summary footer are shown, and Copies is used only when ShowPreview is
        /// false.
        /// </summary>
        private void ShowReportDocRelease(string ReportTitle, bool FillKabala, bool FillSikom, bool ShowPreview, int Copies)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            Rentavel.CrystalReports.CrystalReportReleaseDoc CR = new Rentavel.CrystalReports.CrystalReportReleaseDoc();
            SqlDataAdapter da;
            DataTable dtTikInfo = new DataTable();
            DataTable dtPatientInfo = new DataTable();
            DataTable dtReleaseInfo = new DataTable();
            // The right outer join keeps every report type from SOG_REPORT, but the WHERE on ID
            // and ADM_NU then drops type rows that have no matching document.
            string sql = @"SELECT     dbo.DOC_REPORT.*, dbo.SOG_REPORT.* FROM         dbo.DOC_REPORT RIGHT OUTER JOIN
                      dbo.SOG_REPORT ON dbo.DOC_REPORT.REPORT_TYPE = dbo.SOG_REPORT.CODE " +
                                        "WHERE ID = @ID AND ADM_NU = @ADM_NU";
            da = new SqlDataAdapter(sql, CN);
            // A null ID or admission number is sent as an empty string, so the parameter always
            // has a value and the query returns no rows instead of failing.
            da.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
            da.Fill(dtTikInfo);

            sql = @"SELECT     SOG_REPORT_SIKOM.CODE, SOG_REPORT_SIKOM.NAME, DOC_REPORT_SIKOM.DOC_WORDS FROM         DOC_REPORT_SIKOM RIGHT OUTER JOIN
                      SOG_REPORT_SIKOM ON DOC_REPORT_SIKOM.REPORT_TYPE = SOG_REPORT_SIKOM.CODE " +
                                        "WHERE ID = @ID AND ADM_NU = @ADM_NU";
            SqlDataAdapter da2 = new SqlDataAdapter(sql, CN);
            da2.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            da2.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
            DataTable dtSikom = new DataTable();
            da2.Fill(dtSikom);

            // The subreport name and its table name must match the names in the report design, or
            // the lookup fails at run time.
            CrystalDecisions.CrystalReports.Engine.ReportDocument CR_Sikom1 =
                CR.Subreports["Sikom"];
            CR_Sikom1.Database.Tables["DataTable_ReportSikom"].SetDataSource(dtSikom);

            // Sections are only suppressed here, never unsuppressed, because each call works on a
            // fresh report object.
            if (!FillKabala)
            {
                CR.Section_Kabala.SectionFormat.EnableSuppress = true;
            }
            if (!FillSikom)
            {
                CR.ReportFooterSection_Sikom.SectionFormat.EnableSuppress = true;
            }

            // The Logo column is added only when the logo file exists. Otherwise the report's logo
            // field gets no column and stays empty.
            if (File.Exists(ClassPubVars.LogoFile))
            {
                dtTikInfo.Columns.Add("Logo", typeof(System.Byte[]));
                foreach (DataRow r in dtTikInfo.Rows)
                {
                    // Every row gets the same logo bytes, since the report may print its header
                    // once for each row.
                    r["Logo"] = ClassPubVars.Logo_PicBytes;
                }

                Image im = Image.FromFile(ClassPubVars.LogoFile);
                CrystalDecisions.CrystalReports.Engine.BlobFieldObject bo =
                    CR.ReportDefinition.ReportObjects["Logo1"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;

                // Image pixels are turned into report twips at 15 per pixel (1440 twips per inch
                // over 96 pixels per inch). For example, a 200×80 image gives a 3000×1200 box.
                bo.Width = im.Width * 15;
                bo.Height = im.Height * 15;
                // Moving the box left by half its width centres the logo on its designed left
                // edge. With a 3000-twip width it moves 1500 twips.
                bo.Left -= bo.Width / 2;
            }

            // The data source is set after the optional Logo column is added, so the report sees
            // that column.
            CR.Database.Tables["View_DocReport"].SetDataSource(dtTikInfo);

            da = new SqlDataAdapter("SELECT * FROM PATIENTS WHERE ID = @ID", CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            da.Fill(dtPatientInfo);
            // Assumes the patient row exists; an ID with no PATIENTS row throws here.
            DataRow dr = dtPatientInfo.Rows[0];

            #region populate fields ########

            if (dr["BDT"] != System.DBNull.Value)
            {
                // Age is counted against the database server's clock, not the workstation's, so
                // all stations print the same age.
                DateTime dt = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                DateTime dt2 = DateTime.Parse(dr["BDT"].ToString());
                // Both dates go through short-date strings, so only whole days count.
                // CalcDaysBetweenDates is asked for the result in years.
                string age = ClassPubVars.sMAth.CalcDaysBetweenDates(dt2.ToShortDateString(), dt.ToShortDateString(), "Years").ToString();

                CrystalDecisions.CrystalReports.Engine.TextObject to =
                   CR.ReportDefinition.ReportObjects["Text_AGE"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                to.Text = age;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject text =
                CR.ReportDefinition.ReportObjects["Text_ADDT"]
                as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The admission date fills both Text_ADDT and Text_ADDT2, so the two places in the
            // letter always match.
            text.Text = dateReciept;

            text =
                CR.ReportDefinition.ReportObjects["Text_PERIOD"]
                as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = labelIshpozPeriod.Text;

            text =
                CR.ReportDefinition.ReportObjects["Text_ADDT2"]
                as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dateReciept;

            // The release table names its admission column AD_NU; it is bound to the same
            // admission number as above.
            sql = "SELECT * FROM RELEASES WHERE ID = @ID AND AD_NU = @ADM_NU";
            da = new SqlDataAdapter(sql, CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU ?? "");
            da.Fill(dtReleaseInfo);
            // Starts at -1 and stays there when UserReleased is null or not a number. Only a
            // stored 0 skips the user-name lookup below.
            int Udis = -1;
            string userNam = "";

            if (dtReleaseInfo.Rows.Count > 0)
            {
                DataRow dr2 = dtReleaseInfo.Rows[0];

                text = CR.ReportDefinition.ReportObjects["Text_DISDT"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Only the first release row is used, even if there are several for the admission.
                text.Text = DateTime.Parse(dr2["DISDT"].ToString()).ToShortDateString();

                if (dr2["UserReleased"] != System.DBNull.Value)
                {
                    int.TryParse(dr2["UserReleased"].ToString(), out Udis);
                }

                if (Udis != 0)
                {
                    userNam = CDB.GetOneFieldByCondition(CN, "Users", "UserFullName", "UserNum=" + Udis);
                }
            }

            text =
                CR.ReportDefinition.ReportObjects["Text_ID"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["ID"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_FIRST_NAME"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["FIRST_NAME"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_SECOND_NAME"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["SECOND_NAME"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_THIRD_NAME"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["THIRD_NAME"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_SEX"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["SEX"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_TOWN"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["TOWN"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_TEL1"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["TEL1"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_B_COUNTRY"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["B_COUNTRY"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_MER_STATUS"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The stored marital code is shown as its name from SOG_MARITAL, not as the raw code.
            text.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_MARITAL", "CODE", "NAME", dr["MER_STATUS"].ToString(), false);

            text =
                CR.ReportDefinition.ReportObjects["Text_INSUR"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = dr["INSUR"].ToString();

            text =
                CR.ReportDefinition.ReportObjects["Text_TITLE"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject;
            text.Text = ReportTitle;

            // When no releasing user was found, Text_USER keeps whatever text the report design
            // gives it.
            if (userNam != "")
            {
                text =
                    CR.ReportDefinition.ReportObjects["Text_USER"]
                        as CrystalDecisions.CrystalReports.Engine.TextObject;
                text.Text = userNam;
            }

            #endregion populate fields

            if (ShowPreview)
            {
                FormCrystalReportViewer f = new FormCrystalReportViewer(CR);
                f.Show();
            }
            else
            {
                // Page range 0 to 0 prints every page; the true argument collates the copies.
                CR.PrintToPrinter(Copies, true, 0, 0);
            }
        }

        #endregion reports

        #region Events #############################################################

        private void label22_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the exam file named in the label's Tag from the files folder. A null Tag does
        /// nothing, and an empty Tag shows a message.
        /// </summary>
        private void OpenBdikaFile()
        {
            if (labelBdikaFile.Tag != null)
            {
                if (labelBdikaFile.Tag.ToString() != "")
                {
                    string f1 = ClassPubVars.FilesFolder + @"\" + labelBdikaFile.Tag.ToString();

                    if (File.Exists(f1))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        CF.OpenFile(f1);

                        // Only the first open by this user is logged: the label reads "לא" until
                        // then and is switched to "כן" right after. Later opens start the file
                        // without logging.
                        if (labelBdikaOpenByUser.Visible == true && labelBdikaOpenByUser.Text == "לא")
                        {
                            // The exam number is parsed from the label text, so that label must
                            // hold an integer here.
                            CDGS.AddLogAction(ClassPubVars.UserNum, ID, ADM_NU, "BDIKOT", 0, int.Parse(labelB_NUM.Text), "");

                            labelBdikaOpenByUser.Text = "כן";
                            labelBdikaOpenByUser.ForeColor = Color.Green;

                            //--- בדיקה האם יש בדיקות שלא בוצעה בהן פתיחה ע"י המטפל ---
                            GetUserBdikotNotSeen();
                        }
                    }
                    else
                    {
                        MessageBox.Show("קובץ לא קיים !", "הצגת קובץ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                else
                {
                    MessageBox.Show("אין קובץ בבדיקה זו!", "הצגת קובץ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Preview mode ignores the copy count, so 0 is passed.
            ShowReportDocRelease("מכתב קבלה:", true, false, true, 0);
        }

        private void buttonNewDoc_Click(object sender, System.EventArgs e)
        {
        }

        private void comboBoxDocs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The suggested document name is the chosen template's file name without its
            // extension.
            string fullTemplateFile = ClassPubVars.TemplatesFolder + @"\Fisio\" + comboBoxDocs.Text;
            textBoxDocName.Text = System.IO.Path.GetFileNameWithoutExtension(fullTemplateFile);
        }

        private void buttonOpenTikFile_Click(object sender, System.EventArgs e)
        {
        }

        private void listBoxTikFiles_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
        }

        private void button7_Click(object sender, System.EventArgs e)
        {
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Unlocks a released file after the admin password is entered. Any other dialog result
        /// leaves everything unchanged.
        /// </summary>
        private void buttonUnlock_Click(object sender, System.EventArgs e)
        {
            FormAdminPassword f = new FormAdminPassword("פתיחת תיק לעריכה לאחר שחרור תיק רפואי",
                                                  ClassPubVars.AdminPassword);
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                // Every tab is reloaded, then the lock state is applied again with TikLocked
                // false. The current tab is refreshed and permissions are applied last, so they
                // can restrict the controls just unlocked.
                TikLocked = false;
                buttonUnlock.Enabled = false;
                toolStripButton1.Visible = true;
                LoadAllTabs();
                LoadGeneral();
                TikLocked = false; // אם קרה משהו בלוד הכרטיסיות, שיהיה מסונכרן
                LoadTikSurgery(); // טעינה מחדש של לשונית הניתוח
                LockTik();
                // Called with null arguments to rerun the current tab's load logic after the
                // reload.
                tabControl1_SelectedIndexChanged(null, null);
                this.Cursor = Cursors.Default;
                GetUserPermits();
                System.Windows.Forms.MessageBox.Show("התיק שוחרר זמנית לביצוע שינויים עד לסגירת חלון התיק.", "שחרור תיק", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void comboBoxRepoiDoc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string fullTemplateFile = ClassPubVars.TemplatesFolder + @"\Repoi\" + comboBoxRepoiDoc.Text;
            textBoxRepoiDocName.Text = System.IO.Path.GetFileNameWithoutExtension(fullTemplateFile);
        }

        /// <summary>
        /// Loads tabs on demand. arrTikTabs holds one flag for each tab index, marking whether that
        /// tab's data has been loaded. Tabs already loaded only refresh their extra information.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageDoctorInstruct":
                    // The doctor-instruction grid colours are reapplied on every visit, loaded or
                    // not.
                    uC_TikMedicines1.ChangeGridsLinesColor();
                    break;
                default: break;
            }
            if (arrTikTabs[tabControl1.SelectedIndex])
            {
                // A tab with no Tag has nothing to refresh.
                if (tabControl1.SelectedTab.Tag == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                switch (tabControl1.SelectedTab.Tag.ToString())
                {
                    case "Nursing":
                        GetNursingExtraInfo();
                        break;

                    default:
                        break;
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                //---- בדיקה האם כבר נטענה כרטיסיה זו
                //--- אם כן, לא להריץ שוב
                //--- אם לא, יש להריץ
                if (arrTikTabs[tabControl1.SelectedIndex] == false)
                {
                    // The flag is set before loading, so a tab is loaded at most once for each
                    // form session even if its Tag is missing or a loader throws.
                    arrTikTabs[tabControl1.SelectedIndex] = true;

                    // Loaders share the form connection. It is opened only if closed and closed
                    // again after the load.
                    if (CN.State == ConnectionState.Closed) CN.Open();
                    this.Cursor = Cursors.WaitCursor;
                    if (tabControl1.SelectedTab.Tag == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    switch (tabControl1.SelectedTab.Tag.ToString())
                    {
                        case "PatientDetails":
                            LoadPatientDetails();
                            break;

                        case "RECEPTIONS":
                            LoadRECEPTIONS();
                            break;

                        case "Ishpoz":
                            LoadIshpoz();
                            break;

                        case "Bdikot":
                            LoadBdikot();
                            break;

                        // Both tabs use the same loader. Each tab index has its own flag, so
                        // visiting both runs LoadRELEASES twice.
                        case "SIKOM":
                        case "RELEASES":
                            LoadRELEASES();
                            break;

                        case "Fisio":
                            LoadFisio();
                            break;

                        case "DocInstructs":
                            LoadDocInstructs();
                            break;

                        case "Repoi":
                            LoadRepoi();
                            break;

                        case "Social":
                            LoadSocial();
                            break;

                        case "Tzona":
                            LoadNutrition();
                            break;

                        // The nursing tab needs several loaders; extra information is also
                        // refreshed on later visits above.
                        case "Nursing":
                            LoadNursing();
                            GetNursingExtraInfo();
                            LoadMeasurements();
                            LoadTikEstimates();
                            LoadPatientFoodMenuInSeodi();
                            break;

                        case "MedecinesToGive":
                            LoadMedecinesToGive();
                            break;

                        case "TikFiles":
                            LoadTikFiles();
                            break;

                        case "Forms":
                            LoadForms();
                            break;

                        case "Death":
                            LoadDeath();
                            break;
                    }

                    CN.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates an occupational-therapy document from the chosen template into the file's Repoi
        /// folder. The name must be set, the template must exist, and the target must not exist
        /// yet.
        /// </summary>
        private void buttonRepoiDocMake_Click(object sender, System.EventArgs e)
        {
            if (textBoxRepoiDocName.Text == "")
            {
                MessageBox.Show("יש לתת שם לקובץ! נסה שוב.", "שגיאה",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxRepoiDocName.Focus();
            }
            else
            {
                string fileName = "";
                string ProbName = "";

                string fullTemplateFile = ClassPubVars.TemplatesFolder + @"\Repoi\" + comboBoxRepoiDoc.Text;
                if (!System.IO.File.Exists(fullTemplateFile))
                {
                    MessageBox.Show("קובץ תבנית : " + fullTemplateFile +
                                                    "  לא נמצא !", "שגיאה", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                ProbName = "";
                // Only the home-adjustment template gets preset request text; the report template
                // gets an empty one.
                switch (comboBoxRepoiDoc.Text)
                {
                    case "דוח ריפוי בעיסוק.dotx":
                        ProbName = "";
                        break;

                    case "ריפוי בעיסוק-התאמת הבית טרום שחרור.dotx":
                        ProbName = "אבקש לערוך ביקור בית לפני השחרור לצורך ייעוץ לגבי שינויי דיור והתאמת הבית בהתאם לצרכים. אבקש לתאם עם איש הקשר";
                        break;

                    default: break;
                }

                string folder2Use = TikFolder + @"\Repoi";
                // The subfolder is created on first use.
                if (!System.IO.Directory.Exists(folder2Use))
                {
                    System.IO.Directory.CreateDirectory(folder2Use);
                }
                // The new file always gets a .doc extension, whatever the template's extension is.
                fileName = textBoxRepoiDocName.Text + ".doc";
                string fullFile2 = folder2Use + @"\" + fileName;
                if (System.IO.File.Exists(fullFile2))
                {
                    MessageBox.Show("קובץ קיים כבר ! יש לבחור שם אחר.", "שגיאה",
                      MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    textBoxRepoiDocName.Focus();
                }
                else
                {
                    switch (comboBoxRepoiDoc.Text)
                    {
                        case "דוח ריפוי בעיסוק.dotx":
                        case "ריפוי בעיסוק-התאמת הבית טרום שחרור.dotx":
                            // The combo's selected index is passed along with the template, so the
                            // filler can tell the two known templates apart.
                            CO.FillRepoTemplate1(fullTemplateFile, fullFile2, comboBoxRepoiDoc.SelectedIndex, ID, ADM_NU, dateReciept,
                                                 System.IO.Path.GetFileNameWithoutExtension(fullTemplateFile), ProbName);
                            break;

                        default:
                            // Unknown templates are copied as they are, without filling, and
                            // opened for editing.
                            System.IO.File.Copy(fullTemplateFile, fullFile2);
                            while (!System.IO.File.Exists(fullFile2))
                            {
                                //wait till NET reports the file is created
                            }
                            CF.OpenMyFile(fullFile2);
                            break;
                    }
                    // The list is refreshed after either path so the new file shows up.
                    GetTikDocFiles("Repoi", listBoxRepoiFiles);
                }
            }
        }

        private void buttonRepoiDocView_Click(object sender, System.EventArgs e)
        {
            if (listBoxRepoiFiles.SelectedItems.Count > 0)
            {
                string fileFullName = TikFolder + @"\Repoi\" + listBoxRepoiFiles.SelectedItem.ToString();
                OpenDepartmentFile(fileFullName, "view");
            }
        }

        private void listBoxRepoiFiles_DoubleClick(object sender, System.EventArgs e)
        {
            buttonRepoiDocView_Click(null, null);
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
        }

        private void button10_Click(object sender, System.EventArgs e)
        {
        }

        private void button11_Click(object sender, System.EventArgs e)
        {
        }

        private void tabPage5_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            string lastFolder = "";

            // An empty returned folder means nothing was attached, and the list and the remembered
            // folder stay as they were.
            lastFolder = CF.AttachFilesFromExplorer(ClassPubVars.LastFolder, TikFolder);

            if (lastFolder != "")
            {
                CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
                toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();

                ClassPubVars.LastFolder = lastFolder;
            }
        }

        private void toolStripStatusLabelWorkFolder_Click(object sender, System.EventArgs e)
        {
            CFD.OpenMyFolder(toolStripStatusLabelWorkFolder.Text);
        }

        private void toolStripStatusLabelWorkFolder_MouseHover(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void toolStripStatusLabelWorkFolder_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                //---------------- קבלת שם הקובץ המלא שבחר המשתמש
                string FileIwantToOpen = "";
                Process myProcess = new Process();
                System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItemCollection = listView1.SelectedItems;
                // Each selected file is opened with its default program (ClassFiles.OpenFile, as
                // the death notice's PDF is; Mono's shell execute does not open a document).
                foreach (System.Windows.Forms.ListViewItem item in selectedItemCollection)
                {
                    FileIwantToOpen = TikFolder + @"\" + item.Text;
                    CF.OpenFile(FileIwantToOpen);
                }
            }
        }

        private void listView1_DoubleClick(object sender, System.EventArgs e)
        {
            toolStripButton5_Click(null, null);
        }

        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            // With nothing selected, a Yes answer deletes nothing and only refreshes the list.
            System.Windows.Forms.DialogResult dr = MessageBox.Show("האם ברצונך למחוק את הקבצים הנבחרים ?", "מחיקת קבצים",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string fileIwantToDelete = "";
                System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItemCollection = listView1.SelectedItems;
                foreach (System.Windows.Forms.ListViewItem item in selectedItemCollection)
                {
                    fileIwantToDelete = TikFolder + @"\" + item.Text;
                    File.Delete(fileIwantToDelete);
                }
                CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
                toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();
            }
        }

        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            // Scans are saved as tif files into the file's folder. The list is refreshed whatever
            // the dialog returns.
            SlimScanning.FormScanFile f = new SlimScanning.FormScanFile(TikFolder, "tif", ClassPubVars.ScanFolder);
            f.ShowDialog();

            CF.FillListViewWithFiles(listView1, View.Details, TikFolder, "", "");
            toolStripStatusLabelFilesCount.Text = listView1.Items.Count.ToString();
        }

        private void buttonSocialDocMake_Click(object sender, System.EventArgs e)
        {
            if (textBoxSocialDocName.Text == "")
            {
                MessageBox.Show("יש לתת שם לקובץ! נסה שוב.", "שגיאה",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxSocialDocName.Focus();
            }
            else
            {
                string templatefile2Use = "";
                string fileName = "";
                // The social document is filled with an empty value for this argument.
                string tewL = "";

                templatefile2Use = ClassPubVars.TemplatesFolder + @"\Social\" + comboBoxSocialDocType.Text;
                if (!System.IO.File.Exists(templatefile2Use))
                {
                    MessageBox.Show("קובץ תבנית : " + templatefile2Use +
                                                    "  לא נמצא !", "שגיאה", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                fileName = textBoxSocialDocName.Text + ".doc";
                string folder2Use = TikFolder + @"\Social";
                if (!System.IO.Directory.Exists(folder2Use))
                {
                    System.IO.Directory.CreateDirectory(folder2Use);
                }
                string fullFile2 = folder2Use + @"\" + fileName;
                if (System.IO.File.Exists(fullFile2))
                {
                    MessageBox.Show("קובץ קיים כבר ! יש לבחור שם אחר.", "שגיאה",
                      MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    textBoxSocialDocName.Focus();
                }
                else
                {
                    // The department label and bed number are passed so the template can show
                    // where the patient is. The admission tab's loader fills the label with the
                    // department's name; until that tab is opened it holds its column name.
                    if (labelTran_Dep.Text == "ADM_TRAN_DEP") LoadRECEPTIONS();
                    CO.FillSocialTemplate1(templatefile2Use, fullFile2, "", ID, ADM_NU, dateReciept,
                                                 System.IO.Path.GetFileNameWithoutExtension(templatefile2Use),
                                                 tewL, labelTran_Dep.Text, textBoxBed.Text);
                    GetTikDocFiles("Social", listBoxSocialFiles);
                }
            }
        }

        private void comboBoxSocialDocType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string fullTemplateFile = ClassPubVars.TemplatesFolder + @"\Social\" + comboBoxSocialDocType.Text;
            textBoxSocialDocName.Text = System.IO.Path.GetFileNameWithoutExtension(fullTemplateFile);
        }

        private void buttonSocialDocView_Click(object sender, System.EventArgs e)
        {
            if (listBoxSocialFiles.SelectedItems.Count > 0)
            {
                string fileFullName = TikFolder + @"\Social\" + listBoxSocialFiles.SelectedItem.ToString();
                OpenDepartmentFile(fileFullName, "view");
            }
        }

        private void buttonSocialDocDel_Click(object sender, System.EventArgs e)
        {
            if (listBoxSocialFiles.SelectedItems.Count > 0)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show("האם ברוצונך למחוק קובץ זה ?", "מחיקת קובץ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // A file already gone from disk is skipped, and the list is still refreshed.
                    string fileToDelete = TikFolder + @"\Social\" + listBoxSocialFiles.SelectedItem.ToString();
                    if (File.Exists(fileToDelete))
                    {
                        File.Delete(fileToDelete);
                    }
                    GetTikDocFiles("Social", listBoxSocialFiles);
                }
            }
        }

        private void listBoxSocialFiles_DoubleClick(object sender, System.EventArgs e)
        {
            buttonSocialDocView_Click(null, null);
        }

        private void label43_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonCreateDeathAnnouncment_Click(object sender, System.EventArgs e)
        {
            // The death-notice template comes from the main folder, not from the templates folder.
            // The document name is fixed, so each patient file has one death notice.
            string fileTemplate = ClassPubVars.MainFolder + @"\DeathAnnouncment.dotx";
            string Folder4Doc = TikFolder + @"\Death";
            string Doc2Create = "הודעת פטירה.doc";

            bool OK = CO.FillDocDeathAnnounce(fileTemplate, Folder4Doc, Doc2Create);
            if (OK)
            {
                // The PDF button is enabled only after the document was created.
                button12.Enabled = true;
            }           
        }
        private void button12_Click(object sender, System.EventArgs e)
        {
            // This is the PDF path written by the export below; it exists only after that export
            // ran.
            string docPath = TikFolder + @"\Death\הודעת פטירה.pdf";
            
            CF.OpenFile(docPath);
        }
        private void button13_Click(object sender, System.EventArgs e)
        {
            string docPath = TikFolder + @"\Death\הודעת פטירה.doc";
            string pdfPath = TikFolder + @"\Death\הודעת פטירה.pdf";

            // Converts the fixed-name death notice to PDF and opens it only if the export
            // succeeded.
            bool OK = CO.ExportDocToPdf(docPath, pdfPath);
            if (OK)
            {
                CF.OpenFile(pdfPath);
            }            
        }

        private void trackBarSocialDone_Scroll(object sender, System.EventArgs e)
        {
            
        }

        #endregion events
    }
}
