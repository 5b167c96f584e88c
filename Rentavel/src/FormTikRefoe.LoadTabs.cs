/*
 * Loads the tabs of the patient file form from the database for the record keyed by the form's ID
 * and ADM_NU fields, and decides which controls the current user may use. Most loaders run a query
 * filtered on ID and admission number and write the result into labels, grids or user controls.
 * Where a stored value is a numeric code, they swap it for its name from a lookup table. State
 * passes through form fields: LoadSeodi can set TikLocked, LockTik and GetUserPermits read it, and
 * GetUserPermits sets the Enable flags that the tracking controls are given in LoadIshpoz,
 * LoadFisio, LoadRepoi, LoadSocial, LoadNursing and others. Those flags are bool values copied at
 * call time, so TikLocked and the permits must be settled before those loaders run for the
 * controls to receive them. ClassPubVars.UserType drives most visibility and enable choices.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using SlimDbFunc;
using SlimGrid;
using SlimIOFiles;
using SlimOffice;
using SlimStrings;
using SlimWinForms;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {
        /// <summary>
        /// Shows the release date and releasing user from the RELEASES row, whose admission column
        /// is AD_NU rather than ADM_NU. A parsable date sets TikLocked to true; nothing here sets
        /// it back to false, so a lock set earlier stays in place.
        /// </summary>
        void LoadSeodi()
        {
            string value = "";
            label_SeodiDateReleased.Text = "";

            // An empty result is treated below as "no release date", which leaves the label blank
            // and the lock unchanged.
            value = CDB.GetOneFieldByCondition(CN, "RELEASES", "SeodiDateReleased", "ID ='" + ID + "' AND AD_NU ='" + ADM_NU + "'");
            if (value != "")
            {
                DateTime DT;
                // A value that does not parse as a date is handled like a missing one: no text and
                // no lock.
                if (DateTime.TryParse(value, out DT))
                {
                    label_SeodiDateReleased.Text = "ת. שחרור סיעודי : " + DT.ToString("dd/MM/yyyy HH:mm");
                    TikLocked = true;
                }
            }
            // Copied after the parse, so the info label is blank whenever no valid date was found.
            label_SeodiDateReleased_Info.Text = label_SeodiDateReleased.Text;

            // The release button starts hidden and is shown only for status 1 with user type 0 or
            // 3; the user check further down can hide it again.
            buttonSeodiRelease.Visible = false;
            if (this.TikStatus == 1)
            {
                if (ClassPubVars.UserType == 0 || ClassPubVars.UserType == 3)
                {
                    buttonSeodiRelease.Visible = true;
                }
            }

            label_SeodiUserReleased_Info.Text = "";
            label_SeodiUserReleased_InfoTitle.Visible = false;
            int UserNum = 0;
            value = CDB.GetOneFieldByCondition(CN, "RELEASES", "SeodiUserReleased", "ID ='" + ID + "' AND AD_NU ='" + ADM_NU + "'");
            if (value != "")
            {
                // For example, a stored value "12" gives UserNum 12, shows the title and looks up
                // that user's full name. The button is then hidden whatever the status check above
                // decided.
                if (int.TryParse(value, out UserNum))
                {
                    label_SeodiUserReleased_InfoTitle.Visible = true;
                    label_SeodiUserReleased_Info.Text = CDB.GetOneFieldByCondition(CN, "Users", "UserFullName", "USerNum=" + UserNum);
                    buttonSeodiRelease.Visible = false;
                }
            }
        }

        /// <summary>
        /// Turns TikLocked into an enabled state for the editable controls, then narrows it by user
        /// type. The later checks only ever disable, so a locked file stays read-only for every
        /// user type.
        /// </summary>
        void LockTik()
        {
            bool EnableFieldsToEdit = true;

            if (TikLocked)
            {
               EnableFieldsToEdit = false;
            }

            CDB.EnableFieldsInContainer(groupBoxPatientCurrentDetails, EnableFieldsToEdit);
            button_Isulations.Enabled = EnableFieldsToEdit;
            button_Medicines_Sensitive.Enabled = EnableFieldsToEdit;
            toolStripButton3.Enabled = EnableFieldsToEdit;
            toolStripButton4.Enabled = EnableFieldsToEdit;
            toolStripButton6.Enabled = EnableFieldsToEdit;
            toolStripDropDownButton1.Enabled = EnableFieldsToEdit;

            if (!TikLocked)
            {
                labelTikLocked.Text = "ניתן לעריכה";
                labelTikLocked.BackColor = System.Drawing.Color.Lime;
            }
            else
            {
                labelTikLocked.Text = "התיק נעול מעריכה";
                labelTikLocked.BackColor = System.Drawing.Color.DarkRed;
            }

            // Only user types 0, 1 and 2 keep the sensitive-medicines button. For example, an
            // unlocked file opened by type 3 loses it here but keeps the isolations button.
            if (ClassPubVars.UserType != 0 && ClassPubVars.UserType != 1 && ClassPubVars.UserType != 2)
            {
                button_Medicines_Sensitive.Enabled = false;
            }

            // Only types 0, 1 and 3 keep the isolations button.
            if (ClassPubVars.UserType != 0 && ClassPubVars.UserType != 1 && ClassPubVars.UserType != 3)
            {
                button_Isulations.Enabled = false;
            }

            // Same condition as above, but it disables the whole current-details group even when
            // the file is unlocked, overriding the first EnableFieldsInContainer call.
            if (ClassPubVars.UserType != 0 && ClassPubVars.UserType != 1 && ClassPubVars.UserType != 3)
            {
                CDB.EnableFieldsInContainer(groupBoxPatientCurrentDetails, false);
            }
        }

        void GetTikSensetivityDiagnosis()
        {
            // Reads the report text of REPORT_TYPE 5 for this admission. Any non-blank text is
            // highlighted yellow.
            textBox_SensetivitiesDiagnosis.Text = CDB.GetOneFieldByCondition(CN, "DOC_REPORT", "DOC_WORDS", "ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "' And REPORT_TYPE =5");
            if (textBox_SensetivitiesDiagnosis.Text.Trim() != "")
            {
                textBox_SensetivitiesDiagnosis.BackColor = System.Drawing.Color.Yellow;
            }
        }

        void GetPatientSensetivityMedicines()
        {
            // The patient's SensitiveMedicines value is turned into generic names through
            // SOG_Medicines, matched on MedicineNum. A blank value clears the box without a
            // lookup.
            string medList = CDB.GetOneFieldByCondition(CN, "PATIENTS", "SensitiveMedicines", "ID ='" + ID + "'");
            if (medList.Trim() != "")
            {
                textBox_SensetivitiesMedicines.Text = CDB.GetValuesFromCommaString(ClassPubVars.ConnStr, "SOG_Medicines", "MedicineNum", "MedicineGenericName", medList);
            }
            else textBox_SensetivitiesMedicines.Text = "";
        }

        void GetPatientIsulations()
        {
            // Same pattern for IsulationsList, resolved to names through SOG_Isulations by Code.
            string isList = CDB.GetOneFieldByCondition(CN, "PATIENTS", "IsulationsList", "ID ='" + ID + "'");
            if (isList.Trim() != "")
                textBox_TikIsulations.Text = CDB.GetValuesFromCommaString(ClassPubVars.ConnStr, "SOG_Isulations", "Code", "Name", isList);
            else
                textBox_TikIsulations.Text = "";
        }

        /// <summary>
        /// Fills the patient-details labels from the PATIENTS row, shows other admissions of the
        /// same patient, computes the age and loads the latest measurements.
        /// </summary>
        void LoadPatientDetails()
        {
            //טען פרטי מטופל 
            CDB.SetLabelsValue(CN, "PATIENTS", "SELECT * FROM PATIENTS WHERE ID ='" + ID + "';",tabPagePatientDetails);
            // The code-to-name swaps read the code from the label text, so they must come after
            // SetLabelsValue. An empty label is left empty.
            if (labelMer_Status.Text != "")
            {
                labelMer_Status.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_MARITAL", "CODE", "NAME", labelMer_Status.Text);
            }
            if (labelPrevDep.Text != "")
            {
                labelPrevDep.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "CODE", "NAME", labelPrevDep.Text);
            }
            ClassDbFields.ChangeControlsTitleInContainer(tabPagePatientDetails);
            //הצג תיקים נוספים לאותו חולה
            groupBoxTikimForSameID.Visible = false;
            // Counts admissions of this patient other than the current one. For example, a patient
            // with three receptions shows 2 and the grid below lists those two.
            int v = CDB.GetCountRecsByCondition(CN, "RECEPTIONS", "ID ='" + ID + "' And ADM_NU <>'" + ADM_NU + "'");
            if (v > 0)
            {
                labelTikimForSameID.Text = "ישנן (" + v + ") תיקים נוספים לאותו חולה";
                groupBoxTikimForSameID.Visible = true;
                // The outer joins keep a reception even when its Status has no SOG_STATUS match;
                // StatusName is then null. The WHERE on RECEPTIONS.ID drops patients without
                // receptions, and rows are listed oldest first.
                string sSql = @"SELECT dbo.RECEPTIONS.ADM_NU, dbo.RECEPTIONS.ADDT, dbo.SOG_STATUS.NAME AS StatusName
                               FROM  dbo.SOG_STATUS RIGHT OUTER JOIN
                               dbo.RECEPTIONS ON dbo.SOG_STATUS.CODE = dbo.RECEPTIONS.Status RIGHT OUTER JOIN
                               dbo.PATIENTS ON dbo.RECEPTIONS.ID = dbo.PATIENTS.ID";
                sSql += " Where (dbo.RECEPTIONS.ID ='" + ID + "' And ADM_NU <>'" + ADM_NU + "')";
                sSql = sSql + " order by dbo.RECEPTIONS.ADDT asc";
                CG.GridFillDataSqlServr(dataGridViewTikimForSameID, CN, sSql, false,false);
                ClassDbFields.GridChangeColHeaderName(dataGridViewTikimForSameID, "PATIENTS");
                // ADM_NU is present because it is selected in the query above, so this column
                // lookup by name finds it.
                dataGridViewTikimForSameID.Columns["ADM_NU"].Width = 130;

            }
           
            DateTime dbTDate = new DateTime();
            // Age is measured against the server's clock, not the local one. If the birth-date
            // label does not parse, labelAge is not touched.
            DateTime currentTime = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            if (DateTime.TryParse(this.labelBDT.Text, out dbTDate))
            {
                this.labelAge.Text = ClassPubVars.sMAth.GetAge(dbTDate, currentTime).ToString();
            }
            LoadMeasurementsLatest(ID, ADM_NU);
        }

        /// <summary>
        /// Fills the admission labels from the RECEPTIONS row and replaces the department and
        /// SogIshpoz codes with names, only when a code is present.
        /// </summary>
        void LoadRECEPTIONS()
        {
            //טען פרטי אשפוז
            CDB.SetLabelsValue(CN, "RECEPTIONS", "SELECT * FROM RECEPTIONS WHERE ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "';", panelPatientReciept);
            if (labelTran_Dep.Text != "")
            {
                labelTran_Dep.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "CODE", "NAME", labelTran_Dep.Text);
            }

            if (labelSogIshpoz.Text != "")
            {
                labelSogIshpoz.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_ISHPOZ", "CODE", "NAME", labelSogIshpoz.Text);
            }

            ClassDbFields.ChangeControlsTitleInContainer(panelPatientReciept);
            GetDocWords_Receptions(ID, ADM_NU);
        }

        void LoadRELEASES()
        {
            label_ReleaseCopies.Visible = false;
            numericUpDown_Release.Visible = false;
            // Labels are filled first. A separate existence check on RELEASES then decides whether
            // the release letter is shown or produced.
            CDB.SetLabelsValue(CN, "RELEASES", "SELECT * FROM RELEASES WHERE ID ='" + ID + "' AND AD_NU ='" + ADM_NU + "';", panelPatientRelease); bool IsReleased =
           CDB.CheckIfTableHasRowsByCondition(CN, "RELEASES", "ID ='" + ID + "' And AD_NU='" + ADM_NU + "'");
            if (IsReleased)
            {
                buttonReleasePatient.Text = "הצגת מכתב שחרור";
                // The department code is turned into a name only for a released admission.
                if (labelReleaseDep.Text != "") labelReleaseDep.Text = CDB.GetFieldStrValueByIntCode(ClassPubVars.ConnStr, "SOG_DEPARTMENT", "CODE", "NAME", labelReleaseDep.Text);
            }
            else
            {

                // The copies label and selector are shown only when no release row exists yet.
                buttonReleasePatient.Text = "הפקת מכתב שחרור";
                label_ReleaseCopies.Visible = true;
                numericUpDown_Release.Visible = true;
            }
            ClassDbFields.ChangeControlsTitleInContainer(panelPatientRelease);
            GetDocWords_ReceptionsOnReleaseTab(ID, ADM_NU);
            GetDocWords_Releases(ID, ADM_NU);
        }

        void LoadIshpoz()
        {
            // Passes the current TikLocked and EnableIshpoz values; later changes to those fields
            // do not reach the control.
            uC_TableTrackingIshpoz.initControls("ISHPOZ", "SOG_TEXT_ISHPOZ", ID, ADM_NU, PatientName, "מהלך אשפוז", TikLocked, ClassPubVars.UserNum, EnableIshpoz);
        }

        void LoadDocInstructs()
        {
            // The instruction grid and its panel are filled and shown only when the admission has
            // instructions; otherwise the panel keeps its prior visibility.
            if (CDB.CheckIfTableHasRowsByCondition(CN, "DOCTOR_INSTRUCIONS", "ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "'"))
            {

                // Kept in a field rather than a local, so the same query stays available to other
                // members of the form. The left joins keep instructions whose user or instruction
                // type has no match, ordered by REC_NO.
                this.SqlStrDocInstruct = @"Select dbo.DOCTOR_INSTRUCIONS.REC_NO,DOCTOR_INSTRUCIONS.UserNum, dbo.Users.UserFullName, dbo.DOCTOR_INSTRUCIONS.INSTRUCT_DATE, 
                                  dbo.DOCTOR_INSTRUCIONS.INSTRUCT_TIME, dbo.DOCTOR_INSTRUCIONS.SOG_Instruct, dbo.SOG_Instructions.Name AS SOG_InstructName, 
                                  dbo.DOCTOR_INSTRUCIONS.REMARKS
                                  FROM         dbo.DOCTOR_INSTRUCIONS LEFT OUTER JOIN
                                  dbo.Users ON dbo.DOCTOR_INSTRUCIONS.UserNum = dbo.Users.UserNum LEFT OUTER JOIN
                                  dbo.SOG_Instructions ON dbo.DOCTOR_INSTRUCIONS.SOG_Instruct = dbo.SOG_Instructions.Code WHERE ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "' ORDER BY REC_NO ASC";
                this.FillGridWithQuery(this.SqlStrDocInstruct, "DOCTOR_INSTRUCIONS", this.dataGridViewDoc_Instruct, "REC_NO", false);
                this.dataGridViewDoc_Instruct.Dock = DockStyle.Fill;
                this.ReShapeGridDocInstruct(this.dataGridViewDoc_Instruct);
                this.panelDocInstruct.Visible = true;
            }

            // The medicines control is initialised whether or not instructions exist, with an
            // empty extra filter.
            uC_TikMedicines1.initControl(ID, ADM_NU, PatientName, TikLabel, TikLocked, true,false, "רשימת תרופות / הוראות", "", false,true);
        }

        void LoadTikSurgery()
        {
            // The surgery tab is kept only when this admission's ADM_TRAN_DEP is '02'. The result
            // is also stored in TikSurgeryExists for other members.
            TikSurgeryExists =
           CDB.CheckIfTableHasRowsByCondition(CN, "RECEPTIONS", "ID='" + ID + "' And ADM_NU='" + ADM_NU + "' And ADM_TRAN_DEP='02'");

           if (TikSurgeryExists)
           {
               UC_SurgeryReport1.initControl(ID, ADM_NU, PatientName, TikLocked);
               this.tabPageSurgery.Controls.Add(this.UC_SurgeryReport1);
               UC_SurgeryReport1.Dock = DockStyle.Fill;
               this.Cursor = Cursors.Default;
           }
           else
           {
               // For any other department the surgery page is removed from tabControl1 rather than
               // hidden.
               this.tabControl1.Controls.Remove(this.tabPageSurgery);
               this.tabControl1.Refresh();

           }
        }

        void LoadFisio()
        {
            // Lists this file's Fisio documents and fills the template picker with dotx files from
            // the Fisio subfolder of TemplatesFolder. The tracking control gets EnablePhisio.
            this.GetTikDocFiles("Fisio", this.listBoxFisioFiles);            
            CF.FillComboboxWithFiles(this.comboBoxDocs, ClassPubVars.TemplatesFolder + "\\Fisio", "dotx");
            uC_TableTrackingFisio.initControls("FISIO", "SOG_TEXT_FISIO", ID, ADM_NU, PatientName, "פיזיותרפיה",TikLocked, ClassPubVars.UserNum,EnablePhisio);
        }

        void LoadRepoi()
        {
            // Same layout as LoadFisio for the Repoi folder and tracking table, gated by
            // EnableRepoi_Isok.
            this.GetTikDocFiles("Repoi", this.listBoxRepoiFiles);
            CF.FillComboboxWithFiles(this.comboBoxRepoiDoc, ClassPubVars.TemplatesFolder + "\\Repoi", "dotx");       
            uC_TableTrackingRepoiIsok.initControls("REPOI_ISOK", "SOG_TEXT_REPOI", ID, ADM_NU, PatientName, "ריפוי בעיסוק", TikLocked, ClassPubVars.UserNum, EnableRepoi_Isok);
        }

        void LoadSocial()
        {
            this.GetTikDocFiles("Social", this.listBoxSocialFiles);
            CF.FillComboboxWithFiles(this.comboBoxSocialDocType, ClassPubVars.TemplatesFolder + "\\Social", "dotx");
            uC_TableTrackingSocial.initControls("SOCIAL", "SOG_TEXT_SOCIAL", ID, ADM_NU, PatientName, "עבודה סוציאלית", TikLocked, ClassPubVars.UserNum, EnableSocial);
            this.uC_TableTrackingSocial.BringToFront();
            // The trackbar is reset to 0 first, so it shows 1 only when DoneSocial reads exactly
            // "True". An empty or other value leaves it at 0.
            this.trackBarSocialDone.Value = 0;
            string Done = CDB.GetOneFieldByCondition(CN, "RECEPTIONS", "DoneSocial", "ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "'");
            if (Done == "True")
            {
                trackBarSocialDone.Value = 1;
            }

            // Unlike the other helpers, this one is given the condition with the leading "Where"
            // keyword.
            CDB.GetDbValuesToContainerControls(this.groupBoxSocialStatus, ClassPubVars.ConnStr, "RECEPTIONS", "Where ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "'");
        }

        void LoadTzona()
        {  
        }

        void LoadNutrition()
        {
            // Nutrition entries for this admission, newest first. UserNum is fetched but hidden,
            // and the first row is selected on its user-name cell only when rows exist.
            string sSql = @"SELECT   dbo.NUTRITION.RecNum, dbo.NUTRITION.Date_Insert,dbo.NUTRITION.UserNum, dbo.Users.UserFullName
                            FROM         dbo.NUTRITION LEFT OUTER JOIN
                            dbo.Users ON dbo.NUTRITION.UserNum = dbo.Users.UserNum";
            sSql += " WHERE     (dbo.NUTRITION.ID = '" + ID + "') AND (dbo.NUTRITION.ADM_NU = '" + ADM_NU + "')";
            sSql = sSql + " ORDER BY dbo.NUTRITION.Date_Insert DESC";
            CG.GridFillDataSqlServr(dataGridViewNutriotions, CN, sSql, false,false);
            dataGridViewNutriotions.Columns["UserNum"].Visible = false;
            if (dataGridViewNutriotions.Rows.Count > 0) dataGridViewNutriotions.CurrentCell = dataGridViewNutriotions.Rows[0].Cells["UserFullName"];
            dataGridViewNutriotions.Dock = DockStyle.Fill;
            timerNutritionRefresh.Enabled = true;
            // Only user types 0 and 11 keep the nutrition toolbar and done panel enabled.
            if (ClassPubVars.UserType != 0 && ClassPubVars.UserType != 11)
            {
                toolStripNutrition.Enabled = false;
                panelDoneNutrition.Enabled = false;
            }

            trackBarNutritionDone.Value = 0;
            string Done = CDB.GetOneFieldByCondition(CN, "RECEPTIONS", "DoneNutrition", "ID ='" + ID + "' AND ADM_NU ='" + ADM_NU + "'");
            if (Done == "True")
            {
                trackBarNutritionDone.Value = 1;
            }

            // "1<>1" is always false, so with no allowed kinds configured the nutrition medicines
            // control is given a filter that matches nothing. Otherwise, for example, a setting of
            // "4,7" yields MedicineKind in (4,7).
            string kind = "And (1<>1)";
            if (ClassPubVars.Nutrition_MedicinesListAllowAdd != "")
            {
                kind = "And (dbo.Medicines.MedicineKind in (" + ClassPubVars.Nutrition_MedicinesListAllowAdd + "))";
            }

            uC_TikMedicinesNutrition.initControl(ID, ADM_NU, PatientName, TikLabel, TikLocked, true,false, "רשימת תרופות תזונתיים בלבד", kind,false,false);
            
            GetPatientFoodMenu();
        }

        void LoadNursing()
        {
            // The nursing tracking control receives EnableNursing as it stands at this call.
            this.tabControlSeodi.Dock = DockStyle.Fill;            
            uC_TableTrackingNursing.initControls("NURSING", "SOG_TEXT_NURSING", ID, ADM_NU, PatientName, "סיעודי", TikLocked, ClassPubVars.UserNum, EnableNursing);
            
        }

        void LoadMedecinesToGive()
        {
            this.uC_MedicinesToGive1.Dock = DockStyle.Fill;
            // Receives the lock state and EnableNursing at call time.
            this.uC_MedicinesToGive1.initControl(ID, ADM_NU, PatientName, TikLabel, TikLocked, EnableNursing);
        }

        void LoadTikFiles()
        {
            // Lists every file in TikFolder with no filters, and the status label shows how many
            // were listed.
            this.CF.FillListViewWithFiles(this.listView1, View.Details, this.TikFolder, "", "");
            this.toolStripStatusLabelFilesCount.Text = this.listView1.Items.Count.ToString();
        }

        void LoadDeath()
        {
            // button12 is disabled when the death notice PDF is missing from the Death subfolder.
            // Nothing here enables it again when the file exists.
            if (!File.Exists(TikFolder + "\\Death\\הודעת פטירה.pdf"))
            {
                this.button12.Enabled = false;
            }
        }

        void LoadForms()
        {
            // Initialises the general files control with the file folder and the current lock
            // state.
            uC_TableFilesGeneral.initControls("General", ID, ADM_NU, PatientName, TikFolder, "כללי", TikLocked,ClassPubVars.UserNum);
          
        }

        void GetPatientSensitivesFromDOC_WORDS()
        {
        }

        void LoadMeasurements()
        {
            // Both measurement controls are initialised only when a department is selected. The
            // selected value must parse as a byte (0 to 255), or byte.Parse throws.
            if(comboBoxDepartment.SelectedValue != null) uC_TikMesurements1.initControl(ID, ADM_NU, byte.Parse(this.comboBoxDepartment.SelectedValue.ToString()),this.TikLocked, EnableNursing);            
            if(comboBoxDepartment.SelectedValue != null) uC_TikMesurementList1.initControl(ID, ADM_NU, byte.Parse(this.comboBoxDepartment.SelectedValue.ToString()), this.TikLocked,this.TikLabel);
        }

        void LoadMeasurementsLatest(string Id, string Adm_Nu)
        {
            // Only non-null, non-zero values of CodeMeasure 3 are used. Sub-codes 1, 2 and 3 fill
            // the height, weight and BMI labels below.
            string LastedSql = @"SELECT  dbo.SubMeasurements.ID, dbo.SubMeasurements.ADM_NU, dbo.SubMeasurements.MeasureNum, dbo.SubMeasurements.CodeMeasure, 
                                dbo.SubMeasurements.CodeSubMeasure, dbo.SubMeasurements.MeasureValue, dbo.Measurements.CreateDateTime
                                FROM            dbo.SubMeasurements INNER JOIN
                                dbo.Measurements ON dbo.SubMeasurements.MeasureNum = dbo.Measurements.MeasureNum
                                WHERE  (dbo.SubMeasurements.MeasureValue IS NOT NULL) AND (dbo.SubMeasurements.MeasureValue <> 0) And (dbo.SubMeasurements.CodeMeasure = 3)";
            
            string sSqlEnd = @" AND (dbo.SubMeasurements.ID = '" + ID + "') AND (dbo.SubMeasurements.ADM_NU = '" + Adm_Nu + "')";
            // Ordering by MeasureNum descending puts the most recent measurement row first.
            string sSqlBy = " ORDER BY dbo.Measurements.MeasureNum DESC";
            string query = LastedSql + sSqlEnd;
            string _Result = "";

            // Each label is changed only when its query returns a non-empty value, so a missing
            // sub-measurement keeps the label's previous text.
            _Result = this.CDB.QueryExecuteReader(CN,query + " AND (dbo.SubMeasurements.CodeSubMeasure = 1)" + sSqlBy, "MeasureValue");
            if(_Result != "") labelLatest_BH.Text = this.CDB.QueryExecuteReader(CN, query + " AND (dbo.SubMeasurements.CodeSubMeasure = 1)" + sSqlBy, "MeasureValue");
            _Result = this.CDB.QueryExecuteReader(CN,query + " AND (dbo.SubMeasurements.CodeSubMeasure = 2)" + sSqlBy, "MeasureValue");
            if(_Result != "") labelLatest_BW.Text = _Result;
            _Result = this.CDB.QueryExecuteReader(CN,query + " AND (dbo.SubMeasurements.CodeSubMeasure = 3)" + sSqlBy, "MeasureValue");
            if(_Result != "") labelLatest_BMI.Text =_Result;
        }

        void LoadTikEstimates()
        {
            // After the estimates control is initialised, the estimates-list page is removed from
            // tabControlSeodi.
            uC_TikEstimates1.initControl(ID, PatientName, ADM_NU, this.TikLabel,this.TikLocked, EnableNursing);
            this.tabControlSeodi.TabPages.Remove(this.tabPageEstimatesList);
            this.tabControlSeodi.Dock = DockStyle.Fill;
        }

        void GetNursingExtraInfo()
        {
            int count = 0;
            // Comparing CAST(CreateDateTime AS date) ignores the time of day, so every estimate
            // made on CurrentDate is counted.
            string Query = "(dbo.TikEstimates.ID ='" + ID + "') And (ADM_NU='"+ADM_NU+"') And (CAST(CreateDateTime AS date) ='" + cDates.ConvertDateToSqlDate(CurrentDate) + "')";
            count = CDB.GetCountRecsByCondition(CN, "TikEstimates", Query);
            this.linkLabel_DailyTikEstimates.Text = count.ToString();

            count = 0;
            // Same count limited to the current user. For example, 5 estimates today with 2 by
            // this user show "5" and "2".
            Query = "(dbo.TikEstimates.ID ='" + ID + "') And (ADM_NU='" + ADM_NU + "') And (CAST(CreateDateTime AS date) ='" + cDates.ConvertDateToSqlDate(CurrentDate) + "') And (CreateUser=" + ClassPubVars.UserNum + ")";
            count = CDB.GetCountRecsByCondition(CN, "TikEstimates", Query);
            this.linkLabel_DailyTikEstimatesCurrentUser.Text = count.ToString();
        }

        void LoadPatientFoodMenuInSeodi()
        {
            this.uC_PatientFoodMenuSeodi.initControl(ClassPubVars.ConnStr, ClassPubVars.UserNum, ClassPubVars.UserType, ID, ADM_NU);
        }

        void GetPatientFoodMenu()
        {

            // Reads the admission's active food menu row, where Status is true. With no such row
            // both food labels keep their previous text.
            DataRow dr = CDB.GetOneDataRowByCondition(CN, "PatientsFoodMenus", " (ID ='" + ID + "') And (ADM_NU='" + ADM_NU + "') And (Status='true')");
            if (dr != null)
            {
                if (dr["SogFoodMenu"] != DBNull.Value)
                {
                    short code = 0;
                    // The menu code is shown by name only when it parses as a short; otherwise
                    // labelSogFoodName is not changed.
                    if (short.TryParse(dr["SogFoodMenu"].ToString(), out code))
                    {
                        labelSogFoodName.Text = CDB.GetOneFieldByCondition(CN, "SOG_FoodMenu ", "Name", "Code=" + code);
                    }
                }

                if (dr["Rem"] != DBNull.Value)
                {
                    labelFoodMenuRem.Text = dr["Rem"].ToString();
                }
            }
        }

        //Forms tab pages permits
        void GetUserPermits()
        {
            // Every flag and the test buttons are reset first, so each call recomputes permissions
            // from scratch instead of adding to earlier grants.
            EnableIshpoz = false;
            EnableNursing = false;
            EnableDocInstruct = false;
            EnableSocial = false;
            EnablePhisio = false;
            EnableRepoi_Isok = false;
            EnableTzona = false;
            EnableDocInstructApprove = false;
            buttonBdikaAdd.Visible = false;
            buttonBdikaUp.Visible = false;

            // Role grants apply only to an unlocked file. Types not listed in the switch, such as
            // 4, get no edit rights at all.
            if (!TikLocked)
            {
                switch (ClassPubVars.UserType)
                {
                    case 1: //Doc
                    case 2: //Sister                        
                        EnableIshpoz = true;
                        EnableDocInstruct = true;
                        break;
                    case 3: //Nursing
                        EnableNursing = true;
                        EnableDocInstructApprove = true;
                        buttonBdikaAdd.Visible = true;
                        buttonBdikaUp.Visible = true;
                        break;
                    case 6: //Emploies
                        buttonBdikaAdd.Visible = true;
                        buttonBdikaUp.Visible = true;
                        break;
                    case 7: //Social
                        EnableSocial = true;
                        break;
                    case 8: //Fisio
                        EnablePhisio = true;
                        break;
                    case 9: //Repoi
                        EnableRepoi_Isok = true;
                        break;

                    case 11: //Tzona
                        EnableTzona = true;
                        break;

                }
            }


            // Type 0 is handled after the switch and regardless of TikLocked, so it gets edit
            // rights even on a locked file.
            if (ClassPubVars.UserType == 0)//MANAGER
            {
                EnableIshpoz = true;
                EnableDocInstruct = true;
                EnableNursing = true;
                EnableDocInstructApprove = true;
                EnableSocial = true;
                EnablePhisio = true;
                EnableRepoi_Isok = true;
                EnableTzona = true;
                buttonBdikaAdd.Visible = true;
            }

            // The flags are applied to their panels here. The nutrition medicines control follows
            // EnableTzona, and the release button follows EnableDocInstruct.
            CDB.EnableFieldsInContainer(panelFisio, EnablePhisio);
            CDB.EnableFieldsInContainer(panelRepoi_Isok, EnableRepoi_Isok);
            CDB.EnableFieldsInContainer(panelSocial, EnableSocial);
            CDB.EnableFieldsInContainer(groupBoxSocialStatus, EnableSocial);
            CDB.EnableFieldsInContainer(tabPageTzona, EnableTzona);
            CDB.EnableFieldsInContainer(uC_TikMedicinesNutrition, EnableTzona);
            CDB.EnableFieldsInContainer(panelDocHoraot, EnableDocInstruct);
            buttonReleasePatient.Enabled = EnableDocInstruct;
            // Set after the container calls, so view and print controls end up enabled for every
            // user even if they sit inside a disabled container.
            buttonPrintDocHoraot.Enabled = true;
            buttonFisioDocView.Enabled = true;
            listBoxFisioFiles.Enabled = true;
            buttonRepoiDocView.Enabled = true; 
            listBoxRepoiFiles.Enabled = true;
            buttonSocialDocView.Enabled = true;
            listBoxSocialFiles.Enabled = true;
            

        }
    }
}
