using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using SlimGrid;
using SlimDbFunc;        // ClassDB
using SlimStrings;
using SlimMath;
using SlimOffice;


namespace Rentavel
{
    public partial class FormTikSurgery : Form
    {
        /// <summary>
        /// The fields below are set by the constructor and read by the report and dialog methods.
        /// </summary>
        ClassDB CDB = new ClassDB();
        System.Data.SqlClient.SqlConnection CN = new System.Data.SqlClient.SqlConnection();
        public string IdNum = "";
        public string TikRefoeNum = "";
        public string PatientName = "";

        bool TikSurgeryExists = false;
        bool TikSurgeryDismissExists = false;
        bool SurgeryChanged = false;
        bool SurgeryDismissChanged = false;

        #region MustSaveChanges - start
        /// <summary>
        /// True while the surgery report or the discharge has changes that were not saved.
        /// </summary>
        public bool MustSaveChanges
        {
            get { return SurgeryChanged || SurgeryDismissChanged; }
        }
        #endregion MustSaveChanges - end

        public FormTikSurgery(string MyId, string MyTik, string PName)
        {
            InitializeComponent();
            this.Cursor = Cursors.WaitCursor;
            // Defaults are applied before any stored values. When a row exists, the loads further
            // down overwrite them.
            CDB.SetDefaultValuesToControls(this.tabPageSurgery, ClassPubVars.ConnStr, "SURGERY");
            CDB.SetDefaultValuesToControls(this.panelAnaesthesy, ClassPubVars.ConnStr, "SURGERY");
            CDB.SetDefaultValuesToControls(this.tabPageSurgeryDismiss, ClassPubVars.ConnStr, "SURGERY_DISMISS");

           
            // set global variables 
            TikRefoeNum = MyTik;  
            IdNum = MyId;
            PatientName = PName;

            // set Texts
            labelSugeryIdNum.Text = MyId;
            labelSugeryTikNum.Text = MyTik;
            labelSugeryDismissIdNum.Text = MyId;
            labelSugeryDismissTikNum.Text = MyTik;
            
            // The window title shows the admission number, ID and patient name.
            this.Text = "תיק ניתוחים מספר: " + MyTik + "   ת.ז. " + IdNum + "   שם מטופל : " + PName;

            // set dates
            this.dateTimePickerSurgeryDate.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            this.dateTimePickerSurgStart.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            this.dateTimePickerSurgFinish.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            this.dateTimePickerDismiss.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            
            // Open DB Connection
            CN.ConnectionString = ClassPubVars.ConnStr;
            CN.Open();

            //Clear recNo`s
            labelSurgeryRec_No.Text = "0";
            labelSurgDissRecNo.Text = "0";

            //fill combos
            CDB.ComboFillQuery(CN, "select * from SOG_OPERATION order by Code asc", "NAME", "CODE", this.comboBoxSogOperation, 1);

          
            //sets labels
            CDB.SetLabelsValue(CN, "PATIENTS", "SELECT * FROM PATIENTS WHERE ID ='" + SqlLiteral(IdNum) + "';", this.tabPagePersonalDetails);
            CDB.SetLabelsValue(CN, "RECEPTIONS", "SELECT * FROM RECEPTIONS WHERE ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "';", this.tabPageSurgeryDismiss);

            TikSurgeryExists = CDB.CheckIfTableHasRowsByCondition(CN, "SURGERY", "ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "'");
            if (this.TikSurgeryExists)
            {
                // For an existing record, the list has surgeons of every status, so a stored
                // surgeon who is no longer active still shows. A new record lists only UserStatus
                // 1 and preselects the current user.
                CDB.ComboFillQuery(CN, "select * from users where UserType =2 order by usernum asc", "UserFullName", "UserNum", this.comboBoxSurgeon, 1);                
                // tik Surgery exists
                CDB.GetDbValuesToContainerControls(tabPageSurgery, ClassPubVars.ConnStr, "SURGERY", "where ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "'");
                CDB.GetDbValuesToContainerControls(this.panelAnaesthesy, ClassPubVars.ConnStr, "SURGERY", "where ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "'");


            }
            else 
            {
                CDB.ComboFillQuery(CN, "select * from users where UserStatus =1 And UserType =2 order by usernum asc", "UserFullName", "UserNum", this.comboBoxSurgeon, 1);
                this.comboBoxSurgeon.SelectedValue = ClassPubVars.UserNum;
                
                
                // tik Surgery not exists
            }

            // The stored marital-status code is replaced by its name from SOG_MARITAL.
            this.labelMer_Status.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_MARITAL", "CODE", "NAME", this.labelMer_Status.Text, false);
            this.labelMer_Status.Left -= this.labelMer_Status.Width; 


            TikSurgeryDismissExists = CDB.CheckIfTableHasRowsByCondition(CN, "SURGERY_DISMISS", "ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "'");
            if (this.TikSurgeryDismissExists)
            {
                // tik Surgery dismiss exists, with or without a surgery report
                CDB.GetDbValuesToContainerControls(this.tabPageSurgeryDismiss, ClassPubVars.ConnStr, "SURGERY_DISMISS", "where ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "'");
            }




            // The connection is closed after loading. The SqlDataAdapter.Fill calls in the report
            // methods open and close a closed connection themselves.
            if (CN.State == ConnectionState.Open) CN.Close();
            // Handlers are attached only after all defaults and stored values are loaded, so
            // filling the controls does not raise the change events.
            CreateFormEvents(this.tabPageSurgery,"SurgeryReport");
            CreateFormEvents(this.panelAnaesthesy,"SurgeryReport");
            CreateFormEvents(this.tabPageSurgeryDismiss, "SurgeryDismiss");


            ClassDbFields.ChangeControlsTitleInContainer(this.tabPagePersonalDetails);
            ClassDbFields.ChangeControlsTitleInContainer(this.tabPageSurgeryDismiss);

            GetDetailsFromTikRefoe();




        }

        private void GetDetailsFromTikRefoe()
        {
            // This takes the diagnosis text from DOC_REPORT rows of REPORT_TYPE 0 for this patient
            // and admission. The discharge tab shows the same text.
            textBoxDiagnosis.Text = CDB.GetOneFieldByCondition(CN, "DOC_REPORT", "DOC_WORDS", "ID ='" + SqlLiteral(IdNum) + "' AND ADM_NU ='" + SqlLiteral(TikRefoeNum) + "' AND REPORT_TYPE =0");
            textBoxDiagDismiss.Text = textBoxDiagnosis.Text;
        }

        /// <summary>
        /// This doubles single quotes for values placed inside '...' SQL literals, so O'Neil
        /// becomes O''Neil. A null value is treated as an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void CreateFormEvents(Control cont, string ContainerEfected)
        {
            // Only direct children are visited, not nested ones. That is why panelAnaesthesy is
            // passed separately in the constructor even though it sits inside tabPageSurgery.
            foreach (Control cn in cont.Controls)
            {
                if (cn is TextBox)
                    if (ContainerEfected == "SurgeryReport")
                        cn.TextChanged += new EventHandler(SaveSurgeryEnable);
                    else if (ContainerEfected == "SurgeryDismiss")
                        cn.TextChanged += new EventHandler(SaveSurgeryDismissEnable);
                if (cn is ComboBox)
                {
                    ComboBox cbCnt = (ComboBox)cn;
                    if (ContainerEfected == "SurgeryReport")
                        cbCnt.SelectedIndexChanged += new EventHandler(SaveSurgeryEnable);
                    else if (ContainerEfected == "SurgeryDismiss")
                        cbCnt.SelectedIndexChanged += new EventHandler(SaveSurgeryDismissEnable);

                }
                if (cn is RadioButton)
                {
                    RadioButton rbCnt = (RadioButton)cn;
                    if (ContainerEfected == "SurgeryReport")
                        rbCnt.CheckedChanged += new EventHandler(SaveSurgeryEnable);
                    else if (ContainerEfected == "SurgeryDismiss")
                        rbCnt.CheckedChanged += new EventHandler(SaveSurgeryDismissEnable);
                }
                if (cn is DateTimePicker)
                {
                    DateTimePicker dtCtn = (DateTimePicker)cn;
                    if (ContainerEfected == "SurgeryReport")
                        dtCtn.ValueChanged += new EventHandler(SaveSurgeryEnable);
                    else if (ContainerEfected == "SurgeryDismiss")
                        dtCtn.ValueChanged += new EventHandler(SaveSurgeryDismissEnable);


                }






            }
        } //private 

        private void SaveSurgeryEnable(object sender, EventArgs e)
        {
            // Only a field that the save writes (its Tag names a column) marks the report unsaved.
            if (Convert.ToString(((Control)sender).Tag) != "")
                SurgeryChanged = true;
        } // private 

        private void SaveSurgeryDismissEnable(object sender, EventArgs e)
        {
            if (Convert.ToString(((Control)sender).Tag) != "")
                SurgeryDismissChanged = true;
        } // private 

        #region LockSurgery - start
        /// <summary>
        /// A locked file: the fields and the save buttons are locked; the reports can still be made.
        /// </summary>
        public void LockSurgery()
        {
            CDB.EnableFieldsInContainer(this.tabPageSurgery, false);
            CDB.EnableFieldsInContainer(this.tabPageSurgeryDismiss, false);
            buttonMakeSurgeryReport.Enabled = true;
            buttonMakeSurgeryDismiss.Enabled = true;
        }
        #endregion LockSurgery - end


        /// <summary>
        /// This restores the wait cursor set at the start of the constructor once the form has
        /// loaded.
        /// </summary>
        private void FormTikSurgery_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ShowReportSurgery(string ReportTitle)
        {
            Cursor.Current = Cursors.WaitCursor;

            Rentavel.CrystalReports.CrptSurgeryReport rp = new Rentavel.CrystalReports.CrptSurgeryReport();

            //para1
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataTable dt = new DataTable();

            string strSQL = "SELECT     dbo.SURGERY.*, dbo.SOG_OPERATION.* FROM         dbo.SURGERY RIGHT OUTER JOIN dbo.SOG_OPERATION ON dbo.SURGERY.OPERATION = dbo.SOG_OPERATION.CODE WHERE ID =@ID AND ADM_NU =@ADM_NU";

            da = new System.Data.SqlClient.SqlDataAdapter(strSQL, CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", IdNum ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", TikRefoeNum ?? "");
            da.Fill(dt);

            if (File.Exists(ClassPubVars.LogoFile))
            {
                // The Logo column is added only when the file exists. In that case every row gets
                // the same bytes, so the blob field has data on each record.
                dt.Columns.Add("Logo", typeof(System.Byte[]));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Logo"] = ClassPubVars.Logo_PicBytes;
                }
                Image _file = Image.FromFile(ClassPubVars.LogoFile);
                CrystalDecisions.CrystalReports.Engine.BlobFieldObject bfo = rp.ReportDefinition.ReportObjects["Logo1"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
                // Image pixels are scaled by 15 into the report's twip units. At 96 dpi, 1440 / 96
                // = 15, so a 200 x 80 logo becomes 3000 x 1200.
                bfo.Width = _file.Width * 15;
                bfo.Height = _file.Height * 15;
                // Shifting left by half the new width makes the designed Left position the
                // horizontal center of the logo, whatever its size.
                bfo.Left -= bfo.Width / 2;
            }


            rp.Database.Tables["Surgery_SogSurgery"].SetDataSource(dt);


            //para2
            da = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM PATIENTS WHERE ID =@ID", CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", IdNum ?? "");
            DataTable dt2 = new DataTable();
            da.Fill(dt2);
            // A PATIENTS row for IdNum is required. With no row, Rows[0] throws before the report
            // opens.
            DataRow drw = dt2.Rows[0];
            // The age is computed only when a birth date is stored. Otherwise Text_AGE keeps its
            // text from the report design.
            if (drw["BDT"] != DBNull.Value)
            {
                // Age is measured against the server clock, not the local one, the same source the
                // date pickers use.
                DateTime d1 = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                DateTime d2 = DateTime.Parse(drw["BDT"].ToString());
                string YearsOld = ClassPubVars.sMAth.CalcDaysBetweenDates(d2.ToShortDateString(), d1.ToShortDateString(), "Years").ToString();
                CrystalDecisions.CrystalReports.Engine.TextObject tx = rp.ReportDefinition.ReportObjects["Text_AGE"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                tx.Text = YearsOld;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject txt = rp.ReportDefinition.ReportObjects["Text_ID"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["ID"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_FIRST_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["FIRST_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_SECOND_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["SECOND_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_THIRD_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["THIRD_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_SEX"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["SEX"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_TOWN"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["TOWN"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_TEL1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["TEL1"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_B_COUNTRY"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["B_COUNTRY"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_MER_STATUS"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_MARITAL", "CODE", "NAME", drw["MER_STATUS"].ToString(), false);
            txt = rp.ReportDefinition.ReportObjects["Text_INSUR"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["INSUR"].ToString();

            txt = rp.ReportDefinition.ReportObjects["Text_TITLE"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = ReportTitle;

            txt = rp.ReportDefinition.ReportObjects["Text_USER"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = ClassPubVars.UserFullName;




            txt = rp.ReportDefinition.ReportObjects["Text_Surgeon"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = this.comboBoxSurgeon.Text;

            txt = rp.ReportDefinition.ReportObjects["Text_TikDiagnosis"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = this.textBoxDiagnosis.Text;


            Form MyForm = new FormCrystalReportViewer(rp);
            MyForm.Show();
        }

        private void ShowReportSurgeryDismiss(string ReportTitle)
        {
            Cursor.Current = Cursors.WaitCursor;

            Rentavel.CrystalReports.CrptSurgeryDismiss rp = new Rentavel.CrystalReports.CrptSurgeryDismiss();

            //para1
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataTable dt = new DataTable();

            string strSQL = "SELECT     dbo.SURGERY_DISMISS.* FROM         dbo.SURGERY_DISMISS WHERE ID =@ID AND ADM_NU =@ADM_NU";

            da = new System.Data.SqlClient.SqlDataAdapter(strSQL, CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", IdNum ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", TikRefoeNum ?? "");
            da.Fill(dt);

            if (File.Exists(ClassPubVars.LogoFile))
            {
                dt.Columns.Add("Logo", typeof(System.Byte[]));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Logo"] = ClassPubVars.Logo_PicBytes;
                }
                Image _file = Image.FromFile(ClassPubVars.LogoFile);
                CrystalDecisions.CrystalReports.Engine.BlobFieldObject bfo = rp.ReportDefinition.ReportObjects["Logo1"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
                bfo.Width = _file.Width * 15;
                bfo.Height = _file.Height * 15;
                bfo.Left -= bfo.Width / 2;
            }


            rp.Database.Tables["SURGERY_DISMISS"].SetDataSource(dt);


            //para2
            da = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM PATIENTS WHERE ID =@ID", CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", IdNum ?? "");
            DataTable dt2 = new DataTable();
            da.Fill(dt2);
            DataRow drw = dt2.Rows[0];
            if (drw["BDT"] != DBNull.Value)
            {
                DateTime d1 = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                DateTime d2 = DateTime.Parse(drw["BDT"].ToString());
                string YearsOld = ClassPubVars.sMAth.CalcDaysBetweenDates(d2.ToShortDateString(), d1.ToShortDateString(), "Years").ToString();
                CrystalDecisions.CrystalReports.Engine.TextObject tx = rp.ReportDefinition.ReportObjects["Text_AGE"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                tx.Text = YearsOld;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject txt = rp.ReportDefinition.ReportObjects["Text_ID"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["ID"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_FIRST_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["FIRST_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_SECOND_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["SECOND_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_THIRD_NAME"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["THIRD_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_SEX"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["SEX"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_TOWN"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["TOWN"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_TEL1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["TEL1"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_B_COUNTRY"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["B_COUNTRY"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_MER_STATUS"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_MARITAL", "CODE", "NAME", drw["MER_STATUS"].ToString(), false);
            txt = rp.ReportDefinition.ReportObjects["Text_INSUR"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = drw["INSUR"].ToString();

            txt = rp.ReportDefinition.ReportObjects["Text_TITLE"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = ReportTitle;

            txt = rp.ReportDefinition.ReportObjects["Text_USER"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = ClassPubVars.UserFullName;



            txt = rp.ReportDefinition.ReportObjects["Text_To"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = this.textBoxTo.Text;
            string FullName = "";
            // The parts are joined with single spaces, so an empty middle name leaves two spaces
            // in a row.
            FullName = drw["FIRST_NAME"].ToString() + " " + drw["SECOND_NAME"].ToString() + " " + drw["THIRD_NAME"].ToString();
            txt = rp.ReportDefinition.ReportObjects["Text_Patient"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = FullName;

            txt = rp.ReportDefinition.ReportObjects["Text_RecieptDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = this.labelDateReciept.Text;
            txt = rp.ReportDefinition.ReportObjects["Text_TikDiagnosis"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt.Text = this.textBoxDiagDismiss.Text;


            Form MyForm = new FormCrystalReportViewer(rp);
            MyForm.Show();
        }


        
        
        
        
        private void buttonTikRefoe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Form MyForm = new Rentavel.FormTikRefoe(IdNum, TikRefoeNum,PatientName,"");
            MyForm.ShowInTaskbar = false;
            MyForm.ShowDialog();
            
            // The medical-file dialog may change the diagnosis, so it is read again once the
            // dialog closes.
            GetDetailsFromTikRefoe(); //refresh after user changes
            
        }

        private void buttonSaveSurgery_Click(object sender, EventArgs e)
        {
            // A surgeon must be chosen before anything is written.
            if (comboBoxSurgeon.SelectedValue == null)
            {
                MessageBox.Show("לא נבחר רןפא מנתח !", "בחירת רופא", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            else
            {
                // "0" means no row has been saved from this form yet. The next REC_NUM is taken
                // and put in the hidden REC_NUM-tagged label first, so the insert writes it with
                // the other fields. Later saves then update by that number.
                if (labelSurgeryRec_No.Text == "0")
                {
                    labelSurgeryRec_No.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SURGERY", "REC_NUM", "").ToString();
                    CDB.UpdateFieldsFromContainer(this.tabPageSurgery, ClassPubVars.ConnStr, "SURGERY", true, "", "Insert");
                    // After the first insert there is a SURGERY row for this admission, so the
                    // report can be produced.
                    buttonMakeSurgeryReport.Enabled = true;
                }
                else
                {
                    // Save order matters. The tab-page save must run first so that on a new record
                    // the SURGERY row exists, and REC_NUM is known, before the anaesthesia panel
                    // updates that same row.
                    CDB.UpdateFieldsFromContainer(this.tabPageSurgery, ClassPubVars.ConnStr, "SURGERY", true, "where REC_NUM =" + labelSurgeryRec_No.Text, "Update");
                }

                // panelAnaesthesy is nested inside the tab page and is saved here on its own.
                // CreateFormEvents and the default and load calls also handle it separately, so
                // the tab-page save is not relied on to include the radio buttons.
                CDB.UpdateFieldsFromContainer(this.panelAnaesthesy, ClassPubVars.ConnStr, "SURGERY", true, "where REC_NUM =" + labelSurgeryRec_No.Text, "Update");
                SurgeryChanged = false;

                MessageBox.Show("השינויים נשמרו בהצלחה.", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Windows.Forms.Form frm = new FormDocReportUp(false, this.textBoxDiagnosis.Text);
            frm.Text = "עריכת אבחנות";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The edited text is read from the dialog's control named "textBox1". That name
                // must exist on FormDocReportUp.
                this.textBoxDiagnosis.Text = frm.Controls["textBox1"].Text;

            }
        }

        private void buttonMakeSurgeryReport_Click(object sender, EventArgs e)
        {
            ShowReportSurgery("דו'ח ניתוח");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Windows.Forms.Form frm = new FormDocReportUp(false, this.textBoxDiagDismiss.Text);
            frm.Text = "עריכת אבחנות שחרור";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.textBoxDiagDismiss.Text = frm.Controls["textBox1"].Text;
            }
        }

        private void buttonSaveSurgDismiss_Click(object sender, EventArgs e)
        {
            // This follows the same "0" rule as the surgery save: insert once with a new REC_NUM,
            // then update by it.
            if (labelSurgDissRecNo.Text == "0")
            {
                labelSurgDissRecNo.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SURGERY_DISMISS", "REC_NUM", "").ToString();
                CDB.UpdateFieldsFromContainer(this.tabPageSurgeryDismiss, ClassPubVars.ConnStr, "SURGERY_DISMISS", true, "", "Insert");
            }
            else
            {
                CDB.UpdateFieldsFromContainer(this.tabPageSurgeryDismiss, ClassPubVars.ConnStr, "SURGERY_DISMISS", true, "where REC_NUM =" + labelSurgDissRecNo.Text, "Update");
            }
            SurgeryDismissChanged = false;
            MessageBox.Show("השינויים נשמרו בהצלחה.", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            
        }

        private void buttonMakeSurgeryDismiss_Click(object sender, EventArgs e)
        {
            ShowReportSurgeryDismiss("שחרור מטופל : ");
        }

        private void buttonChooseRem_Click(object sender, EventArgs e)
        {
            SlimDbFunc.FormCodes MyForm = new FormCodes("select * from SOG_TEXT_SURGERY", "SOG_TEXT_SURGERY", "Code", "Description", "", "סוגי טקסט ניתוח", "he", ClassPubVars.CompName, null, "", ClassPubVars.ConnStr, ClassPubVars.CompName, true, true);
            MyForm.ShowDialog();
            if (MyForm.DialogResult == DialogResult.OK)
            {
                String ChosenText = "";
                // The chosen text replaces any selection at the caret and ends with a line break,
                // so repeated picks go on separate lines.
                ChosenText = MyForm.DestNameVal + "\r\n";
                this.textBoxRem.SelectedText = ChosenText;
                this.textBoxRem.Focus();
            }
        }
    }
}
