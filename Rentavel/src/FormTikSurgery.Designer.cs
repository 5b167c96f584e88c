namespace Rentavel
{
    partial class FormTikSurgery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTikSurgery));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePersonalDetails = new System.Windows.Forms.TabPage();
            this.label48 = new System.Windows.Forms.Label();
            this.labelMer_Status = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelBDT = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageSurgery = new System.Windows.Forms.TabPage();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.dateTimePickerSurgFinish = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerSurgStart = new System.Windows.Forms.DateTimePicker();
            this.panelAnaesthesy = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.dateTimePickerSurgeryDate = new System.Windows.Forms.DateTimePicker();
            this.comboBoxSogOperation = new System.Windows.Forms.ComboBox();
            this.textBoxDiagnosis = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.buttonMakeSurgeryReport = new System.Windows.Forms.Button();
            this.labelSugeryTikNum = new System.Windows.Forms.Label();
            this.labelSugeryIdNum = new System.Windows.Forms.Label();
            this.labelSurgeryRec_No = new System.Windows.Forms.Label();
            this.buttonSaveSurgery = new System.Windows.Forms.Button();
            this.comboBoxSurgeon = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageSurgeryDismiss = new System.Windows.Forms.TabPage();
            this.buttonChooseRem = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelDateReciept = new System.Windows.Forms.Label();
            this.labelSugeryDismissTikNum = new System.Windows.Forms.Label();
            this.labelSugeryDismissIdNum = new System.Windows.Forms.Label();
            this.dateTimePickerDismiss = new System.Windows.Forms.DateTimePicker();
            this.labelSurgDissRecNo = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxDiagDismiss = new System.Windows.Forms.TextBox();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.buttonMakeSurgeryDismiss = new System.Windows.Forms.Button();
            this.buttonSaveSurgDismiss = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.buttonTikRefoe = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPagePersonalDetails.SuspendLayout();
            this.tabPageSurgery.SuspendLayout();
            this.panelAnaesthesy.SuspendLayout();
            this.tabPageSurgeryDismiss.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePersonalDetails);
            this.tabControl1.Controls.Add(this.tabPageSurgery);
            this.tabControl1.Controls.Add(this.tabPageSurgeryDismiss);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabControl1.Location = new System.Drawing.Point(12, 33);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(825, 578);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPagePersonalDetails
            // 
            this.tabPagePersonalDetails.Controls.Add(this.label48);
            this.tabPagePersonalDetails.Controls.Add(this.labelMer_Status);
            this.tabPagePersonalDetails.Controls.Add(this.label17);
            this.tabPagePersonalDetails.Controls.Add(this.label18);
            this.tabPagePersonalDetails.Controls.Add(this.label15);
            this.tabPagePersonalDetails.Controls.Add(this.label16);
            this.tabPagePersonalDetails.Controls.Add(this.label13);
            this.tabPagePersonalDetails.Controls.Add(this.label14);
            this.tabPagePersonalDetails.Controls.Add(this.label11);
            this.tabPagePersonalDetails.Controls.Add(this.labelBDT);
            this.tabPagePersonalDetails.Controls.Add(this.label9);
            this.tabPagePersonalDetails.Controls.Add(this.label10);
            this.tabPagePersonalDetails.Controls.Add(this.label5);
            this.tabPagePersonalDetails.Controls.Add(this.label6);
            this.tabPagePersonalDetails.Controls.Add(this.label3);
            this.tabPagePersonalDetails.Controls.Add(this.label4);
            this.tabPagePersonalDetails.Controls.Add(this.label1);
            this.tabPagePersonalDetails.Controls.Add(this.label2);
            this.tabPagePersonalDetails.Controls.Add(this.label7);
            this.tabPagePersonalDetails.Controls.Add(this.label8);
            this.tabPagePersonalDetails.Location = new System.Drawing.Point(4, 25);
            this.tabPagePersonalDetails.Name = "tabPagePersonalDetails";
            this.tabPagePersonalDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePersonalDetails.Size = new System.Drawing.Size(817, 549);
            this.tabPagePersonalDetails.TabIndex = 4;
            this.tabPagePersonalDetails.Text = "פרטים אישיים";
            this.tabPagePersonalDetails.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AccessibleName = "NAME";
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(666, 208);
            this.label48.Name = "label48";
            this.label48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label48.Size = new System.Drawing.Size(92, 16);
            this.label48.TabIndex = 34;
            this.label48.Tag = "PATIENTS";
            this.label48.Text = "MER_STATUS";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMer_Status
            // 
            this.labelMer_Status.AccessibleName = "VALUE";
            this.labelMer_Status.AutoSize = true;
            this.labelMer_Status.ForeColor = System.Drawing.Color.Blue;
            this.labelMer_Status.Location = new System.Drawing.Point(571, 208);
            this.labelMer_Status.Name = "labelMer_Status";
            this.labelMer_Status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelMer_Status.Size = new System.Drawing.Size(92, 16);
            this.labelMer_Status.TabIndex = 33;
            this.labelMer_Status.Tag = "PATIENTS";
            this.labelMer_Status.Text = "MER_STATUS";
            this.labelMer_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AccessibleName = "NAME";
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(666, 323);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(47, 16);
            this.label17.TabIndex = 30;
            this.label17.Tag = "PATIENTS";
            this.label17.Text = "INSUR";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AccessibleName = "VALUE";
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(616, 323);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(47, 16);
            this.label18.TabIndex = 29;
            this.label18.Tag = "PATIENTS";
            this.label18.Text = "INSUR";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AccessibleName = "NAME";
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(444, 252);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(38, 16);
            this.label15.TabIndex = 28;
            this.label15.Tag = "PATIENTS";
            this.label15.Text = "TEL1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AccessibleName = "VALUE";
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(399, 252);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(38, 16);
            this.label16.TabIndex = 27;
            this.label16.Tag = "PATIENTS";
            this.label16.Text = "TEL1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AccessibleName = "NAME";
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(666, 252);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(47, 16);
            this.label13.TabIndex = 26;
            this.label13.Tag = "PATIENTS";
            this.label13.Text = "TOWN";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AccessibleName = "VALUE";
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(616, 252);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(47, 16);
            this.label14.TabIndex = 25;
            this.label14.Tag = "PATIENTS";
            this.label14.Text = "TOWN";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AccessibleName = "NAME";
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(444, 176);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(33, 16);
            this.label11.TabIndex = 24;
            this.label11.Tag = "PATIENTS";
            this.label11.Text = "BDT";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBDT
            // 
            this.labelBDT.AccessibleName = "VALUE";
            this.labelBDT.AutoSize = true;
            this.labelBDT.ForeColor = System.Drawing.Color.Blue;
            this.labelBDT.Location = new System.Drawing.Point(404, 176);
            this.labelBDT.Name = "labelBDT";
            this.labelBDT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelBDT.Size = new System.Drawing.Size(33, 16);
            this.labelBDT.TabIndex = 23;
            this.labelBDT.Tag = "PATIENTS";
            this.labelBDT.Text = "BDT";
            this.labelBDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AccessibleName = "NAME";
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(666, 166);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(33, 16);
            this.label9.TabIndex = 22;
            this.label9.Tag = "PATIENTS";
            this.label9.Text = "SEX";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AccessibleName = "VALUE";
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(630, 166);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(33, 16);
            this.label10.TabIndex = 21;
            this.label10.Tag = "PATIENTS";
            this.label10.Text = "SEX";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AccessibleName = "NAME";
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(183, 114);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(89, 16);
            this.label5.TabIndex = 20;
            this.label5.Tag = "PATIENTS";
            this.label5.Text = "FIRST_NAME";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AccessibleName = "VALUE";
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(88, 114);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(89, 16);
            this.label6.TabIndex = 19;
            this.label6.Tag = "PATIENTS";
            this.label6.Text = "FIRST_NAME";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AccessibleName = "NAME";
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(444, 114);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(108, 16);
            this.label3.TabIndex = 12;
            this.label3.Tag = "PATIENTS";
            this.label3.Text = "SECOND_NAME";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AccessibleName = "VALUE";
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(332, 114);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(108, 16);
            this.label4.TabIndex = 11;
            this.label4.Tag = "PATIENTS";
            this.label4.Text = "SECOND_NAME";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AccessibleName = "NAME";
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(666, 114);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 10;
            this.label1.Tag = "PATIENTS";
            this.label1.Text = "THIRD_NAME";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AccessibleName = "VALUE";
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(573, 114);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 9;
            this.label2.Tag = "PATIENTS";
            this.label2.Text = "THIRD_NAME";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AccessibleName = "NAME";
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(666, 70);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(20, 16);
            this.label7.TabIndex = 8;
            this.label7.Tag = "PATIENTS";
            this.label7.Text = "ID";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AccessibleName = "VALUE";
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(643, 70);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(20, 16);
            this.label8.TabIndex = 7;
            this.label8.Tag = "PATIENTS";
            this.label8.Text = "ID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageSurgery
            // 
            this.tabPageSurgery.Controls.Add(this.textBox5);
            this.tabPageSurgery.Controls.Add(this.label34);
            this.tabPageSurgery.Controls.Add(this.label28);
            this.tabPageSurgery.Controls.Add(this.label27);
            this.tabPageSurgery.Controls.Add(this.label36);
            this.tabPageSurgery.Controls.Add(this.dateTimePickerSurgFinish);
            this.tabPageSurgery.Controls.Add(this.dateTimePickerSurgStart);
            this.tabPageSurgery.Controls.Add(this.panelAnaesthesy);
            this.tabPageSurgery.Controls.Add(this.dateTimePickerSurgeryDate);
            this.tabPageSurgery.Controls.Add(this.comboBoxSogOperation);
            this.tabPageSurgery.Controls.Add(this.textBoxDiagnosis);
            this.tabPageSurgery.Controls.Add(this.toolStrip1);
            this.tabPageSurgery.Controls.Add(this.textBox4);
            this.tabPageSurgery.Controls.Add(this.buttonMakeSurgeryReport);
            this.tabPageSurgery.Controls.Add(this.labelSugeryTikNum);
            this.tabPageSurgery.Controls.Add(this.labelSugeryIdNum);
            this.tabPageSurgery.Controls.Add(this.labelSurgeryRec_No);
            this.tabPageSurgery.Controls.Add(this.buttonSaveSurgery);
            this.tabPageSurgery.Controls.Add(this.comboBoxSurgeon);
            this.tabPageSurgery.Controls.Add(this.textBox3);
            this.tabPageSurgery.Controls.Add(this.textBox2);
            this.tabPageSurgery.Controls.Add(this.textBox1);
            this.tabPageSurgery.Controls.Add(this.label26);
            this.tabPageSurgery.Controls.Add(this.label25);
            this.tabPageSurgery.Controls.Add(this.label24);
            this.tabPageSurgery.Controls.Add(this.label23);
            this.tabPageSurgery.Controls.Add(this.label22);
            this.tabPageSurgery.Controls.Add(this.label21);
            this.tabPageSurgery.Controls.Add(this.label20);
            this.tabPageSurgery.Controls.Add(this.label19);
            this.tabPageSurgery.Controls.Add(this.label12);
            this.tabPageSurgery.Location = new System.Drawing.Point(4, 25);
            this.tabPageSurgery.Name = "tabPageSurgery";
            this.tabPageSurgery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurgery.Size = new System.Drawing.Size(817, 549);
            this.tabPageSurgery.TabIndex = 5;
            this.tabPageSurgery.Text = "דו\"ח ניתוח";
            this.tabPageSurgery.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(21, 390);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Size = new System.Drawing.Size(660, 114);
            this.textBox5.TabIndex = 62;
            this.textBox5.Tag = "SURGERY,REMARKS";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(682, 404);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 16);
            this.label34.TabIndex = 61;
            this.label34.Text = "הערות :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Blue;
            this.label28.Location = new System.Drawing.Point(142, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 16);
            this.label28.TabIndex = 60;
            this.label28.Text = "שעת סיום :";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(283, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 16);
            this.label27.TabIndex = 59;
            this.label27.Text = "שעת התחלה :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(681, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 16);
            this.label36.TabIndex = 58;
            this.label36.Text = "תאריך הניתוח :";
            // 
            // dateTimePickerSurgFinish
            // 
            this.dateTimePickerSurgFinish.CustomFormat = "HH:mm";
            this.dateTimePickerSurgFinish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSurgFinish.Location = new System.Drawing.Point(69, 11);
            this.dateTimePickerSurgFinish.Name = "dateTimePickerSurgFinish";
            this.dateTimePickerSurgFinish.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerSurgFinish.ShowUpDown = true;
            this.dateTimePickerSurgFinish.Size = new System.Drawing.Size(69, 22);
            this.dateTimePickerSurgFinish.TabIndex = 57;
            this.dateTimePickerSurgFinish.Tag = "SURGERY,FINISH_TIME";
            // 
            // dateTimePickerSurgStart
            // 
            this.dateTimePickerSurgStart.CustomFormat = "HH:mm";
            this.dateTimePickerSurgStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSurgStart.Location = new System.Drawing.Point(210, 13);
            this.dateTimePickerSurgStart.Name = "dateTimePickerSurgStart";
            this.dateTimePickerSurgStart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerSurgStart.RightToLeftLayout = true;
            this.dateTimePickerSurgStart.ShowUpDown = true;
            this.dateTimePickerSurgStart.Size = new System.Drawing.Size(69, 22);
            this.dateTimePickerSurgStart.TabIndex = 55;
            this.dateTimePickerSurgStart.Tag = "SURGERY,START_TIME";
            // 
            // panelAnaesthesy
            // 
            this.panelAnaesthesy.Controls.Add(this.radioButton1);
            this.panelAnaesthesy.Controls.Add(this.radioButton2);
            this.panelAnaesthesy.Controls.Add(this.radioButton3);
            this.panelAnaesthesy.Location = new System.Drawing.Point(470, 106);
            this.panelAnaesthesy.Name = "panelAnaesthesy";
            this.panelAnaesthesy.Size = new System.Drawing.Size(210, 32);
            this.panelAnaesthesy.TabIndex = 53;
            // 
            // radioButton1
            // 
            this.radioButton1.AccessibleDescription = "G";
            this.radioButton1.AccessibleName = "string";
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(14, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(36, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Tag = "SURGERY,ANAESTHESY";
            this.radioButton1.Text = "G";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AccessibleDescription = "L";
            this.radioButton2.AccessibleName = "string";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(89, 6);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(33, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "SURGERY,ANAESTHESY";
            this.radioButton2.Text = "L";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AccessibleDescription = "R";
            this.radioButton3.AccessibleName = "string";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(160, 6);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(35, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Tag = "SURGERY,ANAESTHESY";
            this.radioButton3.Text = "R";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerSurgeryDate
            // 
            this.dateTimePickerSurgeryDate.CustomFormat = "dd/MM/yyyy dddd";
            this.dateTimePickerSurgeryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSurgeryDate.Location = new System.Drawing.Point(523, 13);
            this.dateTimePickerSurgeryDate.Name = "dateTimePickerSurgeryDate";
            this.dateTimePickerSurgeryDate.RightToLeftLayout = true;
            this.dateTimePickerSurgeryDate.Size = new System.Drawing.Size(158, 22);
            this.dateTimePickerSurgeryDate.TabIndex = 51;
            this.dateTimePickerSurgeryDate.Tag = "SURGERY,SURGERY_DT";
            // 
            // comboBoxSogOperation
            // 
            this.comboBoxSogOperation.FormattingEnabled = true;
            this.comboBoxSogOperation.Location = new System.Drawing.Point(392, 238);
            this.comboBoxSogOperation.Name = "comboBoxSogOperation";
            this.comboBoxSogOperation.Size = new System.Drawing.Size(288, 24);
            this.comboBoxSogOperation.TabIndex = 49;
            this.comboBoxSogOperation.Tag = "SURGERY,OPERATION";
            // 
            // textBoxDiagnosis
            // 
            this.textBoxDiagnosis.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxDiagnosis.Location = new System.Drawing.Point(26, 155);
            this.textBoxDiagnosis.Multiline = true;
            this.textBoxDiagnosis.Name = "textBoxDiagnosis";
            this.textBoxDiagnosis.ReadOnly = true;
            this.textBoxDiagnosis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBoxDiagnosis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDiagnosis.Size = new System.Drawing.Size(655, 69);
            this.textBoxDiagnosis.TabIndex = 45;
            this.textBoxDiagnosis.Tag = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(684, 180);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(90, 25);
            this.toolStrip1.TabIndex = 63;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton1.Text = "עריכת אבחנות";
            this.toolStripButton1.ToolTipText = "עריכת אבחנות";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(20, 266);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox4.Size = new System.Drawing.Size(660, 114);
            this.textBox4.TabIndex = 44;
            this.textBox4.Tag = "SURGERY,PROCESS";
            // 
            // buttonMakeSurgeryReport
            // 
            this.buttonMakeSurgeryReport.Image = ((System.Drawing.Image)(resources.GetObject("buttonMakeSurgeryReport.Image")));
            this.buttonMakeSurgeryReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMakeSurgeryReport.Location = new System.Drawing.Point(226, 509);
            this.buttonMakeSurgeryReport.Name = "buttonMakeSurgeryReport";
            this.buttonMakeSurgeryReport.Size = new System.Drawing.Size(144, 37);
            this.buttonMakeSurgeryReport.TabIndex = 43;
            this.buttonMakeSurgeryReport.Text = "הפקת דו\"ח ניתוח";
            this.buttonMakeSurgeryReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMakeSurgeryReport.UseVisualStyleBackColor = true;
            this.buttonMakeSurgeryReport.Click += new System.EventHandler(this.buttonMakeSurgeryReport_Click);
            // 
            // labelSugeryTikNum
            // 
            this.labelSugeryTikNum.AutoSize = true;
            this.labelSugeryTikNum.Location = new System.Drawing.Point(473, 11);
            this.labelSugeryTikNum.Name = "labelSugeryTikNum";
            this.labelSugeryTikNum.Size = new System.Drawing.Size(15, 16);
            this.labelSugeryTikNum.TabIndex = 42;
            this.labelSugeryTikNum.Tag = "SURGERY,ADM_NU";
            this.labelSugeryTikNum.Text = "0";
            this.labelSugeryTikNum.Visible = false;
            // 
            // labelSugeryIdNum
            // 
            this.labelSugeryIdNum.AutoSize = true;
            this.labelSugeryIdNum.Location = new System.Drawing.Point(393, 11);
            this.labelSugeryIdNum.Name = "labelSugeryIdNum";
            this.labelSugeryIdNum.Size = new System.Drawing.Size(15, 16);
            this.labelSugeryIdNum.TabIndex = 41;
            this.labelSugeryIdNum.Tag = "SURGERY,ID";
            this.labelSugeryIdNum.Text = "0";
            this.labelSugeryIdNum.Visible = false;
            // 
            // labelSurgeryRec_No
            // 
            this.labelSurgeryRec_No.AutoSize = true;
            this.labelSurgeryRec_No.Location = new System.Drawing.Point(6, 3);
            this.labelSurgeryRec_No.Name = "labelSurgeryRec_No";
            this.labelSurgeryRec_No.Size = new System.Drawing.Size(15, 16);
            this.labelSurgeryRec_No.TabIndex = 38;
            this.labelSurgeryRec_No.Tag = "SURGERY,REC_NUM";
            this.labelSurgeryRec_No.Text = "0";
            this.labelSurgeryRec_No.Visible = false;
            // 
            // buttonSaveSurgery
            // 
            this.buttonSaveSurgery.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveSurgery.Image")));
            this.buttonSaveSurgery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveSurgery.Location = new System.Drawing.Point(414, 509);
            this.buttonSaveSurgery.Name = "buttonSaveSurgery";
            this.buttonSaveSurgery.Size = new System.Drawing.Size(144, 37);
            this.buttonSaveSurgery.TabIndex = 14;
            this.buttonSaveSurgery.Text = "שמור ";
            this.buttonSaveSurgery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveSurgery.UseVisualStyleBackColor = true;
            this.buttonSaveSurgery.Click += new System.EventHandler(this.buttonSaveSurgery_Click);
            // 
            // comboBoxSurgeon
            // 
            this.comboBoxSurgeon.FormattingEnabled = true;
            this.comboBoxSurgeon.Location = new System.Drawing.Point(472, 46);
            this.comboBoxSurgeon.Name = "comboBoxSurgeon";
            this.comboBoxSurgeon.Size = new System.Drawing.Size(209, 24);
            this.comboBoxSurgeon.TabIndex = 13;
            this.comboBoxSurgeon.Tag = "SURGERY,SURGEON";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(422, 79);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(258, 22);
            this.textBox3.TabIndex = 12;
            this.textBox3.Tag = "SURGERY,ANAETH";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(21, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(258, 22);
            this.textBox2.TabIndex = 11;
            this.textBox2.Tag = "SURGERY,ASSTS";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(70, 79);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(209, 22);
            this.textBox1.TabIndex = 10;
            this.textBox1.Tag = "SURGERY,NURSES";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label26.Location = new System.Drawing.Point(21, 132);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(768, 16);
            this.label26.TabIndex = 9;
            this.label26.Text = "                                                                                                                                                                                              ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(681, 266);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 16);
            this.label25.TabIndex = 7;
            this.label25.Text = "מהלך הניתוח :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(681, 114);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 16);
            this.label24.TabIndex = 6;
            this.label24.Text = "סוג הרדמה :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(681, 240);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 16);
            this.label23.TabIndex = 5;
            this.label23.Text = "סוג ניתוח :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(681, 158);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 16);
            this.label22.TabIndex = 4;
            this.label22.Text = "אבחנות :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(681, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 16);
            this.label21.TabIndex = 3;
            this.label21.Text = "מרדים/ה  :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(283, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 16);
            this.label20.TabIndex = 2;
            this.label20.Text = "אח/ות :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(280, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 16);
            this.label19.TabIndex = 1;
            this.label19.Text = "עוזר/ת מנתח :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(681, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "רופא מנתח :";
            // 
            // tabPageSurgeryDismiss
            // 
            this.tabPageSurgeryDismiss.Controls.Add(this.buttonChooseRem);
            this.tabPageSurgeryDismiss.Controls.Add(this.label29);
            this.tabPageSurgeryDismiss.Controls.Add(this.label35);
            this.tabPageSurgeryDismiss.Controls.Add(this.labelDateReciept);
            this.tabPageSurgeryDismiss.Controls.Add(this.labelSugeryDismissTikNum);
            this.tabPageSurgeryDismiss.Controls.Add(this.labelSugeryDismissIdNum);
            this.tabPageSurgeryDismiss.Controls.Add(this.dateTimePickerDismiss);
            this.tabPageSurgeryDismiss.Controls.Add(this.labelSurgDissRecNo);
            this.tabPageSurgeryDismiss.Controls.Add(this.textBoxTo);
            this.tabPageSurgeryDismiss.Controls.Add(this.label33);
            this.tabPageSurgeryDismiss.Controls.Add(this.textBox7);
            this.tabPageSurgeryDismiss.Controls.Add(this.label32);
            this.tabPageSurgeryDismiss.Controls.Add(this.textBoxDiagDismiss);
            this.tabPageSurgeryDismiss.Controls.Add(this.toolStrip2);
            this.tabPageSurgeryDismiss.Controls.Add(this.textBoxRem);
            this.tabPageSurgeryDismiss.Controls.Add(this.buttonMakeSurgeryDismiss);
            this.tabPageSurgeryDismiss.Controls.Add(this.buttonSaveSurgDismiss);
            this.tabPageSurgeryDismiss.Controls.Add(this.label30);
            this.tabPageSurgeryDismiss.Controls.Add(this.label31);
            this.tabPageSurgeryDismiss.Location = new System.Drawing.Point(4, 25);
            this.tabPageSurgeryDismiss.Name = "tabPageSurgeryDismiss";
            this.tabPageSurgeryDismiss.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurgeryDismiss.Size = new System.Drawing.Size(817, 549);
            this.tabPageSurgeryDismiss.TabIndex = 6;
            this.tabPageSurgeryDismiss.Text = "שחרור מטופל";
            this.tabPageSurgeryDismiss.UseVisualStyleBackColor = true;
            // 
            // buttonChooseRem
            // 
            this.buttonChooseRem.Location = new System.Drawing.Point(690, 420);
            this.buttonChooseRem.Name = "buttonChooseRem";
            this.buttonChooseRem.Size = new System.Drawing.Size(91, 52);
            this.buttonChooseRem.TabIndex = 74;
            this.buttonChooseRem.Text = "בחר טקסט שמור";
            this.buttonChooseRem.UseVisualStyleBackColor = true;
            this.buttonChooseRem.Click += new System.EventHandler(this.buttonChooseRem_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(687, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 16);
            this.label29.TabIndex = 73;
            this.label29.Text = "תאריך שחרור :";
            // 
            // label35
            // 
            this.label35.AccessibleName = "NAME";
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label35.Location = new System.Drawing.Point(287, 16);
            this.label35.Name = "label35";
            this.label35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label35.Size = new System.Drawing.Size(43, 16);
            this.label35.TabIndex = 72;
            this.label35.Tag = "RECEPTIONS";
            this.label35.Text = "ADDT";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDateReciept
            // 
            this.labelDateReciept.AccessibleName = "VALUE";
            this.labelDateReciept.AutoSize = true;
            this.labelDateReciept.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelDateReciept.ForeColor = System.Drawing.Color.Blue;
            this.labelDateReciept.Location = new System.Drawing.Point(215, 16);
            this.labelDateReciept.Name = "labelDateReciept";
            this.labelDateReciept.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelDateReciept.Size = new System.Drawing.Size(43, 16);
            this.labelDateReciept.TabIndex = 71;
            this.labelDateReciept.Tag = "RECEPTIONS";
            this.labelDateReciept.Text = "ADDT";
            this.labelDateReciept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSugeryDismissTikNum
            // 
            this.labelSugeryDismissTikNum.AutoSize = true;
            this.labelSugeryDismissTikNum.Location = new System.Drawing.Point(52, 3);
            this.labelSugeryDismissTikNum.Name = "labelSugeryDismissTikNum";
            this.labelSugeryDismissTikNum.Size = new System.Drawing.Size(15, 16);
            this.labelSugeryDismissTikNum.TabIndex = 70;
            this.labelSugeryDismissTikNum.Tag = "SURGERY_DISMISS,ADM_NU";
            this.labelSugeryDismissTikNum.Text = "0";
            this.labelSugeryDismissTikNum.Visible = false;
            // 
            // labelSugeryDismissIdNum
            // 
            this.labelSugeryDismissIdNum.AutoSize = true;
            this.labelSugeryDismissIdNum.Location = new System.Drawing.Point(31, 3);
            this.labelSugeryDismissIdNum.Name = "labelSugeryDismissIdNum";
            this.labelSugeryDismissIdNum.Size = new System.Drawing.Size(15, 16);
            this.labelSugeryDismissIdNum.TabIndex = 69;
            this.labelSugeryDismissIdNum.Tag = "SURGERY_DISMISS,ID";
            this.labelSugeryDismissIdNum.Text = "0";
            this.labelSugeryDismissIdNum.Visible = false;
            // 
            // dateTimePickerDismiss
            // 
            this.dateTimePickerDismiss.CustomFormat = "dd/MM/yyyy dddd";
            this.dateTimePickerDismiss.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDismiss.Location = new System.Drawing.Point(528, 16);
            this.dateTimePickerDismiss.Name = "dateTimePickerDismiss";
            this.dateTimePickerDismiss.RightToLeftLayout = true;
            this.dateTimePickerDismiss.Size = new System.Drawing.Size(155, 22);
            this.dateTimePickerDismiss.TabIndex = 68;
            this.dateTimePickerDismiss.Tag = "SURGERY_DISMISS,DISS_DT";
            // 
            // labelSurgDissRecNo
            // 
            this.labelSurgDissRecNo.AutoSize = true;
            this.labelSurgDissRecNo.Location = new System.Drawing.Point(10, 3);
            this.labelSurgDissRecNo.Name = "labelSurgDissRecNo";
            this.labelSurgDissRecNo.Size = new System.Drawing.Size(15, 16);
            this.labelSurgDissRecNo.TabIndex = 64;
            this.labelSurgDissRecNo.Tag = "SURGERY_DISMISS,REC_NUM";
            this.labelSurgDissRecNo.Text = "0";
            this.labelSurgDissRecNo.Visible = false;
            // 
            // textBoxTo
            // 
            this.textBoxTo.Location = new System.Drawing.Point(286, 56);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new System.Drawing.Size(397, 22);
            this.textBoxTo.TabIndex = 63;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(690, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 16);
            this.label33.TabIndex = 62;
            this.label33.Text = "לכבוד :";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(53, 223);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox7.Size = new System.Drawing.Size(630, 150);
            this.textBox7.TabIndex = 61;
            this.textBox7.Tag = "SURGERY_DISMISS,TREATMENT";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(690, 226);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 16);
            this.label32.TabIndex = 60;
            this.label32.Text = "טיפול :";
            // 
            // textBoxDiagDismiss
            // 
            this.textBoxDiagDismiss.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxDiagDismiss.Location = new System.Drawing.Point(53, 84);
            this.textBoxDiagDismiss.Multiline = true;
            this.textBoxDiagDismiss.Name = "textBoxDiagDismiss";
            this.textBoxDiagDismiss.ReadOnly = true;
            this.textBoxDiagDismiss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBoxDiagDismiss.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDiagDismiss.Size = new System.Drawing.Size(630, 104);
            this.textBoxDiagDismiss.TabIndex = 58;
            this.textBoxDiagDismiss.Tag = "";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(690, 110);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(90, 25);
            this.toolStrip2.TabIndex = 75;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton2.Text = "עריכת אבחנות";
            this.toolStripButton2.ToolTipText = "עריכת אבחנות שחרור";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // textBoxRem
            // 
            this.textBoxRem.Location = new System.Drawing.Point(53, 382);
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRem.Size = new System.Drawing.Size(630, 126);
            this.textBoxRem.TabIndex = 57;
            this.textBoxRem.Tag = "SURGERY_DISMISS,REMARKS";
            // 
            // buttonMakeSurgeryDismiss
            // 
            this.buttonMakeSurgeryDismiss.Image = ((System.Drawing.Image)(resources.GetObject("buttonMakeSurgeryDismiss.Image")));
            this.buttonMakeSurgeryDismiss.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMakeSurgeryDismiss.Location = new System.Drawing.Point(216, 514);
            this.buttonMakeSurgeryDismiss.Name = "buttonMakeSurgeryDismiss";
            this.buttonMakeSurgeryDismiss.Size = new System.Drawing.Size(155, 37);
            this.buttonMakeSurgeryDismiss.TabIndex = 56;
            this.buttonMakeSurgeryDismiss.Text = "הפקת מכתב שחרור";
            this.buttonMakeSurgeryDismiss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMakeSurgeryDismiss.UseVisualStyleBackColor = true;
            this.buttonMakeSurgeryDismiss.Click += new System.EventHandler(this.buttonMakeSurgeryDismiss_Click);
            // 
            // buttonSaveSurgDismiss
            // 
            this.buttonSaveSurgDismiss.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveSurgDismiss.Image")));
            this.buttonSaveSurgDismiss.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveSurgDismiss.Location = new System.Drawing.Point(404, 514);
            this.buttonSaveSurgDismiss.Name = "buttonSaveSurgDismiss";
            this.buttonSaveSurgDismiss.Size = new System.Drawing.Size(144, 37);
            this.buttonSaveSurgDismiss.TabIndex = 55;
            this.buttonSaveSurgDismiss.Text = "שמור ";
            this.buttonSaveSurgDismiss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveSurgDismiss.UseVisualStyleBackColor = true;
            this.buttonSaveSurgDismiss.Click += new System.EventHandler(this.buttonSaveSurgDismiss_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(690, 385);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 16);
            this.label30.TabIndex = 54;
            this.label30.Text = "הערות :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(690, 87);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 16);
            this.label31.TabIndex = 53;
            this.label31.Text = "אבחנות :";
            // 
            // buttonTikRefoe
            // 
            this.buttonTikRefoe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonTikRefoe.Image = ((System.Drawing.Image)(resources.GetObject("buttonTikRefoe.Image")));
            this.buttonTikRefoe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTikRefoe.Location = new System.Drawing.Point(697, 3);
            this.buttonTikRefoe.Name = "buttonTikRefoe";
            this.buttonTikRefoe.Size = new System.Drawing.Size(119, 26);
            this.buttonTikRefoe.TabIndex = 4;
            this.buttonTikRefoe.Text = "הצג תיק רפואי";
            this.buttonTikRefoe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTikRefoe.UseVisualStyleBackColor = true;
            this.buttonTikRefoe.Click += new System.EventHandler(this.buttonTikRefoe_Click);
            // 
            // FormTikSurgery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 619);
            this.Controls.Add(this.buttonTikRefoe);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTikSurgery";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTikSurgery";
            this.Load += new System.EventHandler(this.FormTikSurgery_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePersonalDetails.ResumeLayout(false);
            this.tabPagePersonalDetails.PerformLayout();
            this.tabPageSurgery.ResumeLayout(false);
            this.tabPageSurgery.PerformLayout();
            this.panelAnaesthesy.ResumeLayout(false);
            this.panelAnaesthesy.PerformLayout();
            this.tabPageSurgeryDismiss.ResumeLayout(false);
            this.tabPageSurgeryDismiss.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagePersonalDetails;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelBDT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonTikRefoe;
        private System.Windows.Forms.TabPage tabPageSurgery;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBoxSurgeon;
        private System.Windows.Forms.Button buttonSaveSurgery;
        private System.Windows.Forms.Label labelSurgeryRec_No;
        private System.Windows.Forms.Label labelSugeryTikNum;
        private System.Windows.Forms.Label labelSugeryIdNum;
        private System.Windows.Forms.Button buttonMakeSurgeryReport;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBoxDiagnosis;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ComboBox comboBoxSogOperation;
        private System.Windows.Forms.DateTimePicker dateTimePickerSurgeryDate;
        private System.Windows.Forms.Panel panelAnaesthesy;
        private System.Windows.Forms.DateTimePicker dateTimePickerSurgFinish;
        private System.Windows.Forms.DateTimePicker dateTimePickerSurgStart;
        private System.Windows.Forms.TabPage tabPageSurgeryDismiss;
        private System.Windows.Forms.TextBox textBoxDiagDismiss;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Button buttonMakeSurgeryDismiss;
        private System.Windows.Forms.Button buttonSaveSurgDismiss;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelSurgDissRecNo;
        private System.Windows.Forms.DateTimePicker dateTimePickerDismiss;
        private System.Windows.Forms.Label labelSugeryDismissTikNum;
        private System.Windows.Forms.Label labelSugeryDismissIdNum;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labelDateReciept;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label labelMer_Status;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button buttonChooseRem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
