/*
 * Lists the assessment records of one patient admission, filtered by assessment type, and shows
 * the details of whichever record is current. initControl must run first: it stores the patient
 * and admission keys, creates the three connections, fills the type filter and loads the list, and
 * every later query is keyed by the stored ID and Adm_Num. Selecting a row dispatches on its
 * SogEstimate code to one of three detail views: an embedded UC_EstimatesFUNC control, the VAS
 * group box, or a detail grid loaded from a table trio chosen by the code. Adding and updating go
 * through modal forms chosen by the same code, and the list is reloaded only when a form returns
 * OK. Printing walks the matching records on a separate connection and prints the detail grid once
 * per record.
 */
using System;
using System.Windows.Forms;
using Rentavel.Forms;
using System.Data.SqlClient;
using SlimSettings;
using System.Data;
using Microsoft.Win32;
using System.Security.Permissions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SlimIOFiles;
using SlimWinForms;
using SlimControls;
using SlimDbFunc;
using SlimOffice;

namespace Rentavel.UserControls
{
    public partial class UC_TikEstimates : UserControl
    {
        /// <summary>
        /// ID, together with Adm_Num, selects the records of one admission in every query here;
        /// initControl sets both and nothing else in this control assigns them.
        /// </summary>
        private string ID = "";
        /// <summary>
        /// PatientName is never queried on; it is only passed on to the add and update forms and to
        /// UC_EstimatesFUNC.
        /// </summary>
        private string PatientName = "";
        private string Adm_Num = "";
        /// <summary>
        /// TikLabel is used only as a heading argument in the two print calls.
        /// </summary>
        private string TikLabel = "" ;
        /// <summary>
        /// TikLocked disables the three edit buttons in initControl and makes UpEstimate refuse
        /// every update, so while it is true no edit form opens from this control's update button
        /// or list double click.
        /// </summary>
        private bool TikLocked = false;
        /// <summary>
        /// AllowEdit decides the edit buttons only when the record is not locked, and it gates the
        /// double click on the list.
        /// </summary>
        private bool AllowEdit = false;
        /// <summary>
        /// All three connections use the same connection string and stay null until initControl
        /// runs, so no method that queries may run before it. CN serves the list, the detail grids
        /// and most name lookups; CN3 is used only by PrintTikEstimateDetailed.
        /// </summary>
        private SqlConnection CN = null;
        private SqlConnection CN2 = null;
        private SqlConnection CN3 = null;

        /// <summary>
        /// Created together with the control but only put into panelInfo by initControl;
        /// SelectionChanged shows it with the type's Instructions text or hides it when that text
        /// is empty.
        /// </summary>
        private UC_PainTableInfo uC_PainTableInfo1 = new UC_PainTableInfo();

        public UC_TikEstimates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called once after construction and before any selection or print event. The
        /// order inside matters: connections first, then the type filter, then the list load, then
        /// the button states.
        /// </summary>
        public void initControl(string _ID, string _PatientName, string _Adm_Num, string _TikLabel, bool _TikLocked, bool _AllowEdit)
        {
            ID = _ID;
            PatientName = _PatientName;
            Adm_Num = _Adm_Num;
            TikLabel = _TikLabel;
            TikLocked = _TikLocked;
            AllowEdit = _AllowEdit;
            this.Dock = DockStyle.Fill;

            // The connections are created before the filter fill and LoadTikEstimates below, both
            // of which query through CN.
            CN = new SqlConnection(ClassPubVars.ConnStr);
            CN2 = new SqlConnection(ClassPubVars.ConnStr);
            CN3 = new SqlConnection(ClassPubVars.ConnStr);


            // Fills the type filter from SOG_Estimates in Code order, with Name shown and Code as
            // the value; LoadTikEstimates reads the checked values back to build its IN list.
            ClassPubVars.SlimCLB.CheckedListBoxFill(CN, "select * from SOG_Estimates order by Code", "Name", "Code", checkedListBox_SOG_Estimates);

            // Setting Checked raises CheckedChanged only if the value actually changes; in that
            // case the handler checks every type and loads the list once before the explicit load
            // below, so the list may be loaded twice here.
            checkBox_CheckAll_SogEstimates.Checked = true ;

            uC_PainTableInfo1.Name = "uC_PainTableInfo1";
            // The pain table control lives in panelInfo from here on; SelectionChanged only
            // toggles its visibility and re-initialises it.
            panelInfo.Controls.Add(uC_PainTableInfo1);
            LoadTikEstimates();

            this.Dock = DockStyle.Fill;

            // A locked record disables all three edit buttons even for a user with AllowEdit;
            // otherwise all three follow AllowEdit directly.
            if (TikLocked) // אם התיק נעול
            {
                toolStripButton_AddMeasure.Enabled = false;
                toolStripSplitButton1.Enabled =false ;
                toolStripButton_Add.Enabled = false;
            }
            else
            {
                toolStripButton_AddMeasure.Enabled  = AllowEdit ;
                toolStripSplitButton1.Enabled = AllowEdit;
                toolStripButton_Add.Enabled = AllowEdit;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null becomes an empty string, which then matches only rows whose column
        /// holds an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the list grid for this admission, limited to the checked types and ordered
        /// newest first, then makes the first row current. Every reload after an add or update goes
        /// through here, so the checked filter also applies to the record just saved.
        /// </summary>
        private void LoadTikEstimates()
        {
            // The code columns stay in the result although they are hidden below, because
            // SelectionChanged, UpEstimate and the update methods read SogEstimate, EstimateNum,
            // CreateUser and CreateDateTime by name from the current row.
            string s = "SELECT        dbo.TikEstimates.RecNum, dbo.TikEstimates.CreateDateTime, dbo.TikEstimates.CreateUser, dbo.Users.UserFullName, dbo.TikEstimates.EstimateNum , dbo.TikEstimates.SogEstimate, \r\n                            dbo.SOG_Estimates.Name AS EistimateName ,dbo.TikEstimates.Code_PainLocation,dbo.TikEstimates.Code_PainNature, dbo.TikEstimates.PainValue,dbo.TikEstimates.Regularity,dbo.TikEstimates.Treatment,dbo.TikEstimates.Rem\r\n                            FROM            dbo.TikEstimates LEFT OUTER JOIN\r\n                            dbo.Users ON dbo.TikEstimates.CreateUser = dbo.Users.UserNum LEFT OUTER JOIN\r\n                            dbo.SOG_Estimates ON dbo.TikEstimates.SogEstimate = dbo.SOG_Estimates.Code";

            string FilterSogEstimates = "";

            s = s + " WHERE (dbo.TikEstimates.ID ='" + SqlEscape(ID) + "') And (ADM_NU='" + SqlEscape(Adm_Num) + "')"; ;

            // The checked values come back as one string that is placed as is inside IN (...); for
            // instance a result of "1,2,7" gives "SogEstimate in (1,2,7)".
            FilterSogEstimates = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(checkedListBox_SOG_Estimates, "Value", "");
            if (FilterSogEstimates != "")
            {
                s += " And (dbo.TikEstimates.SogEstimate in ("+ FilterSogEstimates+"))" ;
            }
            else
            {
                // With no type checked the clause becomes SogEstimate=-1 instead of an empty IN
                // (), which SQL Server rejects as a syntax error; the grid then shows only rows
                // whose type is -1.
                s += " And (dbo.TikEstimates.SogEstimate=-1)";
            }

            s += " Order by dbo.TikEstimates.CreateDateTime DESC";
            ClassPubVars.CG.GridFillDataSqlServr(dataGridViewTikEstimates, CN, s, false, true);
            // Each name hidden here must exist in the query result: the Columns indexer returns
            // null for an unknown name and setting Visible on it throws.
            dataGridViewTikEstimates.Columns["CreateUser"].Visible = false;
            dataGridViewTikEstimates.Columns["SogEstimate"].Visible = false;
            dataGridViewTikEstimates.Columns["EstimateNum"].Visible = false;
            dataGridViewTikEstimates.Columns["Code_PainLocation"].Visible = false;
            dataGridViewTikEstimates.Columns["Code_PainNature"].Visible = false;
            dataGridViewTikEstimates.Columns["PainValue"].Visible = false;
            dataGridViewTikEstimates.Columns["Regularity"].Visible = false;
            dataGridViewTikEstimates.Columns["Treatment"].Visible = false;
            dataGridViewTikEstimates.Columns["Rem"].Visible = false;

            dataGridViewTikEstimates.Columns["EistimateName"].Width = 200;
            dataGridViewTikEstimates.Dock = DockStyle.Fill ;

            // CreateDateTime is used because it is a visible column; making a hidden cell current
            // throws InvalidOperationException. With an empty result nothing is made current and
            // the detail area keeps its last state.
            if (dataGridViewTikEstimates.Rows.Count > 0) dataGridViewTikEstimates.CurrentCell = dataGridViewTikEstimates.Rows[0].Cells["CreateDateTime"];
        }

        private void LoadTable_VAS(int EstimateNum)
        {
            string s = "SELECT        dbo.TikEstimates_VAS.RecNum, dbo.TikEstimates_VAS.EstimateNum, dbo.SOG_PainLocations.Name AS PainLocationName, \r\n                         dbo.SOG_PainNatures.Name AS PainNatureName ,dbo.TikEstimates_VAS.Regularity as RegularityForEach, dbo.SOG_PainRegularities.Name AS PainRegularityName, \r\n                         dbo.SOG_PainTreatments.Name AS PainTreatmentName,dbo.TikEstimates_VAS.Treatment, dbo.SOG_PainEfects.Name AS PainEfectName, dbo.TikEstimates_VAS.PainValue, \r\n                         dbo.SOG_PainTableInfo.Name AS PainValueName, dbo.TikEstimates_VAS.Rem\r\n" +
                          "FROM            dbo.TikEstimates_VAS LEFT OUTER JOIN\r\n                         dbo.SOG_PainTableInfo ON dbo.TikEstimates_VAS.PainValue = dbo.SOG_PainTableInfo.Code LEFT OUTER JOIN\r\n                         dbo.SOG_PainEfects ON dbo.TikEstimates_VAS.Code_PainEfect = dbo.SOG_PainEfects.Code LEFT OUTER JOIN\r\n                         dbo.SOG_PainTreatments ON dbo.TikEstimates_VAS.Code_PainTreatment = dbo.SOG_PainTreatments.Code LEFT OUTER JOIN\r\n                         dbo.SOG_PainRegularities ON dbo.TikEstimates_VAS.Code_PainRegularity = dbo.SOG_PainRegularities.Code LEFT OUTER JOIN\r\n                         dbo.SOG_PainNatures ON dbo.TikEstimates_VAS.Code_PainNature = dbo.SOG_PainNatures.Code LEFT OUTER JOIN\r\n                         dbo.SOG_PainLocations ON dbo.TikEstimates_VAS.Code_PainLocation = dbo.SOG_PainLocations.Code" ;

            s = s + " WHERE (ID ='" + SqlEscape(ID) + "') And (ADM_NU='" + SqlEscape(Adm_Num) + "') And (EstimateNum=" + EstimateNum + ") Order by EstimateNum";
            ClassPubVars.CG.GridFillDataSqlServr(dataGridView_TikEstimate, CN, s, false, true);
            dataGridView_TikEstimate.Columns["EstimateNum"].Visible = false;
            dataGridView_TikEstimate.Columns["RecNum"].Visible = false;
            dataGridView_TikEstimate.Columns["PainTreatmentName"].Visible = false;

            dataGridView_TikEstimate.Columns["PainLocationName"].Width = 50;
            dataGridView_TikEstimate.Columns["PainNatureName"].Width = 50;
            dataGridView_TikEstimate.Columns["RegularityForEach"].Width = 50;
            dataGridView_TikEstimate.Columns["PainRegularityName"].Width = 50;
            dataGridView_TikEstimate.Columns["PainTreatmentName"].Width = 50;
            dataGridView_TikEstimate.Columns["Treatment"].Width = 80;
            dataGridView_TikEstimate.Columns["PainEfectName"].Width = 60;
            dataGridView_TikEstimate.Columns["PainValue"].Width = 40;
            dataGridView_TikEstimate.Columns["PainValueName"].Width = 60;
            dataGridView_TikEstimate.Columns["Rem"].Width = 120;
        }

        /// <summary>
        /// Loads the lines of one scored assessment from a data table and two lookup tables whose
        /// names the caller passes, e.g. for type 4 TikEstimates_MUST, SOG_Estimates_MUST_Kinds and
        /// SOG_Estimates_MUST. The value name is joined on both MainCode and CodeValue, the kind
        /// name on MainCode alone. The table names go into the SQL text unescaped, so only the
        /// fixed names written in SelectionChanged are passed here.
        /// </summary>
        private void LoadTable_Estimate(int EstimateNum,string TikEstimates_FLACC,string SOG_Estimates_FLACC_Kinds,string SOG_Estimates_FLACC)
        {
            string s = "SELECT     dbo." + TikEstimates_FLACC + ".RecNum, dbo." + TikEstimates_FLACC + ".EstimateNum, dbo." + TikEstimates_FLACC + ".LineNum, dbo." + TikEstimates_FLACC + ".MainCode, dbo." + SOG_Estimates_FLACC_Kinds + ".Name AS KindCodeName,  dbo." + SOG_Estimates_FLACC + ".Name AS KindValueName ,dbo."+TikEstimates_FLACC+".Rem,dbo."+TikEstimates_FLACC +".CodeValue" +
                            " FROM            dbo." + TikEstimates_FLACC + " LEFT OUTER JOIN dbo." + SOG_Estimates_FLACC + " ON dbo." + TikEstimates_FLACC + ".MainCode = dbo." + SOG_Estimates_FLACC + ".MainCode AND dbo." + TikEstimates_FLACC + ".CodeValue = dbo." + SOG_Estimates_FLACC + ".Code LEFT OUTER JOIN dbo." + SOG_Estimates_FLACC_Kinds + " ON dbo." + TikEstimates_FLACC + ".MainCode = dbo." + SOG_Estimates_FLACC_Kinds + ".Code";
                            
            // Rows are limited to this admission and this assessment number; since every row
            // shares the same EstimateNum, the ORDER BY leaves the line order to the database.
            s = s + " WHERE (ID ='" + SqlEscape(ID) + "') And (ADM_NU='" + SqlEscape(Adm_Num) + "') And (EstimateNum=" + EstimateNum + ") Order by EstimateNum";
            ClassPubVars.CG.GridFillDataSqlServr(dataGridView_TikEstimate, CN, s, false, true);
            dataGridView_TikEstimate.Columns["EstimateNum"].Visible = false;
            dataGridView_TikEstimate.Columns["RecNum"].Visible = false ;
            // MainCode and the key columns are hidden but kept, as in the list grid; CodeValue
            // stays visible next to its resolved name.
            dataGridView_TikEstimate.Columns["MainCode"].Visible = false;

            dataGridView_TikEstimate.Columns["LineNum"].Width = 50;
            dataGridView_TikEstimate.Columns["CodeValue"].Width = 50;
            dataGridView_TikEstimate.Columns["KindCodeName"].Width = 270;
            dataGridView_TikEstimate.Columns["KindValueName"].Width = 270;
            dataGridView_TikEstimate.Columns["Rem"].Width =100;

            // Selecting the first line and showing its remark is left to timerTikEstimate_Tick,
            // which disables the timer again, so the tick runs once per load that returned rows.
            if (dataGridView_TikEstimate.Rows.Count > 0) 
            {
                timerTikEstimate.Enabled = true;
            }
        }

        /// <summary>
        /// InterventionProgramList holds a comma-separated list of codes, which is used as is
        /// inside IN (...). An empty field leaves the list box empty.
        /// </summary>
        private void LoadInterventionProgram(int EstimateNum)
        {
            string s = ClassPubVars.CDB.GetOneFieldByCondition(CN, "TikEstimates", "InterventionProgramList", "EstimateNum="+ EstimateNum);
            if (s != "")
            {
                s = "SELECT RecNum, Code, Name FROM dbo.SOG_InterventionProgram WHERE (Code IN ("+s+"))";
                ClassPubVars.CDB.ListBoxFill(CN,  s, "Name","Code",  listBox_InterventionProgramList);

            }
            else
            {
                // DataSource is cleared before Items.Clear because the items of a data-bound list
                // box cannot be changed directly; without it the clear would throw.
                listBox_InterventionProgramList.DataSource = null;
                listBox_InterventionProgramList.Items.Clear();
            }

            listBox_InterventionProgramList.Dock = DockStyle.Fill;
        }

        private void LoadTable_DIABETICFOOT(int EstimateNum)
        {
            string s = "SELECT     dbo.TikEstimates_DIABETICFOOT.RecNum, dbo.TikEstimates_DIABETICFOOT.EstimateNum, dbo.TikEstimates_DIABETICFOOT.LineNum, dbo.TikEstimates_DIABETICFOOT.MainCode, dbo.SOG_Estimates_DIABETICFOOT_Kinds.Name AS KindCodeName, \r\n                         dbo.SOG_Estimates_DIABETICFOOT.Name AS KindValueName, dbo.TikEstimates_DIABETICFOOT.CodeValue\r\n                         FROM            dbo.TikEstimates_DIABETICFOOT LEFT OUTER JOIN\r\n                         dbo.SOG_Estimates_DIABETICFOOT ON dbo.TikEstimates_DIABETICFOOT.MainCode = dbo.SOG_Estimates_DIABETICFOOT.MainCode AND dbo.TikEstimates_DIABETICFOOT.CodeValue = dbo.SOG_Estimates_DIABETICFOOT.Code LEFT OUTER JOIN\r\n                         dbo.SOG_Estimates_DIABETICFOOT_Kinds ON dbo.TikEstimates_DIABETICFOOT.MainCode = dbo.SOG_Estimates_DIABETICFOOT_Kinds.Code";
                            
            s = s + " WHERE (ID ='" + SqlEscape(ID) + "') And (ADM_NU='" + SqlEscape(Adm_Num) + "') And (EstimateNum=" + EstimateNum + ") Order by EstimateNum";
            ClassPubVars.CG.GridFillDataSqlServr(dataGridView_TikEstimate, CN, s, false, true);
            dataGridView_TikEstimate.Columns["EstimateNum"].Visible = false;
            dataGridView_TikEstimate.Columns["RecNum"].Visible = false;
            dataGridView_TikEstimate.Columns["MainCode"].Visible = false;
            dataGridView_TikEstimate.Columns["CodeValue"].Visible = false;

            dataGridView_TikEstimate.Columns["LineNum"].Width = 50;
            dataGridView_TikEstimate.Columns["KindCodeName"].Width = 500;
            dataGridView_TikEstimate.Columns["KindValueName"].Width = 40;
        }

        /// <summary>
        /// Replaces whatever the container holds with a new UC_EstimatesFUNC in "Show" mode for the
        /// selected record; a new instance is built on every selection of a functional-type row.
        /// </summary>
        private void ShowEstimateFunctional(Control container, string TikEstimateTable,byte SogEstimate, string Description, int EstimateNum)
        {
            UC_EstimatesFUNC EstimateFUNC = new UC_EstimatesFUNC();
            EstimateFUNC.initControl("Show", ClassPubVars.ConnStr,SogEstimate, Description ,true,ID,PatientName,Adm_Num,EstimateNum);

            container.Controls.Clear();
            container.Controls.Add(EstimateFUNC);


            container.Dock = DockStyle.Fill ;

        }

        /// <summary>
        /// Opens the functional add form for the given type with -1 where the update path passes
        /// the current EstimateNum; the list is reloaded only on OK, so a cancelled dialog leaves
        /// the grid and selection unchanged.
        /// </summary>
        private void AddEstimateFUNC(byte sogEstimate)
        {
           FormEstimatesFUNC_SetAddUp EstimateFUNC = new FormEstimatesFUNC_SetAddUp("Add", sogEstimate, -1, "", ID, PatientName, Adm_Num);
           EstimateFUNC.ShowDialog();
           if (EstimateFUNC.DialogResult == DialogResult.OK)
           {
             LoadTikEstimates();
           }
         }

        /// <summary>
        /// Same pattern for the VAS form: -1 as the record number, reload only on OK.
        /// </summary>
        private void AddEsttimateVAS()
        {
            FormEstimate_VAS_AddUp EstimateVas = new FormEstimate_VAS_AddUp("Add", ID, PatientName, Adm_Num, -1);
            EstimateVas.ShowDialog();
             if (EstimateVas.DialogResult == DialogResult.OK)
             {
                 LoadTikEstimates();
             }
        }

        /// <summary>
        /// Same pattern for the table-based form, which serves every code from 3 to 7, 9 and 12 to
        /// 15; the type code is its last argument.
        /// </summary>
        private void AddEsttimateFLACC(byte sogEstimate)
        {
            FormEstimate_FLACC_AddUp EstimateFlacc = new FormEstimate_FLACC_AddUp("Add",  ID, PatientName, Adm_Num, -1,sogEstimate);
            EstimateFlacc.ShowDialog();
            if (EstimateFlacc.DialogResult == DialogResult.OK)
            {
                LoadTikEstimates();
            }
        }



        /// <summary>
        /// The gate every update passes. It returns false after a message when the record is
        /// locked, when the current row was created by another user, or when the row is too old;
        /// with no current row it returns false without a message. Only a true result lets
        /// toolStripButton_Add_Click open an update form.
        /// </summary>
        private bool UpEstimate()
        {
            if (TikLocked) // אם התיק נעול
            {
                MessageBox.Show("לא ניתן לבצע עדכון לשורה זו בגלל שהתיק נעול !", "תיק נעול", 
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1
                               , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            if (dataGridViewTikEstimates.CurrentRow == null) return false;

            // Precondition: the current row's CreateUser holds a number; int.Parse throws on an
            // empty or non-numeric cell instead of refusing.
            int OwerUser = int.Parse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["CreateUser"].Value.ToString());

            if (ClassPubVars.UserNum != OwerUser )
            {
                MessageBox.Show("לא ניתן לעדכן שורה זו כי אינך המשתמש אשר קלט אותה !", "עדכון אומדן",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1
                                 , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false; 
            }


            DateTime d_EnterDate = DateTime.MinValue ;

            // אם יש ימים או זמן גדול מ 12 שעות לא ניתן לעדכן
            if (DateTime.TryParse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["CreateDateTime"].Value.ToString(), out d_EnterDate))
            {
                DateTime d_Now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
               TimeSpan ts = d_Now - d_EnterDate;
               // Worked example: created 08:00, now 20:30 the same day gives 0 days 12 hours 30
               // minutes, which passes because only whole hours above 12 refuse; at 21:00 the span
               // is 13 hours and is refused; any whole day refuses. A negative span, with creation
               // after now, has Days and Hours of zero or less and passes.
               if (ts.Days > 0)
               {
                   MessageBox.Show("לא ניתן לעדכן שורה זו כבר !", "עדכון אומדן",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error,
                             MessageBoxDefaultButton.Button1
                             , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                   return false;
               }
               if (ts.Days == 0)
               {
                   if (ts.Hours > 12)
                   {
                       MessageBox.Show("לא ניתן לעדכן שורה ליותר מ 12 שעות !", "עדכון אומדן",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1
                                          , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       return false;
                   }
               }
                
            }

            return true;

        }

        /// <summary>
        /// Opens the functional form in "Up" mode for the current EstimateNum and type and reloads
        /// on OK. EstimateNum must parse as an int or int.Parse throws.
        /// </summary>
        private void UpEstimateFUNCTIONAL(byte sogEstimate)
        {
            if (dataGridViewTikEstimates.Rows.Count==0) return ;
            if (dataGridViewTikEstimates.CurrentRow == null) return ;

            int EstimateNum = int.Parse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EstimateNum"].Value.ToString());
            
            FormEstimatesFUNC_SetAddUp EstimateFUNC = new FormEstimatesFUNC_SetAddUp("Up", sogEstimate, EstimateNum, "", ID, PatientName, Adm_Num);
            EstimateFUNC.ShowDialog();
            if (EstimateFUNC.DialogResult == DialogResult.OK)
            {
                LoadTikEstimates();
            }
        }

        /// <summary>
        /// VAS update: same current-row checks and reload on OK; the form is not told the type
        /// because it serves only type 2.
        /// </summary>
        private void UpEstimateVAS()
        {
            if (dataGridViewTikEstimates.Rows.Count == 0) return;
            if (dataGridViewTikEstimates.CurrentRow == null) return;

            int EstimateNum = int.Parse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EstimateNum"].Value.ToString());

            FormEstimate_VAS_AddUp EstimateVAS = new FormEstimate_VAS_AddUp("Up", ID, PatientName, Adm_Num, EstimateNum);
            EstimateVAS.ShowDialog();
            if (EstimateVAS.DialogResult == DialogResult.OK)
            {
                LoadTikEstimates();
            }
        }

        /// <summary>
        /// Table-based update for every code from 3 to 7, 9 and 12 to 15; the type decides which
        /// tables the form edits.
        /// </summary>
        private void UpEstimateFLACC(byte sogEstimate)
        {
            if (dataGridViewTikEstimates.Rows.Count == 0) return;
            if (dataGridViewTikEstimates.CurrentRow == null) return;

            int EstimateNum = int.Parse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EstimateNum"].Value.ToString());

            FormEstimate_FLACC_AddUp EstimateFLACC = new FormEstimate_FLACC_AddUp("Up", ID, PatientName, Adm_Num, EstimateNum,sogEstimate);
            EstimateFLACC.ShowDialog();
            if (EstimateFLACC.DialogResult == DialogResult.OK)
            {
                LoadTikEstimates();
            }
        }

        

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        private void אומדןתפקודיToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEstimateFUNC(1);
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns 0 when the control is hidden, the list is empty or no row is current; 0 matches
        /// no case in toolStripButton_Add_Click, so no form opens. byte.Parse throws if the cell is
        /// not a whole number from 0 to 255.
        /// </summary>
        private byte GetCurrentSogEstimate()
        {
            if (!this.Visible) return 0;

            if (dataGridViewTikEstimates.Rows.Count== 0) return 0;
            if (dataGridViewTikEstimates.CurrentRow == null) return 0 ;
            byte SogEstimate = byte.Parse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["SogEstimate"].Value.ToString());
            return SogEstimate;

        }

        /// <summary>
        /// Rebuilds the detail area for the current row: every detail view is hidden first, the
        /// switch on SogEstimate shows one and loads its data, and the block after it fills the
        /// shared header fields whenever panelTikEstimate ended up visible. It returns at once
        /// while the control is hidden, so grid fills before the control is shown run no detail
        /// queries.
        /// </summary>
        private void dataGridViewTikEstimates_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;

            if (dataGridViewTikEstimates.Rows.Count == 0) return;
            if (dataGridViewTikEstimates.CurrentRow == null) return;

            // Every view starts hidden so that one left over from the previous row does not stay
            // on screen; the treatment label and box start shown because only type 7 hides them.
            panelTikEstimate.Visible = false  ;
            panelEstimateFunctional.Visible = false ;
            panelTikEstimates_InfoTable.Visible = false ;
            groupBox_VASDetails.Visible = false;

            textBoxTreatment.Visible = true;
            label_Treatment.Visible = true;

            groupBox_InterventionProgram.Visible = false;


            byte SogEstimate = 0;
            // TryParse leaves 0 for an empty or non-numeric cell; 0 matches no case, so the detail
            // area simply stays hidden.
            byte.TryParse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["SogEstimate"].Value.ToString(), out SogEstimate);
            int EstimateNum = 0;
            int.TryParse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EstimateNum"].Value.ToString(), out EstimateNum);
            
            string des = dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EistimateName"].Value.ToString();
            string Tik_Estimate_Table = ClassPubVars.CDGS.GetTikEstimateTable(SogEstimate);

            // The toolbar label shows the OptionsTitle stored for this type in SOG_Estimates.
            toolStripLabel_OptionsTitle.Text =ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "OptionsTitle", "Code="+SogEstimate) ;

            // Label texts follow the type, using the same helpers the print path uses, so screen
            // and printout name the fields alike.
            label_Treatment.Text = GetTreamentTitle(SogEstimate);
            label_Rem.Text = GetRemTitle(SogEstimate);
            
            // Codes 1, 8, 10 and 11 use the embedded functional control; 2 shows the VAS group
            // box; 3 to 7, 9 and 12 to 15 load the detail grid from their own table trio. Any
            // other code leaves panelTikEstimate hidden, so the header block below is skipped.
            switch (SogEstimate)
            {
                case 1: // ADL אומדן תפקודי
                case 8: // אומדן פצע בכל טיפול

                case 10: // אומדן מעקב פצעים
                case 11: // אומדן מעקב צנתר מרכזי

                    ShowEstimateFunctional(panelEstimateFunctional, Tik_Estimate_Table, SogEstimate, des, EstimateNum);
                    panelEstimateFunctional.Visible = true ;

                    break;
                // Unlike the table-based cases, the VAS case does not reload
                // dataGridView_TikEstimate; it only shows the VAS group box and the shared panel.
                case 2:  // VAS

                    groupBox_VASDetails.Visible = true;
                    panelTikEstimate.Visible = true;

                    break;
                case 3:  // FLACC

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_FLACC", "SOG_Estimates_FLACC_Kinds", "SOG_Estimates_FLACC");
                    panelTikEstimate.Visible = true;

                    break;
                case 4:  // MUST

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_MUST", "SOG_Estimates_MUST_Kinds", "SOG_Estimates_MUST");
                    panelTikEstimate.Visible = true;

                    break;
                case 5:  // NORTON

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_NORTON", "SOG_Estimates_NORTON_Kinds", "SOG_Estimates_NORTON");
                    panelTikEstimate.Visible = true;
                    
                    break;
                case 6:  // BEDSORE_RISK

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_BEDSORE_RISK", "SOG_Estimates_BEDSORE_RISK_Kinds", "SOG_Estimates_BEDSORE_RISK");
                    panelTikEstimate.Visible = true;

                    break;
                case 7: // FALL_RISK

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_FALL_RISK", "SOG_Estimates_FALL_RISK_Kinds", "SOG_Estimates_FALL_RISK");
                    panelTikEstimate.Visible = true;
                    // Type 7 additionally lists its intervention programs, placed at a fixed
                    // position, and hides the treatment label and box, which stay visible for
                    // every other type.
                    LoadInterventionProgram(EstimateNum);

                    groupBox_InterventionProgram.Visible = true;
                    groupBox_InterventionProgram.Top = 25;
                    groupBox_InterventionProgram.Left = 13;

                    textBoxTreatment.Visible = false;
                    label_Treatment.Visible = false;

                    break;
                case 9: // DIABETIC_FOOT

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_DIABETICFOOT", "SOG_Estimates_DIABETICFOOT_Kinds", "SOG_Estimates_DIABETICFOOT");
                    panelTikEstimate.Visible = true;

                    break;
                    // 12 - SystemicEstimate
                case 12: // SYSTEMIC

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_SYSTEMIC", "SOG_Estimates_SYSTEMIC_Kinds", "SOG_Estimates_SYSTEMIC");
                    panelTikEstimate.Visible = true;

                    break;
                // 13 - FunctioningEstimate
                case 13: // FUNCTIONING

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_FUNCTIONING", "SOG_Estimates_FUNCTIONING_Kinds", "SOG_Estimates_FUNCTIONING");
                    panelTikEstimate.Visible = true;

                    break;
                // 14 - WoundEstimate
                case 14: // Wound

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_WOUND", "SOG_Estimates_WOUND_Kinds", "SOG_Estimates_WOUND");
                    panelTikEstimate.Visible = true;

                    break;
                // 15 - ExcretionsEstimate
                case 15: // Excretions

                    panelTikEstimates_InfoTable.Visible = true;
                    LoadTable_Estimate(EstimateNum, "TikEstimates_EXCRETIONS", "SOG_Estimates_EXCRETIONS_Kinds", "SOG_Estimates_EXCRETIONS");
                    panelTikEstimate.Visible = true;

                    break;

            }

            // Shared header block for every type except the functional ones. It binds fields from
            // the tables named in the containers' Tag values and from TikEstimates for this
            // EstimateNum, then resolves the loaded codes to names. Tag.ToString throws on a null
            // Tag, so groupBox_VASDetails and panel_Efect both need a Tag.
            if (panelTikEstimate.Visible)
            {
                ClassPubVars.CG.DataGrid_GotoFirstVisibleCellInRow(dataGridView_TikEstimate, 0);
                panelTikEstimate.Dock = DockStyle.Fill ;
                panelTikEstimate.Visible = true;
                dataGridView_TikEstimate.Dock = DockStyle.Fill ;

                groupBox_TikEstimateDetails.Dock = DockStyle.Top;
                ClassPubVars.CDB.GetDbValuesToContainerControls(groupBox_VASDetails, ClassPubVars.ConnStr, groupBox_VASDetails.Tag.ToString(), " Where EstimateNum=" + EstimateNum);


                // These lookups read codes from labels filled by the binding call just above, so
                // they must follow it.
                label_Code_PainLocation_Name.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_PainLocations", "Name", "Code=" + label_Code_PainLocation.Text);
                label_Code_PainNature_Name.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_PainNatures", "Name", "Code=" + label_Code_PainNature.Text);
                

                ClassPubVars.CDB.GetDbValuesToContainerControls(panel_TotalGrade, ClassPubVars.ConnStr, "TikEstimates", " Where EstimateNum=" + EstimateNum);
                ClassPubVars.CDB.GetDbValuesToContainerControls(panel_TreatmentAndRemarks, ClassPubVars.ConnStr, "TikEstimates", " Where EstimateNum=" + EstimateNum);
                ClassPubVars.CDB.GetDbValuesToContainerControls(panel_Efect, ClassPubVars.ConnStr, panel_Efect.Tag.ToString(), " Where EstimateNum=" + EstimateNum);

                // Type 7 builds its score text from its yes/no answers in TikEstimates_FALL_RISK;
                // every other type maps the score in labelPainValue by type.
                if (SogEstimate != 7) labelPainValueName.Text= ClassPubVars.CDGS.GetPainValueBySogEstimate(SogEstimate, labelPainValue.Text, null, 0); // FALL_RISK
                else labelPainValueName.Text = ClassPubVars.CDGS.GetPainValueInfoWithYesNoOptions("TikEstimates_FALL_RISK", SogEstimate, ID, Adm_Num, EstimateNum);

               

                                        // The regularity fields are shown only when the regularity
                                        // value is neither empty nor "0"; otherwise all three
                                        // labels are hidden.
                                        if (label_Regularity.Text != "" && label_Regularity.Text != "0")
                                        {
                                            label_PainRegularity_Name.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_PainRegularities", "Name", "Code=" + label_PainRegularity.Text);
                                            label_Regularity.Visible = true;
                                            label_PainRegularity_Name.Visible = true;
                                            label_PainRegularity_Title.Visible = true;
                                        }
                                        else
                                        {
                                            label_Regularity.Visible = false;
                                            label_PainRegularity_Name.Visible = false;
                                            label_PainRegularity_Title.Visible = false;
                                        }

                                        // The effect panel is shown only when an effect code other
                                        // than 0 was loaded, and then with its looked-up name.
                                        if (label_Code_PainEfect.Text != "" && label_Code_PainEfect.Text != "0")
                                        {
                                            label_Code_PainEfect_Name.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_PainEfects", "Name", "Code=" + label_Code_PainEfect.Text);
                                            panel_Efect.Visible = true;
                                        }
                                        else
                                        {
                                            panel_Efect.Visible = false;
                                        }

                                        // Instructions decide whether the pain table control is
                                        // shown further down.
                                        string Instructions = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "Instructions","Code="+ SogEstimate);

                                        // Types 6, 7 and 9 hide the numeric score and its title;
                                        // every other type in this block shows them.
                                        switch (SogEstimate)
                                        {
                                            case 6:
                                            case 7:
                                            case 9:
                                                labelPainValue.Visible = false;
                                                label_PainValue_Title.Visible = false;
                                                break;
                                            default:
                                                labelPainValue.Visible = true;
                                                label_PainValue_Title.Visible = true;
                                                break;

                                        }

                
                                        // A non-empty Instructions text is handed to the pain
                                        // table control each time a row is selected; an empty one
                                        // hides the control.
                                        if (Instructions != "")
                                        {
                                            uC_PainTableInfo1.Visible = true ;
                                            uC_PainTableInfo1.initControl(Instructions);
                                        }
                                        else uC_PainTableInfo1.Visible = false ;

                                        byte PainValue = 0;
                                        // A score that does not parse reaches the styling call as
                                        // 0.
                                        byte.TryParse(labelPainValue.Text, out PainValue);
                                        ClassPubVars.CDGS.ChangePainValueNameDesignByVal(SogEstimate, PainValue, labelPainValueName);
                                        


            }


        }

        /// <summary>
        /// Label text for the treatment field, shared by the detail view and printing; type 9 gets
        /// its own text and every other code, including 0, gets the default.
        /// </summary>
        private string  GetTreamentTitle(byte SogEstimate)
        {
            string Title = "";
            switch (SogEstimate)
            {
                
                case 9:
                    Title = "תאור מצב";
                    break;
                default :
                    Title = "טיפול";
                    break;
            }
            return Title;
        }

        /// <summary>
        /// Label text for the remark field, with the same split: type 9 has its own text, every
        /// other code the default.
        /// </summary>
        private string GetRemTitle(byte SogEstimate)
        {
            string Title = "";
            switch (SogEstimate)
            {
                
                case 9:
                    Title = "התערבות";
                    break;
                default :
                    Title = "הערה";
                    break;
            }
            return Title;
        }

        private void dataGridView_TikEstimate_DoubleClick(object sender, EventArgs e)
        {
            toolStripButton4_Click(null, null);
        }

        private void אומדןVASToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEsttimateVAS();
        }

        private void אומדןFLASSToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void אומדןFLACCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(3);
        }

        private void PrintTikEstimates()
        {
            

        }

        /// <summary>
        /// Prints the detail grid once for each matching record: CurrentEstimateNum 0 prints every
        /// record of the admission, any other value only that record. Each pass builds the header
        /// texts from the reader row plus lookups: type, date and time, OptionsTitle, VAS details
        /// for type 2, overall score, and either the intervention program names or the treatment
        /// line, followed by the remark. PrintOption is passed straight to the print call.
        /// </summary>
        private void PrintTikEstimateDetailed(string id, string adm_num , int CurrentEstimateNum, string PrintOption = "show")
        {
           string s = "SELECT        dbo.TikEstimates.RecNum, dbo.TikEstimates.CreateDateTime, dbo.TikEstimates.CreateUser, dbo.Users.UserFullName, dbo.TikEstimates.EstimateNum , dbo.TikEstimates.SogEstimate, \r\n                            dbo.SOG_Estimates.Name AS EistimateName ,dbo.TikEstimates.Code_PainLocation,dbo.TikEstimates.Code_PainNature, dbo.TikEstimates.PainValue,dbo.TikEstimates.Regularity,dbo.TikEstimates.Code_PainRegularity, dbo.TikEstimates.Treatment,dbo.TikEstimates.Rem\r\n                            FROM            dbo.TikEstimates LEFT OUTER JOIN\r\n                            dbo.Users ON dbo.TikEstimates.CreateUser = dbo.Users.UserNum LEFT OUTER JOIN\r\n                            dbo.SOG_Estimates ON dbo.TikEstimates.SogEstimate = dbo.SOG_Estimates.Code";

            // ID and ADM_NU go in as command parameters here, while the other queries escape them
            // into the text; a null id or adm_num is sent as an empty string.
            s = s + " WHERE (dbo.TikEstimates.ID = @ID) And (ADM_NU = @ADM_NU)";
            // EstimateNum is an int, so concatenating it adds only digits and an optional minus
            // sign.
            if (CurrentEstimateNum != 0) s += " And (TikEstimates.EstimateNum=" + CurrentEstimateNum + ")";


            // CN3 carries the open reader for the whole loop. Lookups inside the loop use CN and
            // CN2, because a SqlConnection without multiple active result sets allows only one
            // open reader at a time.
            if (CN3.State == ConnectionState.Closed) CN3.Open();
            SqlCommand cmd = new SqlCommand(s, CN3);
            cmd.Parameters.AddWithValue("@ID", id ?? "");
            cmd.Parameters.AddWithValue("@ADM_NU", adm_num ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            string SelectedRowTitle = "";
            string ImportantInf = "";
            int SelectedRowIndex = -1;
            // Remembered so that the current row can be restored after printing every record has
            // moved it.
            if (dataGridViewTikEstimates.CurrentRow != null) SelectedRowIndex = dataGridViewTikEstimates.CurrentRow.Index;


            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    DateTime CreateDateTime = DateTime.MinValue ;
                    int EstimateNum = 0 ;
                    string EistimateName = "";
                    byte SogEstimate = 0 ;
                    string OptionsTitle="";
                    short Code_PainLocation = 0 ;
                    short Code_PainNature = 0;
                    double Regularity = 0 ;
                    short Code_PainRegularity = 0;
                    string VasDetails = "";
                    byte PainValue = 0 ;
                    string PainValue_String = "";
                    string Treatment = "";
                    string TreatmentTitle = "";
                    
                    string Rem = "";
                    string RemTitle="";
                    
                    // Both texts are reset for every record so that one record's header does not
                    // carry into the next printout.
                    SelectedRowTitle = "";
                    ImportantInf = "";

                    if (dr["EstimateNum"] != DBNull.Value)
                    {
                        int.TryParse(dr["EstimateNum"].ToString(), out EstimateNum);
                    }
                    if (dr["EistimateName"] != DBNull.Value)
                    {
                        EistimateName = dr["EistimateName"].ToString();
                        // Each header line is added only when its column is not null, so a missing
                        // value drops the whole line rather than printing an empty label.
                        SelectedRowTitle += "סוג : " + EistimateName + "\r\n";
                    }
                    
                    if (dr["CreateDateTime"] != DBNull.Value)
                    {
                        DateTime.TryParse(dr["CreateDateTime"].ToString(), out CreateDateTime);
                        SelectedRowTitle += "תאריך ושעה : " + CreateDateTime.ToString() + "\r\n";
                    }
                    if (dr["SogEstimate"] != DBNull.Value)
                    {
                        byte.TryParse(dr["SogEstimate"].ToString(), out SogEstimate);
                       // This lookup runs on CN2 while the reader still holds CN3.
                       OptionsTitle=  ClassPubVars.CDB.GetOneFieldByCondition(CN2, "SOG_Estimates","OptionsTitle","Code=" + SogEstimate );
                       SelectedRowTitle += "\r\n" + OptionsTitle;
                    }
                    if (dr["Code_PainLocation"] != DBNull.Value)
                    {
                        short.TryParse(dr["Code_PainLocation"].ToString(), out Code_PainLocation);
                    }
                    if (dr["Code_PainNature"] != DBNull.Value)
                    {
                        short.TryParse(dr["Code_PainNature"].ToString(), out Code_PainNature);
                    }
                    if (dr["Regularity"] != DBNull.Value)
                    {
                        double.TryParse(dr["Regularity"].ToString(), out Regularity);
                    }
                    if (dr["Code_PainRegularity"] != DBNull.Value)
                    {
                        short.TryParse(dr["Code_PainRegularity"].ToString(), out Code_PainRegularity);
                    }

                    // Only type 2 gets VAS details; every other type prints with an empty string
                    // in that place.
                    switch (SogEstimate)
                    {
                        case 2: // VAS
                            // GetVasDetails closes the connection it gets, so CN is closed after
                            // every VAS record.
                            VasDetails = GetVasDetails(CN, EstimateNum, Code_PainLocation, Code_PainNature, Regularity, Code_PainRegularity);
                            break;
                        default:
                            break;
                    }
                    if (dr["PainValue"] != DBNull.Value)
                    {
                        byte.TryParse(dr["PainValue"].ToString(), out PainValue);
                        PainValue_String = "ציון כללי : " + PainValue.ToString();
                    }
                    if (dr["Treatment"] != DBNull.Value)
                    {
                        Treatment = dr["Treatment"].ToString();
                   
                    }
                    TreatmentTitle = GetTreamentTitle(SogEstimate);

                    RemTitle = GetRemTitle(SogEstimate);
                    if (dr["Rem"] != DBNull.Value)
                    {
                        Rem = dr["Rem"].ToString();
                    }


                     // The intervention list decides the important-info text: with two program
                     // names it is a heading line and the two names each on its own line, followed
                     // by the remark line; with no programs it is the treatment line followed by
                     // the remark line.
                     System.Data.DataTable dt_InterventionProgramList =  GetDT_InterventionProgramList(CN2, EstimateNum);
                     if (dt_InterventionProgramList.Rows.Count > 0)
                     {
                         ImportantInf += "\r\nתכנית התערבות : \r\n";
                         foreach (DataRow r in dt_InterventionProgramList.Rows)
                         {
                             if (r["Name"] != DBNull.Value) ImportantInf += r["Name"].ToString() + "\r\n";
                         }

                     }
                     else
                     {
                        ImportantInf = TreatmentTitle + " : " + Treatment + "\r\n";
                     }
                    ImportantInf += RemTitle + " : " + Rem;
                   

                    // When all are printed, the row is made current in the list, so the detail grid
                    // holds this assessment's own lines.
                    if (CurrentEstimateNum == 0)
                    {
                        // Every row is compared and a later match overrides an earlier one. The
                        // comparison is on text, e.g. EstimateNum 42 matches a cell whose text is
                        // "42".
                        foreach (DataGridViewRow row in dataGridViewTikEstimates.Rows)
                        {
                            if (row.Cells["EstimateNum"].Value.ToString() == EstimateNum.ToString())
                                dataGridViewTikEstimates.CurrentCell = row.Cells["CreateDateTime"];
                        }
                    }

                    // Landscape is switched on just for this call and off again right after, so
                    // the setting does not stay on for later print calls such as the list-only
                    // print.
                    ClassPubVars.CG.PrintLandscape = true;
                    ClassPubVars.CG.PrintGrid(dataGridView_TikEstimate, ClassPubVars.CompName, "אומדן בתיק", TikLabel, SelectedRowTitle, VasDetails, PainValue_String, ImportantInf, false, PrintOption, false);
                    ClassPubVars.CG.PrintLandscape = false;
                }
            }
            // CN3 is closed after the loop, so each print call opens it again when it is found
            // closed. The row that was current before printing all is made current again.
            dr.Close();
            CN3.Close(); 
            // Restores the earlier row only when printing everything and a row had been current;
            // the stored index refers to the list as it was before printing.
            if (CurrentEstimateNum == 0 && SelectedRowIndex >= 0) dataGridViewTikEstimates.CurrentCell = dataGridViewTikEstimates.Rows[SelectedRowIndex].Cells["CreateDateTime"];

        }

        /// <summary>
        /// Builds three lines of VAS text: location name, nature name, then the regularity number
        /// followed by its regularity name, e.g. Regularity 2 gives "2" and two spaces before that
        /// name. Closes the connection it was given before returning.
        /// </summary>
        private string GetVasDetails(SqlConnection cn,int EstimateNum, short Code_PainLocation, short Code_PainNature, double Regularity, short Code_PainRegularity)
        {
            string s = "";
            s += "מיקום : " + ClassPubVars.CDB.GetOneFieldByCondition(cn, "SOG_PainLocations", "Name", "Code=" + Code_PainLocation);
            s += "\r\nאופי : " + ClassPubVars.CDB.GetOneFieldByCondition(cn, "SOG_PainNatures", "Name", "Code=" + Code_PainNature);
            s += "\r\nתדירות בכל : " + Regularity.ToString() +"  "+ ClassPubVars.CDB.GetOneFieldByCondition(cn, "SOG_PainRegularities", "Name", "Code=" + Code_PainRegularity);

            // The passed connection is closed whatever its state before the call; the caller hands
            // in CN.
            cn.Close();
            
            return s;
        }


        /// <summary>
        /// Same program list as LoadInterventionProgram but returned as a DataTable for printing;
        /// an empty field returns an empty table with no columns, which the caller treats as having
        /// no programs. Fill opens a closed connection itself and leaves it in the state it found
        /// it.
        /// </summary>
        private System.Data.DataTable GetDT_InterventionProgramList(SqlConnection cn,int estimateNum)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string s = ClassPubVars.CDB.GetOneFieldByCondition(cn, "TikEstimates", "InterventionProgramList", "EstimateNum=" + estimateNum);
            if (s != "")
            {
                // The stored list is placed inside IN (...) as it is, exactly as in
                // LoadInterventionProgram.
                s = "SELECT RecNum, Code, Name FROM dbo.SOG_InterventionProgram WHERE (Code IN (" + s + "))";
                SqlDataAdapter  da = new SqlDataAdapter(s, cn);
                da.Fill(dt);
            }

            return dt ;
           
        }

        /// <summary>
        /// The add handlers below differ only in the type code they pass: 3 to 7, 9 and 12 to 15 go
        /// through the table-based form and 1, 8, 10 and 11 through the functional form, the same
        /// split toolStripButton_Add_Click uses for updates.
        /// </summary>
        private void ToolStripMenuItem_ADD_MUST_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(4);
        }

        private void אומדןכאבעלפיNORTONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(5);
        }

        /// <summary>
        /// This handler and the next both add type 8.
        /// </summary>
        private void אומדןסיכוןפצעלחץToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            AddEstimateFUNC(8);
        }

        private void אומדןסיכוןלנפילהToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(7);
        }

        private void אומדןפצעיםToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEstimateFUNC(8);
        }

        private void אומדןכףרגלסוכרתיתToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(9);
        }

        private void אומדןמעקבפצעיםיומיToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEstimateFUNC(10);
        }

        private void אומדןמעקבצנטרמרכזיToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddEstimateFUNC(11);
        }

        /// <summary>
        /// Despite its name this runs the update path: UpEstimate must return true, then the
        /// current row's type picks the update form, grouped like the add handlers; type 0 or an
        /// unlisted code opens nothing.
        /// </summary>
        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            if (UpEstimate())
            {
                byte SogEstimate = GetCurrentSogEstimate();

                switch (SogEstimate)
                {
                    case 1: // ADL אומדן תפקודי
                    case 8: // אומדן פצע בכל טיפול
                    case 10: // אומדן מעקב פצעים
                    case 11: // אומדן מעקב צנתר מרכזי
                        UpEstimateFUNCTIONAL(SogEstimate);
                        break;
                    case 2:  // VAS
                        UpEstimateVAS();
                        break;

                    case 3:  // FLACC
                    case 4:  // MUST
                    case 5:  // NORTON
                    case 6:  // BEDSORE_RISK
                    case 7: // FALL_RISK
                    case 9: // DIABETIC_FOOT
                    case 12: // "אומדן מערכתי"
                    case 13: // "אומדן תפקודי"
                    case 14: // "אומדן פצע"
                    case 15: // "אומדן הפרשות"

                        UpEstimateFLACC(SogEstimate);
                        break;

                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks or unchecks every type to match the box, hides the detail panel so it does not
        /// show a row that may be filtered out, and reloads the list.
        /// </summary>
        private void checkBox_CheckAll_SogEstimates_CheckedChanged(object sender, EventArgs e)
        {
            ClassPubVars.SlimCLB.CheckedListBox_CheckItems(checkedListBox_SOG_Estimates, checkBox_CheckAll_SogEstimates.Checked);

            panelTikEstimate.Visible = false;

            LoadTikEstimates();
        }

        /// <summary>
        /// Reloads whenever the selected item of the type list changes; the query uses whichever
        /// items are checked at that moment.
        /// </summary>
        private void checkedListBox_SOG_Estimates_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadTikEstimates();
        }

        private void labelPainValue_TextChanged(object sender, EventArgs e)
        {
           

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(4);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(6);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(5);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(7);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(9);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_SYSTEMIC_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(12);
        }

        private void ToolStripMenuItem_FUNCTIONING_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(13);
        }

        private void ToolStripMenuItem_WOUND_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(14);
        }

        private void ToolStripMenuItem_EXCRETIONS_Click(object sender, EventArgs e)
        {
            AddEsttimateFLACC(15);
        }

        private void dataGridViewTikEstimates_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the list goes through the same gate as the update button, and only
            // for a user who may edit.
            if (AllowEdit)
                toolStripButton_Add_Click(null, null); 
        }

        /// <summary>
        /// Prints only the current record; an EstimateNum of 0 is not passed on, because 0 would
        /// make PrintTikEstimateDetailed print every record.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dataGridViewTikEstimates.Rows.Count == 0) return;
            if (dataGridViewTikEstimates.CurrentRow == null) return;

            int EstimateNum = 0;
            int.TryParse(dataGridViewTikEstimates.Rows[dataGridViewTikEstimates.CurrentRow.Index].Cells["EstimateNum"].Value.ToString(), out EstimateNum);
            if (EstimateNum != 0) PrintTikEstimateDetailed(ID, Adm_Num, EstimateNum, "show");
        }

        private void אומדניםמפורטיםToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0 asks PrintTikEstimateDetailed for every record of the admission, moving the list
            // selection through them while printing.
            PrintTikEstimateDetailed(ID, Adm_Num, 0, "show");
        }

        private void רשימהבלבדToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Prints the list grid as it stands, including its current filter, with no per-record
           // detail texts.
           ClassPubVars.CG.PrintGrid(dataGridViewTikEstimates, ClassPubVars.CompName, "אמדנים בתיק", TikLabel, "", "", "", "", false, "show", true);
           
        }

        private void labelVASPanValue_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the name of the VAS score whenever its text changes; the name is cleared first so
        /// an unmatched value leaves it empty.
        /// </summary>
        private void labelVASPainValue_TextChanged(object sender, EventArgs e)
        {
            labelVASPainValueName.Text = "";
            sbyte PainValue = -1;
            // TryParse writes 0 when parsing fails, so empty or non-numeric text also looks up
            // Code=0; only a negative number such as "-3" skips the lookup.
            sbyte.TryParse(labelVASPainValue.Text, out PainValue);
            if (PainValue > -1)
            {
                labelVASPainValueName.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_PainTableInfo", "Name", "Code=" + PainValue);
            }
        }

        private void dataGridView_TikEstimate_SelectionChanged(object sender, EventArgs e)
        {
            GetCurrentTikEstimateDetails();
        }

        /// <summary>
        /// Copies the Rem cell of the detail grid's current row into textBox_TikEstimateRem,
        /// clearing the box first so that an empty grid or a missing value leaves it empty. The
        /// detail grid must have a Rem column or the cell lookup throws.
        /// </summary>
        private void GetCurrentTikEstimateDetails()
        {
            textBox_TikEstimateRem.Text = "";
            if (dataGridView_TikEstimate.Rows.Count == 0) return;
            if (dataGridView_TikEstimate.CurrentRow != null)
            {
                if (dataGridView_TikEstimate.CurrentRow.Cells["Rem"].Value != null)
                {
                    textBox_TikEstimateRem.Text = dataGridView_TikEstimate.CurrentRow.Cells["Rem"].Value.ToString();
                }
            }

        }

        private void dataGridView_TikEstimate_Click(object sender, EventArgs e)
        {
            GetCurrentTikEstimateDetails();
        }

        private void dataGridView_TikEstimate_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void dataGridView_TikEstimate_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once after LoadTable_Estimate loaded rows: selects the first line, shows its
        /// remark, then disables itself.
        /// </summary>
        private void timerTikEstimate_Tick(object sender, EventArgs e)
        {
            // Row 0 exists when the timer was enabled, since LoadTable_Estimate enables it only
            // after loading at least one row.
            dataGridView_TikEstimate.CurrentCell = dataGridView_TikEstimate.Rows[0].Cells["LineNum"];
            GetCurrentTikEstimateDetails();
            // Disabling here is what makes the tick a one-shot per load.
            timerTikEstimate.Enabled = false;
        }
    }
}
