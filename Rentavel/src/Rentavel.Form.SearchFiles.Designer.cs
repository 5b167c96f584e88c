namespace Rentavel
{
    partial class FormSearchFiles
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchFiles));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GroupBoxSearch = new System.Windows.Forms.GroupBox();
            this.radioButtonByTik = new System.Windows.Forms.RadioButton();
            this.textBoxAdmNum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.radioButtonByName = new System.Windows.Forms.RadioButton();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.radioButtonByID = new System.Windows.Forms.RadioButton();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFilesCount = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonUpFile = new System.Windows.Forms.Button();
            this.buttonFixID = new System.Windows.Forms.Button();
            this.buttonTikRefoe = new System.Windows.Forms.Button();
            this.buttonChoose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.panelNutrition = new System.Windows.Forms.Panel();
            this.checkBoxDoneNutrition = new System.Windows.Forms.CheckBox();
            this.radioButtonNotDoneNutrition = new System.Windows.Forms.RadioButton();
            this.radioButtonDoneNutrition = new System.Windows.Forms.RadioButton();
            this.comboBoxDepartmentTreating = new System.Windows.Forms.ComboBox();
            this.checkBoxDepTreat = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePickerRecieptTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerRecieptFrom = new System.Windows.Forms.DateTimePicker();
            this.checkBoxByRecieptDate = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxTikStatus = new System.Windows.Forms.CheckBox();
            this.radioButtonStatus1 = new System.Windows.Forms.RadioButton();
            this.radioButtonStatus0 = new System.Windows.Forms.RadioButton();
            this.panelSocial = new System.Windows.Forms.Panel();
            this.checkBoxSocial_Recommend_H = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_F = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_D = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_B = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_G = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_E = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_C = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial_Recommend_A = new System.Windows.Forms.CheckBox();
            this.checkBoxSocial = new System.Windows.Forms.CheckBox();
            this.radioButtonNotDoneSocial = new System.Windows.Forms.RadioButton();
            this.radioButtonDoneSocial = new System.Windows.Forms.RadioButton();
            this.comboBoxDepartmentOld = new System.Windows.Forms.ComboBox();
            this.checkBoxDepOld = new System.Windows.Forms.CheckBox();
            this.comboBoxIshpuz = new System.Windows.Forms.ComboBox();
            this.comboBoxDepartmentReception = new System.Windows.Forms.ComboBox();
            this.checkBoxIshpuz = new System.Windows.Forms.CheckBox();
            this.checkBoxDep = new System.Windows.Forms.CheckBox();
            this.timerGOTO = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.GroupBoxSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.panelNutrition.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSocial.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 362);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1192, 293);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // GroupBoxSearch
            // 
            this.GroupBoxSearch.Controls.Add(this.radioButtonByTik);
            this.GroupBoxSearch.Controls.Add(this.textBoxAdmNum);
            this.GroupBoxSearch.Controls.Add(this.label5);
            this.GroupBoxSearch.Controls.Add(this.textBoxLastName);
            this.GroupBoxSearch.Controls.Add(this.radioButtonByName);
            this.GroupBoxSearch.Controls.Add(this.textBoxFirstName);
            this.GroupBoxSearch.Controls.Add(this.radioButtonByID);
            this.GroupBoxSearch.Controls.Add(this.textBoxID);
            this.GroupBoxSearch.Controls.Add(this.buttonFind);
            this.GroupBoxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.GroupBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxSearch.Name = "GroupBoxSearch";
            this.GroupBoxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GroupBoxSearch.Size = new System.Drawing.Size(1192, 118);
            this.GroupBoxSearch.TabIndex = 17;
            this.GroupBoxSearch.TabStop = false;
            this.GroupBoxSearch.Text = "חיפוש תיק רפואי לפי";
            // 
            // radioButtonByTik
            // 
            this.radioButtonByTik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonByTik.AutoSize = true;
            this.radioButtonByTik.Location = new System.Drawing.Point(985, 83);
            this.radioButtonByTik.Name = "radioButtonByTik";
            this.radioButtonByTik.Size = new System.Drawing.Size(93, 19);
            this.radioButtonByTik.TabIndex = 32;
            this.radioButtonByTik.Text = "מס\' תיק רפואי";
            this.radioButtonByTik.UseVisualStyleBackColor = true;
            this.radioButtonByTik.CheckedChanged += new System.EventHandler(this.radioButtonByTik_CheckedChanged);
            // 
            // textBoxAdmNum
            // 
            this.textBoxAdmNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdmNum.Location = new System.Drawing.Point(870, 82);
            this.textBoxAdmNum.Name = "textBoxAdmNum";
            this.textBoxAdmNum.Size = new System.Drawing.Size(105, 21);
            this.textBoxAdmNum.TabIndex = 3;
            this.textBoxAdmNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAdmNum_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(755, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "משפחה :";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLastName.Location = new System.Drawing.Point(612, 49);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(137, 21);
            this.textBoxLastName.TabIndex = 2;
            this.textBoxLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLastName_KeyDown);
            // 
            // radioButtonByName
            // 
            this.radioButtonByName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonByName.AutoSize = true;
            this.radioButtonByName.Location = new System.Drawing.Point(1010, 51);
            this.radioButtonByName.Name = "radioButtonByName";
            this.radioButtonByName.Size = new System.Drawing.Size(68, 19);
            this.radioButtonByName.TabIndex = 28;
            this.radioButtonByName.Text = "שם פרטי";
            this.radioButtonByName.UseVisualStyleBackColor = true;
            this.radioButtonByName.CheckedChanged += new System.EventHandler(this.radioButtonByName_CheckedChanged);
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFirstName.Location = new System.Drawing.Point(829, 50);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(146, 21);
            this.textBoxFirstName.TabIndex = 1;
            this.textBoxFirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFirstName_KeyDown);
            // 
            // radioButtonByID
            // 
            this.radioButtonByID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonByID.AutoSize = true;
            this.radioButtonByID.Checked = true;
            this.radioButtonByID.Location = new System.Drawing.Point(1034, 18);
            this.radioButtonByID.Name = "radioButtonByID";
            this.radioButtonByID.Size = new System.Drawing.Size(44, 19);
            this.radioButtonByID.TabIndex = 26;
            this.radioButtonByID.TabStop = true;
            this.radioButtonByID.Text = "ת.ז.";
            this.radioButtonByID.UseVisualStyleBackColor = true;
            this.radioButtonByID.CheckedChanged += new System.EventHandler(this.radioButtonByID_CheckedChanged);
            // 
            // textBoxID
            // 
            this.textBoxID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxID.Location = new System.Drawing.Point(870, 17);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(105, 21);
            this.textBoxID.TabIndex = 0;
            this.textBoxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxID_KeyDown);
            // 
            // buttonFind
            // 
            this.buttonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFind.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonFind.Image = ((System.Drawing.Image)(resources.GetObject("buttonFind.Image")));
            this.buttonFind.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFind.Location = new System.Drawing.Point(485, 74);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(112, 32);
            this.buttonFind.TabIndex = 23;
            this.buttonFind.Text = "חפש";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(25, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 36);
            this.button2.TabIndex = 23;
            this.button2.Text = "סגירה";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(0, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1192, 19);
            this.label1.TabIndex = 18;
            this.label1.Text = "תוצאה";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(1113, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "סה\"כ תיקים :";
            // 
            // labelFilesCount
            // 
            this.labelFilesCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelFilesCount.Location = new System.Drawing.Point(1031, 21);
            this.labelFilesCount.Name = "labelFilesCount";
            this.labelFilesCount.Size = new System.Drawing.Size(81, 16);
            this.labelFilesCount.TabIndex = 31;
            this.labelFilesCount.Text = "0";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.Location = new System.Drawing.Point(584, 192);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 27);
            this.button3.TabIndex = 28;
            this.button3.Text = "הסר סינון";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonFilter.Image = ((System.Drawing.Image)(resources.GetObject("buttonFilter.Image")));
            this.buttonFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFilter.Location = new System.Drawing.Point(768, 192);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(101, 27);
            this.buttonFilter.TabIndex = 27;
            this.buttonFilter.Text = "סנן";
            this.buttonFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.buttonUpFile);
            this.panel1.Controls.Add(this.buttonFixID);
            this.panel1.Controls.Add(this.buttonTikRefoe);
            this.panel1.Controls.Add(this.buttonChoose);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.labelFilesCount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 655);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1192, 57);
            this.panel1.TabIndex = 34;
            // 
            // button4
            // 
            this.button4.AccessibleDescription = "PrimaryFunc=1";
            this.button4.AccessibleName = "SecondaryFunc=8";
            this.button4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.Location = new System.Drawing.Point(404, 9);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 36);
            this.button4.TabIndex = 34;
            this.button4.Text = "קליטת תיק";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonUpFile
            // 
            this.buttonUpFile.AccessibleDescription = "PrimaryFunc=1";
            this.buttonUpFile.AccessibleName = "SecondaryFunc=9";
            this.buttonUpFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonUpFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpFile.Image")));
            this.buttonUpFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUpFile.Location = new System.Drawing.Point(269, 10);
            this.buttonUpFile.Name = "buttonUpFile";
            this.buttonUpFile.Size = new System.Drawing.Size(118, 36);
            this.buttonUpFile.TabIndex = 33;
            this.buttonUpFile.Text = "עדכון תיק";
            this.buttonUpFile.UseVisualStyleBackColor = true;
            this.buttonUpFile.Click += new System.EventHandler(this.buttonUpFile_Click);
            // 
            // buttonFixID
            // 
            this.buttonFixID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonFixID.Image = ((System.Drawing.Image)(resources.GetObject("buttonFixID.Image")));
            this.buttonFixID.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFixID.Location = new System.Drawing.Point(695, 10);
            this.buttonFixID.Name = "buttonFixID";
            this.buttonFixID.Size = new System.Drawing.Size(95, 36);
            this.buttonFixID.TabIndex = 32;
            this.buttonFixID.Text = "תיקון ת.ז.";
            this.buttonFixID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFixID.UseVisualStyleBackColor = true;
            this.buttonFixID.Visible = false;
            this.buttonFixID.Click += new System.EventHandler(this.buttonFixID_Click);
            // 
            // buttonTikRefoe
            // 
            this.buttonTikRefoe.AccessibleDescription = "PrimaryFunc=1";
            this.buttonTikRefoe.AccessibleName = "SecondaryFunc=5";
            this.buttonTikRefoe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonTikRefoe.Image = ((System.Drawing.Image)(resources.GetObject("buttonTikRefoe.Image")));
            this.buttonTikRefoe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTikRefoe.Location = new System.Drawing.Point(887, 10);
            this.buttonTikRefoe.Name = "buttonTikRefoe";
            this.buttonTikRefoe.Size = new System.Drawing.Size(137, 36);
            this.buttonTikRefoe.TabIndex = 19;
            this.buttonTikRefoe.Text = "הצג תיק רפואי";
            this.buttonTikRefoe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTikRefoe.UseVisualStyleBackColor = true;
            this.buttonTikRefoe.Click += new System.EventHandler(this.buttonTikRefoe_Click);
            // 
            // buttonChoose
            // 
            this.buttonChoose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonChoose.Image = ((System.Drawing.Image)(resources.GetObject("buttonChoose.Image")));
            this.buttonChoose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChoose.Location = new System.Drawing.Point(556, 10);
            this.buttonChoose.Name = "buttonChoose";
            this.buttonChoose.Size = new System.Drawing.Size(118, 36);
            this.buttonChoose.TabIndex = 20;
            this.buttonChoose.Text = "בחר תיק";
            this.buttonChoose.UseVisualStyleBackColor = true;
            this.buttonChoose.Visible = false;
            this.buttonChoose.Click += new System.EventHandler(this.buttonChoose_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(132, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 36);
            this.button1.TabIndex = 22;
            this.button1.Text = "הדפסה";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.panelNutrition);
            this.groupBoxFilter.Controls.Add(this.comboBoxDepartmentTreating);
            this.groupBoxFilter.Controls.Add(this.checkBoxDepTreat);
            this.groupBoxFilter.Controls.Add(this.panel3);
            this.groupBoxFilter.Controls.Add(this.button3);
            this.groupBoxFilter.Controls.Add(this.panel2);
            this.groupBoxFilter.Controls.Add(this.buttonFilter);
            this.groupBoxFilter.Controls.Add(this.panelSocial);
            this.groupBoxFilter.Controls.Add(this.comboBoxDepartmentOld);
            this.groupBoxFilter.Controls.Add(this.checkBoxDepOld);
            this.groupBoxFilter.Controls.Add(this.comboBoxIshpuz);
            this.groupBoxFilter.Controls.Add(this.comboBoxDepartmentReception);
            this.groupBoxFilter.Controls.Add(this.checkBoxIshpuz);
            this.groupBoxFilter.Controls.Add(this.checkBoxDep);
            this.groupBoxFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBoxFilter.Location = new System.Drawing.Point(0, 118);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(1192, 225);
            this.groupBoxFilter.TabIndex = 35;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "סנון תיקים לפי";
            // 
            // panelNutrition
            // 
            this.panelNutrition.Controls.Add(this.checkBoxDoneNutrition);
            this.panelNutrition.Controls.Add(this.radioButtonNotDoneNutrition);
            this.panelNutrition.Controls.Add(this.radioButtonDoneNutrition);
            this.panelNutrition.Location = new System.Drawing.Point(12, 182);
            this.panelNutrition.Name = "panelNutrition";
            this.panelNutrition.Size = new System.Drawing.Size(425, 43);
            this.panelNutrition.TabIndex = 31;
            // 
            // checkBoxDoneNutrition
            // 
            this.checkBoxDoneNutrition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDoneNutrition.AutoSize = true;
            this.checkBoxDoneNutrition.Location = new System.Drawing.Point(292, 11);
            this.checkBoxDoneNutrition.Name = "checkBoxDoneNutrition";
            this.checkBoxDoneNutrition.Size = new System.Drawing.Size(113, 19);
            this.checkBoxDoneNutrition.TabIndex = 9;
            this.checkBoxDoneNutrition.Text = "לפי טיפול תזונתי :";
            this.checkBoxDoneNutrition.UseVisualStyleBackColor = true;
            // 
            // radioButtonNotDoneNutrition
            // 
            this.radioButtonNotDoneNutrition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonNotDoneNutrition.AutoSize = true;
            this.radioButtonNotDoneNutrition.Location = new System.Drawing.Point(86, 11);
            this.radioButtonNotDoneNutrition.Name = "radioButtonNotDoneNutrition";
            this.radioButtonNotDoneNutrition.Size = new System.Drawing.Size(65, 19);
            this.radioButtonNotDoneNutrition.TabIndex = 11;
            this.radioButtonNotDoneNutrition.Text = "לא טופל";
            this.radioButtonNotDoneNutrition.UseVisualStyleBackColor = true;
            // 
            // radioButtonDoneNutrition
            // 
            this.radioButtonDoneNutrition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonDoneNutrition.AutoSize = true;
            this.radioButtonDoneNutrition.Checked = true;
            this.radioButtonDoneNutrition.Location = new System.Drawing.Point(188, 12);
            this.radioButtonDoneNutrition.Name = "radioButtonDoneNutrition";
            this.radioButtonDoneNutrition.Size = new System.Drawing.Size(49, 19);
            this.radioButtonDoneNutrition.TabIndex = 10;
            this.radioButtonDoneNutrition.TabStop = true;
            this.radioButtonDoneNutrition.Text = "טופל";
            this.radioButtonDoneNutrition.UseVisualStyleBackColor = true;
            // 
            // comboBoxDepartmentTreating
            // 
            this.comboBoxDepartmentTreating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDepartmentTreating.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboBoxDepartmentTreating.FormattingEnabled = true;
            this.comboBoxDepartmentTreating.Location = new System.Drawing.Point(443, 14);
            this.comboBoxDepartmentTreating.Name = "comboBoxDepartmentTreating";
            this.comboBoxDepartmentTreating.Size = new System.Drawing.Size(197, 23);
            this.comboBoxDepartmentTreating.TabIndex = 30;
            this.comboBoxDepartmentTreating.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartmentTreating_SelectedIndexChanged);
            // 
            // checkBoxDepTreat
            // 
            this.checkBoxDepTreat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDepTreat.AutoSize = true;
            this.checkBoxDepTreat.Location = new System.Drawing.Point(640, 18);
            this.checkBoxDepTreat.Name = "checkBoxDepTreat";
            this.checkBoxDepTreat.Size = new System.Drawing.Size(121, 19);
            this.checkBoxDepTreat.TabIndex = 29;
            this.checkBoxDepTreat.Text = "סוג מחלקה נוכחית :";
            this.checkBoxDepTreat.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dateTimePickerRecieptTo);
            this.panel3.Controls.Add(this.dateTimePickerRecieptFrom);
            this.panel3.Controls.Add(this.checkBoxByRecieptDate);
            this.panel3.Location = new System.Drawing.Point(459, 121);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(726, 66);
            this.panel3.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "לבין :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(490, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "בין :";
            // 
            // dateTimePickerRecieptTo
            // 
            this.dateTimePickerRecieptTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerRecieptTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerRecieptTo.Location = new System.Drawing.Point(141, 13);
            this.dateTimePickerRecieptTo.Name = "dateTimePickerRecieptTo";
            this.dateTimePickerRecieptTo.Size = new System.Drawing.Size(118, 21);
            this.dateTimePickerRecieptTo.TabIndex = 8;
            this.dateTimePickerRecieptTo.ValueChanged += new System.EventHandler(this.dateTimePickerRecieptTo_ValueChanged);
            // 
            // dateTimePickerRecieptFrom
            // 
            this.dateTimePickerRecieptFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerRecieptFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerRecieptFrom.Location = new System.Drawing.Point(365, 13);
            this.dateTimePickerRecieptFrom.Name = "dateTimePickerRecieptFrom";
            this.dateTimePickerRecieptFrom.Size = new System.Drawing.Size(118, 21);
            this.dateTimePickerRecieptFrom.TabIndex = 7;
            this.dateTimePickerRecieptFrom.ValueChanged += new System.EventHandler(this.dateTimePickerRecieptFrom_ValueChanged);
            // 
            // checkBoxByRecieptDate
            // 
            this.checkBoxByRecieptDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxByRecieptDate.AutoSize = true;
            this.checkBoxByRecieptDate.Location = new System.Drawing.Point(557, 17);
            this.checkBoxByRecieptDate.Name = "checkBoxByRecieptDate";
            this.checkBoxByRecieptDate.Size = new System.Drawing.Size(111, 19);
            this.checkBoxByRecieptDate.TabIndex = 7;
            this.checkBoxByRecieptDate.Text = "לפי תאריך קבלה :";
            this.checkBoxByRecieptDate.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.checkBoxTikStatus);
            this.panel2.Controls.Add(this.radioButtonStatus1);
            this.panel2.Controls.Add(this.radioButtonStatus0);
            this.panel2.Location = new System.Drawing.Point(459, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(726, 41);
            this.panel2.TabIndex = 10;
            // 
            // checkBoxTikStatus
            // 
            this.checkBoxTikStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTikStatus.AutoSize = true;
            this.checkBoxTikStatus.Location = new System.Drawing.Point(548, 8);
            this.checkBoxTikStatus.Name = "checkBoxTikStatus";
            this.checkBoxTikStatus.Size = new System.Drawing.Size(116, 19);
            this.checkBoxTikStatus.TabIndex = 6;
            this.checkBoxTikStatus.Text = "סטטוס תיק           :";
            this.checkBoxTikStatus.UseVisualStyleBackColor = true;
            // 
            // radioButtonStatus1
            // 
            this.radioButtonStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonStatus1.AutoSize = true;
            this.radioButtonStatus1.Location = new System.Drawing.Point(125, 11);
            this.radioButtonStatus1.Name = "radioButtonStatus1";
            this.radioButtonStatus1.Size = new System.Drawing.Size(129, 19);
            this.radioButtonStatus1.TabIndex = 8;
            this.radioButtonStatus1.Text = "משוחרר רפואי וסיעודי";
            this.radioButtonStatus1.UseVisualStyleBackColor = true;
            // 
            // radioButtonStatus0
            // 
            this.radioButtonStatus0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonStatus0.AutoSize = true;
            this.radioButtonStatus0.Checked = true;
            this.radioButtonStatus0.Location = new System.Drawing.Point(284, 11);
            this.radioButtonStatus0.Name = "radioButtonStatus0";
            this.radioButtonStatus0.Size = new System.Drawing.Size(238, 19);
            this.radioButtonStatus0.TabIndex = 7;
            this.radioButtonStatus0.TabStop = true;
            this.radioButtonStatus0.Text = "מאושפז  / משוחרר רפואי ולא משוחרר סיעודי";
            this.radioButtonStatus0.UseVisualStyleBackColor = true;
            // 
            // panelSocial
            // 
            this.panelSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_H);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_F);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_D);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_B);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_G);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_E);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_C);
            this.panelSocial.Controls.Add(this.checkBoxSocial_Recommend_A);
            this.panelSocial.Controls.Add(this.checkBoxSocial);
            this.panelSocial.Controls.Add(this.radioButtonNotDoneSocial);
            this.panelSocial.Controls.Add(this.radioButtonDoneSocial);
            this.panelSocial.Location = new System.Drawing.Point(9, 16);
            this.panelSocial.Name = "panelSocial";
            this.panelSocial.Size = new System.Drawing.Size(428, 160);
            this.panelSocial.TabIndex = 9;
            // 
            // checkBoxSocial_Recommend_H
            // 
            this.checkBoxSocial_Recommend_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_H.AutoSize = true;
            this.checkBoxSocial_Recommend_H.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_H.Location = new System.Drawing.Point(64, 124);
            this.checkBoxSocial_Recommend_H.Name = "checkBoxSocial_Recommend_H";
            this.checkBoxSocial_Recommend_H.Size = new System.Drawing.Size(98, 20);
            this.checkBoxSocial_Recommend_H.TabIndex = 83;
            this.checkBoxSocial_Recommend_H.Tag = "RECEPTIONS,Social_Recommend_H";
            this.checkBoxSocial_Recommend_H.Text = "ח. רשיון לעו\"ז";
            this.checkBoxSocial_Recommend_H.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_F
            // 
            this.checkBoxSocial_Recommend_F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_F.AutoSize = true;
            this.checkBoxSocial_Recommend_F.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_F.Location = new System.Drawing.Point(76, 98);
            this.checkBoxSocial_Recommend_F.Name = "checkBoxSocial_Recommend_F";
            this.checkBoxSocial_Recommend_F.Size = new System.Drawing.Size(86, 20);
            this.checkBoxSocial_Recommend_F.TabIndex = 82;
            this.checkBoxSocial_Recommend_F.Tag = "RECEPTIONS,Social_Recommend_F";
            this.checkBoxSocial_Recommend_F.Text = "ו. קרן שואה";
            this.checkBoxSocial_Recommend_F.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_D
            // 
            this.checkBoxSocial_Recommend_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_D.AutoSize = true;
            this.checkBoxSocial_Recommend_D.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_D.Location = new System.Drawing.Point(57, 72);
            this.checkBoxSocial_Recommend_D.Name = "checkBoxSocial_Recommend_D";
            this.checkBoxSocial_Recommend_D.Size = new System.Drawing.Size(105, 20);
            this.checkBoxSocial_Recommend_D.TabIndex = 81;
            this.checkBoxSocial_Recommend_D.Tag = "RECEPTIONS,Social_Recommend_D";
            this.checkBoxSocial_Recommend_D.Text = "ד. אפוטרופוסית";
            this.checkBoxSocial_Recommend_D.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_B
            // 
            this.checkBoxSocial_Recommend_B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_B.AutoSize = true;
            this.checkBoxSocial_Recommend_B.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_B.Location = new System.Drawing.Point(51, 46);
            this.checkBoxSocial_Recommend_B.Name = "checkBoxSocial_Recommend_B";
            this.checkBoxSocial_Recommend_B.Size = new System.Drawing.Size(111, 20);
            this.checkBoxSocial_Recommend_B.TabIndex = 80;
            this.checkBoxSocial_Recommend_B.Tag = "RECEPTIONS,Social_Recommend_B";
            this.checkBoxSocial_Recommend_B.Text = "ב. תמיכה נפשית";
            this.checkBoxSocial_Recommend_B.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_G
            // 
            this.checkBoxSocial_Recommend_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_G.AutoSize = true;
            this.checkBoxSocial_Recommend_G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_G.Location = new System.Drawing.Point(224, 124);
            this.checkBoxSocial_Recommend_G.Name = "checkBoxSocial_Recommend_G";
            this.checkBoxSocial_Recommend_G.Size = new System.Drawing.Size(154, 20);
            this.checkBoxSocial_Recommend_G.TabIndex = 79;
            this.checkBoxSocial_Recommend_G.Tag = "RECEPTIONS,Social_Recommend_G";
            this.checkBoxSocial_Recommend_G.Text = "ז. אגודה למלחמה בסרטן";
            this.checkBoxSocial_Recommend_G.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_E
            // 
            this.checkBoxSocial_Recommend_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_E.AutoSize = true;
            this.checkBoxSocial_Recommend_E.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_E.Location = new System.Drawing.Point(214, 98);
            this.checkBoxSocial_Recommend_E.Name = "checkBoxSocial_Recommend_E";
            this.checkBoxSocial_Recommend_E.Size = new System.Drawing.Size(164, 20);
            this.checkBoxSocial_Recommend_E.TabIndex = 78;
            this.checkBoxSocial_Recommend_E.Tag = "RECEPTIONS,Social_Recommend_E";
            this.checkBoxSocial_Recommend_E.Text = "ה. שירותים חברתיים בעניין";
            this.checkBoxSocial_Recommend_E.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_C
            // 
            this.checkBoxSocial_Recommend_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_C.AutoSize = true;
            this.checkBoxSocial_Recommend_C.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_C.Location = new System.Drawing.Point(279, 72);
            this.checkBoxSocial_Recommend_C.Name = "checkBoxSocial_Recommend_C";
            this.checkBoxSocial_Recommend_C.Size = new System.Drawing.Size(99, 20);
            this.checkBoxSocial_Recommend_C.TabIndex = 77;
            this.checkBoxSocial_Recommend_C.Tag = "RECEPTIONS,Social_Recommend_C";
            this.checkBoxSocial_Recommend_C.Text = "ג. סידור מוסדי";
            this.checkBoxSocial_Recommend_C.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial_Recommend_A
            // 
            this.checkBoxSocial_Recommend_A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial_Recommend_A.AutoSize = true;
            this.checkBoxSocial_Recommend_A.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxSocial_Recommend_A.Location = new System.Drawing.Point(272, 46);
            this.checkBoxSocial_Recommend_A.Name = "checkBoxSocial_Recommend_A";
            this.checkBoxSocial_Recommend_A.Size = new System.Drawing.Size(106, 20);
            this.checkBoxSocial_Recommend_A.TabIndex = 76;
            this.checkBoxSocial_Recommend_A.Tag = "RECEPTIONS,Social_Recommend_A";
            this.checkBoxSocial_Recommend_A.Text = "א. בטל\"א חב\"ס";
            this.checkBoxSocial_Recommend_A.UseVisualStyleBackColor = true;
            // 
            // checkBoxSocial
            // 
            this.checkBoxSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSocial.AutoSize = true;
            this.checkBoxSocial.Location = new System.Drawing.Point(241, 9);
            this.checkBoxSocial.Name = "checkBoxSocial";
            this.checkBoxSocial.Size = new System.Drawing.Size(160, 19);
            this.checkBoxSocial.TabIndex = 6;
            this.checkBoxSocial.Text = "לפי המלצות וטיפול סוציאלי :";
            this.checkBoxSocial.UseVisualStyleBackColor = true;
            // 
            // radioButtonNotDoneSocial
            // 
            this.radioButtonNotDoneSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonNotDoneSocial.AutoSize = true;
            this.radioButtonNotDoneSocial.Location = new System.Drawing.Point(28, 7);
            this.radioButtonNotDoneSocial.Name = "radioButtonNotDoneSocial";
            this.radioButtonNotDoneSocial.Size = new System.Drawing.Size(65, 19);
            this.radioButtonNotDoneSocial.TabIndex = 8;
            this.radioButtonNotDoneSocial.Text = "לא טופל";
            this.radioButtonNotDoneSocial.UseVisualStyleBackColor = true;
            // 
            // radioButtonDoneSocial
            // 
            this.radioButtonDoneSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonDoneSocial.AutoSize = true;
            this.radioButtonDoneSocial.Checked = true;
            this.radioButtonDoneSocial.Location = new System.Drawing.Point(130, 8);
            this.radioButtonDoneSocial.Name = "radioButtonDoneSocial";
            this.radioButtonDoneSocial.Size = new System.Drawing.Size(49, 19);
            this.radioButtonDoneSocial.TabIndex = 7;
            this.radioButtonDoneSocial.TabStop = true;
            this.radioButtonDoneSocial.Text = "טופל";
            this.radioButtonDoneSocial.UseVisualStyleBackColor = true;
            // 
            // comboBoxDepartmentOld
            // 
            this.comboBoxDepartmentOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDepartmentOld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboBoxDepartmentOld.FormattingEnabled = true;
            this.comboBoxDepartmentOld.Location = new System.Drawing.Point(443, 43);
            this.comboBoxDepartmentOld.Name = "comboBoxDepartmentOld";
            this.comboBoxDepartmentOld.Size = new System.Drawing.Size(197, 23);
            this.comboBoxDepartmentOld.TabIndex = 5;
            this.comboBoxDepartmentOld.Visible = false;
            this.comboBoxDepartmentOld.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartmentOld_SelectedIndexChanged);
            // 
            // checkBoxDepOld
            // 
            this.checkBoxDepOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDepOld.AutoSize = true;
            this.checkBoxDepOld.Location = new System.Drawing.Point(646, 47);
            this.checkBoxDepOld.Name = "checkBoxDepOld";
            this.checkBoxDepOld.Size = new System.Drawing.Size(122, 19);
            this.checkBoxDepOld.TabIndex = 4;
            this.checkBoxDepOld.Text = "סוג מחלקה קודמת :";
            this.checkBoxDepOld.UseVisualStyleBackColor = true;
            this.checkBoxDepOld.Visible = false;
            // 
            // comboBoxIshpuz
            // 
            this.comboBoxIshpuz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxIshpuz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboBoxIshpuz.FormattingEnabled = true;
            this.comboBoxIshpuz.Location = new System.Drawing.Point(783, 45);
            this.comboBoxIshpuz.Name = "comboBoxIshpuz";
            this.comboBoxIshpuz.Size = new System.Drawing.Size(196, 23);
            this.comboBoxIshpuz.TabIndex = 6;
            this.comboBoxIshpuz.Visible = false;
            this.comboBoxIshpuz.SelectedIndexChanged += new System.EventHandler(this.comboBoxIshpuz_SelectedIndexChanged);
            // 
            // comboBoxDepartmentReception
            // 
            this.comboBoxDepartmentReception.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDepartmentReception.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboBoxDepartmentReception.FormattingEnabled = true;
            this.comboBoxDepartmentReception.Location = new System.Drawing.Point(784, 16);
            this.comboBoxDepartmentReception.Name = "comboBoxDepartmentReception";
            this.comboBoxDepartmentReception.Size = new System.Drawing.Size(197, 23);
            this.comboBoxDepartmentReception.TabIndex = 4;
            this.comboBoxDepartmentReception.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartmentReception_SelectedIndexChanged);
            // 
            // checkBoxIshpuz
            // 
            this.checkBoxIshpuz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxIshpuz.Location = new System.Drawing.Point(985, 45);
            this.checkBoxIshpuz.Name = "checkBoxIshpuz";
            this.checkBoxIshpuz.Size = new System.Drawing.Size(117, 22);
            this.checkBoxIshpuz.TabIndex = 1;
            this.checkBoxIshpuz.Text = "סוג אשפוז            :";
            this.checkBoxIshpuz.UseVisualStyleBackColor = true;
            this.checkBoxIshpuz.Visible = false;
            // 
            // checkBoxDep
            // 
            this.checkBoxDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDep.AutoSize = true;
            this.checkBoxDep.Location = new System.Drawing.Point(985, 20);
            this.checkBoxDep.Name = "checkBoxDep";
            this.checkBoxDep.Size = new System.Drawing.Size(117, 19);
            this.checkBoxDep.TabIndex = 0;
            this.checkBoxDep.Text = "סוג מחלקת קבלה :";
            this.checkBoxDep.UseVisualStyleBackColor = true;
            // 
            // timerGOTO
            // 
            this.timerGOTO.Interval = 1000;
            this.timerGOTO.Tick += new System.EventHandler(this.timerGOTO_Tick);
            // 
            // FormSearchFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 712);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GroupBoxSearch);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormSearchFiles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "חיפוש תיק רפואי";
            this.Load += new System.EventHandler(this.FormSearchFiles_Load);
            this.Shown += new System.EventHandler(this.FormSearchFiles_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchFiles_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.GroupBoxSearch.ResumeLayout(false);
            this.GroupBoxSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.panelNutrition.ResumeLayout(false);
            this.panelNutrition.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelSocial.ResumeLayout(false);
            this.panelSocial.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Data.SqlClient.SqlConnection CN = new System.Data.SqlClient.SqlConnection();
        private SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        private SlimMath.ClassDates SmathCD = new SlimMath.ClassDates();
        internal System.Windows.Forms.GroupBox GroupBoxSearch;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonTikRefoe;
        private System.Windows.Forms.Button buttonChoose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonFilter;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelFilesCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonFixID;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.RadioButton radioButtonByID;
        private System.Windows.Forms.RadioButton radioButtonByName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.RadioButton radioButtonByTik;
        private System.Windows.Forms.TextBox textBoxAdmNum;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePickerRecieptTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerRecieptFrom;
        private System.Windows.Forms.CheckBox checkBoxByRecieptDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxTikStatus;
        private System.Windows.Forms.RadioButton radioButtonStatus1;
        private System.Windows.Forms.RadioButton radioButtonStatus0;
        private System.Windows.Forms.Panel panelSocial;
        private System.Windows.Forms.CheckBox checkBoxSocial;
        private System.Windows.Forms.RadioButton radioButtonNotDoneSocial;
        private System.Windows.Forms.RadioButton radioButtonDoneSocial;
        private System.Windows.Forms.ComboBox comboBoxDepartmentOld;
        private System.Windows.Forms.CheckBox checkBoxDepOld;
        private System.Windows.Forms.ComboBox comboBoxIshpuz;
        private System.Windows.Forms.ComboBox comboBoxDepartmentReception;
        private System.Windows.Forms.CheckBox checkBoxIshpuz;
        private System.Windows.Forms.CheckBox checkBoxDep;
        private System.Windows.Forms.Button buttonUpFile;
        private System.Windows.Forms.Timer timerGOTO;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBoxDepartmentTreating;
        private System.Windows.Forms.CheckBox checkBoxDepTreat;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_E;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_C;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_A;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_G;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_B;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_D;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_H;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_F;
        private System.Windows.Forms.Panel panelNutrition;
        private System.Windows.Forms.CheckBox checkBoxDoneNutrition;
        private System.Windows.Forms.RadioButton radioButtonNotDoneNutrition;
        private System.Windows.Forms.RadioButton radioButtonDoneNutrition;
    }
}
