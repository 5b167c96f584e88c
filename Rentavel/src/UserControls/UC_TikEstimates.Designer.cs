namespace Rentavel.UserControls
{
    partial class UC_TikEstimates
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_TikEstimates));
            this.label1 = new System.Windows.Forms.Label();
            this.panelEstimates = new System.Windows.Forms.Panel();
            this.dataGridViewTikEstimates = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripActions = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_AddMeasure = new System.Windows.Forms.ToolStripSplitButton();
            this.אומדןVASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אומדןFLACCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אומדןסיכוןפצעלחץToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.אומדןתפקודיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.אומדןמעקבפצעיםיומיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SYSTEMIC = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FUNCTIONING = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_WOUND = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_EXCRETIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.אומדניםמפורטיםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.רשימהבלבדToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.panelTikEstimate = new System.Windows.Forms.Panel();
            this.groupBox_TikEstimateDetails = new System.Windows.Forms.GroupBox();
            this.panel_TreatmentAndRemarks = new System.Windows.Forms.Panel();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.label_Rem = new System.Windows.Forms.Label();
            this.groupBox_InterventionProgram = new System.Windows.Forms.GroupBox();
            this.listBox_InterventionProgramList = new System.Windows.Forms.ListBox();
            this.panel_Efect = new System.Windows.Forms.Panel();
            this.label_Code_PainEfect_Title = new System.Windows.Forms.Label();
            this.label_Code_PainEfect = new System.Windows.Forms.Label();
            this.label_Code_PainEfect_Name = new System.Windows.Forms.Label();
            this.textBoxTreatment = new System.Windows.Forms.TextBox();
            this.label_Treatment = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox_VASDetails = new System.Windows.Forms.GroupBox();
            this.labelVASPainValueName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelVASPainValue = new System.Windows.Forms.Label();
            this.label_Code_PainNature_Name = new System.Windows.Forms.Label();
            this.label_PainRegularity_Title = new System.Windows.Forms.Label();
            this.label_Regularity = new System.Windows.Forms.Label();
            this.label_Code_PainNature = new System.Windows.Forms.Label();
            this.label_PainRegularity = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label_Code_PainLocation_Name = new System.Windows.Forms.Label();
            this.label_Code_PainLocation = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_PainRegularity_Name = new System.Windows.Forms.Label();
            this.panel_TotalGrade = new System.Windows.Forms.Panel();
            this.panel_TikEstimateCurrent = new System.Windows.Forms.Panel();
            this.textBox_TikEstimateRem = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_PainValue_Title = new System.Windows.Forms.Label();
            this.labelPainValue = new System.Windows.Forms.Label();
            this.labelPainValueName = new System.Windows.Forms.Label();
            this.panelTikEstimates_InfoTable = new System.Windows.Forms.Panel();
            this.dataGridView_TikEstimate = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel_OptionsTitle = new System.Windows.Forms.ToolStripLabel();
            this.panelEstimateFunctional = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_CheckAll_SogEstimates = new System.Windows.Forms.CheckBox();
            this.checkedListBox_SOG_Estimates = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.timerTikEstimate = new System.Windows.Forms.Timer(this.components);
            this.panelEstimates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikEstimates)).BeginInit();
            this.toolStripActions.SuspendLayout();
            this.panelTikEstimate.SuspendLayout();
            this.groupBox_TikEstimateDetails.SuspendLayout();
            this.panel_TreatmentAndRemarks.SuspendLayout();
            this.groupBox_InterventionProgram.SuspendLayout();
            this.panel_Efect.SuspendLayout();
            this.groupBox_VASDetails.SuspendLayout();
            this.panel_TotalGrade.SuspendLayout();
            this.panel_TikEstimateCurrent.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelTikEstimates_InfoTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TikEstimate)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MistyRose;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1221, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "אומדנים";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEstimates
            // 
            this.panelEstimates.Controls.Add(this.dataGridViewTikEstimates);
            this.panelEstimates.Controls.Add(this.panel5);
            this.panelEstimates.Controls.Add(this.label3);
            this.panelEstimates.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEstimates.Location = new System.Drawing.Point(747, 188);
            this.panelEstimates.Name = "panelEstimates";
            this.panelEstimates.Size = new System.Drawing.Size(474, 577);
            this.panelEstimates.TabIndex = 2;
            // 
            // dataGridViewTikEstimates
            // 
            this.dataGridViewTikEstimates.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTikEstimates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTikEstimates.Location = new System.Drawing.Point(33, 129);
            this.dataGridViewTikEstimates.Name = "dataGridViewTikEstimates";
            this.dataGridViewTikEstimates.Size = new System.Drawing.Size(327, 254);
            this.dataGridViewTikEstimates.TabIndex = 1;
            this.dataGridViewTikEstimates.SelectionChanged += new System.EventHandler(this.dataGridViewTikEstimates_SelectionChanged);
            this.dataGridViewTikEstimates.DoubleClick += new System.EventHandler(this.dataGridViewTikEstimates_DoubleClick);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 549);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(474, 28);
            this.panel5.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(474, 32);
            this.label3.TabIndex = 3;
            this.label3.Text = " אומדנים שבוצעו בתיק";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripActions
            // 
            this.toolStripActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripActions.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddMeasure,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripSplitButton1,
            this.toolStripButton_Add});
            this.toolStripActions.Location = new System.Drawing.Point(0, 0);
            this.toolStripActions.Name = "toolStripActions";
            this.toolStripActions.Size = new System.Drawing.Size(1217, 31);
            this.toolStripActions.TabIndex = 0;
            this.toolStripActions.Text = "toolStrip1";
            this.toolStripActions.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton_AddMeasure
            // 
            this.toolStripButton_AddMeasure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.אומדןVASToolStripMenuItem,
            this.אומדןFLACCToolStripMenuItem,
            this.אומדןסיכוןפצעלחץToolStripMenuItem,
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem,
            this.אומדןתפקודיToolStripMenuItem,
            this.toolStripSeparator1,
            this.אומדןמעקבפצעיםיומיToolStripMenuItem,
            this.ToolStripMenuItem_SYSTEMIC,
            this.ToolStripMenuItem_FUNCTIONING,
            this.ToolStripMenuItem_WOUND,
            this.ToolStripMenuItem_EXCRETIONS});
            this.toolStripButton_AddMeasure.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddMeasure.Image")));
            this.toolStripButton_AddMeasure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_AddMeasure.Name = "toolStripButton_AddMeasure";
            this.toolStripButton_AddMeasure.Size = new System.Drawing.Size(95, 28);
            this.toolStripButton_AddMeasure.Text = "אומדן יומי";
            this.toolStripButton_AddMeasure.ToolTipText = "הוספת אומדן חדש";
            // 
            // אומדןVASToolStripMenuItem
            // 
            this.אומדןVASToolStripMenuItem.Name = "אומדןVASToolStripMenuItem";
            this.אומדןVASToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןVASToolStripMenuItem.Text = "אומדן VAS (כל משמרת)";
            this.אומדןVASToolStripMenuItem.Click += new System.EventHandler(this.אומדןVASToolStripMenuItem_Click);
            // 
            // אומדןFLACCToolStripMenuItem
            // 
            this.אומדןFLACCToolStripMenuItem.Name = "אומדןFLACCToolStripMenuItem";
            this.אומדןFLACCToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןFLACCToolStripMenuItem.Text = "אומדן FLACC (כל משמרת)";
            this.אומדןFLACCToolStripMenuItem.Click += new System.EventHandler(this.אומדןFLACCToolStripMenuItem_Click);
            // 
            // אומדןסיכוןפצעלחץToolStripMenuItem
            // 
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Enabled = false;
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Name = "אומדןסיכוןפצעלחץToolStripMenuItem";
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Text = "אומדן פצע (בכל טיפול)";
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Visible = false;
            this.אומדןסיכוןפצעלחץToolStripMenuItem.Click += new System.EventHandler(this.אומדןסיכוןפצעלחץToolStripMenuItem_Click);
            // 
            // אומדןמעקבצנטרמרכזיToolStripMenuItem
            // 
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Enabled = false;
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Name = "אומדןמעקבצנטרמרכזיToolStripMenuItem";
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Text = "אומדן מעקב צנתר מרכזי (בכל טיפול)";
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Visible = false;
            this.אומדןמעקבצנטרמרכזיToolStripMenuItem.Click += new System.EventHandler(this.אומדןמעקבצנטרמרכזיToolStripMenuItem_Click);
            // 
            // אומדןתפקודיToolStripMenuItem
            // 
            this.אומדןתפקודיToolStripMenuItem.Enabled = false;
            this.אומדןתפקודיToolStripMenuItem.Name = "אומדןתפקודיToolStripMenuItem";
            this.אומדןתפקודיToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןתפקודיToolStripMenuItem.Text = "אומדן כללי (של משמרת)";
            this.אומדןתפקודיToolStripMenuItem.Visible = false;
            this.אומדןתפקודיToolStripMenuItem.Click += new System.EventHandler(this.אומדןתפקודיToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(259, 6);
            // 
            // אומדןמעקבפצעיםיומיToolStripMenuItem
            // 
            this.אומדןמעקבפצעיםיומיToolStripMenuItem.Name = "אומדןמעקבפצעיםיומיToolStripMenuItem";
            this.אומדןמעקבפצעיםיומיToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.אומדןמעקבפצעיםיומיToolStripMenuItem.Text = "אומדן שינוי תנוחה";
            this.אומדןמעקבפצעיםיומיToolStripMenuItem.Click += new System.EventHandler(this.אומדןמעקבפצעיםיומיToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_SYSTEMIC
            // 
            this.ToolStripMenuItem_SYSTEMIC.Name = "ToolStripMenuItem_SYSTEMIC";
            this.ToolStripMenuItem_SYSTEMIC.Size = new System.Drawing.Size(262, 22);
            this.ToolStripMenuItem_SYSTEMIC.Text = "אומדן מערכתי";
            this.ToolStripMenuItem_SYSTEMIC.Click += new System.EventHandler(this.ToolStripMenuItem_SYSTEMIC_Click);
            // 
            // ToolStripMenuItem_FUNCTIONING
            // 
            this.ToolStripMenuItem_FUNCTIONING.Name = "ToolStripMenuItem_FUNCTIONING";
            this.ToolStripMenuItem_FUNCTIONING.Size = new System.Drawing.Size(262, 22);
            this.ToolStripMenuItem_FUNCTIONING.Text = "אומדן תפקודי";
            this.ToolStripMenuItem_FUNCTIONING.Click += new System.EventHandler(this.ToolStripMenuItem_FUNCTIONING_Click);
            // 
            // ToolStripMenuItem_WOUND
            // 
            this.ToolStripMenuItem_WOUND.Name = "ToolStripMenuItem_WOUND";
            this.ToolStripMenuItem_WOUND.Size = new System.Drawing.Size(262, 22);
            this.ToolStripMenuItem_WOUND.Text = "אומדן פצע";
            this.ToolStripMenuItem_WOUND.Click += new System.EventHandler(this.ToolStripMenuItem_WOUND_Click);
            // 
            // ToolStripMenuItem_EXCRETIONS
            // 
            this.ToolStripMenuItem_EXCRETIONS.Name = "ToolStripMenuItem_EXCRETIONS";
            this.ToolStripMenuItem_EXCRETIONS.Size = new System.Drawing.Size(262, 22);
            this.ToolStripMenuItem_EXCRETIONS.Text = "אומדן הפרשות";
            this.ToolStripMenuItem_EXCRETIONS.Click += new System.EventHandler(this.ToolStripMenuItem_EXCRETIONS_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.אומדניםמפורטיםToolStripMenuItem,
            this.רשימהבלבדToolStripMenuItem});
            this.toolStripButton2.Image = global::Rentavel.Properties.Resources.Apps_printer_icon;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(152, 28);
            this.toolStripButton2.Text = "הדפסת כל האומדנים";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // אומדניםמפורטיםToolStripMenuItem
            // 
            this.אומדניםמפורטיםToolStripMenuItem.Name = "אומדניםמפורטיםToolStripMenuItem";
            this.אומדניםמפורטיםToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.אומדניםמפורטיםToolStripMenuItem.Text = "אומדנים מפורטים";
            this.אומדניםמפורטיםToolStripMenuItem.Click += new System.EventHandler(this.אומדניםמפורטיםToolStripMenuItem_Click);
            // 
            // רשימהבלבדToolStripMenuItem
            // 
            this.רשימהבלבדToolStripMenuItem.Name = "רשימהבלבדToolStripMenuItem";
            this.רשימהבלבדToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.רשימהבלבדToolStripMenuItem.Text = "רשימה בלבד";
            this.רשימהבלבדToolStripMenuItem.Click += new System.EventHandler(this.רשימהבלבדToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(141, 28);
            this.toolStripSplitButton1.Text = "בקבלה או כל שינוי";
            this.toolStripSplitButton1.ToolTipText = "הוספת אומדן חדש";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem3.Text = "אומדן  MUST";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem5.Text = "אומדן סיכון לפצע";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem4.Text = "אומדן נורטון";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem6.Text = "אומדן סיכון נפילה";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem7.Text = "אומדן כף רגל סוכרתית";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.Image = global::Rentavel.Properties.Resources.edit;
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(61, 28);
            this.toolStripButton_Add.Text = "עדכון";
            this.toolStripButton_Add.Click += new System.EventHandler(this.toolStripButton_Add_Click);
            // 
            // panelTikEstimate
            // 
            this.panelTikEstimate.Controls.Add(this.groupBox_TikEstimateDetails);
            this.panelTikEstimate.Controls.Add(this.groupBox_VASDetails);
            this.panelTikEstimate.Controls.Add(this.panel_TotalGrade);
            this.panelTikEstimate.Controls.Add(this.panelTikEstimates_InfoTable);
            this.panelTikEstimate.Location = new System.Drawing.Point(23, 239);
            this.panelTikEstimate.Name = "panelTikEstimate";
            this.panelTikEstimate.Size = new System.Drawing.Size(702, 515);
            this.panelTikEstimate.TabIndex = 3;
            this.panelTikEstimate.Visible = false;
            // 
            // groupBox_TikEstimateDetails
            // 
            this.groupBox_TikEstimateDetails.Controls.Add(this.panel_TreatmentAndRemarks);
            this.groupBox_TikEstimateDetails.Controls.Add(this.panelInfo);
            this.groupBox_TikEstimateDetails.Controls.Add(this.label4);
            this.groupBox_TikEstimateDetails.Location = new System.Drawing.Point(14, 241);
            this.groupBox_TikEstimateDetails.Name = "groupBox_TikEstimateDetails";
            this.groupBox_TikEstimateDetails.Size = new System.Drawing.Size(678, 251);
            this.groupBox_TikEstimateDetails.TabIndex = 0;
            this.groupBox_TikEstimateDetails.TabStop = false;
            this.groupBox_TikEstimateDetails.Tag = "TikEstimates";
            // 
            // panel_TreatmentAndRemarks
            // 
            this.panel_TreatmentAndRemarks.Controls.Add(this.textBoxRem);
            this.panel_TreatmentAndRemarks.Controls.Add(this.label_Rem);
            this.panel_TreatmentAndRemarks.Controls.Add(this.groupBox_InterventionProgram);
            this.panel_TreatmentAndRemarks.Controls.Add(this.panel_Efect);
            this.panel_TreatmentAndRemarks.Controls.Add(this.textBoxTreatment);
            this.panel_TreatmentAndRemarks.Controls.Add(this.label_Treatment);
            this.panel_TreatmentAndRemarks.Location = new System.Drawing.Point(190, 41);
            this.panel_TreatmentAndRemarks.Name = "panel_TreatmentAndRemarks";
            this.panel_TreatmentAndRemarks.Size = new System.Drawing.Size(541, 199);
            this.panel_TreatmentAndRemarks.TabIndex = 42;
            this.panel_TreatmentAndRemarks.Tag = "TikEstimates";
            // 
            // textBoxRem
            // 
            this.textBoxRem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRem.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxRem.Location = new System.Drawing.Point(0, 183);
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.ReadOnly = true;
            this.textBoxRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRem.Size = new System.Drawing.Size(541, 38);
            this.textBoxRem.TabIndex = 33;
            this.textBoxRem.Tag = "Rem";
            // 
            // label_Rem
            // 
            this.label_Rem.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Rem.Location = new System.Drawing.Point(0, 168);
            this.label_Rem.Name = "label_Rem";
            this.label_Rem.Size = new System.Drawing.Size(541, 17);
            this.label_Rem.TabIndex = 34;
            this.label_Rem.Text = "הערה כללית :";
            // 
            // groupBox_InterventionProgram
            // 
            this.groupBox_InterventionProgram.Controls.Add(this.listBox_InterventionProgramList);
            this.groupBox_InterventionProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_InterventionProgram.Location = new System.Drawing.Point(0, 92);
            this.groupBox_InterventionProgram.Name = "groupBox_InterventionProgram";
            this.groupBox_InterventionProgram.Size = new System.Drawing.Size(541, 76);
            this.groupBox_InterventionProgram.TabIndex = 40;
            this.groupBox_InterventionProgram.TabStop = false;
            this.groupBox_InterventionProgram.Tag = "TikEstimates";
            this.groupBox_InterventionProgram.Text = "תכנית התערבות";
            // 
            // listBox_InterventionProgramList
            // 
            this.listBox_InterventionProgramList.FormattingEnabled = true;
            this.listBox_InterventionProgramList.ItemHeight = 15;
            this.listBox_InterventionProgramList.Location = new System.Drawing.Point(30, 19);
            this.listBox_InterventionProgramList.Name = "listBox_InterventionProgramList";
            this.listBox_InterventionProgramList.Size = new System.Drawing.Size(425, 49);
            this.listBox_InterventionProgramList.TabIndex = 10;
            // 
            // panel_Efect
            // 
            this.panel_Efect.Controls.Add(this.label_Code_PainEfect_Title);
            this.panel_Efect.Controls.Add(this.label_Code_PainEfect);
            this.panel_Efect.Controls.Add(this.label_Code_PainEfect_Name);
            this.panel_Efect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Efect.Location = new System.Drawing.Point(0, 70);
            this.panel_Efect.Name = "panel_Efect";
            this.panel_Efect.Size = new System.Drawing.Size(541, 22);
            this.panel_Efect.TabIndex = 41;
            this.panel_Efect.Tag = "TikEstimates";
            // 
            // label_Code_PainEfect_Title
            // 
            this.label_Code_PainEfect_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainEfect_Title.AutoSize = true;
            this.label_Code_PainEfect_Title.Location = new System.Drawing.Point(379, 3);
            this.label_Code_PainEfect_Title.Name = "label_Code_PainEfect_Title";
            this.label_Code_PainEfect_Title.Size = new System.Drawing.Size(85, 15);
            this.label_Code_PainEfect_Title.TabIndex = 35;
            this.label_Code_PainEfect_Title.Text = "השפעת הטיפול :";
            // 
            // label_Code_PainEfect
            // 
            this.label_Code_PainEfect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainEfect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainEfect.Location = new System.Drawing.Point(129, 3);
            this.label_Code_PainEfect.Name = "label_Code_PainEfect";
            this.label_Code_PainEfect.Size = new System.Drawing.Size(31, 13);
            this.label_Code_PainEfect.TabIndex = 38;
            this.label_Code_PainEfect.Tag = "Code_PainEfect";
            this.label_Code_PainEfect.Text = "0";
            this.label_Code_PainEfect.Visible = false;
            // 
            // label_Code_PainEfect_Name
            // 
            this.label_Code_PainEfect_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainEfect_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainEfect_Name.Location = new System.Drawing.Point(212, 3);
            this.label_Code_PainEfect_Name.Name = "label_Code_PainEfect_Name";
            this.label_Code_PainEfect_Name.Size = new System.Drawing.Size(161, 18);
            this.label_Code_PainEfect_Name.TabIndex = 39;
            this.label_Code_PainEfect_Name.Text = "label9";
            // 
            // textBoxTreatment
            // 
            this.textBoxTreatment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTreatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxTreatment.Location = new System.Drawing.Point(0, 15);
            this.textBoxTreatment.Multiline = true;
            this.textBoxTreatment.Name = "textBoxTreatment";
            this.textBoxTreatment.ReadOnly = true;
            this.textBoxTreatment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTreatment.Size = new System.Drawing.Size(541, 55);
            this.textBoxTreatment.TabIndex = 36;
            this.textBoxTreatment.Tag = "Treatment";
            // 
            // label_Treatment
            // 
            this.label_Treatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Treatment.Location = new System.Drawing.Point(0, 0);
            this.label_Treatment.Name = "label_Treatment";
            this.label_Treatment.Size = new System.Drawing.Size(541, 17);
            this.label_Treatment.TabIndex = 37;
            this.label_Treatment.Text = "הטיפול :";
            // 
            // panelInfo
            // 
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInfo.Location = new System.Drawing.Point(3, 34);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(177, 214);
            this.panelInfo.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(672, 17);
            this.label4.TabIndex = 43;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_VASDetails
            // 
            this.groupBox_VASDetails.Controls.Add(this.labelVASPainValueName);
            this.groupBox_VASDetails.Controls.Add(this.label5);
            this.groupBox_VASDetails.Controls.Add(this.labelVASPainValue);
            this.groupBox_VASDetails.Controls.Add(this.label_Code_PainNature_Name);
            this.groupBox_VASDetails.Controls.Add(this.label_PainRegularity_Title);
            this.groupBox_VASDetails.Controls.Add(this.label_Regularity);
            this.groupBox_VASDetails.Controls.Add(this.label_Code_PainNature);
            this.groupBox_VASDetails.Controls.Add(this.label_PainRegularity);
            this.groupBox_VASDetails.Controls.Add(this.label13);
            this.groupBox_VASDetails.Controls.Add(this.label_Code_PainLocation_Name);
            this.groupBox_VASDetails.Controls.Add(this.label_Code_PainLocation);
            this.groupBox_VASDetails.Controls.Add(this.label12);
            this.groupBox_VASDetails.Controls.Add(this.label_PainRegularity_Name);
            this.groupBox_VASDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_VASDetails.Location = new System.Drawing.Point(0, 143);
            this.groupBox_VASDetails.Name = "groupBox_VASDetails";
            this.groupBox_VASDetails.Size = new System.Drawing.Size(702, 54);
            this.groupBox_VASDetails.TabIndex = 4;
            this.groupBox_VASDetails.TabStop = false;
            this.groupBox_VASDetails.Tag = "TikEstimates";
            // 
            // labelVASPainValueName
            // 
            this.labelVASPainValueName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVASPainValueName.Location = new System.Drawing.Point(151, 36);
            this.labelVASPainValueName.Name = "labelVASPainValueName";
            this.labelVASPainValueName.Size = new System.Drawing.Size(137, 17);
            this.labelVASPainValueName.TabIndex = 14;
            this.labelVASPainValueName.Text = "תאור הכאב";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(315, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "דרגת הכאב";
            // 
            // labelVASPainValue
            // 
            this.labelVASPainValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVASPainValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelVASPainValue.Location = new System.Drawing.Point(288, 35);
            this.labelVASPainValue.Name = "labelVASPainValue";
            this.labelVASPainValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelVASPainValue.Size = new System.Drawing.Size(28, 18);
            this.labelVASPainValue.TabIndex = 12;
            this.labelVASPainValue.Tag = "PainValue";
            this.labelVASPainValue.Text = "-1";
            this.labelVASPainValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelVASPainValue.TextChanged += new System.EventHandler(this.labelVASPainValue_TextChanged);
            // 
            // label_Code_PainNature_Name
            // 
            this.label_Code_PainNature_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainNature_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainNature_Name.Location = new System.Drawing.Point(325, 12);
            this.label_Code_PainNature_Name.Name = "label_Code_PainNature_Name";
            this.label_Code_PainNature_Name.Size = new System.Drawing.Size(138, 18);
            this.label_Code_PainNature_Name.TabIndex = 11;
            this.label_Code_PainNature_Name.Text = "label9";
            // 
            // label_PainRegularity_Title
            // 
            this.label_PainRegularity_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PainRegularity_Title.AutoSize = true;
            this.label_PainRegularity_Title.Location = new System.Drawing.Point(621, 35);
            this.label_PainRegularity_Title.Name = "label_PainRegularity_Title";
            this.label_PainRegularity_Title.Size = new System.Drawing.Size(69, 15);
            this.label_PainRegularity_Title.TabIndex = 3;
            this.label_PainRegularity_Title.Text = "תדירות בכל :";
            // 
            // label_Regularity
            // 
            this.label_Regularity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Regularity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Regularity.Location = new System.Drawing.Point(583, 35);
            this.label_Regularity.Name = "label_Regularity";
            this.label_Regularity.Size = new System.Drawing.Size(35, 18);
            this.label_Regularity.TabIndex = 1;
            this.label_Regularity.Tag = "Regularity";
            this.label_Regularity.Text = "0";
            // 
            // label_Code_PainNature
            // 
            this.label_Code_PainNature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainNature.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainNature.Location = new System.Drawing.Point(197, 12);
            this.label_Code_PainNature.Name = "label_Code_PainNature";
            this.label_Code_PainNature.Size = new System.Drawing.Size(31, 13);
            this.label_Code_PainNature.TabIndex = 10;
            this.label_Code_PainNature.Tag = "Code_PainNature";
            this.label_Code_PainNature.Text = "0";
            this.label_Code_PainNature.Visible = false;
            // 
            // label_PainRegularity
            // 
            this.label_PainRegularity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PainRegularity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_PainRegularity.Location = new System.Drawing.Point(471, 35);
            this.label_PainRegularity.Name = "label_PainRegularity";
            this.label_PainRegularity.Size = new System.Drawing.Size(31, 13);
            this.label_PainRegularity.TabIndex = 4;
            this.label_PainRegularity.Tag = "Code_PainRegularity";
            this.label_PainRegularity.Text = "0";
            this.label_PainRegularity.Visible = false;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(469, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 15);
            this.label13.TabIndex = 9;
            this.label13.Text = "אופי :";
            // 
            // label_Code_PainLocation_Name
            // 
            this.label_Code_PainLocation_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainLocation_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainLocation_Name.Location = new System.Drawing.Point(511, 14);
            this.label_Code_PainLocation_Name.Name = "label_Code_PainLocation_Name";
            this.label_Code_PainLocation_Name.Size = new System.Drawing.Size(138, 18);
            this.label_Code_PainLocation_Name.TabIndex = 8;
            this.label_Code_PainLocation_Name.Text = "label9";
            // 
            // label_Code_PainLocation
            // 
            this.label_Code_PainLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Code_PainLocation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_Code_PainLocation.Location = new System.Drawing.Point(234, 12);
            this.label_Code_PainLocation.Name = "label_Code_PainLocation";
            this.label_Code_PainLocation.Size = new System.Drawing.Size(31, 13);
            this.label_Code_PainLocation.TabIndex = 7;
            this.label_Code_PainLocation.Tag = "Code_PainLocation";
            this.label_Code_PainLocation.Text = "0";
            this.label_Code_PainLocation.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(655, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 15);
            this.label12.TabIndex = 6;
            this.label12.Text = "מיקום :";
            // 
            // label_PainRegularity_Name
            // 
            this.label_PainRegularity_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PainRegularity_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_PainRegularity_Name.Location = new System.Drawing.Point(503, 35);
            this.label_PainRegularity_Name.Name = "label_PainRegularity_Name";
            this.label_PainRegularity_Name.Size = new System.Drawing.Size(79, 18);
            this.label_PainRegularity_Name.TabIndex = 5;
            this.label_PainRegularity_Name.Text = "label9";
            // 
            // panel_TotalGrade
            // 
            this.panel_TotalGrade.Controls.Add(this.panel_TikEstimateCurrent);
            this.panel_TotalGrade.Controls.Add(this.panel2);
            this.panel_TotalGrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_TotalGrade.Location = new System.Drawing.Point(0, 116);
            this.panel_TotalGrade.Name = "panel_TotalGrade";
            this.panel_TotalGrade.Size = new System.Drawing.Size(702, 27);
            this.panel_TotalGrade.TabIndex = 41;
            this.panel_TotalGrade.Tag = "TikEstimates";
            // 
            // panel_TikEstimateCurrent
            // 
            this.panel_TikEstimateCurrent.Controls.Add(this.textBox_TikEstimateRem);
            this.panel_TikEstimateCurrent.Controls.Add(this.label6);
            this.panel_TikEstimateCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TikEstimateCurrent.Location = new System.Drawing.Point(234, 0);
            this.panel_TikEstimateCurrent.Name = "panel_TikEstimateCurrent";
            this.panel_TikEstimateCurrent.Size = new System.Drawing.Size(468, 27);
            this.panel_TikEstimateCurrent.TabIndex = 42;
            // 
            // textBox_TikEstimateRem
            // 
            this.textBox_TikEstimateRem.BackColor = System.Drawing.Color.SeaShell;
            this.textBox_TikEstimateRem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_TikEstimateRem.Location = new System.Drawing.Point(0, 0);
            this.textBox_TikEstimateRem.Multiline = true;
            this.textBox_TikEstimateRem.Name = "textBox_TikEstimateRem";
            this.textBox_TikEstimateRem.ReadOnly = true;
            this.textBox_TikEstimateRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_TikEstimateRem.Size = new System.Drawing.Size(362, 27);
            this.textBox_TikEstimateRem.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(362, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 27);
            this.label6.TabIndex = 1;
            this.label6.Text = "הערה לשורה נוכחית :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label_PainValue_Title);
            this.panel2.Controls.Add(this.labelPainValue);
            this.panel2.Controls.Add(this.labelPainValueName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 27);
            this.panel2.TabIndex = 7;
            // 
            // label_PainValue_Title
            // 
            this.label_PainValue_Title.AutoSize = true;
            this.label_PainValue_Title.Location = new System.Drawing.Point(173, 6);
            this.label_PainValue_Title.Name = "label_PainValue_Title";
            this.label_PainValue_Title.Size = new System.Drawing.Size(52, 15);
            this.label_PainValue_Title.TabIndex = 0;
            this.label_PainValue_Title.Text = "ציון כללי :";
            // 
            // labelPainValue
            // 
            this.labelPainValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPainValue.Location = new System.Drawing.Point(135, 5);
            this.labelPainValue.Name = "labelPainValue";
            this.labelPainValue.Size = new System.Drawing.Size(32, 19);
            this.labelPainValue.TabIndex = 6;
            this.labelPainValue.Tag = "PainValue";
            this.labelPainValue.Text = "0";
            this.labelPainValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelPainValue.TextChanged += new System.EventHandler(this.labelPainValue_TextChanged);
            // 
            // labelPainValueName
            // 
            this.labelPainValueName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPainValueName.Location = new System.Drawing.Point(14, 3);
            this.labelPainValueName.Name = "labelPainValueName";
            this.labelPainValueName.Size = new System.Drawing.Size(97, 19);
            this.labelPainValueName.TabIndex = 2;
            this.labelPainValueName.Text = "תאור ציון";
            this.labelPainValueName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTikEstimates_InfoTable
            // 
            this.panelTikEstimates_InfoTable.BackColor = System.Drawing.SystemColors.Control;
            this.panelTikEstimates_InfoTable.Controls.Add(this.dataGridView_TikEstimate);
            this.panelTikEstimates_InfoTable.Controls.Add(this.toolStrip2);
            this.panelTikEstimates_InfoTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTikEstimates_InfoTable.Location = new System.Drawing.Point(0, 0);
            this.panelTikEstimates_InfoTable.Name = "panelTikEstimates_InfoTable";
            this.panelTikEstimates_InfoTable.Size = new System.Drawing.Size(702, 116);
            this.panelTikEstimates_InfoTable.TabIndex = 5;
            // 
            // dataGridView_TikEstimate
            // 
            this.dataGridView_TikEstimate.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_TikEstimate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TikEstimate.Location = new System.Drawing.Point(136, 34);
            this.dataGridView_TikEstimate.Name = "dataGridView_TikEstimate";
            this.dataGridView_TikEstimate.Size = new System.Drawing.Size(151, 73);
            this.dataGridView_TikEstimate.TabIndex = 1;
            this.dataGridView_TikEstimate.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_TikEstimate_DataBindingComplete);
            this.dataGridView_TikEstimate.SelectionChanged += new System.EventHandler(this.dataGridView_TikEstimate_SelectionChanged);
            this.dataGridView_TikEstimate.Click += new System.EventHandler(this.dataGridView_TikEstimate_Click);
            this.dataGridView_TikEstimate.DoubleClick += new System.EventHandler(this.dataGridView_TikEstimate_DoubleClick);
            this.dataGridView_TikEstimate.Enter += new System.EventHandler(this.dataGridView_TikEstimate_Enter);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel_OptionsTitle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(702, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel1.Text = "                  ";
            // 
            // toolStripLabel_OptionsTitle
            // 
            this.toolStripLabel_OptionsTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel_OptionsTitle.Name = "toolStripLabel_OptionsTitle";
            this.toolStripLabel_OptionsTitle.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel_OptionsTitle.Text = "סעיפים";
            // 
            // panelEstimateFunctional
            // 
            this.panelEstimateFunctional.Location = new System.Drawing.Point(75, 715);
            this.panelEstimateFunctional.Name = "panelEstimateFunctional";
            this.panelEstimateFunctional.Size = new System.Drawing.Size(424, 13);
            this.panelEstimateFunctional.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.toolStripActions);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1221, 160);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_CheckAll_SogEstimates);
            this.groupBox1.Controls.Add(this.checkedListBox_SOG_Estimates);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(1217, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "סינון לפי סוג אומדן";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // checkBox_CheckAll_SogEstimates
            // 
            this.checkBox_CheckAll_SogEstimates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_CheckAll_SogEstimates.AutoSize = true;
            this.checkBox_CheckAll_SogEstimates.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBox_CheckAll_SogEstimates.Location = new System.Drawing.Point(1194, 19);
            this.checkBox_CheckAll_SogEstimates.Name = "checkBox_CheckAll_SogEstimates";
            this.checkBox_CheckAll_SogEstimates.Size = new System.Drawing.Size(15, 14);
            this.checkBox_CheckAll_SogEstimates.TabIndex = 3;
            this.checkBox_CheckAll_SogEstimates.UseVisualStyleBackColor = true;
            this.checkBox_CheckAll_SogEstimates.CheckedChanged += new System.EventHandler(this.checkBox_CheckAll_SogEstimates_CheckedChanged);
            // 
            // checkedListBox_SOG_Estimates
            // 
            this.checkedListBox_SOG_Estimates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox_SOG_Estimates.CheckOnClick = true;
            this.checkedListBox_SOG_Estimates.ColumnWidth = 150;
            this.checkedListBox_SOG_Estimates.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkedListBox_SOG_Estimates.FormattingEnabled = true;
            this.checkedListBox_SOG_Estimates.Location = new System.Drawing.Point(65, 37);
            this.checkedListBox_SOG_Estimates.MultiColumn = true;
            this.checkedListBox_SOG_Estimates.Name = "checkedListBox_SOG_Estimates";
            this.checkedListBox_SOG_Estimates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox_SOG_Estimates.Size = new System.Drawing.Size(1144, 58);
            this.checkedListBox_SOG_Estimates.TabIndex = 2;
            this.checkedListBox_SOG_Estimates.SelectedValueChanged += new System.EventHandler(this.checkedListBox_SOG_Estimates_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(0, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(747, 32);
            this.label2.TabIndex = 6;
            this.label2.Text = "פירוט לאומדן נוכחי";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip3.Location = new System.Drawing.Point(2, 191);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(129, 25);
            this.toolStrip3.TabIndex = 7;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = global::Rentavel.Properties.Resources.Apps_printer_icon;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(126, 22);
            this.toolStripButton1.Text = "הדפסת אומדן נוכחי";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // timerTikEstimate
            // 
            this.timerTikEstimate.Tick += new System.EventHandler(this.timerTikEstimate_Tick);
            // 
            // UC_TikEstimates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelTikEstimate);
            this.Controls.Add(this.panelEstimateFunctional);
            this.Controls.Add(this.panelEstimates);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_TikEstimates";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1221, 765);
            this.panelEstimates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikEstimates)).EndInit();
            this.toolStripActions.ResumeLayout(false);
            this.toolStripActions.PerformLayout();
            this.panelTikEstimate.ResumeLayout(false);
            this.groupBox_TikEstimateDetails.ResumeLayout(false);
            this.panel_TreatmentAndRemarks.ResumeLayout(false);
            this.panel_TreatmentAndRemarks.PerformLayout();
            this.groupBox_InterventionProgram.ResumeLayout(false);
            this.panel_Efect.ResumeLayout(false);
            this.panel_Efect.PerformLayout();
            this.groupBox_VASDetails.ResumeLayout(false);
            this.groupBox_VASDetails.PerformLayout();
            this.panel_TotalGrade.ResumeLayout(false);
            this.panel_TikEstimateCurrent.ResumeLayout(false);
            this.panel_TikEstimateCurrent.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelTikEstimates_InfoTable.ResumeLayout(false);
            this.panelTikEstimates_InfoTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TikEstimate)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelEstimates;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dataGridViewTikEstimates;
        private System.Windows.Forms.ToolStrip toolStripActions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelTikEstimate;
        private System.Windows.Forms.DataGridView dataGridView_TikEstimate;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton_AddMeasure;
        private System.Windows.Forms.ToolStripMenuItem אומדןתפקודיToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem אומדןVASToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem אומדןFLACCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem אומדןסיכוןפצעלחץToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem אומדןמעקבפצעיםיומיToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem אומדןמעקבצנטרמרכזיToolStripMenuItem;
        private System.Windows.Forms.Panel panelEstimateFunctional;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox_SOG_Estimates;
        private System.Windows.Forms.CheckBox checkBox_CheckAll_SogEstimates;
        private System.Windows.Forms.GroupBox groupBox_TikEstimateDetails;
        private System.Windows.Forms.Label label_PainValue_Title;
        private System.Windows.Forms.Label label_Regularity;
        private System.Windows.Forms.Label labelPainValueName;
        private System.Windows.Forms.Label label_PainRegularity_Title;
        private System.Windows.Forms.Label label_PainRegularity;
        private System.Windows.Forms.Label label_PainRegularity_Name;
        private System.Windows.Forms.Label labelPainValue;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Label label_Rem;
        private System.Windows.Forms.Label label_Code_PainEfect_Title;
        private System.Windows.Forms.TextBox textBoxTreatment;
        private System.Windows.Forms.Label label_Treatment;
        private System.Windows.Forms.Label label_Code_PainEfect;
        private System.Windows.Forms.Label label_Code_PainEfect_Name;
        private System.Windows.Forms.GroupBox groupBox_VASDetails;
        private System.Windows.Forms.Label label_Code_PainLocation_Name;
        private System.Windows.Forms.Label label_Code_PainLocation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_Code_PainNature_Name;
        private System.Windows.Forms.Label label_Code_PainNature;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panelTikEstimates_InfoTable;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panel_TotalGrade;
        private System.Windows.Forms.Panel panel_TreatmentAndRemarks;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_OptionsTitle;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox groupBox_InterventionProgram;
        private System.Windows.Forms.ListBox listBox_InterventionProgramList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SYSTEMIC;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FUNCTIONING;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_WOUND;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_EXCRETIONS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_Efect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem אומדניםמפורטיםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem רשימהבלבדToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelVASPainValue;
        private System.Windows.Forms.Label labelVASPainValueName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_TikEstimateRem;
        private System.Windows.Forms.Panel panel_TikEstimateCurrent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timerTikEstimate;
    }
}
