/*
 * Adds or updates one VAS pain-estimate row for a patient admission. The constructor fills the
 * patient header and four lookup combos, sets the picker to server time, and applies table
 * defaults to panelMain. In update mode it then loads the stored row into the controls, restores
 * the pain bar from the hidden PainValue label, and restores the stored create time. OK passes
 * every control value to AddUpTikEstimateLine. For an add, unless admin mode is on, the picker
 * time is first checked against an hour limit, and admin mode is switched on with Shift+F11 and a
 * password.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Rentavel;
using Rentavel.Forms;

namespace Rentavel.Forms
{
    /// <summary>
    /// Keeps the caller's patient keys and the admin flag, which are shared by the constructor, the
    /// OK handler and the key handler.
    /// </summary>
    public class FormEstimate_VAS_AddUp : Form
    {
        private Panel panel1;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label label_PatientName;
        private Label label_ADM_NU;
        private Label label_ID;
        private Label labelAction;
        private Label label1;
        private Panel panelOkCancel;
        private Button buttonCancel;
        private Button buttonOK;
        private Panel panelMain;
        private Label label4;
        private ComboBox comboBox_SOG_PainLocations;
        private Label label9;
        private ComboBox comboBox_SOG_PainEfects;
        private Label label7;
        private ComboBox comboBox_SOG_PainRegularities;
        private Label label6;
        private ComboBox comboBox_SOG_PainNatures;
        private Label label11;
        private TextBox textBoxRem;
        private Label labelPainValue;
        /// <summary>
        /// The OK handler saves its DestPainValue as the pain level. labelPainValue only carries a
        /// loaded value into the bar.
        /// </summary>
        private Rentavel.UserControls.UC_MeasureBar uC_MeasureBar1;
        /// <summary>
        /// This value is read with float.Parse, which follows the current culture's decimal
        /// separator.
        /// </summary>
        private TextBox textBox_Regularity;
        private Label label10;
        private TextBox textBoxTreatment;
        private DateTimePicker dateTimePicker_CreateDate;
        private Label label8;
        private Panel panel2;

        /// <summary>
        /// The action is compared by exact, case-sensitive string, both here and in buttonOK_Click,
        /// so it decides the load path and the save branch.
        /// </summary>
        private string MyAction = "";
        private string ID = "";
        private string PatientName = "";
        private string ADM_NUM = "";
        /// <summary>
        /// On update this is the row that is loaded and saved. On add it is passed as given and
        /// then replaced by the value AddUpTikEstimateLine returns.
        /// </summary>
        private int EstimateNum = 0;
        /// <summary>
        /// This one connection is shared by all the combo fills and the single-field read in the
        /// constructor.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        IContainer components = null;
        /// <summary>
        /// Only the Shift+F11 path sets this. While it is false, every add must pass the hour-limit
        /// check.
        /// </summary>
        bool isAdminSave = false;

        /// <summary>
        /// _MyAction is expected to be "Add" or "Up". With any other value the dialog leaves its
        /// action label blank, skips loading a row, and still saves through the update branch.
        /// </summary>
        public FormEstimate_VAS_AddUp(string _MyAction, string _ID,string  _PatientName,string _ADM_NUM,int _EstimateNum)
        {
            // Must run first, because every statement below writes to controls that it creates.
            InitializeComponent();
            //inits vars:
            MyAction = _MyAction;
            ID = _ID;
            PatientName = _PatientName;
            ADM_NUM = _ADM_NUM;
            EstimateNum = _EstimateNum;

            //Patient header:
            label_ID.Text = ID;
            label_ADM_NU.Text = ADM_NUM;
            label_PatientName.Text = PatientName;
            // The time is taken from the database server so that all entries share one clock. On
            // update it is replaced with the stored time further down.
            dateTimePicker_CreateDate.Value = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);

            // Each lookup shows NAME and keeps CODE as its value. The combos are filled before the
            // defaults and stored values are applied so that those values have items to select.
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainLocations order by CODE asc", "NAME", "CODE", comboBox_SOG_PainLocations, 1);
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainNatures order by CODE asc", "NAME", "CODE", comboBox_SOG_PainNatures, 1);
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainRegularities order by CODE asc", "NAME", "CODE", comboBox_SOG_PainRegularities, 1);
            //Choosing the "2" first, and then (after setting all the values) - it will be refreshed down below:
            comboBox_SOG_PainRegularities.SelectedValue = (short)2;
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainEfects order by CODE asc", "NAME", "CODE", comboBox_SOG_PainEfects, 1);

            //Inits the default values of the controls:
            ClassPubVars.CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, "TikEstimates_VAS");
            // The measure bar is initialized only in the Add and Up branches. Any other action
            // leaves it as the designer built it.
            if (MyAction=="Add")
            {
                labelAction.Text = "הוספה";
                // The fourth argument is the bar's starting value: 0 for a new entry here, and the
                // stored PainValue on update.
                uC_MeasureBar1.initControl("דרגת כאב (1-10)", 0, 10, 0, 255, 255, 255);
            }
            else if (MyAction=="Up")
            {
                labelAction.Text = "עדכון";
                // The values are mapped into the controls of panelMain by their Tag names, which
                // must match the TikEstimates column names. EstimateNum is an int, so it is
                // concatenated into the condition as a number.
                ClassPubVars.CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, "TikEstimates", " Where EstimateNum=" + EstimateNum);

                // labelPainValue is hidden and is filled by GetDbValuesToContainerControls through
                // its "PainValue" tag. int.Parse throws if the loaded text is not an integer, so
                // an update depends on that column holding one.
                string tmp_PainValue =labelPainValue.Text;
                int PainValue = int.Parse(tmp_PainValue);
                uC_MeasureBar1.initControl("בחר/י דרגת הכאב", 0, 10, PainValue, 255, 255, 255);
                //Set the CreateDate:
                DateTime d;
                // Only a value that DateTime.TryParse accepts replaces the picker value. If the
                // field is empty or unparseable, the server time set earlier is kept.
                string tmp_s=ClassPubVars.CDB.GetOneFieldByCondition(CN, "TikEstimates", "CreateDateTime", " EstimateNum=" + EstimateNum);
                if ( DateTime.TryParse(tmp_s,out d))
                {
                    dateTimePicker_CreateDate.Value = d;
                }
                
            }
        }

        /// <summary>
        /// Closing a modal dialog this way gives the caller DialogResult.Cancel, so the caller does
        /// not treat it as saved.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both branches send the same argument list, including the constant 2 and an empty string
        /// in the same positions. The only difference is the hour check that runs before an add.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //Performs the Add/Up operation

            if (MyAction == "Add")
            {
                //limit the current time for the forms that are entered by the nurses:
                if (isAdminSave==false) if (!ClassPubVars.CDGS.CheckCurrHourWithBackwardsLimit(ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr), dateTimePicker_CreateDate.Value, ClassPubVars.HourBackwardsLimit)) return;
                
                // Every Int16.Parse and float.Parse here throws if a combo has no selected value
                // or textBox_Regularity is not a number. Nothing is written in that case.
                // EstimateNum takes the value returned by AddUpTikEstimateLine.
                EstimateNum = ClassPubVars.CDGS.AddUpTikEstimateLine(ClassPubVars.ConnStr, MyAction, ID, ADM_NUM, dateTimePicker_CreateDate.Value, ClassPubVars.UserNum, EstimateNum, 2,
                        Int16.Parse(comboBox_SOG_PainLocations.SelectedValue.ToString()), Int16.Parse(comboBox_SOG_PainNatures.SelectedValue.ToString()),uC_MeasureBar1.DestPainValue, float.Parse(textBox_Regularity.Text),
                        Int16.Parse(comboBox_SOG_PainRegularities.SelectedValue.ToString()), Int16.Parse(comboBox_SOG_PainEfects.SelectedValue.ToString()),
                        textBoxTreatment.Text,"", textBoxRem.Text);
            }
            else
            {
                // Every action other than "Add" ends up here, and the time limit is never checked
                // on this path.
                EstimateNum = ClassPubVars.CDGS.AddUpTikEstimateLine(ClassPubVars.ConnStr, MyAction, ID, ADM_NUM, dateTimePicker_CreateDate.Value, ClassPubVars.UserNum, EstimateNum, 2,
                        Int16.Parse(comboBox_SOG_PainLocations.SelectedValue.ToString()), Int16.Parse(comboBox_SOG_PainNatures.SelectedValue.ToString()), uC_MeasureBar1.DestPainValue, float.Parse(textBox_Regularity.Text),
                        Int16.Parse(comboBox_SOG_PainRegularities.SelectedValue.ToString()), Int16.Parse(comboBox_SOG_PainEfects.SelectedValue.ToString()),
                        textBoxTreatment.Text,"", textBoxRem.Text);
            }

            // DialogResult is set only after the write call returns, so the caller sees OK only
            // after a save attempt completed without an exception.
            this.DialogResult = DialogResult.OK;
           
        }

        private void FormEstimate_VAS_AddUp_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 is caught here even when a child control has focus, because KeyPreview is
            // true on the form.
            if (e.Shift == true && e.KeyCode == Keys.F11)
            {
                // The entered password is checked against ClassPubVars.UserPro2Password, and only
                // that dialog's result decides whether admin mode starts.
                FormAdminPassword FAP = new FormAdminPassword("שמירת מנהל מערכת", ClassPubVars.UserPro2Password);
                FAP.ShowDialog();

                // Cancelling or failing the password dialog leaves the flag and the button colour
                // unchanged.
                if (FAP.DialogResult == DialogResult.OK)
                {
                    // The admin flag lasts for the life of this dialog. The green button shows
                    // that the time limit is lifted.
                    isAdminSave = true;
                    buttonOK.BackColor = Color.PaleGreen;
                }
            }
        }

        /// <summary>
        /// Nothing in this class assigns components, so the null check matters, and base.Dispose
        /// still releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each data control's Tag is the TikEstimates column its value maps to when defaults and
        /// stored rows are applied to panelMain. The form adds panelMain (Fill) before panel2,
        /// panelOkCancel and panel1, and docking works from the last-added control back. So the two
        /// Top panels take 52 and 36 pixels, the Bottom panel takes 51, and panelMain gets the
        /// remaining 624 − 139 = 485.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEstimate_VAS_AddUp));
            this.panel1 = new Panel();
            this.label8 = new Label();
            this.dateTimePicker_CreateDate = new DateTimePicker();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label_PatientName = new Label();
            this.label_ADM_NU = new Label();
            this.label_ID = new Label();
            this.labelAction = new Label();
            this.label1 = new Label();
            this.panelOkCancel = new Panel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.panelMain = new Panel();
            this.textBoxTreatment = new TextBox();
            this.label10 = new Label();
            this.textBox_Regularity = new TextBox();
            this.uC_MeasureBar1 = new Rentavel.UserControls.UC_MeasureBar();
            this.comboBox_SOG_PainEfects = new ComboBox();
            this.comboBox_SOG_PainLocations = new ComboBox();
            this.comboBox_SOG_PainNatures = new ComboBox();
            this.comboBox_SOG_PainRegularities = new ComboBox();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label9 = new Label();
            this.labelPainValue = new Label();
            this.textBoxRem = new TextBox();
            this.label11 = new Label();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.panelOkCancel.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.dateTimePicker_CreateDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_PatientName);
            this.panel1.Controls.Add(this.label_ADM_NU);
            this.panel1.Controls.Add(this.label_ID);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(535, 52);
            this.panel1.TabIndex = 2;
            this.panel1.Tag = "TikEstimates";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label8.Location = new Point(146, 2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(115, 16);
            this.label8.TabIndex = 37;
            this.label8.Text = "תאריך ושעת קליטה";
            // 
            // dateTimePicker_CreateDate
            // 
            this.dateTimePicker_CreateDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePicker_CreateDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_CreateDate.Location = new Point(1, 1);
            this.dateTimePicker_CreateDate.Name = "dateTimePicker_CreateDate";
            this.dateTimePicker_CreateDate.Size = new Size(141, 21);
            this.dateTimePicker_CreateDate.TabIndex = 36;
            this.dateTimePicker_CreateDate.Tag = "CreateDateTime";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new Point(69, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(37, 16);
            this.label5.TabIndex = 35;
            this.label5.Text = "תיק :";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new Point(340, 29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "שם :";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new Point(478, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "ת.ז. :";
            // 
            // label_PatientName
            // 
            this.label_PatientName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_PatientName.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_PatientName.Location = new Point(121, 29);
            this.label_PatientName.Name = "label_PatientName";
            this.label_PatientName.Size = new Size(221, 20);
            this.label_PatientName.TabIndex = 32;
            this.label_PatientName.Text = "label1";
            // 
            // label_ADM_NU
            // 
            this.label_ADM_NU.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_ADM_NU.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_ADM_NU.Location = new Point(12, 29);
            this.label_ADM_NU.Name = "label_ADM_NU";
            this.label_ADM_NU.Size = new Size(59, 20);
            this.label_ADM_NU.TabIndex = 30;
            this.label_ADM_NU.Tag = "ADM_NU";
            this.label_ADM_NU.Text = "000/0000";
            // 
            // label_ID
            // 
            this.label_ID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_ID.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label_ID.Location = new Point(390, 29);
            this.label_ID.Name = "label_ID";
            this.label_ID.Size = new Size(85, 20);
            this.label_ID.TabIndex = 31;
            this.label_ID.Tag = "ID";
            this.label_ID.Text = "0000000000";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BackColor = SystemColors.Control;
            this.labelAction.BorderStyle = BorderStyle.Fixed3D;
            this.labelAction.Location = new Point(27, 9);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(27, 17);
            this.labelAction.TabIndex = 29;
            this.labelAction.Text = "      ";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new Point(204, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(149, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "אומדן כאב על פי VAS";
            // 
            // panelOkCancel
            // 
            this.panelOkCancel.BackColor = SystemColors.Control;
            this.panelOkCancel.Controls.Add(this.buttonCancel);
            this.panelOkCancel.Controls.Add(this.buttonOK);
            this.panelOkCancel.Dock = DockStyle.Bottom;
            this.panelOkCancel.Location = new Point(0, 573);
            this.panelOkCancel.Name = "panelOkCancel";
            this.panelOkCancel.Size = new Size(535, 51);
            this.panelOkCancel.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Image = ((Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new Point(152, 9);
            this.buttonCancel.Margin = new Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(88, 32);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.Image = ((Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonOK.Location = new Point(292, 9);
            this.buttonOK.Margin = new Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 32);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Text = "אישור";
            this.buttonOK.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxTreatment);
            this.panelMain.Controls.Add(this.label10);
            this.panelMain.Controls.Add(this.textBox_Regularity);
            this.panelMain.Controls.Add(this.uC_MeasureBar1);
            this.panelMain.Controls.Add(this.comboBox_SOG_PainEfects);
            this.panelMain.Controls.Add(this.comboBox_SOG_PainLocations);
            this.panelMain.Controls.Add(this.comboBox_SOG_PainNatures);
            this.panelMain.Controls.Add(this.comboBox_SOG_PainRegularities);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.label9);
            this.panelMain.Controls.Add(this.labelPainValue);
            this.panelMain.Controls.Add(this.textBoxRem);
            this.panelMain.Controls.Add(this.label11);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 88);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(535, 485);
            this.panelMain.TabIndex = 0;
            this.panelMain.Tag = "TikEstimates";
            // 
            // textBoxTreatment
            // 
            this.textBoxTreatment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxTreatment.Location = new Point(14, 323);
            this.textBoxTreatment.Multiline = true;
            this.textBoxTreatment.Name = "textBoxTreatment";
            this.textBoxTreatment.ScrollBars = ScrollBars.Vertical;
            this.textBoxTreatment.Size = new Size(432, 68);
            this.textBoxTreatment.TabIndex = 17;
            this.textBoxTreatment.Tag = "Treatment";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(452, 327);
            this.label10.Name = "label10";
            this.label10.Size = new Size(69, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "פירוט הטיפול";
            // 
            // textBox_Regularity
            // 
            this.textBox_Regularity.AccessibleDescription = "0.0";
            this.textBox_Regularity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox_Regularity.Location = new Point(321, 90);
            this.textBox_Regularity.Name = "textBox_Regularity";
            this.textBox_Regularity.Size = new Size(69, 21);
            this.textBox_Regularity.TabIndex = 15;
            this.textBox_Regularity.Tag = "Regularity";
            this.textBox_Regularity.Text = "0.0";
            // 
            // uC_MeasureBar1
            // 
            this.uC_MeasureBar1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uC_MeasureBar1.BorderStyle = BorderStyle.Fixed3D;
            this.uC_MeasureBar1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.uC_MeasureBar1.Location = new Point(9, 119);
            this.uC_MeasureBar1.Name = "uC_MeasureBar1";
            this.uC_MeasureBar1.RightToLeft = RightToLeft.Yes;
            this.uC_MeasureBar1.Size = new Size(514, 177);
            this.uC_MeasureBar1.TabIndex = 12;
            // 
            // comboBox_SOG_PainEfects
            // 
            this.comboBox_SOG_PainEfects.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_SOG_PainEfects.FormattingEnabled = true;
            this.comboBox_SOG_PainEfects.Location = new Point(216, 399);
            this.comboBox_SOG_PainEfects.Name = "comboBox_SOG_PainEfects";
            this.comboBox_SOG_PainEfects.Size = new Size(230, 23);
            this.comboBox_SOG_PainEfects.TabIndex = 8;
            this.comboBox_SOG_PainEfects.Tag = "Code_PainEfect";
            // 
            // comboBox_SOG_PainLocations
            // 
            this.comboBox_SOG_PainLocations.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_SOG_PainLocations.FormattingEnabled = true;
            this.comboBox_SOG_PainLocations.Location = new Point(216, 18);
            this.comboBox_SOG_PainLocations.Name = "comboBox_SOG_PainLocations";
            this.comboBox_SOG_PainLocations.Size = new Size(174, 23);
            this.comboBox_SOG_PainLocations.TabIndex = 0;
            this.comboBox_SOG_PainLocations.Tag = "Code_PainLocation";
            // 
            // comboBox_SOG_PainNatures
            // 
            this.comboBox_SOG_PainNatures.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_SOG_PainNatures.FormattingEnabled = true;
            this.comboBox_SOG_PainNatures.Location = new Point(216, 53);
            this.comboBox_SOG_PainNatures.Name = "comboBox_SOG_PainNatures";
            this.comboBox_SOG_PainNatures.Size = new Size(174, 23);
            this.comboBox_SOG_PainNatures.TabIndex = 2;
            this.comboBox_SOG_PainNatures.Tag = "Code_PainNature";
            // 
            // comboBox_SOG_PainRegularities
            // 
            this.comboBox_SOG_PainRegularities.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_SOG_PainRegularities.FormattingEnabled = true;
            this.comboBox_SOG_PainRegularities.Location = new Point(216, 90);
            this.comboBox_SOG_PainRegularities.Name = "comboBox_SOG_PainRegularities";
            this.comboBox_SOG_PainRegularities.Size = new Size(84, 23);
            this.comboBox_SOG_PainRegularities.TabIndex = 4;
            this.comboBox_SOG_PainRegularities.Tag = "Code_PainRegularity";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(404, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "מיקום הכאב";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(404, 56);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "אופי הכאב";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(404, 93);
            this.label7.Name = "label7";
            this.label7.Size = new Size(93, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "תדירות הכאב בכל";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(452, 403);
            this.label9.Name = "label9";
            this.label9.Size = new Size(79, 15);
            this.label9.TabIndex = 9;
            this.label9.Text = "השפעת הטיפול";
            // 
            // labelPainValue
            // 
            this.labelPainValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelPainValue.AutoSize = true;
            this.labelPainValue.Location = new Point(121, 90);
            this.labelPainValue.Name = "labelPainValue";
            this.labelPainValue.Size = new Size(14, 15);
            this.labelPainValue.TabIndex = 14;
            this.labelPainValue.Tag = "PainValue";
            this.labelPainValue.Text = "0";
            this.labelPainValue.Visible = false;
            // 
            // textBoxRem
            // 
            this.textBoxRem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxRem.Location = new Point(14, 431);
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.ScrollBars = ScrollBars.Vertical;
            this.textBoxRem.Size = new Size(432, 21);
            this.textBoxRem.TabIndex = 13;
            this.textBoxRem.Tag = "Rem";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(452, 435);
            this.label11.Name = "label11";
            this.label11.Size = new Size(33, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "הערה";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.MistyRose;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelAction);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(535, 36);
            this.panel2.TabIndex = 3;
            // 
            // FormEstimate_VAS_AddUp
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 624);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelOkCancel);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormEstimate_VAS_AddUp";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "הוספת / עדכון אומדן כאב על פי VAS";
            this.KeyDown += new KeyEventHandler(this.FormEstimate_VAS_AddUp_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelOkCancel.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        
    }
}
