namespace Rentavel
{
    partial class FormTikRefoe
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePatientDetails = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelBDT = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.labelMer_Status = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBoxMedicinesSensitive = new System.Windows.Forms.GroupBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBox_SensetivitiesMedicines = new System.Windows.Forms.TextBox();
            this.button_Medicines_Sensitive = new System.Windows.Forms.Button();
            this.labelSensitiveMedicines = new System.Windows.Forms.Label();
            this.groupBoxIsolation = new System.Windows.Forms.GroupBox();
            this.textBox_TikIsulations = new System.Windows.Forms.TextBox();
            this.button_Isulations = new System.Windows.Forms.Button();
            this.label_IsulationsList = new System.Windows.Forms.Label();
            this.groupBoxDiagnosisSensitive = new System.Windows.Forms.GroupBox();
            this.textBox_SensetivitiesDiagnosis = new System.Windows.Forms.TextBox();
            this.groupBoxPatientCurrentDetails = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBoxDepartment = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxBed = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBoxTikimForSameID = new System.Windows.Forms.GroupBox();
            this.dataGridViewTikimForSameID = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonTikRefoe = new System.Windows.Forms.Button();
            this.labelTikimForSameID = new System.Windows.Forms.Label();
            this.tabPageReciepient = new System.Windows.Forms.TabPage();
            this.dataRepeater_Reciepient = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.labelKabReportType = new System.Windows.Forms.Label();
            this.labelKabReportCode = new System.Windows.Forms.Label();
            this.textBoxKabDocReport = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelUserNum = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.labelDocDateModify = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.toolStripUpDocReport = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLogActions = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogActions = new System.Windows.Forms.ToolStripButton();
            this.label71 = new System.Windows.Forms.Label();
            this.panelPatientReciept = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.labelDateReciept = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelTran_Dep = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelPrevDep = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labelSogIshpoz = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelSUGTNUA = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPageIshpoz = new System.Windows.Forms.TabPage();
            this.uC_TableTrackingIshpoz = new Rentavel.UC_TableTracking();
            this.tabPageDoctorInstruct = new System.Windows.Forms.TabPage();
            this.panelMedicinesList = new System.Windows.Forms.Panel();
            this.uC_TikMedicines1 = new Rentavel.UC_TikMedicines();
            this.panelDocInstruct = new System.Windows.Forms.Panel();
            this.dataGridViewDoc_Instruct = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelDocHoraot = new System.Windows.Forms.Panel();
            this.buttonDocHoraaNew = new System.Windows.Forms.Button();
            this.buttonDocHoraaUp = new System.Windows.Forms.Button();
            this.buttonDocHoraaDel = new System.Windows.Forms.Button();
            this.buttonPrintDocHoraot = new System.Windows.Forms.Button();
            this.buttonDocHoraaApprove = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPageBdikot = new System.Windows.Forms.TabPage();
            this.dataGridViewBdikot = new System.Windows.Forms.DataGridView();
            this.groupBoxBdikaInfo = new System.Windows.Forms.GroupBox();
            this.groupBoxBdikaOpenLogs = new System.Windows.Forms.GroupBox();
            this.labelB_NUM = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelBdikaRem = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelBdikaFile = new System.Windows.Forms.Label();
            this.labelBdikaOpenText = new System.Windows.Forms.Label();
            this.labelBdikaOpenByUser = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.buttonBdikaAdd = new System.Windows.Forms.Button();
            this.buttonBdikaUp = new System.Windows.Forms.Button();
            this.labelUserNotSeenBdikotCount = new System.Windows.Forms.Label();
            this.tabPageSeodi = new System.Windows.Forms.TabPage();
            this.tabControlSeodi = new System.Windows.Forms.TabControl();
            this.tabPageSeodiGeneral = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label_SeodiCurrentDate = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.linkLabel_DailyTikEstimates = new System.Windows.Forms.LinkLabel();
            this.label75 = new System.Windows.Forms.Label();
            this.linkLabel_DailyTikEstimatesCurrentUser = new System.Windows.Forms.LinkLabel();
            this.label76 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_SeodiDateReleased_Info = new System.Windows.Forms.Label();
            this.label_SeodiUserReleased_InfoTitle = new System.Windows.Forms.Label();
            this.label_SeodiUserReleased_Info = new System.Windows.Forms.Label();
            this.buttonSeodiRelease = new System.Windows.Forms.Button();
            this.buttonUndoSeodiRelease = new System.Windows.Forms.Button();
            this.tabPageSeodiReport = new System.Windows.Forms.TabPage();
            this.uC_TableTrackingNursing = new Rentavel.UC_TableTracking();
            this.tabPageMesurementsAdd = new System.Windows.Forms.TabPage();
            this.uC_TikMesurements1 = new Rentavel.UC_TikMesurements();
            this.tabPageMesurementsList = new System.Windows.Forms.TabPage();
            this.uC_TikMesurementList1 = new Rentavel.UC_TikMesurementList();
            this.tabPageEstimatesModify = new System.Windows.Forms.TabPage();
            this.uC_TikEstimates1 = new Rentavel.UserControls.UC_TikEstimates();
            this.tabPageEstimatesList = new System.Windows.Forms.TabPage();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uC_PatientFoodMenuSeodi = new Rentavel.UserControls.UC_PatientFoodMenu();
            this.tabPageMedicines = new System.Windows.Forms.TabPage();
            this.uC_MedicinesToGive1 = new Rentavel.UC_MedicinesToGive();
            this.tabPageFiziotrapia = new System.Windows.Forms.TabPage();
            this.uC_TableTrackingFisio = new Rentavel.UC_TableTracking();
            this.panelFisio = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxDocs = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxDocName = new System.Windows.Forms.TextBox();
            this.buttonFisioDocMake = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.buttonFisioDocView = new System.Windows.Forms.Button();
            this.buttonFisioDocEdit = new System.Windows.Forms.Button();
            this.buttonFisioDocDel = new System.Windows.Forms.Button();
            this.listBoxFisioFiles = new System.Windows.Forms.ListBox();
            this.tabPageRepoi = new System.Windows.Forms.TabPage();
            this.uC_TableTrackingRepoiIsok = new Rentavel.UC_TableTracking();
            this.panelRepoi_Isok = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxRepoiDoc = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxRepoiDocName = new System.Windows.Forms.TextBox();
            this.buttonRepoiDocMake = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.buttonRepoiDocView = new System.Windows.Forms.Button();
            this.buttonRepoiDocEdit = new System.Windows.Forms.Button();
            this.buttonRepoiDocDel = new System.Windows.Forms.Button();
            this.listBoxRepoiFiles = new System.Windows.Forms.ListBox();
            this.tabPageSocial = new System.Windows.Forms.TabPage();
            this.uC_TableTrackingSocial = new Rentavel.UC_TableTracking();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panelSocial = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.comboBoxSocialDocType = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxSocialDocName = new System.Windows.Forms.TextBox();
            this.buttonSocialDocMake = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.buttonSocialDocView = new System.Windows.Forms.Button();
            this.buttonSocialDocEdit = new System.Windows.Forms.Button();
            this.buttonSocialDocDel = new System.Windows.Forms.Button();
            this.listBoxSocialFiles = new System.Windows.Forms.ListBox();
            this.groupBoxSocialStatus = new System.Windows.Forms.GroupBox();
            this.checkBoxSocial_Recommend_A = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.labelSocialNotDone = new System.Windows.Forms.Label();
            this.trackBarSocialDone = new System.Windows.Forms.TrackBar();
            this.labelSocialDone = new System.Windows.Forms.Label();
            this.buttonSaveSatusSocial = new System.Windows.Forms.Button();
            this.tabPageTzona = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.groupBoxNutrition = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dataGridViewNutriotions = new System.Windows.Forms.DataGridView();
            this.toolStripNutrition = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNutritionAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNutritionUP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDuplicate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.uC_TikMedicinesNutrition = new Rentavel.UC_TikMedicines();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.labelAge = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.labelLatest_BW = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.labelLatest_BH = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.labelLatest_BMI = new System.Windows.Forms.Label();
            this.groupBoxPatientFoodMenu = new System.Windows.Forms.GroupBox();
            this.label86 = new System.Windows.Forms.Label();
            this.labelSogFoodName = new System.Windows.Forms.Label();
            this.labelFoodMenuRem = new System.Windows.Forms.Label();
            this.panelDoneNutrition = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.trackBarNutritionDone = new System.Windows.Forms.TrackBar();
            this.label65 = new System.Windows.Forms.Label();
            this.buttonSaveSatusNutrition = new System.Windows.Forms.Button();
            this.tabPageSurgery = new System.Windows.Forms.TabPage();
            this.tabPageSikom = new System.Windows.Forms.TabPage();
            this.dataRepeater_Shihror = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.labelSikomName = new System.Windows.Forms.Label();
            this.labelSikomCode = new System.Windows.Forms.Label();
            this.textBoxSikomWords = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogActionsSikom = new System.Windows.Forms.ToolStripButton();
            this.tabPageRelease = new System.Windows.Forms.TabPage();
            this.dataRepeater_Reciepient2 = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.labelRelReportType = new System.Windows.Forms.Label();
            this.textBoxRelDocReport = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panelPatientRelease = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelDateRelease = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelReleaseDep = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.labelDisType = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonReleasePatient = new System.Windows.Forms.Button();
            this.label_ReleaseCopies = new System.Windows.Forms.Label();
            this.numericUpDown_Release = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox_ReportTitle = new System.Windows.Forms.ComboBox();
            this.buttonShowDocRelease = new System.Windows.Forms.Button();
            this.tabPageFiles = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.העברלToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.פיזיותרפיהToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.איפויבעיסוקToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.עבודהסוציאליתToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelWorkFolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFilesCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPageForms = new System.Windows.Forms.TabPage();
            this.uC_TableFilesGeneral = new Rentavel.UC_TableFiles();
            this.labelTableDisplayName = new System.Windows.Forms.Label();
            this.tabPageDeathAnnounce = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.buttonCreateDeathAnnouncment = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonUnlock = new System.Windows.Forms.Button();
            this.buttonCopyFromOtherTik = new System.Windows.Forms.Button();
            this.buttonUndoRelase = new System.Windows.Forms.Button();
            this.buttonDelAdm_Num = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.labelPatientName = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.labelPatientID = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.labelTik = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelIshpozPeriod = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.labelTikLocked = new System.Windows.Forms.Label();
            this.label_SeodiDateReleased = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerNutritionRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerBdikaInfo = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPagePatientDetails.SuspendLayout();
            this.groupBoxMedicinesSensitive.SuspendLayout();
            this.groupBoxIsolation.SuspendLayout();
            this.groupBoxDiagnosisSensitive.SuspendLayout();
            this.groupBoxPatientCurrentDetails.SuspendLayout();
            this.groupBoxTikimForSameID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikimForSameID)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPageReciepient.SuspendLayout();
            this.dataRepeater_Reciepient.ItemTemplate.SuspendLayout();
            this.dataRepeater_Reciepient.SuspendLayout();
            this.panel12.SuspendLayout();
            this.toolStripUpDocReport.SuspendLayout();
            this.toolStripLogActions.SuspendLayout();
            this.panelPatientReciept.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageIshpoz.SuspendLayout();
            this.tabPageDoctorInstruct.SuspendLayout();
            this.panelMedicinesList.SuspendLayout();
            this.panelDocInstruct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoc_Instruct)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelDocHoraot.SuspendLayout();
            this.tabPageBdikot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBdikot)).BeginInit();
            this.groupBoxBdikaInfo.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tabPageSeodi.SuspendLayout();
            this.tabControlSeodi.SuspendLayout();
            this.tabPageSeodiGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageSeodiReport.SuspendLayout();
            this.tabPageMesurementsAdd.SuspendLayout();
            this.tabPageMesurementsList.SuspendLayout();
            this.tabPageEstimatesModify.SuspendLayout();
            this.tabPageEstimatesList.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageMedicines.SuspendLayout();
            this.tabPageFiziotrapia.SuspendLayout();
            this.panelFisio.SuspendLayout();
            this.tabPageRepoi.SuspendLayout();
            this.panelRepoi_Isok.SuspendLayout();
            this.tabPageSocial.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelSocial.SuspendLayout();
            this.groupBoxSocialStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSocialDone)).BeginInit();
            this.tabPageTzona.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNutriotions)).BeginInit();
            this.toolStripNutrition.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxPatientFoodMenu.SuspendLayout();
            this.panelDoneNutrition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNutritionDone)).BeginInit();
            this.tabPageSikom.SuspendLayout();
            this.dataRepeater_Shihror.ItemTemplate.SuspendLayout();
            this.dataRepeater_Shihror.SuspendLayout();
            this.panel11.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPageRelease.SuspendLayout();
            this.dataRepeater_Reciepient2.ItemTemplate.SuspendLayout();
            this.dataRepeater_Reciepient2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelPatientRelease.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Release)).BeginInit();
            this.tabPageFiles.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPageForms.SuspendLayout();
            this.tabPageDeathAnnounce.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePatientDetails);
            this.tabControl1.Controls.Add(this.tabPageReciepient);
            this.tabControl1.Controls.Add(this.tabPageIshpoz);
            this.tabControl1.Controls.Add(this.tabPageDoctorInstruct);
            this.tabControl1.Controls.Add(this.tabPageBdikot);
            this.tabControl1.Controls.Add(this.tabPageSeodi);
            this.tabControl1.Controls.Add(this.tabPageMedicines);
            this.tabControl1.Controls.Add(this.tabPageFiziotrapia);
            this.tabControl1.Controls.Add(this.tabPageRepoi);
            this.tabControl1.Controls.Add(this.tabPageSocial);
            this.tabControl1.Controls.Add(this.tabPageTzona);
            this.tabControl1.Controls.Add(this.tabPageSurgery);
            this.tabControl1.Controls.Add(this.tabPageSikom);
            this.tabControl1.Controls.Add(this.tabPageRelease);
            this.tabControl1.Controls.Add(this.tabPageFiles);
            this.tabControl1.Controls.Add(this.tabPageForms);
            this.tabControl1.Controls.Add(this.tabPageDeathAnnounce);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1280, 736);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPagePatientDetails
            // 
            this.tabPagePatientDetails.Controls.Add(this.label43);
            this.tabPagePatientDetails.Controls.Add(this.label7);
            this.tabPagePatientDetails.Controls.Add(this.label8);
            this.tabPagePatientDetails.Controls.Add(this.label1);
            this.tabPagePatientDetails.Controls.Add(this.label2);
            this.tabPagePatientDetails.Controls.Add(this.label5);
            this.tabPagePatientDetails.Controls.Add(this.label6);
            this.tabPagePatientDetails.Controls.Add(this.label3);
            this.tabPagePatientDetails.Controls.Add(this.label4);
            this.tabPagePatientDetails.Controls.Add(this.label9);
            this.tabPagePatientDetails.Controls.Add(this.label10);
            this.tabPagePatientDetails.Controls.Add(this.label11);
            this.tabPagePatientDetails.Controls.Add(this.labelBDT);
            this.tabPagePatientDetails.Controls.Add(this.label48);
            this.tabPagePatientDetails.Controls.Add(this.labelMer_Status);
            this.tabPagePatientDetails.Controls.Add(this.label13);
            this.tabPagePatientDetails.Controls.Add(this.label14);
            this.tabPagePatientDetails.Controls.Add(this.label15);
            this.tabPagePatientDetails.Controls.Add(this.label16);
            this.tabPagePatientDetails.Controls.Add(this.label17);
            this.tabPagePatientDetails.Controls.Add(this.label18);
            this.tabPagePatientDetails.Controls.Add(this.groupBoxMedicinesSensitive);
            this.tabPagePatientDetails.Controls.Add(this.groupBoxIsolation);
            this.tabPagePatientDetails.Controls.Add(this.groupBoxDiagnosisSensitive);
            this.tabPagePatientDetails.Controls.Add(this.groupBoxPatientCurrentDetails);
            this.tabPagePatientDetails.Controls.Add(this.groupBoxTikimForSameID);
            this.tabPagePatientDetails.AutoScroll = true;
            this.tabPagePatientDetails.Location = new System.Drawing.Point(4, 46);
            this.tabPagePatientDetails.Name = "tabPagePatientDetails";
            this.tabPagePatientDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatientDetails.Size = new System.Drawing.Size(1272, 682);
            this.tabPagePatientDetails.TabIndex = 0;
            this.tabPagePatientDetails.Tag = "PatientDetails";
            this.tabPagePatientDetails.Text = "פרטי מטופל";
            this.tabPagePatientDetails.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label43.Location = new System.Drawing.Point(1040, 10);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(220, 22);
            this.label43.TabIndex = 0;
            this.label43.Text = "פרטים אישיים";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Click += new System.EventHandler(this.label43_Click_1);
            // 
            // label7
            // 
            this.label7.AccessibleName = "NAME";
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(1130, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.TabIndex = 1;
            this.label7.Tag = "PATIENTS";
            this.label7.Text = "ID";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AccessibleName = "VALUE";
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(925, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 20);
            this.label8.TabIndex = 2;
            this.label8.Tag = "PATIENTS";
            this.label8.Text = "ID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AccessibleName = "NAME";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(1130, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.TabIndex = 3;
            this.label1.Tag = "PATIENTS";
            this.label1.Text = "THIRD_NAME";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AccessibleName = "VALUE";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(925, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.TabIndex = 4;
            this.label2.Tag = "PATIENTS";
            this.label2.Text = "THIRD_NAME";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AccessibleName = "NAME";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(1130, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.TabIndex = 5;
            this.label5.Tag = "PATIENTS";
            this.label5.Text = "FIRST_NAME";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AccessibleName = "VALUE";
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(925, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 20);
            this.label6.TabIndex = 6;
            this.label6.Tag = "PATIENTS";
            this.label6.Text = "FIRST_NAME";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AccessibleName = "NAME";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(1130, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.TabIndex = 7;
            this.label3.Tag = "PATIENTS";
            this.label3.Text = "SECOND_NAME";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AccessibleName = "VALUE";
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(925, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 20);
            this.label4.TabIndex = 8;
            this.label4.Tag = "PATIENTS";
            this.label4.Text = "SECOND_NAME";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AccessibleName = "NAME";
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(1130, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 20);
            this.label9.TabIndex = 9;
            this.label9.Tag = "PATIENTS";
            this.label9.Text = "SEX";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AccessibleName = "VALUE";
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(925, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 20);
            this.label10.TabIndex = 10;
            this.label10.Tag = "PATIENTS";
            this.label10.Text = "SEX";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AccessibleName = "NAME";
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(1130, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 20);
            this.label11.TabIndex = 11;
            this.label11.Tag = "PATIENTS";
            this.label11.Text = "BDT";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBDT
            // 
            this.labelBDT.AccessibleName = "VALUE";
            this.labelBDT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBDT.ForeColor = System.Drawing.Color.Blue;
            this.labelBDT.Location = new System.Drawing.Point(925, 180);
            this.labelBDT.Name = "labelBDT";
            this.labelBDT.Size = new System.Drawing.Size(200, 20);
            this.labelBDT.TabIndex = 12;
            this.labelBDT.Tag = "PATIENTS";
            this.labelBDT.Text = "BDT";
            this.labelBDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.AccessibleName = "NAME";
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.Location = new System.Drawing.Point(1130, 208);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 20);
            this.label48.TabIndex = 13;
            this.label48.Tag = "PATIENTS";
            this.label48.Text = "MER_STATUS";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMer_Status
            // 
            this.labelMer_Status.AccessibleName = "VALUE";
            this.labelMer_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMer_Status.ForeColor = System.Drawing.Color.Blue;
            this.labelMer_Status.Location = new System.Drawing.Point(925, 208);
            this.labelMer_Status.Name = "labelMer_Status";
            this.labelMer_Status.Size = new System.Drawing.Size(200, 20);
            this.labelMer_Status.TabIndex = 14;
            this.labelMer_Status.Tag = "PATIENTS";
            this.labelMer_Status.Text = "MER_STATUS";
            this.labelMer_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AccessibleName = "NAME";
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Location = new System.Drawing.Point(1130, 236);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 20);
            this.label13.TabIndex = 15;
            this.label13.Tag = "PATIENTS";
            this.label13.Text = "TOWN";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AccessibleName = "VALUE";
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(925, 236);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 20);
            this.label14.TabIndex = 16;
            this.label14.Tag = "PATIENTS";
            this.label14.Text = "TOWN";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AccessibleName = "NAME";
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Location = new System.Drawing.Point(1130, 264);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            this.label15.TabIndex = 17;
            this.label15.Tag = "PATIENTS";
            this.label15.Text = "TEL1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AccessibleName = "VALUE";
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(925, 264);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 20);
            this.label16.TabIndex = 18;
            this.label16.Tag = "PATIENTS";
            this.label16.Text = "TEL1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AccessibleName = "NAME";
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Location = new System.Drawing.Point(1130, 292);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            this.label17.TabIndex = 19;
            this.label17.Tag = "PATIENTS";
            this.label17.Text = "INSUR";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AccessibleName = "VALUE";
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(925, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(200, 20);
            this.label18.TabIndex = 20;
            this.label18.Tag = "PATIENTS";
            this.label18.Text = "INSUR";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxMedicinesSensitive
            // 
            this.groupBoxMedicinesSensitive.Controls.Add(this.label78);
            this.groupBoxMedicinesSensitive.Controls.Add(this.textBox_SensetivitiesMedicines);
            this.groupBoxMedicinesSensitive.Controls.Add(this.button_Medicines_Sensitive);
            this.groupBoxMedicinesSensitive.Controls.Add(this.labelSensitiveMedicines);
            this.groupBoxMedicinesSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMedicinesSensitive.Location = new System.Drawing.Point(10, 10);
            this.groupBoxMedicinesSensitive.Name = "groupBoxMedicinesSensitive";
            this.groupBoxMedicinesSensitive.Size = new System.Drawing.Size(830, 130);
            this.groupBoxMedicinesSensitive.TabIndex = 21;
            this.groupBoxMedicinesSensitive.Tag = "PATIENTS";
            this.groupBoxMedicinesSensitive.Text = "רגישות לתרופות";
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label78.Location = new System.Drawing.Point(620, 20);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(200, 20);
            this.label78.TabIndex = 0;
            this.label78.Text = "תרופות שהמטופל רגיש להן :";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_SensetivitiesMedicines
            // 
            this.textBox_SensetivitiesMedicines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SensetivitiesMedicines.Location = new System.Drawing.Point(140, 43);
            this.textBox_SensetivitiesMedicines.Multiline = true;
            this.textBox_SensetivitiesMedicines.Name = "textBox_SensetivitiesMedicines";
            this.textBox_SensetivitiesMedicines.ReadOnly = true;
            this.textBox_SensetivitiesMedicines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_SensetivitiesMedicines.Size = new System.Drawing.Size(680, 75);
            this.textBox_SensetivitiesMedicines.TabIndex = 1;
            this.textBox_SensetivitiesMedicines.TextChanged += new System.EventHandler(this.textBox_SensetivitiesMedicines_TextChanged);
            // 
            // button_Medicines_Sensitive
            // 
            this.button_Medicines_Sensitive.Location = new System.Drawing.Point(10, 43);
            this.button_Medicines_Sensitive.Name = "button_Medicines_Sensitive";
            this.button_Medicines_Sensitive.Size = new System.Drawing.Size(120, 30);
            this.button_Medicines_Sensitive.TabIndex = 2;
            this.button_Medicines_Sensitive.Text = "עדכון רגישויות";
            this.button_Medicines_Sensitive.UseVisualStyleBackColor = true;
            this.button_Medicines_Sensitive.Click += new System.EventHandler(this.button_Medicines_Sensitive_Click);
            // 
            // labelSensitiveMedicines
            // 
            this.labelSensitiveMedicines.Location = new System.Drawing.Point(10, 80);
            this.labelSensitiveMedicines.Name = "labelSensitiveMedicines";
            this.labelSensitiveMedicines.Size = new System.Drawing.Size(120, 20);
            this.labelSensitiveMedicines.TabIndex = 3;
            this.labelSensitiveMedicines.Tag = "SensitiveMedicines";
            this.labelSensitiveMedicines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSensitiveMedicines.Visible = false;
            // 
            // groupBoxIsolation
            // 
            this.groupBoxIsolation.Controls.Add(this.textBox_TikIsulations);
            this.groupBoxIsolation.Controls.Add(this.button_Isulations);
            this.groupBoxIsolation.Controls.Add(this.label_IsulationsList);
            this.groupBoxIsolation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxIsolation.Location = new System.Drawing.Point(10, 150);
            this.groupBoxIsolation.Name = "groupBoxIsolation";
            this.groupBoxIsolation.Size = new System.Drawing.Size(830, 110);
            this.groupBoxIsolation.TabIndex = 22;
            this.groupBoxIsolation.Tag = "PATIENTS";
            this.groupBoxIsolation.Text = "בידודים";
            // 
            // textBox_TikIsulations
            // 
            this.textBox_TikIsulations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TikIsulations.Location = new System.Drawing.Point(140, 25);
            this.textBox_TikIsulations.Multiline = true;
            this.textBox_TikIsulations.Name = "textBox_TikIsulations";
            this.textBox_TikIsulations.ReadOnly = true;
            this.textBox_TikIsulations.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_TikIsulations.Size = new System.Drawing.Size(680, 72);
            this.textBox_TikIsulations.TabIndex = 0;
            this.textBox_TikIsulations.TextChanged += new System.EventHandler(this.textBox_TikIsulations_TextChanged);
            // 
            // button_Isulations
            // 
            this.button_Isulations.Location = new System.Drawing.Point(10, 25);
            this.button_Isulations.Name = "button_Isulations";
            this.button_Isulations.Size = new System.Drawing.Size(120, 30);
            this.button_Isulations.TabIndex = 1;
            this.button_Isulations.Text = "עדכון בידודים";
            this.button_Isulations.UseVisualStyleBackColor = true;
            this.button_Isulations.Click += new System.EventHandler(this.button_Isulations_Click);
            // 
            // label_IsulationsList
            // 
            this.label_IsulationsList.Location = new System.Drawing.Point(10, 62);
            this.label_IsulationsList.Name = "label_IsulationsList";
            this.label_IsulationsList.Size = new System.Drawing.Size(120, 20);
            this.label_IsulationsList.TabIndex = 2;
            this.label_IsulationsList.Tag = "IsulationsList";
            this.label_IsulationsList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_IsulationsList.Visible = false;
            // 
            // groupBoxDiagnosisSensitive
            // 
            this.groupBoxDiagnosisSensitive.Controls.Add(this.textBox_SensetivitiesDiagnosis);
            this.groupBoxDiagnosisSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDiagnosisSensitive.Location = new System.Drawing.Point(10, 270);
            this.groupBoxDiagnosisSensitive.Name = "groupBoxDiagnosisSensitive";
            this.groupBoxDiagnosisSensitive.Size = new System.Drawing.Size(830, 110);
            this.groupBoxDiagnosisSensitive.TabIndex = 23;
            this.groupBoxDiagnosisSensitive.Tag = "PATIENTS";
            this.groupBoxDiagnosisSensitive.Text = "רגישויות ואבחנות מהקבלה";
            // 
            // textBox_SensetivitiesDiagnosis
            // 
            this.textBox_SensetivitiesDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SensetivitiesDiagnosis.Location = new System.Drawing.Point(10, 25);
            this.textBox_SensetivitiesDiagnosis.Multiline = true;
            this.textBox_SensetivitiesDiagnosis.Name = "textBox_SensetivitiesDiagnosis";
            this.textBox_SensetivitiesDiagnosis.ReadOnly = true;
            this.textBox_SensetivitiesDiagnosis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_SensetivitiesDiagnosis.Size = new System.Drawing.Size(810, 72);
            this.textBox_SensetivitiesDiagnosis.TabIndex = 0;
            // 
            // groupBoxPatientCurrentDetails
            // 
            this.groupBoxPatientCurrentDetails.Controls.Add(this.label58);
            this.groupBoxPatientCurrentDetails.Controls.Add(this.comboBoxDepartment);
            this.groupBoxPatientCurrentDetails.Controls.Add(this.label59);
            this.groupBoxPatientCurrentDetails.Controls.Add(this.textBoxBed);
            this.groupBoxPatientCurrentDetails.Controls.Add(this.button14);
            this.groupBoxPatientCurrentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPatientCurrentDetails.Location = new System.Drawing.Point(860, 330);
            this.groupBoxPatientCurrentDetails.Name = "groupBoxPatientCurrentDetails";
            this.groupBoxPatientCurrentDetails.Size = new System.Drawing.Size(400, 120);
            this.groupBoxPatientCurrentDetails.TabIndex = 24;
            this.groupBoxPatientCurrentDetails.Tag = "RECEPTIONS";
            this.groupBoxPatientCurrentDetails.Text = "פרטי אשפוז נוכחי";
            // 
            // label58
            // 
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.Location = new System.Drawing.Point(270, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(120, 20);
            this.label58.TabIndex = 0;
            this.label58.Text = "מחלקה מטפלת :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDepartment
            // 
            this.comboBoxDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepartment.FormattingEnabled = true;
            this.comboBoxDepartment.Location = new System.Drawing.Point(20, 25);
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.Size = new System.Drawing.Size(245, 23);
            this.comboBoxDepartment.TabIndex = 1;
            this.comboBoxDepartment.Tag = "DEP_TREATING";
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.Location = new System.Drawing.Point(270, 57);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(120, 20);
            this.label59.TabIndex = 2;
            this.label59.Text = "מספר מיטה :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBed
            // 
            this.textBoxBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBed.Location = new System.Drawing.Point(165, 55);
            this.textBoxBed.MaxLength = 3;
            this.textBoxBed.Name = "textBoxBed";
            this.textBoxBed.Size = new System.Drawing.Size(100, 22);
            this.textBoxBed.TabIndex = 3;
            this.textBoxBed.Tag = "BedNumber";
            // 
            // button14
            // 
            this.button14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button14.Location = new System.Drawing.Point(20, 82);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(100, 28);
            this.button14.TabIndex = 4;
            this.button14.Text = "שמירה";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBoxTikimForSameID
            // 
            this.groupBoxTikimForSameID.Controls.Add(this.dataGridViewTikimForSameID);
            this.groupBoxTikimForSameID.Controls.Add(this.panel1);
            this.groupBoxTikimForSameID.Controls.Add(this.labelTikimForSameID);
            this.groupBoxTikimForSameID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTikimForSameID.Location = new System.Drawing.Point(860, 460);
            this.groupBoxTikimForSameID.Name = "groupBoxTikimForSameID";
            this.groupBoxTikimForSameID.Size = new System.Drawing.Size(400, 210);
            this.groupBoxTikimForSameID.TabIndex = 25;
            this.groupBoxTikimForSameID.Text = "תיקים נוספים למטופל";
            // 
            // dataGridViewTikimForSameID
            // 
            this.dataGridViewTikimForSameID.AllowUserToAddRows = false;
            this.dataGridViewTikimForSameID.AllowUserToDeleteRows = false;
            this.dataGridViewTikimForSameID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTikimForSameID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTikimForSameID.Location = new System.Drawing.Point(3, 41);
            this.dataGridViewTikimForSameID.MultiSelect = false;
            this.dataGridViewTikimForSameID.Name = "dataGridViewTikimForSameID";
            this.dataGridViewTikimForSameID.ReadOnly = true;
            this.dataGridViewTikimForSameID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewTikimForSameID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTikimForSameID.Size = new System.Drawing.Size(394, 130);
            this.dataGridViewTikimForSameID.TabIndex = 0;
            this.dataGridViewTikimForSameID.DoubleClick += new System.EventHandler(this.dataGridViewTikimForSameID_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonTikRefoe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 171);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 36);
            this.panel1.TabIndex = 1;
            // 
            // buttonTikRefoe
            // 
            this.buttonTikRefoe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTikRefoe.Location = new System.Drawing.Point(264, 4);
            this.buttonTikRefoe.Name = "buttonTikRefoe";
            this.buttonTikRefoe.Size = new System.Drawing.Size(125, 28);
            this.buttonTikRefoe.TabIndex = 0;
            this.buttonTikRefoe.Text = "הצג תיק רפואי";
            this.buttonTikRefoe.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.buttonTikRefoe, "פתיחת התיק הנבחר ברשימה");
            this.buttonTikRefoe.Click += new System.EventHandler(this.buttonTikRefoe_Click);
            // 
            // labelTikimForSameID
            // 
            this.labelTikimForSameID.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTikimForSameID.ForeColor = System.Drawing.Color.Red;
            this.labelTikimForSameID.Location = new System.Drawing.Point(3, 19);
            this.labelTikimForSameID.Name = "labelTikimForSameID";
            this.labelTikimForSameID.Size = new System.Drawing.Size(394, 22);
            this.labelTikimForSameID.TabIndex = 2;
            this.labelTikimForSameID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageReciepient
            // 
            this.tabPageReciepient.Controls.Add(this.dataRepeater_Reciepient);
            this.tabPageReciepient.Controls.Add(this.panel12);
            this.tabPageReciepient.Controls.Add(this.panelPatientReciept);
            this.tabPageReciepient.Controls.Add(this.panel5);
            this.tabPageReciepient.Location = new System.Drawing.Point(4, 46);
            this.tabPageReciepient.Name = "tabPageReciepient";
            this.tabPageReciepient.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReciepient.Size = new System.Drawing.Size(1272, 682);
            this.tabPageReciepient.TabIndex = 1;
            this.tabPageReciepient.Tag = "RECEPTIONS";
            this.tabPageReciepient.Text = "קבלה";
            this.tabPageReciepient.UseVisualStyleBackColor = true;
            // 
            // dataRepeater_Reciepient
            // 
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.labelKabReportType);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.labelKabReportCode);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.textBoxKabDocReport);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.label34);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.labelUserName);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.labelUserNum);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.label54);
            this.dataRepeater_Reciepient.ItemTemplate.Controls.Add(this.labelDocDateModify);
            this.dataRepeater_Reciepient.ItemTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataRepeater_Reciepient.ItemTemplate.Size = new System.Drawing.Size(1250, 172);
            this.dataRepeater_Reciepient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataRepeater_Reciepient.Location = new System.Drawing.Point(3, 127);
            this.dataRepeater_Reciepient.Name = "dataRepeater_Reciepient";
            this.dataRepeater_Reciepient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataRepeater_Reciepient.Size = new System.Drawing.Size(1266, 512);
            this.dataRepeater_Reciepient.TabIndex = 0;
            // 
            // labelKabReportType
            // 
            this.labelKabReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelKabReportType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelKabReportType.Location = new System.Drawing.Point(795, 4);
            this.labelKabReportType.Name = "labelKabReportType";
            this.labelKabReportType.Size = new System.Drawing.Size(450, 22);
            this.labelKabReportType.TabIndex = 0;
            this.labelKabReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKabReportCode
            // 
            this.labelKabReportCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelKabReportCode.ForeColor = System.Drawing.Color.Gray;
            this.labelKabReportCode.Location = new System.Drawing.Point(755, 4);
            this.labelKabReportCode.Name = "labelKabReportCode";
            this.labelKabReportCode.Size = new System.Drawing.Size(35, 20);
            this.labelKabReportCode.TabIndex = 1;
            this.labelKabReportCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKabDocReport
            // 
            this.textBoxKabDocReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKabDocReport.Location = new System.Drawing.Point(5, 28);
            this.textBoxKabDocReport.Multiline = true;
            this.textBoxKabDocReport.Name = "textBoxKabDocReport";
            this.textBoxKabDocReport.ReadOnly = true;
            this.textBoxKabDocReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxKabDocReport.Size = new System.Drawing.Size(1240, 110);
            this.textBoxKabDocReport.TabIndex = 2;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.Location = new System.Drawing.Point(1145, 145);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 20);
            this.label34.TabIndex = 3;
            this.label34.Text = "עודכן על ידי :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUserName
            // 
            this.labelUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserName.Location = new System.Drawing.Point(955, 145);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(185, 20);
            this.labelUserName.TabIndex = 4;
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUserNum
            // 
            this.labelUserNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserNum.ForeColor = System.Drawing.Color.Gray;
            this.labelUserNum.Location = new System.Drawing.Point(915, 145);
            this.labelUserNum.Name = "labelUserNum";
            this.labelUserNum.Size = new System.Drawing.Size(35, 20);
            this.labelUserNum.TabIndex = 5;
            this.labelUserNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.Location = new System.Drawing.Point(835, 145);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(75, 20);
            this.label54.TabIndex = 6;
            this.label54.Text = "בתאריך :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDocDateModify
            // 
            this.labelDocDateModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDocDateModify.Location = new System.Drawing.Point(645, 145);
            this.labelDocDateModify.Name = "labelDocDateModify";
            this.labelDocDateModify.Size = new System.Drawing.Size(185, 20);
            this.labelDocDateModify.TabIndex = 7;
            this.labelDocDateModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label60);
            this.panel12.Controls.Add(this.toolStripUpDocReport);
            this.panel12.Controls.Add(this.toolStripLogActions);
            this.panel12.Controls.Add(this.label71);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 95);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1266, 32);
            this.panel12.TabIndex = 1;
            // 
            // label60
            // 
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label60.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label60.Location = new System.Drawing.Point(1080, 6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(180, 22);
            this.label60.TabIndex = 0;
            this.label60.Text = "סעיפי הקבלה";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripUpDocReport
            // 
            this.toolStripUpDocReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStripUpDocReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripUpDocReport.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripUpDocReport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripUpDocReport.Location = new System.Drawing.Point(930, 4);
            this.toolStripUpDocReport.Name = "toolStripUpDocReport";
            this.toolStripUpDocReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripUpDocReport.Size = new System.Drawing.Size(96, 25);
            this.toolStripUpDocReport.TabIndex = 1;
            this.toolStripUpDocReport.Text = "toolStripUpDocReport";
            this.toolStripUpDocReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripUpDocReport_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "עריכת סעיף";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripLogActions
            // 
            this.toolStripLogActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogActions});
            this.toolStripLogActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripLogActions.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripLogActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLogActions.Location = new System.Drawing.Point(780, 4);
            this.toolStripLogActions.Name = "toolStripLogActions";
            this.toolStripLogActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripLogActions.Size = new System.Drawing.Size(126, 25);
            this.toolStripLogActions.TabIndex = 2;
            this.toolStripLogActions.Text = "toolStripLogActions";
            // 
            // toolStripButtonLogActions
            // 
            this.toolStripButtonLogActions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLogActions.Name = "toolStripButtonLogActions";
            this.toolStripButtonLogActions.Text = "היסטוריית עריכה";
            this.toolStripButtonLogActions.Click += new System.EventHandler(this.toolStripButtonLogActions_Click);
            // 
            // label71
            // 
            this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label71.ForeColor = System.Drawing.Color.Gray;
            this.label71.Location = new System.Drawing.Point(330, 8);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(420, 20);
            this.label71.TabIndex = 3;
            this.label71.Text = "יש לבחור סעיף ולאחר מכן ללחוץ על \"עריכת סעיף\"";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelPatientReciept
            // 
            this.panelPatientReciept.Controls.Add(this.label25);
            this.panelPatientReciept.Controls.Add(this.labelDateReciept);
            this.panelPatientReciept.Controls.Add(this.label35);
            this.panelPatientReciept.Controls.Add(this.label36);
            this.panelPatientReciept.Controls.Add(this.label37);
            this.panelPatientReciept.Controls.Add(this.label32);
            this.panelPatientReciept.Controls.Add(this.label27);
            this.panelPatientReciept.Controls.Add(this.labelTran_Dep);
            this.panelPatientReciept.Controls.Add(this.label29);
            this.panelPatientReciept.Controls.Add(this.labelPrevDep);
            this.panelPatientReciept.Controls.Add(this.label33);
            this.panelPatientReciept.Controls.Add(this.labelSogIshpoz);
            this.panelPatientReciept.Controls.Add(this.label31);
            this.panelPatientReciept.Controls.Add(this.labelSUGTNUA);
            this.panelPatientReciept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPatientReciept.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPatientReciept.Location = new System.Drawing.Point(3, 3);
            this.panelPatientReciept.Name = "panelPatientReciept";
            this.panelPatientReciept.Size = new System.Drawing.Size(1266, 92);
            this.panelPatientReciept.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AccessibleName = "NAME";
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.Location = new System.Drawing.Point(1150, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 20);
            this.label25.TabIndex = 0;
            this.label25.Tag = "RECEPTIONS";
            this.label25.Text = "ADDT";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDateReciept
            // 
            this.labelDateReciept.AccessibleName = "VALUE";
            this.labelDateReciept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateReciept.ForeColor = System.Drawing.Color.Blue;
            this.labelDateReciept.Location = new System.Drawing.Point(995, 6);
            this.labelDateReciept.Name = "labelDateReciept";
            this.labelDateReciept.Size = new System.Drawing.Size(150, 20);
            this.labelDateReciept.TabIndex = 1;
            this.labelDateReciept.Tag = "RECEPTIONS";
            this.labelDateReciept.Text = "ADDT";
            this.labelDateReciept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AccessibleName = "NAME";
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.Location = new System.Drawing.Point(1150, 34);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 20);
            this.label35.TabIndex = 2;
            this.label35.Tag = "RECEPTIONS";
            this.label35.Text = "ADTM";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.AccessibleName = "VALUE";
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(995, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 20);
            this.label36.TabIndex = 3;
            this.label36.Tag = "RECEPTIONS";
            this.label36.Text = "ADTM";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AccessibleName = "NAME";
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.Location = new System.Drawing.Point(1150, 62);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 20);
            this.label37.TabIndex = 4;
            this.label37.Tag = "RECEPTIONS";
            this.label37.Text = "SIVUGISH";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AccessibleName = "VALUE";
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(995, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 20);
            this.label32.TabIndex = 5;
            this.label32.Tag = "RECEPTIONS";
            this.label32.Text = "SIVUGISH";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AccessibleName = "NAME";
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.Location = new System.Drawing.Point(870, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 20);
            this.label27.TabIndex = 6;
            this.label27.Tag = "RECEPTIONS";
            this.label27.Text = "ADM_TRAN_DEP";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTran_Dep
            // 
            this.labelTran_Dep.AccessibleName = "VALUE";
            this.labelTran_Dep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTran_Dep.ForeColor = System.Drawing.Color.Blue;
            this.labelTran_Dep.Location = new System.Drawing.Point(715, 6);
            this.labelTran_Dep.Name = "labelTran_Dep";
            this.labelTran_Dep.Size = new System.Drawing.Size(150, 20);
            this.labelTran_Dep.TabIndex = 7;
            this.labelTran_Dep.Tag = "RECEPTIONS";
            this.labelTran_Dep.Text = "ADM_TRAN_DEP";
            this.labelTran_Dep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AccessibleName = "NAME";
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.Location = new System.Drawing.Point(870, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 20);
            this.label29.TabIndex = 8;
            this.label29.Tag = "RECEPTIONS";
            this.label29.Text = "PREV_DEP";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPrevDep
            // 
            this.labelPrevDep.AccessibleName = "VALUE";
            this.labelPrevDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrevDep.ForeColor = System.Drawing.Color.Blue;
            this.labelPrevDep.Location = new System.Drawing.Point(715, 34);
            this.labelPrevDep.Name = "labelPrevDep";
            this.labelPrevDep.Size = new System.Drawing.Size(150, 20);
            this.labelPrevDep.TabIndex = 9;
            this.labelPrevDep.Tag = "RECEPTIONS";
            this.labelPrevDep.Text = "PREV_DEP";
            this.labelPrevDep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AccessibleName = "NAME";
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.Location = new System.Drawing.Point(870, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 20);
            this.label33.TabIndex = 10;
            this.label33.Tag = "RECEPTIONS";
            this.label33.Text = "SUGISH";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSogIshpoz
            // 
            this.labelSogIshpoz.AccessibleName = "VALUE";
            this.labelSogIshpoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSogIshpoz.ForeColor = System.Drawing.Color.Blue;
            this.labelSogIshpoz.Location = new System.Drawing.Point(715, 62);
            this.labelSogIshpoz.Name = "labelSogIshpoz";
            this.labelSogIshpoz.Size = new System.Drawing.Size(150, 20);
            this.labelSogIshpoz.TabIndex = 11;
            this.labelSogIshpoz.Tag = "RECEPTIONS";
            this.labelSogIshpoz.Text = "SUGISH";
            this.labelSogIshpoz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AccessibleName = "NAME";
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.Location = new System.Drawing.Point(590, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 20);
            this.label31.TabIndex = 12;
            this.label31.Tag = "RECEPTIONS";
            this.label31.Text = "SUG_TNUA";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSUGTNUA
            // 
            this.labelSUGTNUA.AccessibleName = "VALUE";
            this.labelSUGTNUA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSUGTNUA.ForeColor = System.Drawing.Color.Blue;
            this.labelSUGTNUA.Location = new System.Drawing.Point(435, 6);
            this.labelSUGTNUA.Name = "labelSUGTNUA";
            this.labelSUGTNUA.Size = new System.Drawing.Size(150, 20);
            this.labelSUGTNUA.TabIndex = 13;
            this.labelSUGTNUA.Tag = "RECEPTIONS";
            this.labelSUGTNUA.Text = "SUG_TNUA";
            this.labelSUGTNUA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 639);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1266, 40);
            this.panel5.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(1110, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 30);
            this.button2.TabIndex = 0;
            this.button2.Text = "תצוגת מכתב קבלה";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPageIshpoz
            // 
            this.tabPageIshpoz.Controls.Add(this.uC_TableTrackingIshpoz);
            this.tabPageIshpoz.Location = new System.Drawing.Point(4, 46);
            this.tabPageIshpoz.Name = "tabPageIshpoz";
            this.tabPageIshpoz.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIshpoz.Size = new System.Drawing.Size(1272, 682);
            this.tabPageIshpoz.TabIndex = 2;
            this.tabPageIshpoz.Tag = "Ishpoz";
            this.tabPageIshpoz.Text = "מהלך אשפוז";
            this.tabPageIshpoz.UseVisualStyleBackColor = true;
            // 
            // uC_TableTrackingIshpoz
            // 
            this.uC_TableTrackingIshpoz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableTrackingIshpoz.Location = new System.Drawing.Point(3, 3);
            this.uC_TableTrackingIshpoz.Name = "uC_TableTrackingIshpoz";
            this.uC_TableTrackingIshpoz.Size = new System.Drawing.Size(1266, 676);
            this.uC_TableTrackingIshpoz.TabIndex = 0;
            this.uC_TableTrackingIshpoz.Load += new System.EventHandler(this.uC_TableTrackingIshpoz_Load_1);
            // 
            // tabPageDoctorInstruct
            // 
            this.tabPageDoctorInstruct.Controls.Add(this.panelMedicinesList);
            this.tabPageDoctorInstruct.Controls.Add(this.panelDocInstruct);
            this.tabPageDoctorInstruct.Controls.Add(this.panel2);
            this.tabPageDoctorInstruct.Location = new System.Drawing.Point(4, 46);
            this.tabPageDoctorInstruct.Name = "tabPageDoctorInstruct";
            this.tabPageDoctorInstruct.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDoctorInstruct.Size = new System.Drawing.Size(1272, 682);
            this.tabPageDoctorInstruct.TabIndex = 3;
            this.tabPageDoctorInstruct.Tag = "DocInstructs";
            this.tabPageDoctorInstruct.Text = "הוראות רופא";
            this.tabPageDoctorInstruct.UseVisualStyleBackColor = true;
            // 
            // panelMedicinesList
            // 
            this.panelMedicinesList.Controls.Add(this.uC_TikMedicines1);
            this.panelMedicinesList.AutoScroll = true;
            this.panelMedicinesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMedicinesList.Location = new System.Drawing.Point(3, 3);
            this.panelMedicinesList.Name = "panelMedicinesList";
            this.panelMedicinesList.Size = new System.Drawing.Size(1116, 436);
            this.panelMedicinesList.TabIndex = 0;
            // 
            // uC_TikMedicines1
            // 
            this.uC_TikMedicines1.Location = new System.Drawing.Point(0, 0);
            this.uC_TikMedicines1.Name = "uC_TikMedicines1";
            this.uC_TikMedicines1.Size = new System.Drawing.Size(1245, 590);
            this.uC_TikMedicines1.TabIndex = 0;
            this.uC_TikMedicines1.SizeChanged += new System.EventHandler(this.uC_TikMedicines1_SizeChanged);
            // 
            // panelDocInstruct
            // 
            this.panelDocInstruct.Controls.Add(this.dataGridViewDoc_Instruct);
            this.panelDocInstruct.Controls.Add(this.label30);
            this.panelDocInstruct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDocInstruct.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDocInstruct.Location = new System.Drawing.Point(3, 439);
            this.panelDocInstruct.Name = "panelDocInstruct";
            this.panelDocInstruct.Size = new System.Drawing.Size(1116, 240);
            this.panelDocInstruct.TabIndex = 1;
            // 
            // dataGridViewDoc_Instruct
            // 
            this.dataGridViewDoc_Instruct.AllowUserToAddRows = false;
            this.dataGridViewDoc_Instruct.AllowUserToDeleteRows = false;
            this.dataGridViewDoc_Instruct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDoc_Instruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDoc_Instruct.Location = new System.Drawing.Point(1, 23);
            this.dataGridViewDoc_Instruct.MultiSelect = false;
            this.dataGridViewDoc_Instruct.Name = "dataGridViewDoc_Instruct";
            this.dataGridViewDoc_Instruct.ReadOnly = true;
            this.dataGridViewDoc_Instruct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewDoc_Instruct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDoc_Instruct.Size = new System.Drawing.Size(1114, 216);
            this.dataGridViewDoc_Instruct.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelDocHoraot);
            this.panel2.Controls.Add(this.buttonDocHoraaApprove);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1119, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 676);
            this.panel2.TabIndex = 1;
            // 
            // panelDocHoraot
            // 
            this.panelDocHoraot.Controls.Add(this.buttonDocHoraaNew);
            this.panelDocHoraot.Controls.Add(this.buttonDocHoraaUp);
            this.panelDocHoraot.Controls.Add(this.buttonDocHoraaDel);
            this.panelDocHoraot.Controls.Add(this.buttonPrintDocHoraot);
            this.panelDocHoraot.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDocHoraot.Location = new System.Drawing.Point(0, 0);
            this.panelDocHoraot.Name = "panelDocHoraot";
            this.panelDocHoraot.Size = new System.Drawing.Size(150, 140);
            this.panelDocHoraot.TabIndex = 0;
            // 
            // buttonDocHoraaNew
            // 
            this.buttonDocHoraaNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDocHoraaNew.Location = new System.Drawing.Point(10, 4);
            this.buttonDocHoraaNew.Name = "buttonDocHoraaNew";
            this.buttonDocHoraaNew.Size = new System.Drawing.Size(130, 28);
            this.buttonDocHoraaNew.TabIndex = 0;
            this.buttonDocHoraaNew.Text = "הוראה חדשה";
            this.buttonDocHoraaNew.UseVisualStyleBackColor = true;
            this.buttonDocHoraaNew.Click += new System.EventHandler(this.buttonDocHoraaNew_Click);
            // 
            // buttonDocHoraaUp
            // 
            this.buttonDocHoraaUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDocHoraaUp.Location = new System.Drawing.Point(10, 37);
            this.buttonDocHoraaUp.Name = "buttonDocHoraaUp";
            this.buttonDocHoraaUp.Size = new System.Drawing.Size(130, 28);
            this.buttonDocHoraaUp.TabIndex = 1;
            this.buttonDocHoraaUp.Text = "עדכון הוראה";
            this.buttonDocHoraaUp.UseVisualStyleBackColor = true;
            this.buttonDocHoraaUp.Click += new System.EventHandler(this.buttonDocHoraaUp_Click);
            // 
            // buttonDocHoraaDel
            // 
            this.buttonDocHoraaDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDocHoraaDel.Location = new System.Drawing.Point(10, 70);
            this.buttonDocHoraaDel.Name = "buttonDocHoraaDel";
            this.buttonDocHoraaDel.Size = new System.Drawing.Size(130, 28);
            this.buttonDocHoraaDel.TabIndex = 2;
            this.buttonDocHoraaDel.Text = "מחיקת הוראה";
            this.buttonDocHoraaDel.UseVisualStyleBackColor = true;
            this.buttonDocHoraaDel.Click += new System.EventHandler(this.buttonDocHoraaDel_Click);
            // 
            // buttonPrintDocHoraot
            // 
            this.buttonPrintDocHoraot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintDocHoraot.Location = new System.Drawing.Point(10, 103);
            this.buttonPrintDocHoraot.Name = "buttonPrintDocHoraot";
            this.buttonPrintDocHoraot.Size = new System.Drawing.Size(130, 28);
            this.buttonPrintDocHoraot.TabIndex = 3;
            this.buttonPrintDocHoraot.Text = "הדפסת הוראות";
            this.buttonPrintDocHoraot.UseVisualStyleBackColor = true;
            this.buttonPrintDocHoraot.Click += new System.EventHandler(this.buttonPrintDocHoraot_Click);
            // 
            // buttonDocHoraaApprove
            // 
            this.buttonDocHoraaApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDocHoraaApprove.Location = new System.Drawing.Point(10, 146);
            this.buttonDocHoraaApprove.Name = "buttonDocHoraaApprove";
            this.buttonDocHoraaApprove.Size = new System.Drawing.Size(130, 28);
            this.buttonDocHoraaApprove.TabIndex = 1;
            this.buttonDocHoraaApprove.Text = "אישור הוראה";
            this.buttonDocHoraaApprove.UseVisualStyleBackColor = true;
            this.buttonDocHoraaApprove.Click += new System.EventHandler(this.buttonDocHoraaApprove_Click);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Top;
            this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label30.Location = new System.Drawing.Point(1, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(1114, 22);
            this.label30.TabIndex = 2;
            this.label30.Text = "הוראות רופא";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageBdikot
            // 
            this.tabPageBdikot.Controls.Add(this.dataGridViewBdikot);
            this.tabPageBdikot.Controls.Add(this.groupBoxBdikaInfo);
            this.tabPageBdikot.Controls.Add(this.panel20);
            this.tabPageBdikot.Location = new System.Drawing.Point(4, 46);
            this.tabPageBdikot.Name = "tabPageBdikot";
            this.tabPageBdikot.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBdikot.Size = new System.Drawing.Size(1272, 682);
            this.tabPageBdikot.TabIndex = 4;
            this.tabPageBdikot.Tag = "Bdikot";
            this.tabPageBdikot.Text = "בדיקות מעבדה";
            this.tabPageBdikot.UseVisualStyleBackColor = true;
            // 
            // dataGridViewBdikot
            // 
            this.dataGridViewBdikot.AllowUserToAddRows = false;
            this.dataGridViewBdikot.AllowUserToDeleteRows = false;
            this.dataGridViewBdikot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBdikot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBdikot.Location = new System.Drawing.Point(3, 63);
            this.dataGridViewBdikot.MultiSelect = false;
            this.dataGridViewBdikot.Name = "dataGridViewBdikot";
            this.dataGridViewBdikot.ReadOnly = true;
            this.dataGridViewBdikot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewBdikot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBdikot.Size = new System.Drawing.Size(1266, 436);
            this.dataGridViewBdikot.TabIndex = 0;
            this.dataGridViewBdikot.SelectionChanged += new System.EventHandler(this.dataGridViewBdikot_SelectionChanged);
            // 
            // groupBoxBdikaInfo
            // 
            this.groupBoxBdikaInfo.Controls.Add(this.groupBoxBdikaOpenLogs);
            this.groupBoxBdikaInfo.Controls.Add(this.labelB_NUM);
            this.groupBoxBdikaInfo.Controls.Add(this.label26);
            this.groupBoxBdikaInfo.Controls.Add(this.labelBdikaRem);
            this.groupBoxBdikaInfo.Controls.Add(this.label22);
            this.groupBoxBdikaInfo.Controls.Add(this.labelBdikaFile);
            this.groupBoxBdikaInfo.Controls.Add(this.labelBdikaOpenText);
            this.groupBoxBdikaInfo.Controls.Add(this.labelBdikaOpenByUser);
            this.groupBoxBdikaInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxBdikaInfo.Location = new System.Drawing.Point(3, 499);
            this.groupBoxBdikaInfo.Name = "groupBoxBdikaInfo";
            this.groupBoxBdikaInfo.Size = new System.Drawing.Size(1266, 180);
            this.groupBoxBdikaInfo.TabIndex = 1;
            this.groupBoxBdikaInfo.Text = "פרטי הבדיקה";
            // 
            // groupBoxBdikaOpenLogs
            // 
            this.groupBoxBdikaOpenLogs.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxBdikaOpenLogs.Location = new System.Drawing.Point(3, 19);
            this.groupBoxBdikaOpenLogs.Name = "groupBoxBdikaOpenLogs";
            this.groupBoxBdikaOpenLogs.Size = new System.Drawing.Size(450, 158);
            this.groupBoxBdikaOpenLogs.TabIndex = 0;
            this.groupBoxBdikaOpenLogs.Text = "משתמשים שפתחו את הבדיקה";
            // 
            // labelB_NUM
            // 
            this.labelB_NUM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelB_NUM.Location = new System.Drawing.Point(1180, 0);
            this.labelB_NUM.Name = "labelB_NUM";
            this.labelB_NUM.Size = new System.Drawing.Size(70, 20);
            this.labelB_NUM.TabIndex = 1;
            this.labelB_NUM.Text = "0";
            this.labelB_NUM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelB_NUM.Visible = false;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Location = new System.Drawing.Point(1180, 25);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 20);
            this.label26.TabIndex = 2;
            this.label26.Text = "הערות :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBdikaRem
            // 
            this.labelBdikaRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBdikaRem.Location = new System.Drawing.Point(470, 25);
            this.labelBdikaRem.Name = "labelBdikaRem";
            this.labelBdikaRem.Size = new System.Drawing.Size(705, 60);
            this.labelBdikaRem.TabIndex = 3;
            this.labelBdikaRem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.Location = new System.Drawing.Point(1180, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 20);
            this.label22.TabIndex = 4;
            this.label22.Text = "קובץ :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // labelBdikaFile
            // 
            this.labelBdikaFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBdikaFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBdikaFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelBdikaFile.ForeColor = System.Drawing.Color.Blue;
            this.labelBdikaFile.Location = new System.Drawing.Point(470, 95);
            this.labelBdikaFile.Name = "labelBdikaFile";
            this.labelBdikaFile.Size = new System.Drawing.Size(705, 20);
            this.labelBdikaFile.TabIndex = 5;
            this.labelBdikaFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelBdikaFile, "לחיצה פותחת את קובץ הבדיקה");
            this.labelBdikaFile.Click += new System.EventHandler(this.labelBdikaFile_Click);
            // 
            // labelBdikaOpenText
            // 
            this.labelBdikaOpenText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBdikaOpenText.Location = new System.Drawing.Point(1150, 130);
            this.labelBdikaOpenText.Name = "labelBdikaOpenText";
            this.labelBdikaOpenText.Size = new System.Drawing.Size(110, 20);
            this.labelBdikaOpenText.TabIndex = 6;
            this.labelBdikaOpenText.Text = "נפתחה על ידך :";
            this.labelBdikaOpenText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBdikaOpenByUser
            // 
            this.labelBdikaOpenByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBdikaOpenByUser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelBdikaOpenByUser.Location = new System.Drawing.Point(1080, 130);
            this.labelBdikaOpenByUser.Name = "labelBdikaOpenByUser";
            this.labelBdikaOpenByUser.Size = new System.Drawing.Size(65, 20);
            this.labelBdikaOpenByUser.TabIndex = 7;
            this.labelBdikaOpenByUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBdikaOpenByUser.Click += new System.EventHandler(this.labelBdikaOpenByUser_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label79);
            this.panel20.Controls.Add(this.label80);
            this.panel20.Controls.Add(this.buttonBdikaAdd);
            this.panel20.Controls.Add(this.buttonBdikaUp);
            this.panel20.Controls.Add(this.labelUserNotSeenBdikotCount);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1266, 60);
            this.panel20.TabIndex = 2;
            // 
            // label79
            // 
            this.label79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label79.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label79.Location = new System.Drawing.Point(1060, 5);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(200, 24);
            this.label79.TabIndex = 0;
            this.label79.Text = "בדיקות מעבדה";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label80
            // 
            this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label80.ForeColor = System.Drawing.Color.Gray;
            this.label80.Location = new System.Drawing.Point(640, 8);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(410, 20);
            this.label80.TabIndex = 1;
            this.label80.Text = "לפתיחת קובץ הבדיקה יש ללחוץ על שם הקובץ בפרטי הבדיקה";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonBdikaAdd
            // 
            this.buttonBdikaAdd.Location = new System.Drawing.Point(10, 4);
            this.buttonBdikaAdd.Name = "buttonBdikaAdd";
            this.buttonBdikaAdd.Size = new System.Drawing.Size(120, 28);
            this.buttonBdikaAdd.TabIndex = 2;
            this.buttonBdikaAdd.Text = "הוספת בדיקה";
            this.buttonBdikaAdd.UseVisualStyleBackColor = true;
            this.buttonBdikaAdd.Click += new System.EventHandler(this.buttonBdikaAdd_Click);
            // 
            // buttonBdikaUp
            // 
            this.buttonBdikaUp.Location = new System.Drawing.Point(135, 4);
            this.buttonBdikaUp.Name = "buttonBdikaUp";
            this.buttonBdikaUp.Size = new System.Drawing.Size(120, 28);
            this.buttonBdikaUp.TabIndex = 3;
            this.buttonBdikaUp.Text = "עדכון בדיקה";
            this.buttonBdikaUp.UseVisualStyleBackColor = true;
            this.buttonBdikaUp.Click += new System.EventHandler(this.buttonBdikaUp_Click);
            // 
            // labelUserNotSeenBdikotCount
            // 
            this.labelUserNotSeenBdikotCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserNotSeenBdikotCount.ForeColor = System.Drawing.Color.Red;
            this.labelUserNotSeenBdikotCount.Location = new System.Drawing.Point(10, 36);
            this.labelUserNotSeenBdikotCount.Name = "labelUserNotSeenBdikotCount";
            this.labelUserNotSeenBdikotCount.Size = new System.Drawing.Size(1250, 20);
            this.labelUserNotSeenBdikotCount.TabIndex = 4;
            this.labelUserNotSeenBdikotCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageSeodi
            // 
            this.tabPageSeodi.Controls.Add(this.tabControlSeodi);
            this.tabPageSeodi.Location = new System.Drawing.Point(4, 46);
            this.tabPageSeodi.Name = "tabPageSeodi";
            this.tabPageSeodi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSeodi.Size = new System.Drawing.Size(1272, 682);
            this.tabPageSeodi.TabIndex = 5;
            this.tabPageSeodi.Tag = "Nursing";
            this.tabPageSeodi.Text = "סיעוד";
            this.tabPageSeodi.UseVisualStyleBackColor = true;
            // 
            // tabControlSeodi
            // 
            this.tabControlSeodi.Controls.Add(this.tabPageSeodiGeneral);
            this.tabControlSeodi.Controls.Add(this.tabPageSeodiReport);
            this.tabControlSeodi.Controls.Add(this.tabPageMesurementsAdd);
            this.tabControlSeodi.Controls.Add(this.tabPageMesurementsList);
            this.tabControlSeodi.Controls.Add(this.tabPageEstimatesModify);
            this.tabControlSeodi.Controls.Add(this.tabPageEstimatesList);
            this.tabControlSeodi.Controls.Add(this.tabPage1);
            this.tabControlSeodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSeodi.Location = new System.Drawing.Point(3, 3);
            this.tabControlSeodi.Name = "tabControlSeodi";
            this.tabControlSeodi.RightToLeftLayout = true;
            this.tabControlSeodi.SelectedIndex = 0;
            this.tabControlSeodi.Size = new System.Drawing.Size(1266, 676);
            this.tabControlSeodi.TabIndex = 0;
            this.tabControlSeodi.SelectedIndexChanged += new System.EventHandler(this.tabControlSeodi_SelectedIndexChanged);
            // 
            // tabPageSeodiGeneral
            // 
            this.tabPageSeodiGeneral.Controls.Add(this.groupBox2);
            this.tabPageSeodiGeneral.Controls.Add(this.groupBox3);
            this.tabPageSeodiGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageSeodiGeneral.Name = "tabPageSeodiGeneral";
            this.tabPageSeodiGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSeodiGeneral.Size = new System.Drawing.Size(1258, 646);
            this.tabPageSeodiGeneral.TabIndex = 0;
            this.tabPageSeodiGeneral.Text = "כללי";
            this.tabPageSeodiGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.label_SeodiCurrentDate);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.linkLabel_DailyTikEstimates);
            this.groupBox2.Controls.Add(this.label75);
            this.groupBox2.Controls.Add(this.linkLabel_DailyTikEstimatesCurrentUser);
            this.groupBox2.Controls.Add(this.label76);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(840, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 150);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "אומדנים יומיים";
            // 
            // label74
            // 
            this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label74.Location = new System.Drawing.Point(180, 25);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(210, 20);
            this.label74.TabIndex = 0;
            this.label74.Text = "תאריך :";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SeodiCurrentDate
            // 
            this.label_SeodiCurrentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeodiCurrentDate.Location = new System.Drawing.Point(20, 25);
            this.label_SeodiCurrentDate.Name = "label_SeodiCurrentDate";
            this.label_SeodiCurrentDate.Size = new System.Drawing.Size(155, 20);
            this.label_SeodiCurrentDate.TabIndex = 1;
            this.label_SeodiCurrentDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.Location = new System.Drawing.Point(180, 55);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(210, 20);
            this.label73.TabIndex = 2;
            this.label73.Text = "אומדנים שבוצעו היום :";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // linkLabel_DailyTikEstimates
            // 
            this.linkLabel_DailyTikEstimates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel_DailyTikEstimates.AutoSize = true;
            this.linkLabel_DailyTikEstimates.Location = new System.Drawing.Point(150, 57);
            this.linkLabel_DailyTikEstimates.Name = "linkLabel_DailyTikEstimates";
            this.linkLabel_DailyTikEstimates.Size = new System.Drawing.Size(14, 15);
            this.linkLabel_DailyTikEstimates.TabIndex = 3;
            this.linkLabel_DailyTikEstimates.Text = "0";
            this.linkLabel_DailyTikEstimates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DailyTikEstimates_LinkClicked);
            // 
            // label75
            // 
            this.label75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label75.Location = new System.Drawing.Point(180, 85);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(210, 20);
            this.label75.TabIndex = 4;
            this.label75.Text = "אומדנים שבוצעו היום על ידך :";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // linkLabel_DailyTikEstimatesCurrentUser
            // 
            this.linkLabel_DailyTikEstimatesCurrentUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel_DailyTikEstimatesCurrentUser.AutoSize = true;
            this.linkLabel_DailyTikEstimatesCurrentUser.Location = new System.Drawing.Point(150, 87);
            this.linkLabel_DailyTikEstimatesCurrentUser.Name = "linkLabel_DailyTikEstimatesCurrentUser";
            this.linkLabel_DailyTikEstimatesCurrentUser.Size = new System.Drawing.Size(14, 15);
            this.linkLabel_DailyTikEstimatesCurrentUser.TabIndex = 5;
            this.linkLabel_DailyTikEstimatesCurrentUser.Text = "0";
            this.linkLabel_DailyTikEstimatesCurrentUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DailyTikEstimatesCurrentUser_LinkClicked);
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label76.ForeColor = System.Drawing.Color.Gray;
            this.label76.Location = new System.Drawing.Point(10, 115);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(380, 20);
            this.label76.TabIndex = 6;
            this.label76.Text = "לחיצה על המספר מעבירה לכרטיסיית האומדנים";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_SeodiDateReleased_Info);
            this.groupBox3.Controls.Add(this.label_SeodiUserReleased_InfoTitle);
            this.groupBox3.Controls.Add(this.label_SeodiUserReleased_Info);
            this.groupBox3.Controls.Add(this.buttonSeodiRelease);
            this.groupBox3.Controls.Add(this.buttonUndoSeodiRelease);
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(840, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 140);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "שחרור סיעודי";
            // 
            // label_SeodiDateReleased_Info
            // 
            this.label_SeodiDateReleased_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeodiDateReleased_Info.Location = new System.Drawing.Point(10, 25);
            this.label_SeodiDateReleased_Info.Name = "label_SeodiDateReleased_Info";
            this.label_SeodiDateReleased_Info.Size = new System.Drawing.Size(380, 20);
            this.label_SeodiDateReleased_Info.TabIndex = 0;
            this.label_SeodiDateReleased_Info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SeodiUserReleased_InfoTitle
            // 
            this.label_SeodiUserReleased_InfoTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeodiUserReleased_InfoTitle.Location = new System.Drawing.Point(240, 55);
            this.label_SeodiUserReleased_InfoTitle.Name = "label_SeodiUserReleased_InfoTitle";
            this.label_SeodiUserReleased_InfoTitle.Size = new System.Drawing.Size(150, 20);
            this.label_SeodiUserReleased_InfoTitle.TabIndex = 1;
            this.label_SeodiUserReleased_InfoTitle.Text = "שוחרר סיעודית על ידי :";
            this.label_SeodiUserReleased_InfoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SeodiUserReleased_Info
            // 
            this.label_SeodiUserReleased_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeodiUserReleased_Info.Location = new System.Drawing.Point(10, 55);
            this.label_SeodiUserReleased_Info.Name = "label_SeodiUserReleased_Info";
            this.label_SeodiUserReleased_Info.Size = new System.Drawing.Size(225, 20);
            this.label_SeodiUserReleased_Info.TabIndex = 2;
            this.label_SeodiUserReleased_Info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSeodiRelease
            // 
            this.buttonSeodiRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSeodiRelease.Location = new System.Drawing.Point(250, 95);
            this.buttonSeodiRelease.Name = "buttonSeodiRelease";
            this.buttonSeodiRelease.Size = new System.Drawing.Size(140, 32);
            this.buttonSeodiRelease.TabIndex = 3;
            this.buttonSeodiRelease.Text = "שחרור סיעודי";
            this.buttonSeodiRelease.UseVisualStyleBackColor = true;
            this.buttonSeodiRelease.Click += new System.EventHandler(this.buttonSeodiRelease_Click);
            // 
            // buttonUndoSeodiRelease
            // 
            this.buttonUndoSeodiRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndoSeodiRelease.Location = new System.Drawing.Point(100, 95);
            this.buttonUndoSeodiRelease.Name = "buttonUndoSeodiRelease";
            this.buttonUndoSeodiRelease.Size = new System.Drawing.Size(140, 32);
            this.buttonUndoSeodiRelease.TabIndex = 4;
            this.buttonUndoSeodiRelease.Text = "ביטול שחרור סיעודי";
            this.buttonUndoSeodiRelease.UseVisualStyleBackColor = true;
            this.buttonUndoSeodiRelease.Visible = false;
            this.buttonUndoSeodiRelease.Click += new System.EventHandler(this.buttonUndoSeodiRelease_Click);
            // 
            // tabPageSeodiReport
            // 
            this.tabPageSeodiReport.Controls.Add(this.uC_TableTrackingNursing);
            this.tabPageSeodiReport.Location = new System.Drawing.Point(4, 22);
            this.tabPageSeodiReport.Name = "tabPageSeodiReport";
            this.tabPageSeodiReport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSeodiReport.Size = new System.Drawing.Size(1258, 646);
            this.tabPageSeodiReport.TabIndex = 1;
            this.tabPageSeodiReport.Text = "דיווח סיעודי";
            this.tabPageSeodiReport.UseVisualStyleBackColor = true;
            // 
            // uC_TableTrackingNursing
            // 
            this.uC_TableTrackingNursing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableTrackingNursing.Location = new System.Drawing.Point(3, 3);
            this.uC_TableTrackingNursing.Name = "uC_TableTrackingNursing";
            this.uC_TableTrackingNursing.Size = new System.Drawing.Size(1252, 640);
            this.uC_TableTrackingNursing.TabIndex = 0;
            // 
            // tabPageMesurementsAdd
            // 
            this.tabPageMesurementsAdd.Controls.Add(this.uC_TikMesurements1);
            this.tabPageMesurementsAdd.AutoScroll = true;
            this.tabPageMesurementsAdd.Location = new System.Drawing.Point(4, 22);
            this.tabPageMesurementsAdd.Name = "tabPageMesurementsAdd";
            this.tabPageMesurementsAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMesurementsAdd.Size = new System.Drawing.Size(1258, 646);
            this.tabPageMesurementsAdd.TabIndex = 2;
            this.tabPageMesurementsAdd.Tag = "MesurementsModify";
            this.tabPageMesurementsAdd.Text = "מדידות";
            this.tabPageMesurementsAdd.UseVisualStyleBackColor = true;
            // 
            // uC_TikMesurements1
            // 
            this.uC_TikMesurements1.Location = new System.Drawing.Point(3, 3);
            this.uC_TikMesurements1.Name = "uC_TikMesurements1";
            this.uC_TikMesurements1.Size = new System.Drawing.Size(1230, 560);
            this.uC_TikMesurements1.TabIndex = 0;
            this.uC_TikMesurements1.Resize += new System.EventHandler(this.uC_TikMesurements1_Resize);
            // 
            // tabPageMesurementsList
            // 
            this.tabPageMesurementsList.Controls.Add(this.uC_TikMesurementList1);
            this.tabPageMesurementsList.Location = new System.Drawing.Point(4, 22);
            this.tabPageMesurementsList.Name = "tabPageMesurementsList";
            this.tabPageMesurementsList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMesurementsList.Size = new System.Drawing.Size(1258, 646);
            this.tabPageMesurementsList.TabIndex = 3;
            this.tabPageMesurementsList.Tag = "MesurementsList";
            this.tabPageMesurementsList.Text = "רשימת מדידות";
            this.tabPageMesurementsList.UseVisualStyleBackColor = true;
            // 
            // uC_TikMesurementList1
            // 
            this.uC_TikMesurementList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TikMesurementList1.Location = new System.Drawing.Point(3, 3);
            this.uC_TikMesurementList1.Name = "uC_TikMesurementList1";
            this.uC_TikMesurementList1.Size = new System.Drawing.Size(1252, 640);
            this.uC_TikMesurementList1.TabIndex = 0;
            // 
            // tabPageEstimatesModify
            // 
            this.tabPageEstimatesModify.Controls.Add(this.uC_TikEstimates1);
            this.tabPageEstimatesModify.Location = new System.Drawing.Point(4, 22);
            this.tabPageEstimatesModify.Name = "tabPageEstimatesModify";
            this.tabPageEstimatesModify.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEstimatesModify.Size = new System.Drawing.Size(1258, 646);
            this.tabPageEstimatesModify.TabIndex = 4;
            this.tabPageEstimatesModify.Tag = "EstimatesModify";
            this.tabPageEstimatesModify.Text = "אומדנים";
            this.tabPageEstimatesModify.UseVisualStyleBackColor = true;
            // 
            // uC_TikEstimates1
            // 
            this.uC_TikEstimates1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TikEstimates1.Location = new System.Drawing.Point(3, 3);
            this.uC_TikEstimates1.Name = "uC_TikEstimates1";
            this.uC_TikEstimates1.Size = new System.Drawing.Size(1252, 640);
            this.uC_TikEstimates1.TabIndex = 0;
            // 
            // tabPageEstimatesList
            // 
            this.tabPageEstimatesList.Controls.Add(this.panel18);
            this.tabPageEstimatesList.Location = new System.Drawing.Point(4, 22);
            this.tabPageEstimatesList.Name = "tabPageEstimatesList";
            this.tabPageEstimatesList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEstimatesList.Size = new System.Drawing.Size(1258, 646);
            this.tabPageEstimatesList.TabIndex = 5;
            this.tabPageEstimatesList.Tag = "EstimatesList";
            this.tabPageEstimatesList.Text = "רשימת אומדנים";
            this.tabPageEstimatesList.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label82);
            this.panel18.Controls.Add(this.label83);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1252, 30);
            this.panel18.TabIndex = 0;
            // 
            // label82
            // 
            this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label82.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label82.Location = new System.Drawing.Point(1050, 4);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(190, 22);
            this.label82.TabIndex = 0;
            this.label82.Text = "רשימת אומדנים";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label83.ForeColor = System.Drawing.Color.Gray;
            this.label83.Location = new System.Drawing.Point(590, 6);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(450, 20);
            this.label83.TabIndex = 1;
            this.label83.Text = "האומדנים שבוצעו בתיק";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uC_PatientFoodMenuSeodi);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1258, 646);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "תפריט מזון";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uC_PatientFoodMenuSeodi
            // 
            this.uC_PatientFoodMenuSeodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_PatientFoodMenuSeodi.Location = new System.Drawing.Point(3, 3);
            this.uC_PatientFoodMenuSeodi.Name = "uC_PatientFoodMenuSeodi";
            this.uC_PatientFoodMenuSeodi.Size = new System.Drawing.Size(1252, 640);
            this.uC_PatientFoodMenuSeodi.TabIndex = 0;
            this.uC_PatientFoodMenuSeodi.AutoValidateChanged += new System.EventHandler(this.uC_PatientFoodMenuSeodi_AutoValidateChanged);
            // 
            // tabPageMedicines
            // 
            this.tabPageMedicines.Controls.Add(this.uC_MedicinesToGive1);
            this.tabPageMedicines.Location = new System.Drawing.Point(4, 46);
            this.tabPageMedicines.Name = "tabPageMedicines";
            this.tabPageMedicines.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMedicines.Size = new System.Drawing.Size(1272, 682);
            this.tabPageMedicines.TabIndex = 6;
            this.tabPageMedicines.Tag = "MedecinesToGive";
            this.tabPageMedicines.Text = "מתן תרופות";
            this.tabPageMedicines.UseVisualStyleBackColor = true;
            // 
            // uC_MedicinesToGive1
            // 
            this.uC_MedicinesToGive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_MedicinesToGive1.Location = new System.Drawing.Point(3, 3);
            this.uC_MedicinesToGive1.Name = "uC_MedicinesToGive1";
            this.uC_MedicinesToGive1.Size = new System.Drawing.Size(1266, 676);
            this.uC_MedicinesToGive1.TabIndex = 0;
            this.uC_MedicinesToGive1.DoubleClick += new System.EventHandler(this.uC_MedicinesToGive1_DoubleClick);
            this.uC_MedicinesToGive1.BackColorChanged += new System.EventHandler(this.uC_MedicinesToGive1_BackColorChanged);
            this.uC_MedicinesToGive1.Validated += new System.EventHandler(this.uC_MedicinesToGive1_Validated);
            this.uC_MedicinesToGive1.Load += new System.EventHandler(this.uC_MedicinesToGive1_Load_1);
            this.uC_MedicinesToGive1.Validating += new System.ComponentModel.CancelEventHandler(this.uC_MedicinesToGive1_Validating);
            // 
            // tabPageFiziotrapia
            // 
            this.tabPageFiziotrapia.Controls.Add(this.uC_TableTrackingFisio);
            this.tabPageFiziotrapia.Controls.Add(this.panelFisio);
            this.tabPageFiziotrapia.Location = new System.Drawing.Point(4, 46);
            this.tabPageFiziotrapia.Name = "tabPageFiziotrapia";
            this.tabPageFiziotrapia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFiziotrapia.Size = new System.Drawing.Size(1272, 682);
            this.tabPageFiziotrapia.TabIndex = 7;
            this.tabPageFiziotrapia.Tag = "Fisio";
            this.tabPageFiziotrapia.Text = "פיזיותרפיה";
            this.tabPageFiziotrapia.UseVisualStyleBackColor = true;
            // 
            // uC_TableTrackingFisio
            // 
            this.uC_TableTrackingFisio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableTrackingFisio.Location = new System.Drawing.Point(343, 3);
            this.uC_TableTrackingFisio.Name = "uC_TableTrackingFisio";
            this.uC_TableTrackingFisio.Size = new System.Drawing.Size(926, 676);
            this.uC_TableTrackingFisio.TabIndex = 0;
            // 
            // panelFisio
            // 
            this.panelFisio.Controls.Add(this.label28);
            this.panelFisio.Controls.Add(this.comboBoxDocs);
            this.panelFisio.Controls.Add(this.label44);
            this.panelFisio.Controls.Add(this.textBoxDocName);
            this.panelFisio.Controls.Add(this.buttonFisioDocMake);
            this.panelFisio.Controls.Add(this.label45);
            this.panelFisio.Controls.Add(this.buttonFisioDocView);
            this.panelFisio.Controls.Add(this.buttonFisioDocEdit);
            this.panelFisio.Controls.Add(this.buttonFisioDocDel);
            this.panelFisio.Controls.Add(this.listBoxFisioFiles);
            this.panelFisio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFisio.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFisio.Location = new System.Drawing.Point(3, 3);
            this.panelFisio.Name = "panelFisio";
            this.panelFisio.Size = new System.Drawing.Size(340, 676);
            this.panelFisio.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.Location = new System.Drawing.Point(230, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 20);
            this.label28.TabIndex = 0;
            this.label28.Text = "תבנית מסמך :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDocs
            // 
            this.comboBoxDocs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDocs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocs.FormattingEnabled = true;
            this.comboBoxDocs.Location = new System.Drawing.Point(10, 33);
            this.comboBoxDocs.Name = "comboBoxDocs";
            this.comboBoxDocs.Size = new System.Drawing.Size(320, 23);
            this.comboBoxDocs.TabIndex = 1;
            this.comboBoxDocs.SelectedIndexChanged += new System.EventHandler(this.comboBoxDocs_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.Location = new System.Drawing.Point(230, 63);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 20);
            this.label44.TabIndex = 2;
            this.label44.Text = "שם הקובץ :";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDocName
            // 
            this.textBoxDocName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDocName.Location = new System.Drawing.Point(10, 86);
            this.textBoxDocName.Name = "textBoxDocName";
            this.textBoxDocName.Size = new System.Drawing.Size(320, 22);
            this.textBoxDocName.TabIndex = 3;
            // 
            // buttonFisioDocMake
            // 
            this.buttonFisioDocMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFisioDocMake.Location = new System.Drawing.Point(190, 116);
            this.buttonFisioDocMake.Name = "buttonFisioDocMake";
            this.buttonFisioDocMake.Size = new System.Drawing.Size(140, 30);
            this.buttonFisioDocMake.TabIndex = 4;
            this.buttonFisioDocMake.Text = "הפקת מסמך";
            this.buttonFisioDocMake.UseVisualStyleBackColor = true;
            this.buttonFisioDocMake.Click += new System.EventHandler(this.buttonFisioDocMake_Click);
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.Location = new System.Drawing.Point(10, 160);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(320, 20);
            this.label45.TabIndex = 5;
            this.label45.Text = "מסמכי פיזיותרפיה בתיק :";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonFisioDocView
            // 
            this.buttonFisioDocView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFisioDocView.Location = new System.Drawing.Point(230, 185);
            this.buttonFisioDocView.Name = "buttonFisioDocView";
            this.buttonFisioDocView.Size = new System.Drawing.Size(100, 28);
            this.buttonFisioDocView.TabIndex = 6;
            this.buttonFisioDocView.Text = "הצגה";
            this.buttonFisioDocView.UseVisualStyleBackColor = true;
            this.buttonFisioDocView.Click += new System.EventHandler(this.buttonFisioDocView_Click);
            // 
            // buttonFisioDocEdit
            // 
            this.buttonFisioDocEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFisioDocEdit.Location = new System.Drawing.Point(120, 185);
            this.buttonFisioDocEdit.Name = "buttonFisioDocEdit";
            this.buttonFisioDocEdit.Size = new System.Drawing.Size(100, 28);
            this.buttonFisioDocEdit.TabIndex = 7;
            this.buttonFisioDocEdit.Text = "עריכה";
            this.buttonFisioDocEdit.UseVisualStyleBackColor = true;
            this.buttonFisioDocEdit.Click += new System.EventHandler(this.buttonFisioDocEdit_Click);
            // 
            // buttonFisioDocDel
            // 
            this.buttonFisioDocDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFisioDocDel.Location = new System.Drawing.Point(10, 185);
            this.buttonFisioDocDel.Name = "buttonFisioDocDel";
            this.buttonFisioDocDel.Size = new System.Drawing.Size(100, 28);
            this.buttonFisioDocDel.TabIndex = 8;
            this.buttonFisioDocDel.Text = "מחיקה";
            this.buttonFisioDocDel.UseVisualStyleBackColor = true;
            this.buttonFisioDocDel.Click += new System.EventHandler(this.buttonFisioDocDel_Click);
            // 
            // listBoxFisioFiles
            // 
            this.listBoxFisioFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxFisioFiles.FormattingEnabled = true;
            this.listBoxFisioFiles.IntegralHeight = false;
            this.listBoxFisioFiles.ItemHeight = 15;
            this.listBoxFisioFiles.Location = new System.Drawing.Point(10, 220);
            this.listBoxFisioFiles.Name = "listBoxFisioFiles";
            this.listBoxFisioFiles.Size = new System.Drawing.Size(320, 444);
            this.listBoxFisioFiles.TabIndex = 9;
            this.listBoxFisioFiles.DoubleClick += new System.EventHandler(this.listBoxFisioFiles_DoubleClick);
            // 
            // tabPageRepoi
            // 
            this.tabPageRepoi.Controls.Add(this.uC_TableTrackingRepoiIsok);
            this.tabPageRepoi.Controls.Add(this.panelRepoi_Isok);
            this.tabPageRepoi.Location = new System.Drawing.Point(4, 46);
            this.tabPageRepoi.Name = "tabPageRepoi";
            this.tabPageRepoi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRepoi.Size = new System.Drawing.Size(1272, 682);
            this.tabPageRepoi.TabIndex = 8;
            this.tabPageRepoi.Tag = "Repoi";
            this.tabPageRepoi.Text = "ריפוי בעיסוק";
            this.tabPageRepoi.UseVisualStyleBackColor = true;
            // 
            // uC_TableTrackingRepoiIsok
            // 
            this.uC_TableTrackingRepoiIsok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableTrackingRepoiIsok.Location = new System.Drawing.Point(343, 3);
            this.uC_TableTrackingRepoiIsok.Name = "uC_TableTrackingRepoiIsok";
            this.uC_TableTrackingRepoiIsok.Size = new System.Drawing.Size(926, 676);
            this.uC_TableTrackingRepoiIsok.TabIndex = 0;
            this.uC_TableTrackingRepoiIsok.Load += new System.EventHandler(this.uC_TableTrackingRepoiIsok_Load);
            // 
            // panelRepoi_Isok
            // 
            this.panelRepoi_Isok.Controls.Add(this.label47);
            this.panelRepoi_Isok.Controls.Add(this.comboBoxRepoiDoc);
            this.panelRepoi_Isok.Controls.Add(this.label46);
            this.panelRepoi_Isok.Controls.Add(this.textBoxRepoiDocName);
            this.panelRepoi_Isok.Controls.Add(this.buttonRepoiDocMake);
            this.panelRepoi_Isok.Controls.Add(this.label40);
            this.panelRepoi_Isok.Controls.Add(this.buttonRepoiDocView);
            this.panelRepoi_Isok.Controls.Add(this.buttonRepoiDocEdit);
            this.panelRepoi_Isok.Controls.Add(this.buttonRepoiDocDel);
            this.panelRepoi_Isok.Controls.Add(this.listBoxRepoiFiles);
            this.panelRepoi_Isok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRepoi_Isok.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRepoi_Isok.Location = new System.Drawing.Point(3, 3);
            this.panelRepoi_Isok.Name = "panelRepoi_Isok";
            this.panelRepoi_Isok.Size = new System.Drawing.Size(340, 676);
            this.panelRepoi_Isok.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.Location = new System.Drawing.Point(230, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 20);
            this.label47.TabIndex = 0;
            this.label47.Text = "תבנית מסמך :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRepoiDoc
            // 
            this.comboBoxRepoiDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRepoiDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepoiDoc.FormattingEnabled = true;
            this.comboBoxRepoiDoc.Location = new System.Drawing.Point(10, 33);
            this.comboBoxRepoiDoc.Name = "comboBoxRepoiDoc";
            this.comboBoxRepoiDoc.Size = new System.Drawing.Size(320, 23);
            this.comboBoxRepoiDoc.TabIndex = 1;
            this.comboBoxRepoiDoc.SelectedIndexChanged += new System.EventHandler(this.comboBoxRepoiDoc_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.Location = new System.Drawing.Point(230, 63);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(100, 20);
            this.label46.TabIndex = 2;
            this.label46.Text = "שם הקובץ :";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRepoiDocName
            // 
            this.textBoxRepoiDocName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRepoiDocName.Location = new System.Drawing.Point(10, 86);
            this.textBoxRepoiDocName.Name = "textBoxRepoiDocName";
            this.textBoxRepoiDocName.Size = new System.Drawing.Size(320, 22);
            this.textBoxRepoiDocName.TabIndex = 3;
            // 
            // buttonRepoiDocMake
            // 
            this.buttonRepoiDocMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRepoiDocMake.Location = new System.Drawing.Point(190, 116);
            this.buttonRepoiDocMake.Name = "buttonRepoiDocMake";
            this.buttonRepoiDocMake.Size = new System.Drawing.Size(140, 30);
            this.buttonRepoiDocMake.TabIndex = 4;
            this.buttonRepoiDocMake.Text = "הפקת מסמך";
            this.buttonRepoiDocMake.UseVisualStyleBackColor = true;
            this.buttonRepoiDocMake.Click += new System.EventHandler(this.buttonRepoiDocMake_Click);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.Location = new System.Drawing.Point(10, 160);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(320, 20);
            this.label40.TabIndex = 5;
            this.label40.Text = "מסמכי ריפוי בעיסוק בתיק :";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonRepoiDocView
            // 
            this.buttonRepoiDocView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRepoiDocView.Location = new System.Drawing.Point(230, 185);
            this.buttonRepoiDocView.Name = "buttonRepoiDocView";
            this.buttonRepoiDocView.Size = new System.Drawing.Size(100, 28);
            this.buttonRepoiDocView.TabIndex = 6;
            this.buttonRepoiDocView.Text = "הצגה";
            this.buttonRepoiDocView.UseVisualStyleBackColor = true;
            this.buttonRepoiDocView.Click += new System.EventHandler(this.buttonRepoiDocView_Click);
            // 
            // buttonRepoiDocEdit
            // 
            this.buttonRepoiDocEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRepoiDocEdit.Location = new System.Drawing.Point(120, 185);
            this.buttonRepoiDocEdit.Name = "buttonRepoiDocEdit";
            this.buttonRepoiDocEdit.Size = new System.Drawing.Size(100, 28);
            this.buttonRepoiDocEdit.TabIndex = 7;
            this.buttonRepoiDocEdit.Text = "עריכה";
            this.buttonRepoiDocEdit.UseVisualStyleBackColor = true;
            this.buttonRepoiDocEdit.Click += new System.EventHandler(this.buttonRepoiDocEdit_Click);
            // 
            // buttonRepoiDocDel
            // 
            this.buttonRepoiDocDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRepoiDocDel.Location = new System.Drawing.Point(10, 185);
            this.buttonRepoiDocDel.Name = "buttonRepoiDocDel";
            this.buttonRepoiDocDel.Size = new System.Drawing.Size(100, 28);
            this.buttonRepoiDocDel.TabIndex = 8;
            this.buttonRepoiDocDel.Text = "מחיקה";
            this.buttonRepoiDocDel.UseVisualStyleBackColor = true;
            this.buttonRepoiDocDel.Click += new System.EventHandler(this.buttonRepoiDocDel_Click);
            // 
            // listBoxRepoiFiles
            // 
            this.listBoxRepoiFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxRepoiFiles.FormattingEnabled = true;
            this.listBoxRepoiFiles.IntegralHeight = false;
            this.listBoxRepoiFiles.ItemHeight = 15;
            this.listBoxRepoiFiles.Location = new System.Drawing.Point(10, 220);
            this.listBoxRepoiFiles.Name = "listBoxRepoiFiles";
            this.listBoxRepoiFiles.Size = new System.Drawing.Size(320, 444);
            this.listBoxRepoiFiles.TabIndex = 9;
            this.listBoxRepoiFiles.DoubleClick += new System.EventHandler(this.listBoxRepoiFiles_DoubleClick);
            // 
            // tabPageSocial
            // 
            this.tabPageSocial.Controls.Add(this.uC_TableTrackingSocial);
            this.tabPageSocial.Controls.Add(this.panel9);
            this.tabPageSocial.Location = new System.Drawing.Point(4, 46);
            this.tabPageSocial.Name = "tabPageSocial";
            this.tabPageSocial.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSocial.Size = new System.Drawing.Size(1272, 682);
            this.tabPageSocial.TabIndex = 9;
            this.tabPageSocial.Tag = "Social";
            this.tabPageSocial.Text = "עבודה סוציאלית";
            this.tabPageSocial.UseVisualStyleBackColor = true;
            // 
            // uC_TableTrackingSocial
            // 
            this.uC_TableTrackingSocial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableTrackingSocial.Location = new System.Drawing.Point(343, 3);
            this.uC_TableTrackingSocial.Name = "uC_TableTrackingSocial";
            this.uC_TableTrackingSocial.Size = new System.Drawing.Size(926, 676);
            this.uC_TableTrackingSocial.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panelSocial);
            this.panel9.Controls.Add(this.groupBoxSocialStatus);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(340, 676);
            this.panel9.TabIndex = 1;
            // 
            // panelSocial
            // 
            this.panelSocial.Controls.Add(this.label49);
            this.panelSocial.Controls.Add(this.comboBoxSocialDocType);
            this.panelSocial.Controls.Add(this.label50);
            this.panelSocial.Controls.Add(this.textBoxSocialDocName);
            this.panelSocial.Controls.Add(this.buttonSocialDocMake);
            this.panelSocial.Controls.Add(this.label38);
            this.panelSocial.Controls.Add(this.buttonSocialDocView);
            this.panelSocial.Controls.Add(this.buttonSocialDocEdit);
            this.panelSocial.Controls.Add(this.buttonSocialDocDel);
            this.panelSocial.Controls.Add(this.listBoxSocialFiles);
            this.panelSocial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSocial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSocial.Location = new System.Drawing.Point(0, 300);
            this.panelSocial.Name = "panelSocial";
            this.panelSocial.Size = new System.Drawing.Size(340, 376);
            this.panelSocial.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.Location = new System.Drawing.Point(230, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 20);
            this.label49.TabIndex = 0;
            this.label49.Text = "תבנית מסמך :";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxSocialDocType
            // 
            this.comboBoxSocialDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSocialDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSocialDocType.FormattingEnabled = true;
            this.comboBoxSocialDocType.Location = new System.Drawing.Point(10, 33);
            this.comboBoxSocialDocType.Name = "comboBoxSocialDocType";
            this.comboBoxSocialDocType.Size = new System.Drawing.Size(320, 23);
            this.comboBoxSocialDocType.TabIndex = 1;
            this.comboBoxSocialDocType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSocialDocType_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.Location = new System.Drawing.Point(230, 63);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 20);
            this.label50.TabIndex = 2;
            this.label50.Text = "שם הקובץ :";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSocialDocName
            // 
            this.textBoxSocialDocName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSocialDocName.Location = new System.Drawing.Point(10, 86);
            this.textBoxSocialDocName.Name = "textBoxSocialDocName";
            this.textBoxSocialDocName.Size = new System.Drawing.Size(320, 22);
            this.textBoxSocialDocName.TabIndex = 3;
            // 
            // buttonSocialDocMake
            // 
            this.buttonSocialDocMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSocialDocMake.Location = new System.Drawing.Point(190, 116);
            this.buttonSocialDocMake.Name = "buttonSocialDocMake";
            this.buttonSocialDocMake.Size = new System.Drawing.Size(140, 30);
            this.buttonSocialDocMake.TabIndex = 4;
            this.buttonSocialDocMake.Text = "הפקת מסמך";
            this.buttonSocialDocMake.UseVisualStyleBackColor = true;
            this.buttonSocialDocMake.Click += new System.EventHandler(this.buttonSocialDocMake_Click);
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.Location = new System.Drawing.Point(10, 160);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(320, 20);
            this.label38.TabIndex = 5;
            this.label38.Text = "מסמכי עבודה סוציאלית בתיק :";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSocialDocView
            // 
            this.buttonSocialDocView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSocialDocView.Location = new System.Drawing.Point(230, 185);
            this.buttonSocialDocView.Name = "buttonSocialDocView";
            this.buttonSocialDocView.Size = new System.Drawing.Size(100, 28);
            this.buttonSocialDocView.TabIndex = 6;
            this.buttonSocialDocView.Text = "הצגה";
            this.buttonSocialDocView.UseVisualStyleBackColor = true;
            this.buttonSocialDocView.Click += new System.EventHandler(this.buttonSocialDocView_Click);
            // 
            // buttonSocialDocEdit
            // 
            this.buttonSocialDocEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSocialDocEdit.Location = new System.Drawing.Point(120, 185);
            this.buttonSocialDocEdit.Name = "buttonSocialDocEdit";
            this.buttonSocialDocEdit.Size = new System.Drawing.Size(100, 28);
            this.buttonSocialDocEdit.TabIndex = 7;
            this.buttonSocialDocEdit.Text = "עריכה";
            this.buttonSocialDocEdit.UseVisualStyleBackColor = true;
            this.buttonSocialDocEdit.Click += new System.EventHandler(this.buttonSocialDocEdit_Click);
            // 
            // buttonSocialDocDel
            // 
            this.buttonSocialDocDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSocialDocDel.Location = new System.Drawing.Point(10, 185);
            this.buttonSocialDocDel.Name = "buttonSocialDocDel";
            this.buttonSocialDocDel.Size = new System.Drawing.Size(100, 28);
            this.buttonSocialDocDel.TabIndex = 8;
            this.buttonSocialDocDel.Text = "מחיקה";
            this.buttonSocialDocDel.UseVisualStyleBackColor = true;
            this.buttonSocialDocDel.Click += new System.EventHandler(this.buttonSocialDocDel_Click);
            // 
            // listBoxSocialFiles
            // 
            this.listBoxSocialFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxSocialFiles.FormattingEnabled = true;
            this.listBoxSocialFiles.IntegralHeight = false;
            this.listBoxSocialFiles.ItemHeight = 15;
            this.listBoxSocialFiles.Location = new System.Drawing.Point(10, 220);
            this.listBoxSocialFiles.Name = "listBoxSocialFiles";
            this.listBoxSocialFiles.Size = new System.Drawing.Size(320, 144);
            this.listBoxSocialFiles.TabIndex = 9;
            this.listBoxSocialFiles.DoubleClick += new System.EventHandler(this.listBoxSocialFiles_DoubleClick);
            // 
            // groupBoxSocialStatus
            // 
            this.groupBoxSocialStatus.Controls.Add(this.checkBoxSocial_Recommend_A);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox1);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox2);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox3);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox4);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox5);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox6);
            this.groupBoxSocialStatus.Controls.Add(this.checkBox7);
            this.groupBoxSocialStatus.Controls.Add(this.labelSocialNotDone);
            this.groupBoxSocialStatus.Controls.Add(this.trackBarSocialDone);
            this.groupBoxSocialStatus.Controls.Add(this.labelSocialDone);
            this.groupBoxSocialStatus.Controls.Add(this.buttonSaveSatusSocial);
            this.groupBoxSocialStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSocialStatus.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSocialStatus.Name = "groupBoxSocialStatus";
            this.groupBoxSocialStatus.Size = new System.Drawing.Size(340, 300);
            this.groupBoxSocialStatus.TabIndex = 1;
            this.groupBoxSocialStatus.Tag = "RECEPTIONS";
            this.groupBoxSocialStatus.Text = "המלצות וסטטוס טיפול";
            // 
            // checkBoxSocial_Recommend_A
            // 
            this.checkBoxSocial_Recommend_A.AutoSize = true;
            this.checkBoxSocial_Recommend_A.Location = new System.Drawing.Point(10, 22);
            this.checkBoxSocial_Recommend_A.Name = "checkBoxSocial_Recommend_A";
            this.checkBoxSocial_Recommend_A.Size = new System.Drawing.Size(160, 19);
            this.checkBoxSocial_Recommend_A.TabIndex = 0;
            this.checkBoxSocial_Recommend_A.Tag = "RECEPTIONS,Social_Recommend_A";
            this.checkBoxSocial_Recommend_A.Text = "א. בטל\"א חב\"ס";
            this.checkBoxSocial_Recommend_A.UseVisualStyleBackColor = true;
            this.checkBoxSocial_Recommend_A.CheckedChanged += new System.EventHandler(this.checkBoxSocial_Recommend_A_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 46);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(160, 19);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "RECEPTIONS,Social_Recommend_B";
            this.checkBox1.Text = "ב. תמיכה נפשית";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(10, 70);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(160, 19);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Tag = "RECEPTIONS,Social_Recommend_C";
            this.checkBox2.Text = "ג. סידור מוסדי";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(10, 94);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(160, 19);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.Tag = "RECEPTIONS,Social_Recommend_D";
            this.checkBox3.Text = "ד. אפוטרופוסית";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(10, 118);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(160, 19);
            this.checkBox4.TabIndex = 4;
            this.checkBox4.Tag = "RECEPTIONS,Social_Recommend_E";
            this.checkBox4.Text = "ה. שירותים חברתיים בעניין";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(10, 142);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(160, 19);
            this.checkBox5.TabIndex = 5;
            this.checkBox5.Tag = "RECEPTIONS,Social_Recommend_F";
            this.checkBox5.Text = "ו. קרן שואה";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(10, 166);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(160, 19);
            this.checkBox6.TabIndex = 6;
            this.checkBox6.Tag = "RECEPTIONS,Social_Recommend_G";
            this.checkBox6.Text = "ז. אגודה למלחמה בסרטן";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(10, 190);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(160, 19);
            this.checkBox7.TabIndex = 7;
            this.checkBox7.Tag = "RECEPTIONS,Social_Recommend_H";
            this.checkBox7.Text = "ח. רשיון לעו\"ז";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // labelSocialNotDone
            // 
            this.labelSocialNotDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSocialNotDone.Location = new System.Drawing.Point(250, 225);
            this.labelSocialNotDone.Name = "labelSocialNotDone";
            this.labelSocialNotDone.Size = new System.Drawing.Size(80, 20);
            this.labelSocialNotDone.TabIndex = 8;
            this.labelSocialNotDone.Text = "לא טופל";
            this.labelSocialNotDone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBarSocialDone
            // 
            this.trackBarSocialDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarSocialDone.LargeChange = 1;
            this.trackBarSocialDone.Location = new System.Drawing.Point(150, 218);
            this.trackBarSocialDone.Maximum = 1;
            this.trackBarSocialDone.Name = "trackBarSocialDone";
            this.trackBarSocialDone.Size = new System.Drawing.Size(95, 45);
            this.trackBarSocialDone.TabIndex = 9;
            this.trackBarSocialDone.ValueChanged += new System.EventHandler(this.trackBarSocialDone_ValueChanged);
            this.trackBarSocialDone.Scroll += new System.EventHandler(this.trackBarSocialDone_Scroll);
            // 
            // labelSocialDone
            // 
            this.labelSocialDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSocialDone.Location = new System.Drawing.Point(70, 225);
            this.labelSocialDone.Name = "labelSocialDone";
            this.labelSocialDone.Size = new System.Drawing.Size(75, 20);
            this.labelSocialDone.TabIndex = 10;
            this.labelSocialDone.Text = "טופל";
            this.labelSocialDone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSaveSatusSocial
            // 
            this.buttonSaveSatusSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveSatusSocial.Location = new System.Drawing.Point(10, 262);
            this.buttonSaveSatusSocial.Name = "buttonSaveSatusSocial";
            this.buttonSaveSatusSocial.Size = new System.Drawing.Size(120, 30);
            this.buttonSaveSatusSocial.TabIndex = 11;
            this.buttonSaveSatusSocial.Text = "שמירת סטטוס";
            this.buttonSaveSatusSocial.UseVisualStyleBackColor = true;
            this.buttonSaveSatusSocial.Click += new System.EventHandler(this.buttonSaveSatusSocial_Click);
            // 
            // tabPageTzona
            // 
            this.tabPageTzona.Controls.Add(this.panel14);
            this.tabPageTzona.Controls.Add(this.panel10);
            this.tabPageTzona.Controls.Add(this.uC_TikMedicinesNutrition);
            this.tabPageTzona.Controls.Add(this.panel8);
            this.tabPageTzona.Location = new System.Drawing.Point(4, 46);
            this.tabPageTzona.Name = "tabPageTzona";
            this.tabPageTzona.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTzona.Size = new System.Drawing.Size(1272, 682);
            this.tabPageTzona.TabIndex = 10;
            this.tabPageTzona.Tag = "Tzona";
            this.tabPageTzona.Text = "תזונה";
            this.tabPageTzona.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.groupBoxNutrition);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 113);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(836, 336);
            this.panel14.TabIndex = 0;
            // 
            // groupBoxNutrition
            // 
            this.groupBoxNutrition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNutrition.Location = new System.Drawing.Point(0, 0);
            this.groupBoxNutrition.Name = "groupBoxNutrition";
            this.groupBoxNutrition.Size = new System.Drawing.Size(836, 336);
            this.groupBoxNutrition.TabIndex = 0;
            this.groupBoxNutrition.Text = "הערכה תזונתית";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel15);
            this.panel10.Controls.Add(this.toolStripNutrition);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(839, 113);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(430, 336);
            this.panel10.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dataGridViewNutriotions);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 25);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(430, 311);
            this.panel15.TabIndex = 0;
            // 
            // dataGridViewNutriotions
            // 
            this.dataGridViewNutriotions.AllowUserToAddRows = false;
            this.dataGridViewNutriotions.AllowUserToDeleteRows = false;
            this.dataGridViewNutriotions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNutriotions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewNutriotions.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewNutriotions.MultiSelect = false;
            this.dataGridViewNutriotions.Name = "dataGridViewNutriotions";
            this.dataGridViewNutriotions.ReadOnly = true;
            this.dataGridViewNutriotions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewNutriotions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewNutriotions.Size = new System.Drawing.Size(430, 311);
            this.dataGridViewNutriotions.TabIndex = 0;
            this.dataGridViewNutriotions.SelectionChanged += new System.EventHandler(this.dataGridViewNutriotions_SelectionChanged);
            // 
            // toolStripNutrition
            // 
            this.toolStripNutrition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNutritionAdd,
            this.toolStripSeparator4,
            this.toolStripButtonNutritionUP,
            this.toolStripSeparator5,
            this.toolStripButtonDuplicate,
            this.toolStripSeparator6,
            this.toolStripButton9});
            this.toolStripNutrition.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripNutrition.Location = new System.Drawing.Point(0, 0);
            this.toolStripNutrition.Name = "toolStripNutrition";
            this.toolStripNutrition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripNutrition.Size = new System.Drawing.Size(430, 25);
            this.toolStripNutrition.TabIndex = 1;
            this.toolStripNutrition.Text = "toolStripNutrition";
            // 
            // toolStripButtonNutritionAdd
            // 
            this.toolStripButtonNutritionAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNutritionAdd.Name = "toolStripButtonNutritionAdd";
            this.toolStripButtonNutritionAdd.Text = "הוספה";
            this.toolStripButtonNutritionAdd.Click += new System.EventHandler(this.toolStripButtonNutritionAdd_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripButtonNutritionUP
            // 
            this.toolStripButtonNutritionUP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNutritionUP.Name = "toolStripButtonNutritionUP";
            this.toolStripButtonNutritionUP.Text = "עדכון";
            this.toolStripButtonNutritionUP.Click += new System.EventHandler(this.toolStripButtonNutritionUP_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButtonDuplicate
            // 
            this.toolStripButtonDuplicate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDuplicate.Name = "toolStripButtonDuplicate";
            this.toolStripButtonDuplicate.Text = "שכפול";
            this.toolStripButtonDuplicate.Click += new System.EventHandler(this.toolStripButtonDuplicate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "מחיקה";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // uC_TikMedicinesNutrition
            // 
            this.uC_TikMedicinesNutrition.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_TikMedicinesNutrition.Location = new System.Drawing.Point(3, 449);
            this.uC_TikMedicinesNutrition.Name = "uC_TikMedicinesNutrition";
            this.uC_TikMedicinesNutrition.Size = new System.Drawing.Size(1266, 230);
            this.uC_TikMedicinesNutrition.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupBox1);
            this.panel8.Controls.Add(this.groupBoxPatientFoodMenu);
            this.panel8.Controls.Add(this.panelDoneNutrition);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1266, 110);
            this.panel8.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.labelAge);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.labelLatest_BW);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.labelLatest_BH);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.labelLatest_BMI);
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(1004, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "מדדים אחרונים";
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.Location = new System.Drawing.Point(150, 20);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(95, 20);
            this.label64.TabIndex = 0;
            this.label64.Text = "גיל :";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAge
            // 
            this.labelAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelAge.Location = new System.Drawing.Point(10, 20);
            this.labelAge.Name = "labelAge";
            this.labelAge.Size = new System.Drawing.Size(135, 20);
            this.labelAge.TabIndex = 1;
            this.labelAge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.Location = new System.Drawing.Point(150, 40);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(95, 20);
            this.label66.TabIndex = 2;
            this.label66.Text = "משקל :";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLatest_BW
            // 
            this.labelLatest_BW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLatest_BW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelLatest_BW.Location = new System.Drawing.Point(10, 40);
            this.labelLatest_BW.Name = "labelLatest_BW";
            this.labelLatest_BW.Size = new System.Drawing.Size(135, 20);
            this.labelLatest_BW.TabIndex = 3;
            this.labelLatest_BW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.Location = new System.Drawing.Point(150, 60);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(95, 20);
            this.label68.TabIndex = 4;
            this.label68.Text = "גובה :";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLatest_BH
            // 
            this.labelLatest_BH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLatest_BH.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelLatest_BH.Location = new System.Drawing.Point(10, 60);
            this.labelLatest_BH.Name = "labelLatest_BH";
            this.labelLatest_BH.Size = new System.Drawing.Size(135, 20);
            this.labelLatest_BH.TabIndex = 5;
            this.labelLatest_BH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label70.Location = new System.Drawing.Point(150, 80);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(95, 20);
            this.label70.TabIndex = 6;
            this.label70.Text = "BMI :";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLatest_BMI
            // 
            this.labelLatest_BMI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLatest_BMI.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelLatest_BMI.Location = new System.Drawing.Point(10, 80);
            this.labelLatest_BMI.Name = "labelLatest_BMI";
            this.labelLatest_BMI.Size = new System.Drawing.Size(135, 20);
            this.labelLatest_BMI.TabIndex = 7;
            this.labelLatest_BMI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxPatientFoodMenu
            // 
            this.groupBoxPatientFoodMenu.Controls.Add(this.label86);
            this.groupBoxPatientFoodMenu.Controls.Add(this.labelSogFoodName);
            this.groupBoxPatientFoodMenu.Controls.Add(this.labelFoodMenuRem);
            this.groupBoxPatientFoodMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPatientFoodMenu.Location = new System.Drawing.Point(594, 3);
            this.groupBoxPatientFoodMenu.Name = "groupBoxPatientFoodMenu";
            this.groupBoxPatientFoodMenu.Size = new System.Drawing.Size(400, 104);
            this.groupBoxPatientFoodMenu.TabIndex = 1;
            this.groupBoxPatientFoodMenu.Text = "תפריט מזון פעיל";
            // 
            // label86
            // 
            this.label86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label86.Location = new System.Drawing.Point(290, 22);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(100, 20);
            this.label86.TabIndex = 0;
            this.label86.Text = "סוג תפריט :";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSogFoodName
            // 
            this.labelSogFoodName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSogFoodName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelSogFoodName.Location = new System.Drawing.Point(10, 22);
            this.labelSogFoodName.Name = "labelSogFoodName";
            this.labelSogFoodName.Size = new System.Drawing.Size(275, 20);
            this.labelSogFoodName.TabIndex = 1;
            this.labelSogFoodName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFoodMenuRem
            // 
            this.labelFoodMenuRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFoodMenuRem.Location = new System.Drawing.Point(10, 47);
            this.labelFoodMenuRem.Name = "labelFoodMenuRem";
            this.labelFoodMenuRem.Size = new System.Drawing.Size(380, 48);
            this.labelFoodMenuRem.TabIndex = 2;
            this.labelFoodMenuRem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelDoneNutrition
            // 
            this.panelDoneNutrition.Controls.Add(this.label67);
            this.panelDoneNutrition.Controls.Add(this.label63);
            this.panelDoneNutrition.Controls.Add(this.trackBarNutritionDone);
            this.panelDoneNutrition.Controls.Add(this.label65);
            this.panelDoneNutrition.Controls.Add(this.buttonSaveSatusNutrition);
            this.panelDoneNutrition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoneNutrition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDoneNutrition.Location = new System.Drawing.Point(244, 3);
            this.panelDoneNutrition.Name = "panelDoneNutrition";
            this.panelDoneNutrition.Size = new System.Drawing.Size(340, 104);
            this.panelDoneNutrition.TabIndex = 2;
            // 
            // label67
            // 
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label67.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label67.Location = new System.Drawing.Point(230, 10);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(100, 20);
            this.label67.TabIndex = 0;
            this.label67.Text = "טיפול תזונתי :";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label63
            // 
            this.label63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label63.Location = new System.Drawing.Point(250, 50);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(80, 20);
            this.label63.TabIndex = 1;
            this.label63.Text = "לא בוצע";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBarNutritionDone
            // 
            this.trackBarNutritionDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarNutritionDone.LargeChange = 1;
            this.trackBarNutritionDone.Location = new System.Drawing.Point(150, 43);
            this.trackBarNutritionDone.Maximum = 1;
            this.trackBarNutritionDone.Name = "trackBarNutritionDone";
            this.trackBarNutritionDone.Size = new System.Drawing.Size(95, 45);
            this.trackBarNutritionDone.TabIndex = 2;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.Location = new System.Drawing.Point(70, 50);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(75, 20);
            this.label65.TabIndex = 3;
            this.label65.Text = "בוצע";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSaveSatusNutrition
            // 
            this.buttonSaveSatusNutrition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveSatusNutrition.Location = new System.Drawing.Point(10, 8);
            this.buttonSaveSatusNutrition.Name = "buttonSaveSatusNutrition";
            this.buttonSaveSatusNutrition.Size = new System.Drawing.Size(100, 28);
            this.buttonSaveSatusNutrition.TabIndex = 4;
            this.buttonSaveSatusNutrition.Text = "שמירה";
            this.buttonSaveSatusNutrition.UseVisualStyleBackColor = true;
            this.buttonSaveSatusNutrition.Click += new System.EventHandler(this.buttonSaveSatusNutrition_Click);
            // 
            // tabPageSurgery
            // 
            this.tabPageSurgery.Location = new System.Drawing.Point(4, 46);
            this.tabPageSurgery.Name = "tabPageSurgery";
            this.tabPageSurgery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurgery.Size = new System.Drawing.Size(1272, 682);
            this.tabPageSurgery.TabIndex = 11;
            this.tabPageSurgery.Tag = "Surgery";
            this.tabPageSurgery.Text = "דו\"ח ניתוח";
            this.tabPageSurgery.UseVisualStyleBackColor = true;
            // 
            // tabPageSikom
            // 
            this.tabPageSikom.Controls.Add(this.dataRepeater_Shihror);
            this.tabPageSikom.Controls.Add(this.panel11);
            this.tabPageSikom.Location = new System.Drawing.Point(4, 46);
            this.tabPageSikom.Name = "tabPageSikom";
            this.tabPageSikom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSikom.Size = new System.Drawing.Size(1272, 682);
            this.tabPageSikom.TabIndex = 12;
            this.tabPageSikom.Tag = "SIKOM";
            this.tabPageSikom.Text = "סיכום ודיון";
            this.tabPageSikom.UseVisualStyleBackColor = true;
            // 
            // dataRepeater_Shihror
            // 
            this.dataRepeater_Shihror.ItemTemplate.Controls.Add(this.labelSikomName);
            this.dataRepeater_Shihror.ItemTemplate.Controls.Add(this.labelSikomCode);
            this.dataRepeater_Shihror.ItemTemplate.Controls.Add(this.textBoxSikomWords);
            this.dataRepeater_Shihror.ItemTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataRepeater_Shihror.ItemTemplate.Size = new System.Drawing.Size(1250, 150);
            this.dataRepeater_Shihror.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataRepeater_Shihror.Location = new System.Drawing.Point(3, 35);
            this.dataRepeater_Shihror.Name = "dataRepeater_Shihror";
            this.dataRepeater_Shihror.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataRepeater_Shihror.Size = new System.Drawing.Size(1266, 644);
            this.dataRepeater_Shihror.TabIndex = 0;
            // 
            // labelSikomName
            // 
            this.labelSikomName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSikomName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelSikomName.Location = new System.Drawing.Point(795, 4);
            this.labelSikomName.Name = "labelSikomName";
            this.labelSikomName.Size = new System.Drawing.Size(450, 22);
            this.labelSikomName.TabIndex = 0;
            this.labelSikomName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSikomCode
            // 
            this.labelSikomCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSikomCode.ForeColor = System.Drawing.Color.Gray;
            this.labelSikomCode.Location = new System.Drawing.Point(755, 4);
            this.labelSikomCode.Name = "labelSikomCode";
            this.labelSikomCode.Size = new System.Drawing.Size(35, 20);
            this.labelSikomCode.TabIndex = 1;
            this.labelSikomCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSikomWords
            // 
            this.textBoxSikomWords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSikomWords.Location = new System.Drawing.Point(5, 28);
            this.textBoxSikomWords.Multiline = true;
            this.textBoxSikomWords.Name = "textBoxSikomWords";
            this.textBoxSikomWords.ReadOnly = true;
            this.textBoxSikomWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSikomWords.Size = new System.Drawing.Size(1240, 112);
            this.textBoxSikomWords.TabIndex = 2;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label72);
            this.panel11.Controls.Add(this.toolStrip1);
            this.panel11.Controls.Add(this.toolStrip3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1266, 32);
            this.panel11.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label72.Location = new System.Drawing.Point(1080, 6);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(180, 22);
            this.label72.TabIndex = 0;
            this.label72.Text = "סעיפי סיכום ודיון";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Location = new System.Drawing.Point(930, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(96, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "עריכת סעיף";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogActionsSikom});
            this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Location = new System.Drawing.Point(780, 4);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip3.Size = new System.Drawing.Size(126, 25);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButtonLogActionsSikom
            // 
            this.toolStripButtonLogActionsSikom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLogActionsSikom.Name = "toolStripButtonLogActionsSikom";
            this.toolStripButtonLogActionsSikom.Text = "היסטוריית עריכה";
            this.toolStripButtonLogActionsSikom.Click += new System.EventHandler(this.toolStripButtonLogActionsSikom_Click);
            // 
            // tabPageRelease
            // 
            this.tabPageRelease.Controls.Add(this.dataRepeater_Reciepient2);
            this.tabPageRelease.Controls.Add(this.panel13);
            this.tabPageRelease.Controls.Add(this.panelPatientRelease);
            this.tabPageRelease.Controls.Add(this.panel7);
            this.tabPageRelease.Location = new System.Drawing.Point(4, 46);
            this.tabPageRelease.Name = "tabPageRelease";
            this.tabPageRelease.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelease.Size = new System.Drawing.Size(1272, 682);
            this.tabPageRelease.TabIndex = 13;
            this.tabPageRelease.Tag = "RELEASES";
            this.tabPageRelease.Text = "שחרור";
            this.tabPageRelease.UseVisualStyleBackColor = true;
            // 
            // dataRepeater_Reciepient2
            // 
            this.dataRepeater_Reciepient2.ItemTemplate.Controls.Add(this.labelRelReportType);
            this.dataRepeater_Reciepient2.ItemTemplate.Controls.Add(this.textBoxRelDocReport);
            this.dataRepeater_Reciepient2.ItemTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataRepeater_Reciepient2.ItemTemplate.Size = new System.Drawing.Size(1250, 132);
            this.dataRepeater_Reciepient2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataRepeater_Reciepient2.Location = new System.Drawing.Point(3, 125);
            this.dataRepeater_Reciepient2.Name = "dataRepeater_Reciepient2";
            this.dataRepeater_Reciepient2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataRepeater_Reciepient2.Size = new System.Drawing.Size(1266, 510);
            this.dataRepeater_Reciepient2.TabIndex = 0;
            // 
            // labelRelReportType
            // 
            this.labelRelReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRelReportType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelRelReportType.Location = new System.Drawing.Point(795, 4);
            this.labelRelReportType.Name = "labelRelReportType";
            this.labelRelReportType.Size = new System.Drawing.Size(450, 22);
            this.labelRelReportType.TabIndex = 0;
            this.labelRelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRelDocReport
            // 
            this.textBoxRelDocReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRelDocReport.Location = new System.Drawing.Point(5, 28);
            this.textBoxRelDocReport.Multiline = true;
            this.textBoxRelDocReport.Name = "textBoxRelDocReport";
            this.textBoxRelDocReport.ReadOnly = true;
            this.textBoxRelDocReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRelDocReport.Size = new System.Drawing.Size(1240, 96);
            this.textBoxRelDocReport.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label61);
            this.panel13.Controls.Add(this.label20);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 95);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1266, 30);
            this.panel13.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label61.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label61.Location = new System.Drawing.Point(1000, 5);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(260, 22);
            this.label61.TabIndex = 0;
            this.label61.Text = "סעיפי הקבלה";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.ForeColor = System.Drawing.Color.Gray;
            this.label20.Location = new System.Drawing.Point(500, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(480, 20);
            this.label20.TabIndex = 1;
            this.label20.Text = "עריכת הסעיפים נעשית בכרטיסיית הקבלה";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelPatientRelease
            // 
            this.panelPatientRelease.Controls.Add(this.label12);
            this.panelPatientRelease.Controls.Add(this.label21);
            this.panelPatientRelease.Controls.Add(this.labelDateRelease);
            this.panelPatientRelease.Controls.Add(this.label39);
            this.panelPatientRelease.Controls.Add(this.labelReleaseDep);
            this.panelPatientRelease.Controls.Add(this.label23);
            this.panelPatientRelease.Controls.Add(this.label24);
            this.panelPatientRelease.Controls.Add(this.label41);
            this.panelPatientRelease.Controls.Add(this.labelDisType);
            this.panelPatientRelease.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPatientRelease.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPatientRelease.Location = new System.Drawing.Point(3, 3);
            this.panelPatientRelease.Name = "panelPatientRelease";
            this.panelPatientRelease.Size = new System.Drawing.Size(1266, 92);
            this.panelPatientRelease.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.Location = new System.Drawing.Point(1080, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 22);
            this.label12.TabIndex = 0;
            this.label12.Text = "פרטי שחרור";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AccessibleName = "NAME";
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Location = new System.Drawing.Point(1150, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 20);
            this.label21.TabIndex = 1;
            this.label21.Tag = "RELEASES";
            this.label21.Text = "DISDT";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDateRelease
            // 
            this.labelDateRelease.AccessibleName = "VALUE";
            this.labelDateRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateRelease.ForeColor = System.Drawing.Color.Blue;
            this.labelDateRelease.Location = new System.Drawing.Point(995, 32);
            this.labelDateRelease.Name = "labelDateRelease";
            this.labelDateRelease.Size = new System.Drawing.Size(150, 20);
            this.labelDateRelease.TabIndex = 2;
            this.labelDateRelease.Tag = "RELEASES";
            this.labelDateRelease.Text = "DISDT";
            this.labelDateRelease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.AccessibleName = "NAME";
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.Location = new System.Drawing.Point(1150, 60);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 20);
            this.label39.TabIndex = 3;
            this.label39.Tag = "RELEASES";
            this.label39.Text = "DEPDIS";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReleaseDep
            // 
            this.labelReleaseDep.AccessibleName = "VALUE";
            this.labelReleaseDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReleaseDep.ForeColor = System.Drawing.Color.Blue;
            this.labelReleaseDep.Location = new System.Drawing.Point(995, 60);
            this.labelReleaseDep.Name = "labelReleaseDep";
            this.labelReleaseDep.Size = new System.Drawing.Size(150, 20);
            this.labelReleaseDep.TabIndex = 4;
            this.labelReleaseDep.Tag = "RELEASES";
            this.labelReleaseDep.Text = "DEPDIS";
            this.labelReleaseDep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AccessibleName = "NAME";
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.Location = new System.Drawing.Point(870, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 20);
            this.label23.TabIndex = 5;
            this.label23.Tag = "RELEASES";
            this.label23.Text = "DISTM";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AccessibleName = "VALUE";
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(715, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 20);
            this.label24.TabIndex = 6;
            this.label24.Tag = "RELEASES";
            this.label24.Text = "DISTM";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AccessibleName = "NAME";
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.Location = new System.Drawing.Point(870, 60);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 20);
            this.label41.TabIndex = 7;
            this.label41.Tag = "RELEASES";
            this.label41.Text = "DISTYP";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDisType
            // 
            this.labelDisType.AccessibleName = "VALUE";
            this.labelDisType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDisType.ForeColor = System.Drawing.Color.Blue;
            this.labelDisType.Location = new System.Drawing.Point(715, 60);
            this.labelDisType.Name = "labelDisType";
            this.labelDisType.Size = new System.Drawing.Size(150, 20);
            this.labelDisType.TabIndex = 8;
            this.labelDisType.Tag = "RELEASES";
            this.labelDisType.Text = "DISTYP";
            this.labelDisType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.buttonReleasePatient);
            this.panel7.Controls.Add(this.label_ReleaseCopies);
            this.panel7.Controls.Add(this.numericUpDown_Release);
            this.panel7.Controls.Add(this.label69);
            this.panel7.Controls.Add(this.label62);
            this.panel7.Controls.Add(this.comboBox_ReportTitle);
            this.panel7.Controls.Add(this.buttonShowDocRelease);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 635);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1266, 44);
            this.panel7.TabIndex = 3;
            // 
            // buttonReleasePatient
            // 
            this.buttonReleasePatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReleasePatient.Location = new System.Drawing.Point(1100, 6);
            this.buttonReleasePatient.Name = "buttonReleasePatient";
            this.buttonReleasePatient.Size = new System.Drawing.Size(160, 32);
            this.buttonReleasePatient.TabIndex = 0;
            this.buttonReleasePatient.Text = "הפקת מכתב שחרור";
            this.buttonReleasePatient.UseVisualStyleBackColor = true;
            this.buttonReleasePatient.Click += new System.EventHandler(this.buttonReleasePatient_Click);
            // 
            // label_ReleaseCopies
            // 
            this.label_ReleaseCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ReleaseCopies.Location = new System.Drawing.Point(990, 12);
            this.label_ReleaseCopies.Name = "label_ReleaseCopies";
            this.label_ReleaseCopies.Size = new System.Drawing.Size(100, 20);
            this.label_ReleaseCopies.TabIndex = 1;
            this.label_ReleaseCopies.Text = "מספר העתקים :";
            this.label_ReleaseCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown_Release
            // 
            this.numericUpDown_Release.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_Release.Location = new System.Drawing.Point(925, 10);
            this.numericUpDown_Release.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Release.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Release.Name = "numericUpDown_Release";
            this.numericUpDown_Release.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericUpDown_Release.Size = new System.Drawing.Size(60, 23);
            this.numericUpDown_Release.TabIndex = 2;
            this.numericUpDown_Release.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Release.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label69
            // 
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label69.Location = new System.Drawing.Point(810, 12);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(100, 20);
            this.label69.TabIndex = 3;
            this.label69.Text = "הצגת מכתב :";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.Location = new System.Drawing.Point(740, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 20);
            this.label62.TabIndex = 4;
            this.label62.Text = "כותרת :";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ReportTitle
            // 
            this.comboBox_ReportTitle.Items.AddRange(new object[] {
            "מכתב שחרור",
            "מכתב העברה"});
            this.comboBox_ReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ReportTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReportTitle.FormattingEnabled = true;
            this.comboBox_ReportTitle.Location = new System.Drawing.Point(535, 10);
            this.comboBox_ReportTitle.Name = "comboBox_ReportTitle";
            this.comboBox_ReportTitle.Size = new System.Drawing.Size(200, 23);
            this.comboBox_ReportTitle.TabIndex = 5;
            // 
            // buttonShowDocRelease
            // 
            this.buttonShowDocRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowDocRelease.Location = new System.Drawing.Point(395, 6);
            this.buttonShowDocRelease.Name = "buttonShowDocRelease";
            this.buttonShowDocRelease.Size = new System.Drawing.Size(130, 32);
            this.buttonShowDocRelease.TabIndex = 6;
            this.buttonShowDocRelease.Text = "הצג מכתב";
            this.buttonShowDocRelease.UseVisualStyleBackColor = true;
            this.buttonShowDocRelease.Click += new System.EventHandler(this.buttonShowDocRelease_Click);
            // 
            // tabPageFiles
            // 
            this.tabPageFiles.Controls.Add(this.listView1);
            this.tabPageFiles.Controls.Add(this.toolStrip2);
            this.tabPageFiles.Controls.Add(this.statusStrip1);
            this.tabPageFiles.Location = new System.Drawing.Point(4, 46);
            this.tabPageFiles.Name = "tabPageFiles";
            this.tabPageFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFiles.Size = new System.Drawing.Size(1272, 682);
            this.tabPageFiles.TabIndex = 14;
            this.tabPageFiles.Tag = "TikFiles";
            this.tabPageFiles.Text = "תיקיית קבצים";
            this.tabPageFiles.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 28);
            this.listView1.Name = "listView1";
            this.listView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listView1.Size = new System.Drawing.Size(1266, 629);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "שם קובץ";
            this.columnHeader1.Width = 450;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "תאריך עדכון";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "גודל";
            this.columnHeader3.Width = 100;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripSeparator3,
            this.toolStripButton6,
            this.toolStripDropDownButton1});
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1266, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "צירוף קבצים";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "סריקה";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "פתיחה";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "מחיקה";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.העברלToolStripMenuItem});
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "פעולות נוספות";
            // 
            // העברלToolStripMenuItem
            // 
            this.העברלToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.פיזיותרפיהToolStripMenuItem1,
            this.איפויבעיסוקToolStripMenuItem,
            this.עבודהסוציאליתToolStripMenuItem1});
            this.העברלToolStripMenuItem.Name = "העברלToolStripMenuItem";
            this.העברלToolStripMenuItem.Text = "העבר ל";
            // 
            // פיזיותרפיהToolStripMenuItem1
            // 
            this.פיזיותרפיהToolStripMenuItem1.Name = "פיזיותרפיהToolStripMenuItem1";
            this.פיזיותרפיהToolStripMenuItem1.Text = "פיזיותרפיה";
            this.פיזיותרפיהToolStripMenuItem1.Click += new System.EventHandler(this.פיזיותרפיהToolStripMenuItem1_Click);
            // 
            // איפויבעיסוקToolStripMenuItem
            // 
            this.איפויבעיסוקToolStripMenuItem.Name = "איפויבעיסוקToolStripMenuItem";
            this.איפויבעיסוקToolStripMenuItem.Text = "ריפוי בעיסוק";
            this.איפויבעיסוקToolStripMenuItem.Click += new System.EventHandler(this.איפויבעיסוקToolStripMenuItem_Click);
            // 
            // עבודהסוציאליתToolStripMenuItem1
            // 
            this.עבודהסוציאליתToolStripMenuItem1.Name = "עבודהסוציאליתToolStripMenuItem1";
            this.עבודהסוציאליתToolStripMenuItem1.Text = "עבודה סוציאלית";
            this.עבודהסוציאליתToolStripMenuItem1.Click += new System.EventHandler(this.עבודהסוציאליתToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelWorkFolder,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabelFilesCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 657);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1266, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "תיקיית התיק";
            // 
            // toolStripStatusLabelWorkFolder
            // 
            this.toolStripStatusLabelWorkFolder.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabelWorkFolder.Name = "toolStripStatusLabelWorkFolder";
            this.toolStripStatusLabelWorkFolder.Click += new System.EventHandler(this.toolStripStatusLabelWorkFolder_Click);
            this.toolStripStatusLabelWorkFolder.MouseHover += new System.EventHandler(this.toolStripStatusLabelWorkFolder_MouseHover);
            this.toolStripStatusLabelWorkFolder.MouseLeave += new System.EventHandler(this.toolStripStatusLabelWorkFolder_MouseLeave);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Text = "מספר קבצים";
            // 
            // toolStripStatusLabelFilesCount
            // 
            this.toolStripStatusLabelFilesCount.Name = "toolStripStatusLabelFilesCount";
            this.toolStripStatusLabelFilesCount.Text = "0";
            // 
            // tabPageForms
            // 
            this.tabPageForms.Controls.Add(this.uC_TableFilesGeneral);
            this.tabPageForms.Controls.Add(this.labelTableDisplayName);
            this.tabPageForms.Location = new System.Drawing.Point(4, 46);
            this.tabPageForms.Name = "tabPageForms";
            this.tabPageForms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageForms.Size = new System.Drawing.Size(1272, 682);
            this.tabPageForms.TabIndex = 15;
            this.tabPageForms.Tag = "Forms";
            this.tabPageForms.Text = "טפסים";
            this.tabPageForms.UseVisualStyleBackColor = true;
            // 
            // uC_TableFilesGeneral
            // 
            this.uC_TableFilesGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_TableFilesGeneral.Location = new System.Drawing.Point(3, 29);
            this.uC_TableFilesGeneral.Name = "uC_TableFilesGeneral";
            this.uC_TableFilesGeneral.Size = new System.Drawing.Size(1266, 650);
            this.uC_TableFilesGeneral.TabIndex = 0;
            // 
            // labelTableDisplayName
            // 
            this.labelTableDisplayName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTableDisplayName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTableDisplayName.Location = new System.Drawing.Point(3, 3);
            this.labelTableDisplayName.Name = "labelTableDisplayName";
            this.labelTableDisplayName.Size = new System.Drawing.Size(1266, 26);
            this.labelTableDisplayName.TabIndex = 1;
            this.labelTableDisplayName.Text = "טפסים כלליים";
            this.labelTableDisplayName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageDeathAnnounce
            // 
            this.tabPageDeathAnnounce.Controls.Add(this.label51);
            this.tabPageDeathAnnounce.Controls.Add(this.buttonCreateDeathAnnouncment);
            this.tabPageDeathAnnounce.Controls.Add(this.label52);
            this.tabPageDeathAnnounce.Controls.Add(this.button13);
            this.tabPageDeathAnnounce.Controls.Add(this.label53);
            this.tabPageDeathAnnounce.Controls.Add(this.button12);
            this.tabPageDeathAnnounce.Location = new System.Drawing.Point(4, 46);
            this.tabPageDeathAnnounce.Name = "tabPageDeathAnnounce";
            this.tabPageDeathAnnounce.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeathAnnounce.Size = new System.Drawing.Size(1272, 682);
            this.tabPageDeathAnnounce.TabIndex = 16;
            this.tabPageDeathAnnounce.Tag = "Death";
            this.tabPageDeathAnnounce.Text = "הודעת פטירה";
            this.tabPageDeathAnnounce.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.Location = new System.Drawing.Point(900, 30);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(360, 20);
            this.label51.TabIndex = 0;
            this.label51.Text = "1. יצירת מסמך הודעת פטירה מהתבנית";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCreateDeathAnnouncment
            // 
            this.buttonCreateDeathAnnouncment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCreateDeathAnnouncment.Location = new System.Drawing.Point(700, 25);
            this.buttonCreateDeathAnnouncment.Name = "buttonCreateDeathAnnouncment";
            this.buttonCreateDeathAnnouncment.Size = new System.Drawing.Size(190, 32);
            this.buttonCreateDeathAnnouncment.TabIndex = 1;
            this.buttonCreateDeathAnnouncment.Text = "יצירת הודעת פטירה";
            this.buttonCreateDeathAnnouncment.UseVisualStyleBackColor = true;
            this.buttonCreateDeathAnnouncment.Click += new System.EventHandler(this.buttonCreateDeathAnnouncment_Click);
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.Location = new System.Drawing.Point(900, 80);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(360, 20);
            this.label52.TabIndex = 2;
            this.label52.Text = "2. המרת המסמך לקובץ PDF ופתיחתו";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button13
            // 
            this.button13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button13.Location = new System.Drawing.Point(700, 75);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(190, 32);
            this.button13.TabIndex = 3;
            this.button13.Text = "המרה ל-PDF";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.Location = new System.Drawing.Point(900, 130);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(360, 20);
            this.label53.TabIndex = 4;
            this.label53.Text = "3. פתיחת קובץ ה-PDF שנוצר";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button12
            // 
            this.button12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button12.Location = new System.Drawing.Point(700, 125);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(190, 32);
            this.button12.TabIndex = 5;
            this.button12.Text = "פתיחת PDF";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel4);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.labelPatientName);
            this.panel6.Controls.Add(this.label57);
            this.panel6.Controls.Add(this.labelPatientID);
            this.panel6.Controls.Add(this.label56);
            this.panel6.Controls.Add(this.labelTik);
            this.panel6.Controls.Add(this.label55);
            this.panel6.Controls.Add(this.labelStatus);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.labelIshpozPeriod);
            this.panel6.Controls.Add(this.panel19);
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1280, 64);
            this.panel6.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buttonUnlock);
            this.panel4.Controls.Add(this.buttonCopyFromOtherTik);
            this.panel4.Controls.Add(this.buttonUndoRelase);
            this.panel4.Controls.Add(this.buttonDelAdm_Num);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(1, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(290, 62);
            this.panel4.TabIndex = 0;
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.Location = new System.Drawing.Point(150, 3);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new System.Drawing.Size(135, 26);
            this.buttonUnlock.TabIndex = 0;
            this.buttonUnlock.Text = "פתיחת תיק לעריכה";
            this.buttonUnlock.UseVisualStyleBackColor = true;
            this.buttonUnlock.Visible = false;
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // buttonCopyFromOtherTik
            // 
            this.buttonCopyFromOtherTik.Location = new System.Drawing.Point(5, 3);
            this.buttonCopyFromOtherTik.Name = "buttonCopyFromOtherTik";
            this.buttonCopyFromOtherTik.Size = new System.Drawing.Size(140, 26);
            this.buttonCopyFromOtherTik.TabIndex = 1;
            this.buttonCopyFromOtherTik.Text = "העתקה מתיק אחר";
            this.buttonCopyFromOtherTik.UseVisualStyleBackColor = true;
            this.buttonCopyFromOtherTik.Visible = false;
            this.buttonCopyFromOtherTik.Click += new System.EventHandler(this.buttonCopyFromOtherTik_Click);
            // 
            // buttonUndoRelase
            // 
            this.buttonUndoRelase.Location = new System.Drawing.Point(150, 32);
            this.buttonUndoRelase.Name = "buttonUndoRelase";
            this.buttonUndoRelase.Size = new System.Drawing.Size(135, 26);
            this.buttonUndoRelase.TabIndex = 2;
            this.buttonUndoRelase.Text = "ביטול שחרור";
            this.buttonUndoRelase.UseVisualStyleBackColor = true;
            this.buttonUndoRelase.Visible = false;
            this.buttonUndoRelase.Click += new System.EventHandler(this.buttonUndoRelase_Click);
            // 
            // buttonDelAdm_Num
            // 
            this.buttonDelAdm_Num.Location = new System.Drawing.Point(5, 32);
            this.buttonDelAdm_Num.Name = "buttonDelAdm_Num";
            this.buttonDelAdm_Num.Size = new System.Drawing.Size(140, 26);
            this.buttonDelAdm_Num.TabIndex = 3;
            this.buttonDelAdm_Num.Text = "מחיקת תיק";
            this.buttonDelAdm_Num.UseVisualStyleBackColor = true;
            this.buttonDelAdm_Num.Visible = false;
            this.buttonDelAdm_Num.Click += new System.EventHandler(this.buttonDelAdm_Num_Click);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.Location = new System.Drawing.Point(1175, 8);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(95, 20);
            this.label42.TabIndex = 1;
            this.label42.Text = "שם מטופל :";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPatientName
            // 
            this.labelPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPatientName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPatientName.ForeColor = System.Drawing.Color.Blue;
            this.labelPatientName.Location = new System.Drawing.Point(955, 8);
            this.labelPatientName.Name = "labelPatientName";
            this.labelPatientName.Size = new System.Drawing.Size(215, 20);
            this.labelPatientName.TabIndex = 2;
            this.labelPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.Location = new System.Drawing.Point(895, 8);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(55, 20);
            this.label57.TabIndex = 3;
            this.label57.Text = "ת.ז. :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPatientID
            // 
            this.labelPatientID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPatientID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPatientID.ForeColor = System.Drawing.Color.Blue;
            this.labelPatientID.Location = new System.Drawing.Point(775, 8);
            this.labelPatientID.Name = "labelPatientID";
            this.labelPatientID.Size = new System.Drawing.Size(115, 20);
            this.labelPatientID.TabIndex = 4;
            this.labelPatientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.Location = new System.Drawing.Point(685, 8);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(85, 20);
            this.label56.TabIndex = 5;
            this.label56.Text = "מספר תיק :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTik
            // 
            this.labelTik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTik.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTik.ForeColor = System.Drawing.Color.Blue;
            this.labelTik.Location = new System.Drawing.Point(565, 8);
            this.labelTik.Name = "labelTik";
            this.labelTik.Size = new System.Drawing.Size(115, 20);
            this.labelTik.TabIndex = 6;
            this.labelTik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.Location = new System.Drawing.Point(1175, 36);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(95, 20);
            this.label55.TabIndex = 7;
            this.label55.Text = "סטטוס :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelStatus.Location = new System.Drawing.Point(1055, 36);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(115, 20);
            this.labelStatus.TabIndex = 8;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Location = new System.Drawing.Point(955, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 20);
            this.label19.TabIndex = 9;
            this.label19.Text = "משך אשפוז :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIshpozPeriod
            // 
            this.labelIshpozPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIshpozPeriod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelIshpozPeriod.Location = new System.Drawing.Point(835, 36);
            this.labelIshpozPeriod.Name = "labelIshpozPeriod";
            this.labelIshpozPeriod.Size = new System.Drawing.Size(115, 20);
            this.labelIshpozPeriod.TabIndex = 10;
            this.labelIshpozPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label77);
            this.panel19.Controls.Add(this.labelTikLocked);
            this.panel19.Controls.Add(this.label_SeodiDateReleased);
            this.panel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel19.Location = new System.Drawing.Point(300, 2);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(255, 58);
            this.panel19.TabIndex = 11;
            // 
            // label77
            // 
            this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label77.Location = new System.Drawing.Point(170, 4);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(80, 20);
            this.label77.TabIndex = 0;
            this.label77.Text = "מצב תיק :";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTikLocked
            // 
            this.labelTikLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTikLocked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTikLocked.ForeColor = System.Drawing.Color.White;
            this.labelTikLocked.Location = new System.Drawing.Point(5, 4);
            this.labelTikLocked.Name = "labelTikLocked";
            this.labelTikLocked.Size = new System.Drawing.Size(160, 22);
            this.labelTikLocked.TabIndex = 1;
            this.labelTikLocked.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_SeodiDateReleased
            // 
            this.label_SeodiDateReleased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeodiDateReleased.Location = new System.Drawing.Point(5, 32);
            this.label_SeodiDateReleased.Name = "label_SeodiDateReleased";
            this.label_SeodiDateReleased.Size = new System.Drawing.Size(245, 20);
            this.label_SeodiDateReleased.TabIndex = 2;
            this.label_SeodiDateReleased.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolTip1
            // 
            // 
            // timerNutritionRefresh
            // 
            this.timerNutritionRefresh.Interval = 2000;
            this.timerNutritionRefresh.Tick += new System.EventHandler(this.timerNutritionRefresh_Tick);
            // 
            // timerBdikaInfo
            // 
            this.timerBdikaInfo.Interval = 100;
            this.timerBdikaInfo.Tick += new System.EventHandler(this.timerBdikaInfo_Tick);
            // 
            // FormTikRefoe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1296, 700);
            this.Name = "FormTikRefoe";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "תיק רפואי";
            this.Load += new System.EventHandler(this.FormTikRefoe_Load);
            this.Shown += new System.EventHandler(this.FormTikRefoe_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTikRefoe_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTikRefoe_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePatientDetails.ResumeLayout(false);
            this.tabPagePatientDetails.PerformLayout();
            this.groupBoxMedicinesSensitive.ResumeLayout(false);
            this.groupBoxMedicinesSensitive.PerformLayout();
            this.groupBoxIsolation.ResumeLayout(false);
            this.groupBoxIsolation.PerformLayout();
            this.groupBoxDiagnosisSensitive.ResumeLayout(false);
            this.groupBoxDiagnosisSensitive.PerformLayout();
            this.groupBoxPatientCurrentDetails.ResumeLayout(false);
            this.groupBoxPatientCurrentDetails.PerformLayout();
            this.groupBoxTikimForSameID.ResumeLayout(false);
            this.groupBoxTikimForSameID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikimForSameID)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageReciepient.ResumeLayout(false);
            this.tabPageReciepient.PerformLayout();
            this.dataRepeater_Reciepient.ItemTemplate.ResumeLayout(false);
            this.dataRepeater_Reciepient.ItemTemplate.PerformLayout();
            this.dataRepeater_Reciepient.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.toolStripUpDocReport.ResumeLayout(false);
            this.toolStripUpDocReport.PerformLayout();
            this.toolStripLogActions.ResumeLayout(false);
            this.toolStripLogActions.PerformLayout();
            this.panelPatientReciept.ResumeLayout(false);
            this.panelPatientReciept.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageIshpoz.ResumeLayout(false);
            this.tabPageIshpoz.PerformLayout();
            this.tabPageDoctorInstruct.ResumeLayout(false);
            this.tabPageDoctorInstruct.PerformLayout();
            this.panelMedicinesList.ResumeLayout(false);
            this.panelMedicinesList.PerformLayout();
            this.panelDocInstruct.ResumeLayout(false);
            this.panelDocInstruct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoc_Instruct)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelDocHoraot.ResumeLayout(false);
            this.panelDocHoraot.PerformLayout();
            this.tabPageBdikot.ResumeLayout(false);
            this.tabPageBdikot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBdikot)).EndInit();
            this.groupBoxBdikaInfo.ResumeLayout(false);
            this.groupBoxBdikaInfo.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tabPageSeodi.ResumeLayout(false);
            this.tabPageSeodi.PerformLayout();
            this.tabControlSeodi.ResumeLayout(false);
            this.tabPageSeodiGeneral.ResumeLayout(false);
            this.tabPageSeodiGeneral.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageSeodiReport.ResumeLayout(false);
            this.tabPageSeodiReport.PerformLayout();
            this.tabPageMesurementsAdd.ResumeLayout(false);
            this.tabPageMesurementsAdd.PerformLayout();
            this.tabPageMesurementsList.ResumeLayout(false);
            this.tabPageMesurementsList.PerformLayout();
            this.tabPageEstimatesModify.ResumeLayout(false);
            this.tabPageEstimatesModify.PerformLayout();
            this.tabPageEstimatesList.ResumeLayout(false);
            this.tabPageEstimatesList.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPageMedicines.ResumeLayout(false);
            this.tabPageMedicines.PerformLayout();
            this.tabPageFiziotrapia.ResumeLayout(false);
            this.tabPageFiziotrapia.PerformLayout();
            this.panelFisio.ResumeLayout(false);
            this.panelFisio.PerformLayout();
            this.tabPageRepoi.ResumeLayout(false);
            this.tabPageRepoi.PerformLayout();
            this.panelRepoi_Isok.ResumeLayout(false);
            this.panelRepoi_Isok.PerformLayout();
            this.tabPageSocial.ResumeLayout(false);
            this.tabPageSocial.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panelSocial.ResumeLayout(false);
            this.panelSocial.PerformLayout();
            this.groupBoxSocialStatus.ResumeLayout(false);
            this.groupBoxSocialStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSocialDone)).EndInit();
            this.tabPageTzona.ResumeLayout(false);
            this.tabPageTzona.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNutriotions)).EndInit();
            this.toolStripNutrition.ResumeLayout(false);
            this.toolStripNutrition.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPatientFoodMenu.ResumeLayout(false);
            this.groupBoxPatientFoodMenu.PerformLayout();
            this.panelDoneNutrition.ResumeLayout(false);
            this.panelDoneNutrition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNutritionDone)).EndInit();
            this.tabPageSikom.ResumeLayout(false);
            this.tabPageSikom.PerformLayout();
            this.dataRepeater_Shihror.ItemTemplate.ResumeLayout(false);
            this.dataRepeater_Shihror.ItemTemplate.PerformLayout();
            this.dataRepeater_Shihror.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPageRelease.ResumeLayout(false);
            this.tabPageRelease.PerformLayout();
            this.dataRepeater_Reciepient2.ItemTemplate.ResumeLayout(false);
            this.dataRepeater_Reciepient2.ItemTemplate.PerformLayout();
            this.dataRepeater_Reciepient2.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panelPatientRelease.ResumeLayout(false);
            this.panelPatientRelease.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Release)).EndInit();
            this.tabPageFiles.ResumeLayout(false);
            this.tabPageFiles.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPageForms.ResumeLayout(false);
            this.tabPageForms.PerformLayout();
            this.tabPageDeathAnnounce.ResumeLayout(false);
            this.tabPageDeathAnnounce.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
