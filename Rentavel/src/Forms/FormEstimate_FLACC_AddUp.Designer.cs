namespace Rentavel.Forms
{
    partial class FormEstimate_FLACC_AddUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstimate_FLACC_AddUp));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PatientName = new System.Windows.Forms.Label();
            this.label_ADM_NU = new System.Windows.Forms.Label();
            this.label_ID = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.labelGradeTitle = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelRegularity = new System.Windows.Forms.Panel();
            this.textBox_Regularity = new System.Windows.Forms.TextBox();
            this.comboBox_SOG_PainRegularities = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelTotalGrade = new System.Windows.Forms.Panel();
            this.labelPainValueName = new System.Windows.Forms.Label();
            this.labelGradeName = new System.Windows.Forms.Label();
            this.labelPainValue = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelRemarks = new System.Windows.Forms.Panel();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.label_Rem = new System.Windows.Forms.Label();
            this.panel_PainEfect = new System.Windows.Forms.Panel();
            this.comboBox_SOG_PainEfects = new System.Windows.Forms.ComboBox();
            this.label_SofEffect = new System.Windows.Forms.Label();
            this.panelTreatment = new System.Windows.Forms.Panel();
            this.textBoxTreatment = new System.Windows.Forms.TextBox();
            this.label_Treatment = new System.Windows.Forms.Label();
            this.labelTreatmentTitle = new System.Windows.Forms.Label();
            this.groupBox_InterventionProgram = new System.Windows.Forms.GroupBox();
            this.label_InterventionProgramList = new System.Windows.Forms.Label();
            this.checkedListBox_InterventionProgram = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTipOptionDescribe = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipOptionRem = new System.Windows.Forms.ToolTip(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimePicker_CreateDate = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.panelRegularity.SuspendLayout();
            this.panelTotalGrade.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelRemarks.SuspendLayout();
            this.panel_PainEfect.SuspendLayout();
            this.panelTreatment.SuspendLayout();
            this.groupBox_InterventionProgram.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.dateTimePicker_CreateDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_PatientName);
            this.panel1.Controls.Add(this.label_ADM_NU);
            this.panel1.Controls.Add(this.label_ID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 45);
            this.panel1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(171, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 16);
            this.label5.TabIndex = 35;
            this.label5.Text = "תיק :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(442, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "שם :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(580, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "ת.ז. :";
            // 
            // label_PatientName
            // 
            this.label_PatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PatientName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_PatientName.Location = new System.Drawing.Point(223, 27);
            this.label_PatientName.Name = "label_PatientName";
            this.label_PatientName.Size = new System.Drawing.Size(221, 20);
            this.label_PatientName.TabIndex = 32;
            this.label_PatientName.Text = "label1";
            // 
            // label_ADM_NU
            // 
            this.label_ADM_NU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ADM_NU.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_ADM_NU.Location = new System.Drawing.Point(114, 27);
            this.label_ADM_NU.Name = "label_ADM_NU";
            this.label_ADM_NU.Size = new System.Drawing.Size(59, 20);
            this.label_ADM_NU.TabIndex = 30;
            this.label_ADM_NU.Tag = "ADM_NU";
            this.label_ADM_NU.Text = "000/0000";
            // 
            // label_ID
            // 
            this.label_ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_ID.Location = new System.Drawing.Point(492, 27);
            this.label_ID.Name = "label_ID";
            this.label_ID.Size = new System.Drawing.Size(85, 20);
            this.label_ID.TabIndex = 31;
            this.label_ID.Tag = "ID";
            this.label_ID.Text = "0000000000";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BackColor = System.Drawing.SystemColors.Control;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(12, 6);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(27, 17);
            this.labelAction.TabIndex = 29;
            this.labelAction.Text = "      ";
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Beige;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(637, 35);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "אומדן כאב על פי FLACC";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.buttonCancel);
            this.panel3.Controls.Add(this.buttonOK);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 571);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(637, 51);
            this.panel3.TabIndex = 6;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new System.Drawing.Point(192, 9);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 32);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(332, 9);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 32);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "אישור";
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panel8);
            this.panelMain.Controls.Add(this.panel7);
            this.panelMain.Controls.Add(this.panel2);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 45);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(637, 526);
            this.panelMain.TabIndex = 7;
            this.panelMain.Tag = "TikEstimates";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupBoxOptions);
            this.panel8.Controls.Add(this.panel6);
            this.panel8.Controls.Add(this.panelRegularity);
            this.panel8.Controls.Add(this.panelTotalGrade);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 41);
            this.panel8.Name = "panel8";
            this.panel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel8.Size = new System.Drawing.Size(637, 224);
            this.panel8.TabIndex = 34;
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.labelGradeTitle);
            this.groupBoxOptions.Location = new System.Drawing.Point(135, 68);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(396, 41);
            this.groupBoxOptions.TabIndex = 35;
            this.groupBoxOptions.TabStop = false;
            // 
            // labelGradeTitle
            // 
            this.labelGradeTitle.AutoSize = true;
            this.labelGradeTitle.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelGradeTitle.Location = new System.Drawing.Point(16, 8);
            this.labelGradeTitle.Name = "labelGradeTitle";
            this.labelGradeTitle.Size = new System.Drawing.Size(22, 15);
            this.labelGradeTitle.TabIndex = 27;
            this.labelGradeTitle.Text = "ציון";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 41);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(637, 11);
            this.panel6.TabIndex = 34;
            // 
            // panelRegularity
            // 
            this.panelRegularity.Controls.Add(this.textBox_Regularity);
            this.panelRegularity.Controls.Add(this.comboBox_SOG_PainRegularities);
            this.panelRegularity.Controls.Add(this.label7);
            this.panelRegularity.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRegularity.Location = new System.Drawing.Point(0, 0);
            this.panelRegularity.Name = "panelRegularity";
            this.panelRegularity.Size = new System.Drawing.Size(637, 41);
            this.panelRegularity.TabIndex = 0;
            this.panelRegularity.Tag = "TikEstimates";
            // 
            // textBox_Regularity
            // 
            this.textBox_Regularity.AccessibleDescription = "0.0";
            this.textBox_Regularity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Regularity.Location = new System.Drawing.Point(447, 10);
            this.textBox_Regularity.Name = "textBox_Regularity";
            this.textBox_Regularity.Size = new System.Drawing.Size(69, 21);
            this.textBox_Regularity.TabIndex = 0;
            this.textBox_Regularity.Tag = "Regularity";
            this.textBox_Regularity.Text = "0.0";
            // 
            // comboBox_SOG_PainRegularities
            // 
            this.comboBox_SOG_PainRegularities.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SOG_PainRegularities.FormattingEnabled = true;
            this.comboBox_SOG_PainRegularities.Location = new System.Drawing.Point(342, 10);
            this.comboBox_SOG_PainRegularities.Name = "comboBox_SOG_PainRegularities";
            this.comboBox_SOG_PainRegularities.Size = new System.Drawing.Size(84, 23);
            this.comboBox_SOG_PainRegularities.TabIndex = 1;
            this.comboBox_SOG_PainRegularities.Tag = "Code_PainRegularity";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(530, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "תדירות הכאב בכל";
            // 
            // panelTotalGrade
            // 
            this.panelTotalGrade.Controls.Add(this.labelPainValueName);
            this.panelTotalGrade.Controls.Add(this.labelGradeName);
            this.panelTotalGrade.Controls.Add(this.labelPainValue);
            this.panelTotalGrade.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalGrade.Location = new System.Drawing.Point(0, 197);
            this.panelTotalGrade.Name = "panelTotalGrade";
            this.panelTotalGrade.Size = new System.Drawing.Size(637, 27);
            this.panelTotalGrade.TabIndex = 32;
            this.panelTotalGrade.Tag = "TikEstimates";
            // 
            // labelPainValueName
            // 
            this.labelPainValueName.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPainValueName.ForeColor = System.Drawing.Color.Red;
            this.labelPainValueName.Location = new System.Drawing.Point(3, 25);
            this.labelPainValueName.Name = "labelPainValueName";
            this.labelPainValueName.Size = new System.Drawing.Size(521, 15);
            this.labelPainValueName.TabIndex = 31;
            this.labelPainValueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGradeName
            // 
            this.labelGradeName.AutoSize = true;
            this.labelGradeName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelGradeName.Location = new System.Drawing.Point(65, 3);
            this.labelGradeName.Name = "labelGradeName";
            this.labelGradeName.Size = new System.Drawing.Size(64, 16);
            this.labelGradeName.TabIndex = 26;
            this.labelGradeName.Text = "ציון כללי :";
            // 
            // labelPainValue
            // 
            this.labelPainValue.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPainValue.Location = new System.Drawing.Point(26, 4);
            this.labelPainValue.Name = "labelPainValue";
            this.labelPainValue.Size = new System.Drawing.Size(27, 23);
            this.labelPainValue.TabIndex = 25;
            this.labelPainValue.Tag = "PainValue";
            this.labelPainValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPainValue.TextChanged += new System.EventHandler(this.labelPainValue_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 265);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(637, 261);
            this.panel7.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelInfo);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(191, 261);
            this.panel4.TabIndex = 37;
            // 
            // panelInfo
            // 
            this.panelInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInfo.Location = new System.Drawing.Point(12, 42);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(172, 213);
            this.panelInfo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 15);
            this.label1.TabIndex = 36;
            this.label1.Text = "הערות והוראות";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panelRemarks);
            this.panel5.Controls.Add(this.panel_PainEfect);
            this.panel5.Controls.Add(this.panelTreatment);
            this.panel5.Controls.Add(this.labelTreatmentTitle);
            this.panel5.Controls.Add(this.groupBox_InterventionProgram);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(197, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(440, 261);
            this.panel5.TabIndex = 35;
            // 
            // panelRemarks
            // 
            this.panelRemarks.Controls.Add(this.textBoxRem);
            this.panelRemarks.Controls.Add(this.label_Rem);
            this.panelRemarks.Location = new System.Drawing.Point(0, 192);
            this.panelRemarks.Name = "panelRemarks";
            this.panelRemarks.Size = new System.Drawing.Size(436, 110);
            this.panelRemarks.TabIndex = 33;
            this.panelRemarks.Tag = "TikEstimates";
            // 
            // textBoxRem
            // 
            this.textBoxRem.Location = new System.Drawing.Point(6, 6);
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRem.Size = new System.Drawing.Size(382, 102);
            this.textBoxRem.TabIndex = 6;
            this.textBoxRem.Tag = "Rem";
            // 
            // label_Rem
            // 
            this.label_Rem.AutoSize = true;
            this.label_Rem.Location = new System.Drawing.Point(394, 9);
            this.label_Rem.Name = "label_Rem";
            this.label_Rem.Size = new System.Drawing.Size(39, 15);
            this.label_Rem.TabIndex = 32;
            this.label_Rem.Text = "הערה :";
            // 
            // panel_PainEfect
            // 
            this.panel_PainEfect.Controls.Add(this.comboBox_SOG_PainEfects);
            this.panel_PainEfect.Controls.Add(this.label_SofEffect);
            this.panel_PainEfect.Location = new System.Drawing.Point(0, 162);
            this.panel_PainEfect.Name = "panel_PainEfect";
            this.panel_PainEfect.Size = new System.Drawing.Size(418, 26);
            this.panel_PainEfect.TabIndex = 35;
            this.panel_PainEfect.Tag = "TikEstimates";
            // 
            // comboBox_SOG_PainEfects
            // 
            this.comboBox_SOG_PainEfects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SOG_PainEfects.FormattingEnabled = true;
            this.comboBox_SOG_PainEfects.Location = new System.Drawing.Point(139, 1);
            this.comboBox_SOG_PainEfects.Name = "comboBox_SOG_PainEfects";
            this.comboBox_SOG_PainEfects.Size = new System.Drawing.Size(174, 23);
            this.comboBox_SOG_PainEfects.TabIndex = 29;
            this.comboBox_SOG_PainEfects.Tag = "Code_PainEfect";
            // 
            // label_SofEffect
            // 
            this.label_SofEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SofEffect.AutoSize = true;
            this.label_SofEffect.Location = new System.Drawing.Point(327, 3);
            this.label_SofEffect.Name = "label_SofEffect";
            this.label_SofEffect.Size = new System.Drawing.Size(79, 15);
            this.label_SofEffect.TabIndex = 30;
            this.label_SofEffect.Text = "השפעת הטיפול";
            // 
            // panelTreatment
            // 
            this.panelTreatment.Controls.Add(this.textBoxTreatment);
            this.panelTreatment.Controls.Add(this.label_Treatment);
            this.panelTreatment.Location = new System.Drawing.Point(0, 3);
            this.panelTreatment.Name = "panelTreatment";
            this.panelTreatment.Size = new System.Drawing.Size(436, 81);
            this.panelTreatment.TabIndex = 34;
            this.panelTreatment.Tag = "TikEstimates";
            // 
            // textBoxTreatment
            // 
            this.textBoxTreatment.Location = new System.Drawing.Point(6, 4);
            this.textBoxTreatment.Multiline = true;
            this.textBoxTreatment.Name = "textBoxTreatment";
            this.textBoxTreatment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTreatment.Size = new System.Drawing.Size(381, 74);
            this.textBoxTreatment.TabIndex = 5;
            this.textBoxTreatment.Tag = "Treatment";
            // 
            // label_Treatment
            // 
            this.label_Treatment.AutoSize = true;
            this.label_Treatment.Location = new System.Drawing.Point(394, 6);
            this.label_Treatment.Name = "label_Treatment";
            this.label_Treatment.Size = new System.Drawing.Size(39, 15);
            this.label_Treatment.TabIndex = 28;
            this.label_Treatment.Text = "טיפול :";
            // 
            // labelTreatmentTitle
            // 
            this.labelTreatmentTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTreatmentTitle.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTreatmentTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTreatmentTitle.Name = "labelTreatmentTitle";
            this.labelTreatmentTitle.Size = new System.Drawing.Size(440, 15);
            this.labelTreatmentTitle.TabIndex = 37;
            this.labelTreatmentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_InterventionProgram
            // 
            this.groupBox_InterventionProgram.Controls.Add(this.label_InterventionProgramList);
            this.groupBox_InterventionProgram.Controls.Add(this.checkedListBox_InterventionProgram);
            this.groupBox_InterventionProgram.Location = new System.Drawing.Point(18, 64);
            this.groupBox_InterventionProgram.Name = "groupBox_InterventionProgram";
            this.groupBox_InterventionProgram.Size = new System.Drawing.Size(397, 98);
            this.groupBox_InterventionProgram.TabIndex = 39;
            this.groupBox_InterventionProgram.TabStop = false;
            this.groupBox_InterventionProgram.Tag = "TikEstimates";
            this.groupBox_InterventionProgram.Text = "תכנית התערבות";
            // 
            // label_InterventionProgramList
            // 
            this.label_InterventionProgramList.AutoSize = true;
            this.label_InterventionProgramList.Location = new System.Drawing.Point(6, 74);
            this.label_InterventionProgramList.Name = "label_InterventionProgramList";
            this.label_InterventionProgramList.Size = new System.Drawing.Size(138, 15);
            this.label_InterventionProgramList.TabIndex = 9;
            this.label_InterventionProgramList.Tag = "InterventionProgramList";
            this.label_InterventionProgramList.Text = "InterventionProgramList";
            this.label_InterventionProgramList.Visible = false;
            // 
            // checkedListBox_InterventionProgram
            // 
            this.checkedListBox_InterventionProgram.CheckOnClick = true;
            this.checkedListBox_InterventionProgram.FormattingEnabled = true;
            this.checkedListBox_InterventionProgram.Location = new System.Drawing.Point(21, 28);
            this.checkedListBox_InterventionProgram.Name = "checkedListBox_InterventionProgram";
            this.checkedListBox_InterventionProgram.ScrollAlwaysVisible = true;
            this.checkedListBox_InterventionProgram.Size = new System.Drawing.Size(272, 52);
            this.checkedListBox_InterventionProgram.TabIndex = 0;
            this.checkedListBox_InterventionProgram.SelectedValueChanged += new System.EventHandler(this.checkedListBox_InterventionProgram_SelectedValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelAction);
            this.panel2.Controls.Add(this.labelTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(637, 41);
            this.panel2.TabIndex = 37;
            // 
            // toolTipOptionDescribe
            // 
            this.toolTipOptionDescribe.AutoPopDelay = 5000;
            this.toolTipOptionDescribe.InitialDelay = 500;
            this.toolTipOptionDescribe.IsBalloon = true;
            this.toolTipOptionDescribe.ReshowDelay = 100;
            // 
            // toolTipOptionRem
            // 
            this.toolTipOptionRem.AutoPopDelay = 5000;
            this.toolTipOptionRem.InitialDelay = 500;
            this.toolTipOptionRem.IsBalloon = true;
            this.toolTipOptionRem.ReshowDelay = 100;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.Location = new System.Drawing.Point(146, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 16);
            this.label8.TabIndex = 39;
            this.label8.Text = "תאריך ושעת קליטה";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // dateTimePicker_CreateDate
            // 
            this.dateTimePicker_CreateDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePicker_CreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CreateDate.Location = new System.Drawing.Point(3, 3);
            this.dateTimePicker_CreateDate.Name = "dateTimePicker_CreateDate";
            this.dateTimePicker_CreateDate.Size = new System.Drawing.Size(141, 21);
            this.dateTimePicker_CreateDate.TabIndex = 38;
            this.dateTimePicker_CreateDate.Tag = "CreateDateTime";
            // 
            // FormEstimate_FLACC_AddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(637, 622);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormEstimate_FLACC_AddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הוספת / עדכון אומדן כאב על פי FLACC";
            this.Load += new System.EventHandler(this.FormEstimate_FLACC_AddUp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEstimate_FLACC_AddUp_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.panelRegularity.ResumeLayout(false);
            this.panelRegularity.PerformLayout();
            this.panelTotalGrade.ResumeLayout(false);
            this.panelTotalGrade.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panelRemarks.ResumeLayout(false);
            this.panelRemarks.PerformLayout();
            this.panel_PainEfect.ResumeLayout(false);
            this.panel_PainEfect.PerformLayout();
            this.panelTreatment.ResumeLayout(false);
            this.panelTreatment.PerformLayout();
            this.groupBox_InterventionProgram.ResumeLayout(false);
            this.groupBox_InterventionProgram.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_PatientName;
        private System.Windows.Forms.Label label_ADM_NU;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelPainValue;
        private System.Windows.Forms.Label labelGradeName;
        private System.Windows.Forms.Label labelGradeTitle;
        private System.Windows.Forms.Label label_Treatment;
        private System.Windows.Forms.TextBox textBoxTreatment;
        private System.Windows.Forms.Label labelPainValueName;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Label label_Rem;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelRemarks;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelTreatment;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panelTotalGrade;
        private System.Windows.Forms.ToolTip toolTipOptionDescribe;
        private System.Windows.Forms.Panel panelRegularity;
        private System.Windows.Forms.TextBox textBox_Regularity;
        private System.Windows.Forms.ComboBox comboBox_SOG_PainRegularities;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_SOG_PainEfects;
        private System.Windows.Forms.Label label_SofEffect;
        private System.Windows.Forms.Panel panel_PainEfect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTreatmentTitle;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckedListBox checkedListBox_InterventionProgram;
        private System.Windows.Forms.GroupBox groupBox_InterventionProgram;
        private System.Windows.Forms.Label label_InterventionProgramList;
        private System.Windows.Forms.ToolTip toolTipOptionRem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CreateDate;
    }
}
