/*
 * Shows one patient admission in a tabbed window, keyed by the patient ID and admission number
 * given to the constructor. The constructor only prepares the window: it sets the title and header
 * labels, fills the department list, sizes the per-tab flag array, places the nutrition and log
 * user controls and reads the server date. LoadAllTabs then opens the shared connection CN, runs
 * every tab loader in a fixed order, closes CN and selects the requested tab. LoadGeneral works
 * out the status and length of stay from the RELEASES and RECEPTIONS rows, builds and creates the
 * admission's folder, fills the sensitivity and isolation group boxes, and ends with locking and
 * the Bdikot load. Every ID and admission filter in LoadGeneral passes its keys through SqlQuote.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using SlimGrid;
using System.IO;
using System.Drawing.Printing;
using SlimControls;   
using SlimOffice;
using System.Threading;
using System.Data.SqlTypes;
using SlimWinForms;
using System.Linq;
using Rentavel.UserControls;
using SlimInternet;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {
        //connection
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        //data tables
        DataTable DT_REPORT = new DataTable();
        DataTable DT_REPORT_SIKOM = new DataTable();
      
        //data adapters
        SqlDataAdapter DA_REPORT;
        SqlDataAdapter DA_REPORT_SIKOM;
       
        //vaiables
        String TikLabel = "";
        /// <summary>
        /// Starts at -1. LoadGeneral sets it to 1 when it finds a release date and leaves it
        /// unchanged otherwise, so 1 is the only other value the code here gives it.
        /// </summary>
        SByte TikStatus = -1;
        /// <summary>
        /// Empty until LoadGeneral builds it from FilesFolder, ID and ADM_NU (with slashes
        /// replaced) and creates the folder on disk if it is missing.
        /// </summary>
        String TikFolder = "";
        /// <summary>
        /// Raw text of RECEPTIONS.ADDT for this patient and admission. It is empty when no
        /// reception row matches, and then LoadGeneral skips the stay-length calculation.
        /// </summary>
        String dateReciept = "";
        /// <summary>
        /// Raw text of RELEASES.DISDT. A non-empty value marks the file as released and becomes the
        /// end date of the stay count in place of today's server date.
        /// </summary>
        String dateRelease = "";
        String SqlStrDocInstruct = "";
        /// <summary>
        /// Server date read once in the constructor and shown on label_SeodiCurrentDate.
        /// LoadGeneral reads the server clock again on its own instead of reusing this value.
        /// </summary>
        DateTime CurrentDate;
        bool[] arrTikTabs;
        bool TikLocked = false;
        bool TikSurgeryExists = false;

        //my classes
        SlimOffice.ClassWord CW = new SlimOffice.ClassWord();
        ClassOffice CO = new ClassOffice();
        SlimIOFiles.ClassFiles CF = new SlimIOFiles.ClassFiles();
        SlimIOFiles.ClassFolders CFD = new SlimIOFiles.ClassFolders();
        /// <summary>
        /// Database helper shared by the constructor and LoadGeneral. It fills the department
        /// combo, looks up single fields such as the release and reception dates, reads the server
        /// clock, and resets and fills the group boxes from the tables named in their Tag.
        /// </summary>
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        SlimGrid.ClassGrids CG = new SlimGrid.ClassGrids("he", ClassPubVars.CompName, null, "Text");
        /// <summary>
        /// Unlike CDB, which gets CN or the connection string on each call, these two helpers
        /// receive the connection string once when they are built.
        /// </summary>
        ClassDBGetSet CDGS = new ClassDBGetSet(ClassPubVars.ConnStr);
        ClassGetFromDb CGFD = new ClassGetFromDb(ClassPubVars.ConnStr);
        SlimMath.ClassDates cDates = new SlimMath.ClassDates();
        /// <summary>
        /// Copied from the constructor's last argument. An empty value leaves the default tab
        /// selected after LoadAllTabs, and any other value must be a tab page Name.
        /// </summary>
        String SelectedTabName = "";

        //tabs permissions
        bool EnableIshpoz = false;
        bool EnableNursing = false;
        bool EnableDocInstruct = false;
        bool EnableSocial = false;
        bool EnablePhisio = false;
        bool EnableRepoi_Isok = false;
        bool EnableTzona = false;
        bool EnableDocInstructApprove = false;

        /// <summary>
        /// These user controls are created by field initializers, which run before the constructor
        /// body and InitializeComponent. They exist from the start but have no parent until code
        /// adds them to a container, as the constructor does for the nutrition and log controls.
        /// </summary>
        UC_TikEstimates uc_TikEstimatesList = new UC_TikEstimates();
        UC_Nutrition ucNutrition = new UC_Nutrition();
        UC_SurgeryReport UC_SurgeryReport1 = new UC_SurgeryReport();
        UC_LogActions UC_BdikotLogActions = new UC_LogActions();

        /// <summary>
        /// MyId becomes ID and MyTik becomes ADM_NU, the two keys every admission query and the
        /// folder path depend on. PName is shown only. The constructor loads no tab data; that
        /// happens in LoadAllTabs and LoadGeneral.
        /// </summary>
        public FormTikRefoe(string MyId, string MyTik, string PName,string _SelectedTabName)
        {
            // Must run first, because every label, combo, tab control and group box used below is
            // created here.
            InitializeComponent();

            // ADM_NU and ID must be set before the labels and the work folder path are built from
            // them.
            ADM_NU = MyTik;
            ID = MyId;
            PatientName = PName;
            SelectedTabName = _SelectedTabName;

            TikLabel = "ת.ז. מטופל : " + ID + "  , תיק רפואי : " + ADM_NU + " , שם מטופל : " + PatientName;
            // The window title shows the same three values as the header labels, so they all
            // identify the same patient and admission.
            Text = "תיק רפואי מספר: " + ADM_NU + "   ת.ז. " + ID + "  שם מטופל : " + PatientName;
            labelPatientID.Text = ID;
            labelPatientName.Text = PName;
            labelTik.Text = MyTik;

            // Starts unfiltered. The optional WHERE is added before ORDER BY because SQL requires
            // that order.
            String SqlStrDepartment = "select * from SOG_DEPARTMENT";
            // Working_Departments is placed as-is inside the IN list, so it must already be a
            // comma-separated list of department codes. An empty value means no filter, so all
            // departments are listed.
            if (ClassPubVars.Working_Departments != "")
            {
                // With Working_Departments set to 3,5 the query becomes select * from
                // SOG_DEPARTMENT Where Code in (3,5) order by CODE asc. Quoted codes work only if
                // the setting already holds the quotes.
                SqlStrDepartment = SqlStrDepartment + " Where Code in (" + ClassPubVars.Working_Departments + ")";
            }
            SqlStrDepartment += " order by CODE asc";
            // Each department's NAME column is the text shown and its CODE column the value behind
            // it. The list is ordered by CODE, as the query sorts it.
            CDB.ComboFillQuery(CN, SqlStrDepartment, "NAME", "CODE", comboBoxDepartment, 1);

            // Holds one flag per tab page, sized when the form is built. A tab page added after
            // construction would fall outside the array.
            arrTikTabs = new bool[tabControl1.TabCount];
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                arrTikTabs[i] = false;
            }

            // The panel starts hidden, and nothing in the constructor makes it visible again.
            panelDocInstruct.Visible = false;

            // The nutrition control is placed now but kept hidden until its data is loaded.
            groupBoxNutrition.Controls.Add(ucNutrition);
            // Dock is set on the group box, not on ucNutrition, so the box fills its own parent
            // and the nutrition control keeps the layout it was given when created.
            groupBoxNutrition.Dock = DockStyle.Fill;
            ucNutrition.Visible = false;
            // Selects the first report title. The combo must already hold at least one item from
            // the designer, or setting index 0 throws ArgumentOutOfRangeException.
            comboBox_ReportTitle.SelectedIndex = 0;

            // Server time is used so the displayed date does not depend on the workstation clock.
            CurrentDate = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            // ToShortDateString formats the date using the workstation's current culture, so the
            // text layout can differ between machines even though the date comes from the server.
            label_SeodiCurrentDate.Text = CurrentDate.ToShortDateString();

           // The log-actions control is created once per form and added to its group box here, so
           // later loads only fill it.
           groupBoxBdikaOpenLogs.Controls.Add(UC_BdikotLogActions);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal without
        /// ending it early. A null input returns null, and concatenating null gives an empty
        /// string, so a null ID yields the condition ID =''.
        /// </summary>
        private static String SqlQuote(String value)
        {
            // Only the apostrophe is changed. For O'Neil the result is O''Neil, which the server
            // reads back as O'Neil inside the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the tab loaders one after another on CN and then opens the requested tab. The same
        /// loaders can then assume CN is open during this method.
        /// </summary>
        private void LoadAllTabs()
        {
            // A single open connection is shared by all the loaders below instead of one opened
            // per tab. The connection is closed again once they have finished.
            if (CN.State == ConnectionState.Closed) CN.Open();
            // Patient details load first, and the reception and release rows load right after
            // them, before the tabs that hold clinical records.
            LoadPatientDetails();
            LoadRECEPTIONS();   
            LoadRELEASES();
            LoadIshpoz();
            LoadDocInstructs();
            // LoadTikSurgery and LoadBdikot are also called from LoadGeneral, so running both
            // methods loads these two tabs twice.
            LoadTikSurgery();
            LoadBdikot();
            LoadFisio();
            LoadRepoi();
            LoadSocial();
            LoadNutrition();
            LoadNursing();
            LoadMedecinesToGive();
            LoadTikFiles();
            LoadDeath();
            LoadForms();
            LoadMeasurements();
            LoadTikEstimates();
            LoadPatientFoodMenuInSeodi();

            // Closed only after the last loader and before the tab switch, so selecting a tab does
            // not run while the shared connection is still open.
            CN.Close();

            // The requested tab is selected only after every tab has been filled, so it opens
            // showing data. The name must match a tab page's Name property.
            if (SelectedTabName != "")
            {
                tabControl1.SelectTab(SelectedTabName);
            }
        }

        /// <summary>
        /// Fills the header area. In order it hides the recovery buttons, sets the status from the
        /// release date, computes the length of stay, turns stored codes into display text,
        /// prepares the folder, loads the sensitivity and isolation boxes, and then loads seodi,
        /// surgery, locking and Bdikot. It does not open CN itself.
        /// </summary>
        private void LoadGeneral()
        {
            //////////////////////////////////////////////////////////
            //init toolbuttons
            buttonUnlock.Visible = false;
            // The five recovery buttons are hidden each time this method runs. Nothing in this
            // method makes them visible again.
            buttonCopyFromOtherTik.Visible = false;
            buttonUndoRelase.Visible = false;
            buttonUndoSeodiRelease.Visible = false;
            buttonDelAdm_Num.Visible = false;
            //////////////////////////////////////////////////////////

            //get release date
            dateRelease = this.CDB.GetOneFieldByCondition(CN, "RELEASES", "DISDT", "ID ='" + SqlQuote(ID) + "' AND AD_NU ='" + SqlQuote(ADM_NU) + "'");
            // An empty string means no RELEASES row was found for this patient and admission, so
            // the file is still open. A non-empty value marks the file released (TikStatus 1
            // instead of the starting -1) and turns off creating, updating and deleting doctor
            // orders.
            if (dateRelease != "")
            {
                // 1 is the released value that the rest of the form reads from TikStatus.
                TikStatus = 1;
                labelStatus.Text = "משוחרר";
                toolStripButton1.Visible = false;//can't add new doctor instructions
                // New, update and delete for doctor orders are disabled together. The open branch
                // below touches only the status label and toolStripButton1, so these three buttons
                // keep whatever Enabled state they already had.
                buttonDocHoraaNew.Enabled = false;
                buttonDocHoraaUp.Enabled = false;
                buttonDocHoraaDel.Enabled = false;
            }
            else
            {
                // Shown when no release date was found, meaning the patient is still admitted.
                labelStatus.Text = "מאושפז";
                toolStripButton1.Visible = true;
            }

            //get reciept date
            dateReciept = this.CDB.GetOneFieldByCondition(CN, "RECEPTIONS", "ADDT", "ID ='" + SqlQuote(ID) + "' AND ADM_NU ='" + SqlQuote(ADM_NU) + "'");
            // Without a reception date there is no start day, so labelIshpozPeriod keeps its
            // earlier text.
            if (dateReciept != "")
            {
                // Gets the day count as a double from the shared math helper. The end date is the
                // release date when there is one, and otherwise today's server date as short-date
                // text.
                double d = 0;
                //calculate Ishpoz period
                if (dateRelease != "") d = ClassPubVars.sMAth.CalcDaysBetweenDates(dateReciept, dateRelease, "Days");
                else d = ClassPubVars.sMAth.CalcDaysBetweenDates(dateReciept, this.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).ToShortDateString(), "Days");
                // Adds one so the admission day itself is counted. If the helper returns 0 for a
                // stay that starts and ends on the same day, the label shows 1; if it returns 2
                // for admission on the 1st and release on the 3rd, the label shows 3.
                d = d +1;
                // A double holding a whole number prints with no decimals, so 3 shows as 3
                // followed by two spaces and the days word.
                labelIshpozPeriod.Text = d + "  " + "ימים";
            }

            //dis type
            switch (labelDisType.Text)
            {
                // Only the raw codes 0 and 1 are replaced. Any other text, including text already
                // translated by an earlier call, matches no case and is left as it is, so running
                // LoadGeneral twice does not change the label again.
                case "0":
                    labelDisType.Text = "העברה";
                    break;
                case "1":
                    labelDisType.Text = "סופי";
                    break;
            }

            // movement type
            switch (labelSUGTNUA.Text)
            {
                // The same rule applies here: AD and TR are turned into display text, and any
                // other value, including already translated text, stays unchanged.
                case "AD":
                    labelSUGTNUA.Text = "קבלה";
                    break;
                case "TR":
                    labelSUGTNUA.Text = "העברה";
                    break;
            }

            //set tik folder on server
            TikFolder = ClassPubVars.FilesFolder + "\\" + ID + "\\" + ADM_NU;
            // Any '/' in the ID or admission number becomes '-'. Otherwise a slash
            // inside a key would add extra folder levels and split one file's documents across
            // nested directories.
            TikFolder = ClassPubVars.FilesFolder + "\\" + (ID + "\\" + ADM_NU).Replace("/", "-");
            // Creates the patient folder and the admission subfolder when missing, so later file
            // listing and saving in this folder can assume it exists.
            if (!Directory.Exists(TikFolder))
            {
                // Directory.CreateDirectory creates every missing level in one call, so the
                // patient folder and the admission folder under it are both made when neither
                // exists.
                Directory.CreateDirectory(TikFolder);
            }

            // For ID 123/4 and admission 55 the status bar shows FilesFolder\123-4\55. The status
            // bar always shows the path with slashes replaced.
            toolStripStatusLabelWorkFolder.Text = TikFolder;

            GetPatientSensitivesFromDOC_WORDS();

            //----------------------------- get patient general details ----------------------------//
            CDB.SetDefaultValuesToControls(groupBoxPatientCurrentDetails, ClassPubVars.ConnStr, groupBoxPatientCurrentDetails.Tag.ToString());
            // The group box Tag supplies the table name and must be set, or ToString throws.
            // Current details are filtered by both ID and admission number, so they belong to this
            // file only.
            CDB.GetDbValuesToContainerControls(groupBoxPatientCurrentDetails, ClassPubVars.ConnStr, groupBoxPatientCurrentDetails.Tag.ToString(), "where ID ='" + SqlQuote(ID) + "' AND ADM_NU ='" + SqlQuote(ADM_NU) + "'");
            //------------------------ ----- ----- ----- ----- ----- ----- -----------------------------//
            //----------------------------- get patient medicines sensitivity ----------------------------//
            CDB.SetDefaultValuesToControls(groupBoxMedicinesSensitive, ClassPubVars.ConnStr, groupBoxMedicinesSensitive.Tag.ToString());
            // Sensitivities and isolations below are filtered by ID only, so they follow the
            // patient across all of that patient's admissions.
            CDB.GetDbValuesToContainerControls(groupBoxMedicinesSensitive, ClassPubVars.ConnStr, groupBoxMedicinesSensitive.Tag.ToString(), "where ID ='" + SqlQuote(ID) + "'");
            //------------------------ ----- ----- ----- ----- ----- ----- -----------------------------//
            //----------------------------- get patient diagnosis sensitivity ----------------------------//
            CDB.SetDefaultValuesToControls(groupBoxDiagnosisSensitive, ClassPubVars.ConnStr, groupBoxDiagnosisSensitive.Tag.ToString());
            // Each box is reset with SetDefaultValuesToControls before
            // GetDbValuesToContainerControls fills it. The database values written second are what
            // the fields finally show.
            CDB.GetDbValuesToContainerControls(groupBoxDiagnosisSensitive, ClassPubVars.ConnStr, groupBoxDiagnosisSensitive.Tag.ToString(), "where ID ='" + SqlQuote(ID) + "'");
            //------------------------ ----- ----- ----- ----- ----- ----- -----------------------------//
            
            CDB.SetDefaultValuesToControls(groupBoxIsolation, ClassPubVars.ConnStr, groupBoxIsolation.Tag.ToString());
            // The isolation box uses the same reset-then-fill order and, like the sensitivity
            // boxes, matches on ID alone.
            CDB.GetDbValuesToContainerControls(groupBoxIsolation, ClassPubVars.ConnStr, groupBoxIsolation.Tag.ToString(), "where ID ='" + SqlQuote(ID) + "'");
            //------------------------ ----- ----- ----- ----- ----- ----- -----------------------------//

            GetTikSensetivityDiagnosis();

            GetPatientSensetivityMedicines();

            GetPatientIsulations();

            //----------------------------- get seodi data ----------------------------//
            LoadSeodi();
            //------------------------ ----- ----- ----- ----- ----- ----- -----------------------------//
            
            LoadTikSurgery();

            // Locking runs after the status, dates and surgery data are loaded, so it works on
            // this file's values rather than the defaults.
            LockTik();

            // Bdikot loads last, after LockTik has run on this file's status and dates.
            LoadBdikot();
        }

        //controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its TabCount at construction sets the size of arrTikTabs. Its tab page Name values are
        /// what SelectedTabName must match.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageIshpoz;
        private System.Windows.Forms.TabPage tabPageBdikot;
        private System.Windows.Forms.TabPage tabPageSikom;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeater_Reciepient2;
        private System.Windows.Forms.TabPage tabPagePatientDetails;
        private System.Windows.Forms.TabPage tabPageReciepient;
        private System.Windows.Forms.TabPage tabPageRelease;
        private System.Windows.Forms.Label label43;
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
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// Holds a raw release-type code until LoadGeneral replaces 0 or 1 with display text.
        /// </summary>
        private System.Windows.Forms.Label labelDisType;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label labelReleaseDep;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelDateRelease;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Receives the computed stay length in days only when a reception date exists.
        /// </summary>
        private System.Windows.Forms.Label labelIshpozPeriod;
        /// <summary>
        /// Set by LoadGeneral to the released or admitted text, depending on whether a release date
        /// was found.
        /// </summary>
        private System.Windows.Forms.Label labelStatus;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeater_Reciepient;
        private System.Windows.Forms.TextBox textBoxKabDocReport;
        private System.Windows.Forms.Label labelKabReportCode;
        private System.Windows.Forms.Label labelKabReportType;
        private System.Windows.Forms.Label labelRelReportType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxRelDocReport;
        private System.Windows.Forms.Label label20;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater dataRepeater_Shihror;
        private System.Windows.Forms.TextBox textBoxSikomWords;
        private System.Windows.Forms.Label labelSikomName;
        private System.Windows.Forms.Label labelSikomCode;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonReleasePatient;
        private System.Windows.Forms.DataGridView dataGridViewBdikot;
        private System.Windows.Forms.Label labelBdikaFile;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelBdikaRem;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPageFiziotrapia;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBoxDocs;
        private System.Windows.Forms.Button buttonFisioDocMake;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBoxDocName;
        private System.Windows.Forms.ListBox listBoxFisioFiles;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button buttonFisioDocView;
        private System.Windows.Forms.TabPage tabPageDoctorInstruct;
        private System.Windows.Forms.Button buttonPrintDocHoraot;
        private System.Windows.Forms.Button buttonDocHoraaDel;
        private System.Windows.Forms.Button buttonDocHoraaUp;
        /// <summary>
        /// Lists the doctor orders. Its new, update and delete buttons are disabled once
        /// LoadGeneral finds a release date.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewDoc_Instruct;
        private System.Windows.Forms.Button buttonDocHoraaNew;
        private System.Windows.Forms.Button buttonUnlock;
        private System.Windows.Forms.TabPage tabPageRepoi;
        private System.Windows.Forms.TabPage tabPageSocial;
        private System.Windows.Forms.Button buttonRepoiDocView;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ListBox listBoxRepoiFiles;
        private System.Windows.Forms.Button buttonRepoiDocMake;
        private System.Windows.Forms.ComboBox comboBoxRepoiDoc;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button buttonRepoiDocDel;
        private System.Windows.Forms.Button buttonFisioDocDel;
        private System.Windows.Forms.TextBox textBoxRepoiDocName;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button buttonCopyFromOtherTik;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label labelMer_Status;
        private System.Windows.Forms.TabPage tabPageFiles;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows the admission folder path after LoadGeneral has built it and made sure it exists.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelWorkFolder;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFilesCount;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabPage tabPageDeathAnnounce;
        private System.Windows.Forms.Button buttonCreateDeathAnnouncment;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBoxSocialStatus;
        private System.Windows.Forms.Button buttonSaveSatusSocial;
        private System.Windows.Forms.Button buttonSocialDocDel;
        private System.Windows.Forms.TextBox textBoxSocialDocName;
        private System.Windows.Forms.Button buttonSocialDocView;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button buttonSocialDocMake;
        private System.Windows.Forms.ListBox listBoxSocialFiles;
        private System.Windows.Forms.ComboBox comboBoxSocialDocType;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label labelSocialDone;
        private System.Windows.Forms.Label labelSocialNotDone;
        private System.Windows.Forms.TrackBar trackBarSocialDone;
        private System.Windows.Forms.TextBox textBoxBed;
        /// <summary>
        /// Its Tag must hold the table name. LoadGeneral reads it for both the reset and the fill,
        /// matching rows on both ID and admission number.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPatientCurrentDetails;
        private System.Windows.Forms.Button button14;
        private UC_TableTracking uC_TableTrackingRepoiIsok;
        private UC_TableTracking uC_TableTrackingFisio;
        private UC_TableTracking uC_TableTrackingSocial;
        private UC_TableTracking uC_TableTrackingIshpoz;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem העברלToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem פיזיותרפיהToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem איפויבעיסוקToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem עבודהסוציאליתToolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPageForms;
        private UC_TableFiles uC_TableFilesGeneral;
        private System.Windows.Forms.Label labelTableDisplayName;
        private System.Windows.Forms.TabPage tabPageSeodi;
        private System.Windows.Forms.GroupBox groupBoxTikimForSameID;
        private System.Windows.Forms.Label labelTikimForSameID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridViewTikimForSameID;
        private System.Windows.Forms.Button buttonTikRefoe;
        private System.Windows.Forms.CheckBox checkBoxSocial_Recommend_A;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabPage tabPageMedicines;
        private System.Windows.Forms.Panel panelDocInstruct;
        private System.Windows.Forms.Panel panelDocHoraot;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panelMedicinesList;
        private UC_MedicinesToGive uC_MedicinesToGive1;
        private UC_TikMedicines uC_TikMedicines1;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelUserNum;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label labelDocDateModify;
        private System.Windows.Forms.ToolStrip toolStripUpDocReport;
        /// <summary>
        /// Hidden when the file is released and shown again when it is open; it is the toolbar
        /// entry for adding doctor orders.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelPatientName;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label labelPatientID;
        private System.Windows.Forms.Label labelTik;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox_SensetivitiesDiagnosis;
        private System.Windows.Forms.Panel panelFisio;
        private System.Windows.Forms.Panel panelRepoi_Isok;
        private System.Windows.Forms.Panel panelSocial;
        private System.Windows.Forms.Button buttonShowDocRelease;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// Filled in the constructor with department names and their CODE values, limited to
        /// Working_Departments when that setting is not empty.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDepartment;
        private System.Windows.Forms.Button button_Medicines_Sensitive;
        private System.Windows.Forms.Label labelSensitiveMedicines;
        private System.Windows.Forms.Button buttonDocHoraaApprove;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelPatientRelease;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panelPatientReciept;
        private System.Windows.Forms.Label labelDateReciept;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelPrevDep;
        private System.Windows.Forms.Label labelTran_Dep;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Holds a raw movement code until LoadGeneral replaces AD or TR with display text.
        /// </summary>
        private System.Windows.Forms.Label labelSUGTNUA;
        private System.Windows.Forms.Label labelSogIshpoz;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel2;
        private UC_TableTracking uC_TableTrackingNursing;
        private System.Windows.Forms.Button buttonUndoRelase;
        private System.Windows.Forms.Button buttonDelAdm_Num;
        private System.Windows.Forms.TabPage tabPageTzona;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelLatest_BW;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label labelLatest_BH;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label labelLatest_BMI;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label labelAge;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ToolStrip toolStripNutrition;
        private System.Windows.Forms.ToolStripButton toolStripButtonNutritionAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonNutritionUP;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView dataGridViewNutriotions;
        private System.Windows.Forms.Timer timerNutritionRefresh;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TrackBar trackBarNutritionDone;
        private System.Windows.Forms.Button buttonSaveSatusNutrition;
        private System.Windows.Forms.ToolStripButton toolStripButtonDuplicate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label label67;
        /// <summary>
        /// Docked to fill its parent. It hosts ucNutrition, which the constructor adds here and
        /// keeps hidden.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNutrition;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panelDoneNutrition;
        private UC_TikMedicines uC_TikMedicinesNutrition;
        /// <summary>
        /// The constructor selects index 0, so its item list must not be empty when the form is
        /// built.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ReportTitle;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label_ReleaseCopies;
        private System.Windows.Forms.NumericUpDown numericUpDown_Release;
        private System.Windows.Forms.ToolStrip toolStripLogActions;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogActions;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogActionsSikom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabel_DailyTikEstimates;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        /// <summary>
        /// Shows the server date read in the constructor, formatted with the local short-date
        /// pattern.
        /// </summary>
        private System.Windows.Forms.Label label_SeodiCurrentDate;
        private System.Windows.Forms.LinkLabel linkLabel_DailyTikEstimatesCurrentUser;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Button button_Isulations;
        private System.Windows.Forms.TextBox textBox_TikIsulations;
        private System.Windows.Forms.Label label_IsulationsList;
        private System.Windows.Forms.Label label_SeodiDateReleased;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label_SeodiDateReleased_Info;
        private System.Windows.Forms.Label label_SeodiUserReleased_InfoTitle;
        private System.Windows.Forms.Button buttonSeodiRelease;
        private System.Windows.Forms.Label label_SeodiUserReleased_Info;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label labelTikLocked;
        private System.Windows.Forms.Button buttonUndoSeodiRelease;
        /// <summary>
        /// Like the two sensitivity boxes, its Tag names the table that LoadGeneral resets it from
        /// and fills it from, matching by patient ID only.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxIsolation;
        private System.Windows.Forms.GroupBox groupBoxDiagnosisSensitive;
        private System.Windows.Forms.GroupBox groupBoxMedicinesSensitive;
        private System.Windows.Forms.TextBox textBox_SensetivitiesMedicines;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TabPage tabPageSurgery;
        private System.Windows.Forms.Panel panel20;
        internal System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button buttonBdikaAdd;
        private System.Windows.Forms.GroupBox groupBoxBdikaInfo;
        private System.Windows.Forms.Button buttonBdikaUp;
        private System.Windows.Forms.Label labelB_NUM;
        private System.Windows.Forms.Label labelBdikaOpenByUser;
        private System.Windows.Forms.Label labelBdikaOpenText;
        /// <summary>
        /// Hosts the single log-actions control that the constructor adds, so later loads only
        /// refill that control's contents.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxBdikaOpenLogs;
        private System.Windows.Forms.Label labelUserNotSeenBdikotCount;
        private System.Windows.Forms.TabControl tabControlSeodi;
        private System.Windows.Forms.TabPage tabPageSeodiGeneral;
        private System.Windows.Forms.TabPage tabPageSeodiReport;
        private UC_TikMesurements uC_TikMesurements1;
        private UC_TikMesurementList uC_TikMesurementList1;
        private System.Windows.Forms.TabPage tabPageMesurementsAdd;
        private System.Windows.Forms.TabPage tabPageMesurementsList;
        private System.Windows.Forms.Panel panel18;
        internal System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private Rentavel.UserControls.UC_TikEstimates uC_TikEstimates1;
        private System.Windows.Forms.TabPage tabPageEstimatesModify;
        private System.Windows.Forms.TabPage tabPageEstimatesList;
        private System.Windows.Forms.Timer timerBdikaInfo;
        private System.Windows.Forms.Button buttonFisioDocEdit;
        private System.Windows.Forms.Button buttonRepoiDocEdit;
        private System.Windows.Forms.Button buttonSocialDocEdit;
        private System.Windows.Forms.TabPage tabPage1;
        private Rentavel.UserControls.UC_PatientFoodMenu uC_PatientFoodMenuSeodi;
        private System.Windows.Forms.GroupBox groupBoxPatientFoodMenu;
        private System.Windows.Forms.Label labelSogFoodName;
        private System.Windows.Forms.Label labelFoodMenuRem;
        private System.Windows.Forms.Label label86;
    }
}
