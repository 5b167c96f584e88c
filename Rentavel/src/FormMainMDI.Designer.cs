namespace Rentavel
{
    partial class FormMainMDI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ראשיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.יציאהToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.דוחותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.הפקתדוחותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.מערכתToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.טבלאותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Medicines = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DiagnosisICD9 = new System.Windows.Forms.ToolStripMenuItem();
            this.פרוטוקוליתרופותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיהוראותרופאToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגימדידותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיאומדניםToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ניתוחיםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.טבלתסוגיניתוחיםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_VAS = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגימיקוםכאבToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיאופיכאבToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיתדירותכאבToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיטיפולבכאבToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.סוגיהשפעתכאבToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FLACC = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MUST = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_NORTON = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_BEDSORE_RISK = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FALL_RISK = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DIABETICFOOT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.סוגיאומדניםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SYSTEMIC = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FUNCTIONING = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_WOUND = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_EXCRETIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Food = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SogFoodMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ייבואנתוניםToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ייבואפרטוקוליתרופותToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ImportDiagnosis = new System.Windows.Forms.ToolStripMenuItem();
            this.programmerToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Users = new System.Windows.Forms.ToolStripMenuItem();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelMedicinesExpired = new System.Windows.Forms.Panel();
            this.labelMedicinesToStopGive = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel4 = new System.Windows.Forms.Panel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelIdleMinutes = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerRunFuncs = new System.Windows.Forms.Timer(this.components);
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.timerFirstLoad = new System.Windows.Forms.Timer(this.components);
            this.timerIdle = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonSwitchUser = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonIndexFiles = new System.Windows.Forms.Button();
            this.buttonSearchTik = new System.Windows.Forms.Button();
            this.buttonCreateFile = new System.Windows.Forms.Button();
            this.buttonSurgery = new System.Windows.Forms.Button();
            this.buttonLabTests = new System.Windows.Forms.Button();
            this.buttonMedicinesToApprove = new System.Windows.Forms.Button();
            this.buttonMedicinesToGive = new System.Windows.Forms.Button();
            this.buttonDoc_PrescriptionsPreparations = new System.Windows.Forms.Button();
            this.button_MedicinesStopedToApprove = new System.Windows.Forms.Button();
            this.button_PatientsFoodMenu = new System.Windows.Forms.Button();
            this.toolStripStatusLabelAppName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelMedicinesExpired.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ראשיToolStripMenuItem,
            this.דוחותToolStripMenuItem,
            this.מערכתToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1122, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "MenuStrip";
            // 
            // ראשיToolStripMenuItem
            // 
            this.ראשיToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.יציאהToolStripMenuItem});
            this.ראשיToolStripMenuItem.Name = "ראשיToolStripMenuItem";
            this.ראשיToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.ראשיToolStripMenuItem.Text = "ראשי";
            // 
            // יציאהToolStripMenuItem
            // 
            this.יציאהToolStripMenuItem.Name = "יציאהToolStripMenuItem";
            this.יציאהToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.יציאהToolStripMenuItem.Text = "יציאה";
            this.יציאהToolStripMenuItem.Click += new System.EventHandler(this.יציאהToolStripMenuItem_Click);
            // 
            // דוחותToolStripMenuItem
            // 
            this.דוחותToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.הפקתדוחותToolStripMenuItem});
            this.דוחותToolStripMenuItem.Name = "דוחותToolStripMenuItem";
            this.דוחותToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.דוחותToolStripMenuItem.Text = "דוחות";
            // 
            // הפקתדוחותToolStripMenuItem
            // 
            this.הפקתדוחותToolStripMenuItem.Name = "הפקתדוחותToolStripMenuItem";
            this.הפקתדוחותToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.הפקתדוחותToolStripMenuItem.Text = "הפקת דוחות";
            this.הפקתדוחותToolStripMenuItem.Click += new System.EventHandler(this.הפקתדוחותToolStripMenuItem_Click);
            // 
            // מערכתToolStripMenuItem
            // 
            this.מערכתToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.טבלאותToolStripMenuItem,
            this.ייבואנתוניםToolStripMenuItem,
            this.programmerToolsToolStripMenuItem,
            this.toolStripSeparator4,
            this.ToolStripMenuItem_Users});
            this.מערכתToolStripMenuItem.Name = "מערכתToolStripMenuItem";
            this.מערכתToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.מערכתToolStripMenuItem.Text = "מערכת";
            // 
            // טבלאותToolStripMenuItem
            // 
            this.טבלאותToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Medicines,
            this.ToolStripMenuItem_DiagnosisICD9,
            this.פרוטוקוליתרופותToolStripMenuItem,
            this.סוגיהוראותרופאToolStripMenuItem,
            this.סוגימדידותToolStripMenuItem,
            this.סוגיאומדניםToolStripMenuItem1,
            this.ניתוחיםToolStripMenuItem,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_VAS,
            this.ToolStripMenuItem_FLACC,
            this.ToolStripMenuItem_MUST,
            this.ToolStripMenuItem_NORTON,
            this.ToolStripMenuItem_BEDSORE_RISK,
            this.ToolStripMenuItem_FALL_RISK,
            this.ToolStripMenuItem_DIABETICFOOT,
            this.toolStripSeparator1,
            this.סוגיאומדניםToolStripMenuItem,
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem,
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem,
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem,
            this.toolStripSeparator3,
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem,
            this.ToolStripMenuItem_SYSTEMIC,
            this.ToolStripMenuItem_FUNCTIONING,
            this.ToolStripMenuItem_WOUND,
            this.ToolStripMenuItem_EXCRETIONS,
            this.ToolStripMenuItem_Food});
            this.טבלאותToolStripMenuItem.Name = "טבלאותToolStripMenuItem";
            this.טבלאותToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.טבלאותToolStripMenuItem.Text = "טבלאות";
            // 
            // ToolStripMenuItem_Medicines
            // 
            this.ToolStripMenuItem_Medicines.Name = "ToolStripMenuItem_Medicines";
            this.ToolStripMenuItem_Medicines.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_Medicines.Text = "טבלת תרופות";
            this.ToolStripMenuItem_Medicines.Click += new System.EventHandler(this.ToolStripMenuItem_Medicines_Click);
            // 
            // ToolStripMenuItem_DiagnosisICD9
            // 
            this.ToolStripMenuItem_DiagnosisICD9.Name = "ToolStripMenuItem_DiagnosisICD9";
            this.ToolStripMenuItem_DiagnosisICD9.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_DiagnosisICD9.Text = "סוגי אבחנות ICD9";
            this.ToolStripMenuItem_DiagnosisICD9.Click += new System.EventHandler(this.ToolStripMenuItem_DiagnosisICD9_Click);
            // 
            // פרוטוקוליתרופותToolStripMenuItem
            // 
            this.פרוטוקוליתרופותToolStripMenuItem.Name = "פרוטוקוליתרופותToolStripMenuItem";
            this.פרוטוקוליתרופותToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.פרוטוקוליתרופותToolStripMenuItem.Text = "פרוטוקולי תרופות";
            this.פרוטוקוליתרופותToolStripMenuItem.Click += new System.EventHandler(this.פרוטוקוליתרופותToolStripMenuItem_Click);
            // 
            // סוגיהוראותרופאToolStripMenuItem
            // 
            this.סוגיהוראותרופאToolStripMenuItem.Name = "סוגיהוראותרופאToolStripMenuItem";
            this.סוגיהוראותרופאToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.סוגיהוראותרופאToolStripMenuItem.Text = "סוגי הוראות רופא";
            this.סוגיהוראותרופאToolStripMenuItem.Click += new System.EventHandler(this.סוגיהוראותרופאToolStripMenuItem_Click);
            // 
            // סוגימדידותToolStripMenuItem
            // 
            this.סוגימדידותToolStripMenuItem.Name = "סוגימדידותToolStripMenuItem";
            this.סוגימדידותToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.סוגימדידותToolStripMenuItem.Text = "סוגי מדידות";
            this.סוגימדידותToolStripMenuItem.Click += new System.EventHandler(this.סוגימדידותToolStripMenuItem_Click);
            // 
            // סוגיאומדניםToolStripMenuItem1
            // 
            this.סוגיאומדניםToolStripMenuItem1.Name = "סוגיאומדניםToolStripMenuItem1";
            this.סוגיאומדניםToolStripMenuItem1.Size = new System.Drawing.Size(293, 22);
            this.סוגיאומדניםToolStripMenuItem1.Text = "טבלת סוגי אומדנים";
            this.סוגיאומדניםToolStripMenuItem1.Click += new System.EventHandler(this.סוגיאומדניםToolStripMenuItem1_Click);
            // 
            // ניתוחיםToolStripMenuItem
            // 
            this.ניתוחיםToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.טבלתסוגיניתוחיםToolStripMenuItem});
            this.ניתוחיםToolStripMenuItem.Name = "ניתוחיםToolStripMenuItem";
            this.ניתוחיםToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.ניתוחיםToolStripMenuItem.Text = "ניתוחים";
            // 
            // טבלתסוגיניתוחיםToolStripMenuItem
            // 
            this.טבלתסוגיניתוחיםToolStripMenuItem.Name = "טבלתסוגיניתוחיםToolStripMenuItem";
            this.טבלתסוגיניתוחיםToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.טבלתסוגיניתוחיםToolStripMenuItem.Text = "טבלת סוגי ניתוחים";
            this.טבלתסוגיניתוחיםToolStripMenuItem.Click += new System.EventHandler(this.טבלתסוגיניתוחיםToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(290, 6);
            // 
            // ToolStripMenuItem_VAS
            // 
            this.ToolStripMenuItem_VAS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.סוגימיקוםכאבToolStripMenuItem,
            this.סוגיאופיכאבToolStripMenuItem,
            this.סוגיתדירותכאבToolStripMenuItem,
            this.סוגיטיפולבכאבToolStripMenuItem,
            this.סוגיהשפעתכאבToolStripMenuItem});
            this.ToolStripMenuItem_VAS.Name = "ToolStripMenuItem_VAS";
            this.ToolStripMenuItem_VAS.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_VAS.Text = "טבלת סוגי אומדן כאב על פי VAS";
            // 
            // סוגימיקוםכאבToolStripMenuItem
            // 
            this.סוגימיקוםכאבToolStripMenuItem.Name = "סוגימיקוםכאבToolStripMenuItem";
            this.סוגימיקוםכאבToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.סוגימיקוםכאבToolStripMenuItem.Text = "סוגי מיקום כאב";
            this.סוגימיקוםכאבToolStripMenuItem.Click += new System.EventHandler(this.סוגימיקוםכאבToolStripMenuItem_Click);
            // 
            // סוגיאופיכאבToolStripMenuItem
            // 
            this.סוגיאופיכאבToolStripMenuItem.Name = "סוגיאופיכאבToolStripMenuItem";
            this.סוגיאופיכאבToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.סוגיאופיכאבToolStripMenuItem.Text = "סוגי אופי כאב";
            this.סוגיאופיכאבToolStripMenuItem.Click += new System.EventHandler(this.סוגיאופיכאבToolStripMenuItem_Click);
            // 
            // סוגיתדירותכאבToolStripMenuItem
            // 
            this.סוגיתדירותכאבToolStripMenuItem.Name = "סוגיתדירותכאבToolStripMenuItem";
            this.סוגיתדירותכאבToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.סוגיתדירותכאבToolStripMenuItem.Text = "סוגי תדירות כאב";
            this.סוגיתדירותכאבToolStripMenuItem.Click += new System.EventHandler(this.סוגיתדירותכאבToolStripMenuItem_Click);
            // 
            // סוגיטיפולבכאבToolStripMenuItem
            // 
            this.סוגיטיפולבכאבToolStripMenuItem.Name = "סוגיטיפולבכאבToolStripMenuItem";
            this.סוגיטיפולבכאבToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.סוגיטיפולבכאבToolStripMenuItem.Text = "סוגי טיפול בכאב";
            this.סוגיטיפולבכאבToolStripMenuItem.Click += new System.EventHandler(this.סוגיטיפולבכאבToolStripMenuItem_Click);
            // 
            // סוגיהשפעתכאבToolStripMenuItem
            // 
            this.סוגיהשפעתכאבToolStripMenuItem.Name = "סוגיהשפעתכאבToolStripMenuItem";
            this.סוגיהשפעתכאבToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.סוגיהשפעתכאבToolStripMenuItem.Text = "סוגי השפעת כאב";
            this.סוגיהשפעתכאבToolStripMenuItem.Click += new System.EventHandler(this.סוגיהשפעתכאבToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_FLACC
            // 
            this.ToolStripMenuItem_FLACC.Name = "ToolStripMenuItem_FLACC";
            this.ToolStripMenuItem_FLACC.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_FLACC.Text = "טבלת סוגי אומדן  FLACC";
            this.ToolStripMenuItem_FLACC.Click += new System.EventHandler(this.ToolStripMenuItem_FLACC_Click);
            // 
            // ToolStripMenuItem_MUST
            // 
            this.ToolStripMenuItem_MUST.Name = "ToolStripMenuItem_MUST";
            this.ToolStripMenuItem_MUST.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_MUST.Tag = "";
            this.ToolStripMenuItem_MUST.Text = "טבלת סוגי אומדן MUST";
            this.ToolStripMenuItem_MUST.Click += new System.EventHandler(this.ToolStripMenuItem_MUST_Click);
            // 
            // ToolStripMenuItem_NORTON
            // 
            this.ToolStripMenuItem_NORTON.Name = "ToolStripMenuItem_NORTON";
            this.ToolStripMenuItem_NORTON.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_NORTON.Text = "טבלת סוגי אומדן סולם נורטון";
            this.ToolStripMenuItem_NORTON.Click += new System.EventHandler(this.ToolStripMenuItem_NORTON_Click);
            // 
            // ToolStripMenuItem_BEDSORE_RISK
            // 
            this.ToolStripMenuItem_BEDSORE_RISK.Name = "ToolStripMenuItem_BEDSORE_RISK";
            this.ToolStripMenuItem_BEDSORE_RISK.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_BEDSORE_RISK.Text = "טבלת סוגי אומדן סיכון לפצע לחץ";
            this.ToolStripMenuItem_BEDSORE_RISK.Click += new System.EventHandler(this.ToolStripMenuItem_BEDSORE_RISK_Click);
            // 
            // ToolStripMenuItem_FALL_RISK
            // 
            this.ToolStripMenuItem_FALL_RISK.Name = "ToolStripMenuItem_FALL_RISK";
            this.ToolStripMenuItem_FALL_RISK.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_FALL_RISK.Text = "טבלת סוגי אומדן סיכון לנפילה";
            this.ToolStripMenuItem_FALL_RISK.Click += new System.EventHandler(this.ToolStripMenuItem_FALL_RISK_Click);
            // 
            // ToolStripMenuItem_DIABETICFOOT
            // 
            this.ToolStripMenuItem_DIABETICFOOT.Name = "ToolStripMenuItem_DIABETICFOOT";
            this.ToolStripMenuItem_DIABETICFOOT.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_DIABETICFOOT.Text = "עריכת סעיפים של  אומדן כף רגל סוכרתית";
            this.ToolStripMenuItem_DIABETICFOOT.Click += new System.EventHandler(this.טבלתסוגיאומדןכףרגלסוכרתיתToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(290, 6);
            // 
            // סוגיאומדניםToolStripMenuItem
            // 
            this.סוגיאומדניםToolStripMenuItem.Name = "סוגיאומדניםToolStripMenuItem";
            this.סוגיאומדניםToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.סוגיאומדניםToolStripMenuItem.Text = "עריכת סעיפים של  אומדן כללי";
            this.סוגיאומדניםToolStripMenuItem.Click += new System.EventHandler(this.סוגיאומדניםToolStripMenuItem_Click);
            // 
            // טבלתסוגיאומדןפצעיםToolStripMenuItem
            // 
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem.Name = "טבלתסוגיאומדןפצעיםToolStripMenuItem";
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem.Text = "עריכת סעיפים של  אומדן פצעים";
            this.טבלתסוגיאומדןפצעיםToolStripMenuItem.Click += new System.EventHandler(this.טבלתסוגיאומדןפצעיםToolStripMenuItem_Click);
            // 
            // טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem
            // 
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem.Name = "טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem";
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem.Text = "עריכת סעיפים של  אומדן שינוי תנוחה";
            this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem.Click += new System.EventHandler(this.טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem_Click);
            // 
            // טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem
            // 
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem.Name = "טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem";
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem.Text = "עריכת סעיפים של אומדן מעקב צנתר מרכזי";
            this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem.Click += new System.EventHandler(this.טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(290, 6);
            // 
            // עריכתטבלתתכניתהתערבותToolStripMenuItem
            // 
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem.Name = "עריכתטבלתתכניתהתערבותToolStripMenuItem";
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem.Text = "עריכת טבלת תכנית התערבות";
            this.עריכתטבלתתכניתהתערבותToolStripMenuItem.Click += new System.EventHandler(this.עריכתטבלתתכניתהתערבותToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_SYSTEMIC
            // 
            this.ToolStripMenuItem_SYSTEMIC.Name = "ToolStripMenuItem_SYSTEMIC";
            this.ToolStripMenuItem_SYSTEMIC.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_SYSTEMIC.Text = "סוגי אומדן מערכתי";
            this.ToolStripMenuItem_SYSTEMIC.Click += new System.EventHandler(this.יToolStripMenuItem_SYSTEMIC_Click);
            // 
            // ToolStripMenuItem_FUNCTIONING
            // 
            this.ToolStripMenuItem_FUNCTIONING.Name = "ToolStripMenuItem_FUNCTIONING";
            this.ToolStripMenuItem_FUNCTIONING.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_FUNCTIONING.Text = "סוגי אומדן תפקודי";
            this.ToolStripMenuItem_FUNCTIONING.Click += new System.EventHandler(this.ToolStripMenuItem_FUNCTIONING_Click);
            // 
            // ToolStripMenuItem_WOUND
            // 
            this.ToolStripMenuItem_WOUND.Name = "ToolStripMenuItem_WOUND";
            this.ToolStripMenuItem_WOUND.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_WOUND.Text = "סוגי אומדן פצע";
            this.ToolStripMenuItem_WOUND.Click += new System.EventHandler(this.ToolStripMenuItem_WOUND_Click);
            // 
            // ToolStripMenuItem_EXCRETIONS
            // 
            this.ToolStripMenuItem_EXCRETIONS.Name = "ToolStripMenuItem_EXCRETIONS";
            this.ToolStripMenuItem_EXCRETIONS.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_EXCRETIONS.Text = "סוגי אומדן הפרשות";
            this.ToolStripMenuItem_EXCRETIONS.Click += new System.EventHandler(this.ToolStripMenuItem_EXCRETIONS_Click);
            // 
            // ToolStripMenuItem_Food
            // 
            this.ToolStripMenuItem_Food.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_SogFoodMenu});
            this.ToolStripMenuItem_Food.Name = "ToolStripMenuItem_Food";
            this.ToolStripMenuItem_Food.Size = new System.Drawing.Size(293, 22);
            this.ToolStripMenuItem_Food.Text = "מזון";
            // 
            // ToolStripMenuItem_SogFoodMenu
            // 
            this.ToolStripMenuItem_SogFoodMenu.Name = "ToolStripMenuItem_SogFoodMenu";
            this.ToolStripMenuItem_SogFoodMenu.Size = new System.Drawing.Size(168, 22);
            this.ToolStripMenuItem_SogFoodMenu.Text = "טבלת סוגי ארוחות";
            this.ToolStripMenuItem_SogFoodMenu.Click += new System.EventHandler(this.ToolStripMenuItem_SogFoodMenu_Click);
            // 
            // ייבואנתוניםToolStripMenuItem
            // 
            this.ייבואנתוניםToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ייבואפרטוקוליתרופותToolStripMenuItem,
            this.ToolStripMenuItem_ImportDiagnosis});
            this.ייבואנתוניםToolStripMenuItem.Name = "ייבואנתוניםToolStripMenuItem";
            this.ייבואנתוניםToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.ייבואנתוניםToolStripMenuItem.Text = "ייבוא נתונים";
            // 
            // ייבואפרטוקוליתרופותToolStripMenuItem
            // 
            this.ייבואפרטוקוליתרופותToolStripMenuItem.Name = "ייבואפרטוקוליתרופותToolStripMenuItem";
            this.ייבואפרטוקוליתרופותToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.ייבואפרטוקוליתרופותToolStripMenuItem.Text = "ייבוא פרטוקולי תרופות מקובץ חיצוני";
            this.ייבואפרטוקוליתרופותToolStripMenuItem.Click += new System.EventHandler(this.ייבואפרטוקוליתרופותToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_ImportDiagnosis
            // 
            this.ToolStripMenuItem_ImportDiagnosis.Name = "ToolStripMenuItem_ImportDiagnosis";
            this.ToolStripMenuItem_ImportDiagnosis.Size = new System.Drawing.Size(258, 22);
            this.ToolStripMenuItem_ImportDiagnosis.Text = "ייבוא סוגי אבחנות מקובץ חיצוני";
            this.ToolStripMenuItem_ImportDiagnosis.Click += new System.EventHandler(this.ToolStripMenuItem_ImportDiagnosis_Click);
            // 
            // programmerToolsToolStripMenuItem
            // 
            this.programmerToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem});
            this.programmerToolsToolStripMenuItem.Name = "programmerToolsToolStripMenuItem";
            this.programmerToolsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.programmerToolsToolStripMenuItem.Text = "ProgrammerTools";
            // 
            // פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem
            // 
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem.Name = "פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem";
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem.Text = "פונקצה לעדכן סטטוס תיק אם יש שחרור";
            this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem.Click += new System.EventHandler(this.פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // ToolStripMenuItem_Users
            // 
            this.ToolStripMenuItem_Users.Name = "ToolStripMenuItem_Users";
            this.ToolStripMenuItem_Users.Size = new System.Drawing.Size(168, 22);
            this.ToolStripMenuItem_Users.Text = "משתמשים";
            this.ToolStripMenuItem_Users.Click += new System.EventHandler(this.ToolStripMenuItem_Users_Click);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.buttonSwitchUser);
            this.panelRight.Controls.Add(this.buttonExit);
            this.panelRight.Controls.Add(this.panelMedicinesExpired);
            this.panelRight.Controls.Add(this.flowLayoutPanel1);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(1015, 24);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(107, 885);
            this.panelRight.TabIndex = 3;
            // 
            // panelMedicinesExpired
            // 
            this.panelMedicinesExpired.Controls.Add(this.labelMedicinesToStopGive);
            this.panelMedicinesExpired.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMedicinesExpired.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelMedicinesExpired.Location = new System.Drawing.Point(0, 661);
            this.panelMedicinesExpired.Name = "panelMedicinesExpired";
            this.panelMedicinesExpired.Size = new System.Drawing.Size(107, 81);
            this.panelMedicinesExpired.TabIndex = 2;
            // 
            // labelMedicinesToStopGive
            // 
            this.labelMedicinesToStopGive.BackColor = System.Drawing.Color.Red;
            this.labelMedicinesToStopGive.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelMedicinesToStopGive.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelMedicinesToStopGive.ForeColor = System.Drawing.Color.Yellow;
            this.labelMedicinesToStopGive.Location = new System.Drawing.Point(0, 0);
            this.labelMedicinesToStopGive.Name = "labelMedicinesToStopGive";
            this.labelMedicinesToStopGive.Size = new System.Drawing.Size(107, 39);
            this.labelMedicinesToStopGive.TabIndex = 1;
            this.labelMedicinesToStopGive.Text = "תרופות";
            this.labelMedicinesToStopGive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonIndexFiles);
            this.flowLayoutPanel1.Controls.Add(this.buttonSearchTik);
            this.flowLayoutPanel1.Controls.Add(this.buttonCreateFile);
            this.flowLayoutPanel1.Controls.Add(this.buttonSurgery);
            this.flowLayoutPanel1.Controls.Add(this.buttonLabTests);
            this.flowLayoutPanel1.Controls.Add(this.buttonMedicinesToApprove);
            this.flowLayoutPanel1.Controls.Add(this.buttonMedicinesToGive);
            this.flowLayoutPanel1.Controls.Add(this.buttonDoc_PrescriptionsPreparations);
            this.flowLayoutPanel1.Controls.Add(this.button_MedicinesStopedToApprove);
            this.flowLayoutPanel1.Controls.Add(this.button_PatientsFoodMenu);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(107, 661);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 909);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1122, 28);
            this.panel2.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.statusStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(591, 28);
            this.panel3.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelAppName,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 3);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(591, 25);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.statusStrip2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(619, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(503, 28);
            this.panel4.TabIndex = 0;
            // 
            // statusStrip2
            // 
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelCompany,
            this.toolStripStatusLabelUserName,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabelIdleMinutes});
            this.statusStrip2.Location = new System.Drawing.Point(0, 4);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.statusStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip2.Size = new System.Drawing.Size(503, 24);
            this.statusStrip2.TabIndex = 12;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(107, 19);
            this.toolStripStatusLabel1.Text = "                                ";
            // 
            // toolStripStatusLabelCompany
            // 
            this.toolStripStatusLabelCompany.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelCompany.Name = "toolStripStatusLabelCompany";
            this.toolStripStatusLabelCompany.Size = new System.Drawing.Size(63, 19);
            this.toolStripStatusLabelCompany.Text = "Company";
            // 
            // toolStripStatusLabelUserName
            // 
            this.toolStripStatusLabelUserName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelUserName.Name = "toolStripStatusLabelUserName";
            this.toolStripStatusLabelUserName.Size = new System.Drawing.Size(67, 19);
            this.toolStripStatusLabelUserName.Text = "USerName";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(84, 19);
            this.toolStripStatusLabel5.Text = "דק' לא בשימוש";
            // 
            // toolStripStatusLabelIdleMinutes
            // 
            this.toolStripStatusLabelIdleMinutes.Name = "toolStripStatusLabelIdleMinutes";
            this.toolStripStatusLabelIdleMinutes.Size = new System.Drawing.Size(13, 19);
            this.toolStripStatusLabelIdleMinutes.Text = "0";
            // 
            // timerRunFuncs
            // 
            this.timerRunFuncs.Interval = 1000;
            this.timerRunFuncs.Tick += new System.EventHandler(this.timerRunFuncs_Tick);
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 500;
            this.timerBlink.Tick += new System.EventHandler(this.timerBlink_Tick);
            // 
            // timerFirstLoad
            // 
            this.timerFirstLoad.Interval = 1000;
            this.timerFirstLoad.Tick += new System.EventHandler(this.timerFirstLoad_Tick);
            // 
            // timerIdle
            // 
            this.timerIdle.Interval = 1000;
            this.timerIdle.Tick += new System.EventHandler(this.timerIdle_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 899);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1015, 10);
            this.progressBar1.TabIndex = 21;
            this.progressBar1.Visible = false;
            // 
            // buttonSwitchUser
            // 
            this.buttonSwitchUser.AccessibleDescription = "";
            this.buttonSwitchUser.AccessibleName = "";
            this.buttonSwitchUser.BackColor = System.Drawing.Color.White;
            this.buttonSwitchUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSwitchUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSwitchUser.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonSwitchUser.Image = ((System.Drawing.Image)(resources.GetObject("buttonSwitchUser.Image")));
            this.buttonSwitchUser.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSwitchUser.Location = new System.Drawing.Point(0, 758);
            this.buttonSwitchUser.Name = "buttonSwitchUser";
            this.buttonSwitchUser.Size = new System.Drawing.Size(107, 60);
            this.buttonSwitchUser.TabIndex = 10;
            this.buttonSwitchUser.Text = "החלף משתמש";
            this.buttonSwitchUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSwitchUser.UseVisualStyleBackColor = true;
            this.buttonSwitchUser.Click += new System.EventHandler(this.buttonSwitchUser_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonExit.Image")));
            this.buttonExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonExit.Location = new System.Drawing.Point(0, 818);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(107, 67);
            this.buttonExit.TabIndex = 9;
            this.buttonExit.Text = "יציאה";
            this.buttonExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonIndexFiles
            // 
            this.buttonIndexFiles.AccessibleDescription = "PrimaryFunc=1";
            this.buttonIndexFiles.AccessibleName = "SecondaryFunc=4";
            this.buttonIndexFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIndexFiles.Image = ((System.Drawing.Image)(resources.GetObject("buttonIndexFiles.Image")));
            this.buttonIndexFiles.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonIndexFiles.Location = new System.Drawing.Point(4, 3);
            this.buttonIndexFiles.Name = "buttonIndexFiles";
            this.buttonIndexFiles.Size = new System.Drawing.Size(100, 58);
            this.buttonIndexFiles.TabIndex = 6;
            this.buttonIndexFiles.Text = "אינדקס תיקים";
            this.buttonIndexFiles.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonIndexFiles.UseVisualStyleBackColor = true;
            this.buttonIndexFiles.Click += new System.EventHandler(this.buttonIndexFiles_Click);
            // 
            // buttonSearchTik
            // 
            this.buttonSearchTik.AccessibleDescription = "PrimaryFunc=1";
            this.buttonSearchTik.AccessibleName = "SecondaryFunc=1";
            this.buttonSearchTik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchTik.Image = global::Rentavel.Properties.Resources.Search_Folder_icon_32X32;
            this.buttonSearchTik.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSearchTik.Location = new System.Drawing.Point(4, 67);
            this.buttonSearchTik.Name = "buttonSearchTik";
            this.buttonSearchTik.Size = new System.Drawing.Size(100, 58);
            this.buttonSearchTik.TabIndex = 0;
            this.buttonSearchTik.Text = "חיפוש תיק";
            this.buttonSearchTik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSearchTik.UseVisualStyleBackColor = true;
            this.buttonSearchTik.Click += new System.EventHandler(this.buttonSearchTik_Click);
            // 
            // buttonCreateFile
            // 
            this.buttonCreateFile.AccessibleDescription = "PrimaryFunc=1";
            this.buttonCreateFile.AccessibleName = "SecondaryFunc=8";
            this.buttonCreateFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreateFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonCreateFile.Image")));
            this.buttonCreateFile.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCreateFile.Location = new System.Drawing.Point(4, 131);
            this.buttonCreateFile.Name = "buttonCreateFile";
            this.buttonCreateFile.Size = new System.Drawing.Size(100, 58);
            this.buttonCreateFile.TabIndex = 7;
            this.buttonCreateFile.Text = "קליטת תיק";
            this.buttonCreateFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCreateFile.UseVisualStyleBackColor = true;
            this.buttonCreateFile.Click += new System.EventHandler(this.buttonCreateFile_Click);
            // 
            // buttonSurgery
            // 
            this.buttonSurgery.AccessibleDescription = "PrimaryFunc=2";
            this.buttonSurgery.AccessibleName = "SecondaryFunc=0";
            this.buttonSurgery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSurgery.Image = ((System.Drawing.Image)(resources.GetObject("buttonSurgery.Image")));
            this.buttonSurgery.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSurgery.Location = new System.Drawing.Point(4, 195);
            this.buttonSurgery.Name = "buttonSurgery";
            this.buttonSurgery.Size = new System.Drawing.Size(100, 58);
            this.buttonSurgery.TabIndex = 2;
            this.buttonSurgery.Text = "ניתוחים";
            this.buttonSurgery.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSurgery.UseVisualStyleBackColor = true;
            this.buttonSurgery.Click += new System.EventHandler(this.buttonSurgery_Click);
            // 
            // buttonLabTests
            // 
            this.buttonLabTests.AccessibleDescription = "PrimaryFunc=3";
            this.buttonLabTests.AccessibleName = "SecondaryFunc=0";
            this.buttonLabTests.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLabTests.Image = ((System.Drawing.Image)(resources.GetObject("buttonLabTests.Image")));
            this.buttonLabTests.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonLabTests.Location = new System.Drawing.Point(4, 259);
            this.buttonLabTests.Name = "buttonLabTests";
            this.buttonLabTests.Size = new System.Drawing.Size(100, 58);
            this.buttonLabTests.TabIndex = 3;
            this.buttonLabTests.Text = "בדיקות מעבדה";
            this.buttonLabTests.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonLabTests.UseVisualStyleBackColor = true;
            this.buttonLabTests.Click += new System.EventHandler(this.buttonLabTests_Click);
            // 
            // buttonMedicinesToApprove
            // 
            this.buttonMedicinesToApprove.AccessibleDescription = "PrimaryFunc=4";
            this.buttonMedicinesToApprove.AccessibleName = "SecondaryFunc=1";
            this.buttonMedicinesToApprove.BackColor = System.Drawing.Color.White;
            this.buttonMedicinesToApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMedicinesToApprove.Image = ((System.Drawing.Image)(resources.GetObject("buttonMedicinesToApprove.Image")));
            this.buttonMedicinesToApprove.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonMedicinesToApprove.Location = new System.Drawing.Point(4, 323);
            this.buttonMedicinesToApprove.Name = "buttonMedicinesToApprove";
            this.buttonMedicinesToApprove.Size = new System.Drawing.Size(100, 58);
            this.buttonMedicinesToApprove.TabIndex = 4;
            this.buttonMedicinesToApprove.Text = "מרשמים לאשר (0)";
            this.buttonMedicinesToApprove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMedicinesToApprove.UseVisualStyleBackColor = true;
            this.buttonMedicinesToApprove.Click += new System.EventHandler(this.buttonMedicinesToApprove_Click);
            // 
            // buttonMedicinesToGive
            // 
            this.buttonMedicinesToGive.AccessibleDescription = "PrimaryFunc=4";
            this.buttonMedicinesToGive.AccessibleName = "SecondaryFunc=2";
            this.buttonMedicinesToGive.BackColor = System.Drawing.Color.White;
            this.buttonMedicinesToGive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMedicinesToGive.Image = global::Rentavel.Properties.Resources.medical_pills_pot_icon;
            this.buttonMedicinesToGive.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonMedicinesToGive.Location = new System.Drawing.Point(4, 387);
            this.buttonMedicinesToGive.Name = "buttonMedicinesToGive";
            this.buttonMedicinesToGive.Size = new System.Drawing.Size(100, 58);
            this.buttonMedicinesToGive.TabIndex = 5;
            this.buttonMedicinesToGive.Text = "מתן תרופות (0)";
            this.buttonMedicinesToGive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMedicinesToGive.UseVisualStyleBackColor = true;
            this.buttonMedicinesToGive.Click += new System.EventHandler(this.buttonMedicinesToGive_Click);
            // 
            // buttonDoc_PrescriptionsPreparations
            // 
            this.buttonDoc_PrescriptionsPreparations.AccessibleDescription = "PrimaryFunc=4";
            this.buttonDoc_PrescriptionsPreparations.AccessibleName = "SecondaryFunc=3";
            this.buttonDoc_PrescriptionsPreparations.BackColor = System.Drawing.Color.White;
            this.buttonDoc_PrescriptionsPreparations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDoc_PrescriptionsPreparations.Image = ((System.Drawing.Image)(resources.GetObject("buttonDoc_PrescriptionsPreparations.Image")));
            this.buttonDoc_PrescriptionsPreparations.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonDoc_PrescriptionsPreparations.Location = new System.Drawing.Point(4, 451);
            this.buttonDoc_PrescriptionsPreparations.Name = "buttonDoc_PrescriptionsPreparations";
            this.buttonDoc_PrescriptionsPreparations.Size = new System.Drawing.Size(100, 58);
            this.buttonDoc_PrescriptionsPreparations.TabIndex = 8;
            this.buttonDoc_PrescriptionsPreparations.Text = "מרשמי תרופות להכנה";
            this.buttonDoc_PrescriptionsPreparations.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDoc_PrescriptionsPreparations.UseVisualStyleBackColor = true;
            this.buttonDoc_PrescriptionsPreparations.Click += new System.EventHandler(this.buttonDoc_PrescriptionsPreparations_Click);
            // 
            // button_MedicinesStopedToApprove
            // 
            this.button_MedicinesStopedToApprove.AccessibleDescription = "PrimaryFunc=4";
            this.button_MedicinesStopedToApprove.AccessibleName = "SecondaryFunc=1";
            this.button_MedicinesStopedToApprove.BackColor = System.Drawing.Color.White;
            this.button_MedicinesStopedToApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_MedicinesStopedToApprove.Image = ((System.Drawing.Image)(resources.GetObject("button_MedicinesStopedToApprove.Image")));
            this.button_MedicinesStopedToApprove.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.button_MedicinesStopedToApprove.Location = new System.Drawing.Point(4, 515);
            this.button_MedicinesStopedToApprove.Name = "button_MedicinesStopedToApprove";
            this.button_MedicinesStopedToApprove.Size = new System.Drawing.Size(100, 75);
            this.button_MedicinesStopedToApprove.TabIndex = 9;
            this.button_MedicinesStopedToApprove.Text = "מרשמים שהופסקו לאשר";
            this.button_MedicinesStopedToApprove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_MedicinesStopedToApprove.UseVisualStyleBackColor = true;
            this.button_MedicinesStopedToApprove.Click += new System.EventHandler(this.button_MedicinesStopedToApprove_Click);
            // 
            // button_PatientsFoodMenu
            // 
            this.button_PatientsFoodMenu.AccessibleDescription = "";
            this.button_PatientsFoodMenu.AccessibleName = "";
            this.button_PatientsFoodMenu.BackColor = System.Drawing.Color.White;
            this.button_PatientsFoodMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PatientsFoodMenu.Image = ((System.Drawing.Image)(resources.GetObject("button_PatientsFoodMenu.Image")));
            this.button_PatientsFoodMenu.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.button_PatientsFoodMenu.Location = new System.Drawing.Point(4, 596);
            this.button_PatientsFoodMenu.Name = "button_PatientsFoodMenu";
            this.button_PatientsFoodMenu.Size = new System.Drawing.Size(100, 48);
            this.button_PatientsFoodMenu.TabIndex = 10;
            this.button_PatientsFoodMenu.Text = "מפקד מזון";
            this.button_PatientsFoodMenu.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_PatientsFoodMenu.UseVisualStyleBackColor = true;
            this.button_PatientsFoodMenu.Click += new System.EventHandler(this.button_PatientsFoodMenu_Click);
            // 
            // toolStripStatusLabelAppName
            // 
            this.toolStripStatusLabelAppName.Image = global::Rentavel.Properties.Resources.stethoscope_icon_128;
            this.toolStripStatusLabelAppName.Name = "toolStripStatusLabelAppName";
            this.toolStripStatusLabelAppName.Size = new System.Drawing.Size(101, 20);
            this.toolStripStatusLabelAppName.Text = "          רפואית  ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel4.Image")));
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(128, 20);
            this.toolStripStatusLabel4.Text = "sybebex - solutions";
            this.toolStripStatusLabel4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripStatusLabel2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel2.Image")));
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(124, 20);
            this.toolStripStatusLabel2.Text = "www.sybebex.example";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            this.toolStripStatusLabel2.MouseEnter += new System.EventHandler(this.toolStripStatusLabel2_MouseEnter);
            this.toolStripStatusLabel2.MouseLeave += new System.EventHandler(this.toolStripStatusLabel2_MouseLeave);
            this.toolStripStatusLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripStatusLabel2_MouseMove);
            // 
            // FormMainMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1122, 937);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FormMainMDI";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "רפואית";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainMDI_FormClosing);
            this.Load += new System.EventHandler(this.FormMainMDI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMainMDI_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMainMDI_KeyPress);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelMedicinesExpired.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonSearchTik;
        private System.Windows.Forms.Button buttonSurgery;
        private System.Windows.Forms.Button buttonLabTests;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelAppName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCompany;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUserName;
        private System.Windows.Forms.Timer timerRunFuncs;
        private System.Windows.Forms.Label labelMedicinesToStopGive;
        private System.Windows.Forms.Panel panelMedicinesExpired;
        private System.Windows.Forms.Button buttonMedicinesToApprove;
        private System.Windows.Forms.Timer timerBlink;
        private System.Windows.Forms.Button buttonMedicinesToGive;
        private System.Windows.Forms.Button buttonIndexFiles;
        private System.Windows.Forms.Button buttonCreateFile;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem ראשיToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem יציאהToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem מערכתToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem טבלאותToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem פרוטוקוליתרופותToolStripMenuItem;
        private System.Windows.Forms.Button buttonSwitchUser;
        private System.Windows.Forms.Button buttonDoc_PrescriptionsPreparations;
        private System.Windows.Forms.ToolStripMenuItem ייבואנתוניםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ייבואפרטוקוליתרופותToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem דוחותToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem הפקתדוחותToolStripMenuItem;
        private System.Windows.Forms.Timer timerFirstLoad;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Medicines;
        private System.Windows.Forms.Timer timerIdle;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelIdleMinutes;
        private System.Windows.Forms.Button button_MedicinesStopedToApprove;
        private System.Windows.Forms.ToolStripMenuItem סוגיהוראותרופאToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגימדידותToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגיאומדניםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_VAS;
        private System.Windows.Forms.ToolStripMenuItem סוגימיקוםכאבToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגיאופיכאבToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגיתדירותכאבToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגיטיפולבכאבToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem סוגיהשפעתכאבToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FLACC;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MUST;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_NORTON;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_BEDSORE_RISK;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FALL_RISK;
        private System.Windows.Forms.ToolStripMenuItem סוגיאומדניםToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem טבלתסוגיאומדןפצעיםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DIABETICFOOT;
        private System.Windows.Forms.ToolStripMenuItem טבלתסוגיאומדןמעקבםצעיםיומיToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem טבלתאומדןמעקבצנטרמרכזיToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem עריכתטבלתתכניתהתערבותToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SYSTEMIC;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FUNCTIONING;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_WOUND;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_EXCRETIONS;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ImportDiagnosis;
        private System.Windows.Forms.ToolStripMenuItem programmerToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem פונקצהלעדכןסטטוסתיקאםיששחרורToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ניתוחיםToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem טבלתסוגיניתוחיםToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Users;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DiagnosisICD9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Food;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SogFoodMenu;
        private System.Windows.Forms.Button button_PatientsFoodMenu;
    }
}
