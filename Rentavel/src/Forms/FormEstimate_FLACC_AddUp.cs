using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rentavel.Forms
{
    public partial class FormEstimate_FLACC_AddUp : Form
    {
        Label[] labelDescriptions;
        ComboBox[] combOptions;
        Label[] labelOptionRem;
        TextBox[] txbOptionRem;
        Label[] labelValues;
        private string MyAction = "";
        private string ID = "";
        private string PatientName = "";
        private string ADM_NUM = "";
        private int EstimateNum = 0;
        private byte SogEstimate = 0;
        private string SOG_Estimates_FlaccKinds_Table = "";
        private string SOG_Estimates_Flacc_Table = "";
        private string Field_Code_Flacc = "";
        private string Field_Value_Flacc = "";
        private SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        private string TikEstimatesTable = "";
        private string TikEstimatesFlaccTable = "";
        private int OptionsCount = -1;
        private int initHeight = 0;
        private bool ShowGrades = false;
        private bool isAdminSave = false;
        private UserControls.UC_PainTableInfo uC_PainTableInfo1 = new UserControls.UC_PainTableInfo();

        public FormEstimate_FLACC_AddUp(string _MyAction, string _ID, string _PatientName, string _ADM_NUM,
                                             int _EstimateNum, byte _SogEstimate)
        {
            InitializeComponent();

            initHeight = this.Height;
            MyAction = _MyAction;
            ID = _ID;
            PatientName = _PatientName;
            ADM_NUM = _ADM_NUM;
            EstimateNum = _EstimateNum;
            SogEstimate = _SogEstimate;
            label_ID.Text = ID;
            label_ADM_NU.Text = ADM_NUM;
            label_PatientName.Text = PatientName;
            dateTimePicker_CreateDate.Value = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);

            TikEstimatesTable = "TikEstimates";

            // The frequency and effect lists apply only to FLACC. For other scales their panels
            // are hidden, and nothing is loaded into them.
            if (SogEstimate == 3)//FLACC
            {
                ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainRegularities order by CODE asc",
                                               "NAME", "CODE", comboBox_SOG_PainRegularities, 1);

                ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_PainEfects order by CODE asc",
                                               "NAME", "CODE", comboBox_SOG_PainEfects, 1);
            }
            else
            {
                panelRegularity.Visible = false;
                panel_PainEfect.Visible = false;
            }

            SOG_Estimates_FlaccKinds_Table = ClassPubVars.CDGS.GetSogFlaccKindTable(SogEstimate);
            SOG_Estimates_Flacc_Table = ClassPubVars.CDGS.GetSogFlaccTable(SogEstimate);

            TikEstimatesFlaccTable= ClassPubVars.CDGS.GetEstimateFlaccTable(SogEstimate);
            groupBoxOptions.Tag = TikEstimatesFlaccTable;
            groupBoxOptions.Dock = DockStyle.Fill;
            Field_Code_Flacc = GetFieldCodeFlacc(SogEstimate);
            Field_Value_Flacc = GetFieldValueFlacc(SogEstimate);
            ShowGrades = GetShowGrades(SogEstimate);
            PopulateControlsBySogFlacc(SOG_Estimates_FlaccKinds_Table,ShowGrades);

            uC_PainTableInfo1.Name = "uC_PainTableInfo1";
            uC_PainTableInfo1.Dock = DockStyle.Fill;
            SetInfoPanel(SogEstimate);
            // Defaults are applied before the Up branch, so an existing record's create date
            // replaces the server time set above, and before the instruction texts, which they
            // would empty.
            ClassPubVars.CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString());
            // Starts the instruction texts at grade 0, before any option is chosen.
            EstimateResultChanges(SogEstimate, 0);
            panelInfo.Controls.Add(uC_PainTableInfo1);
            panelInfo.Dock = DockStyle.Fill;

            // Setting the text to "0" raises TextChanged, which also refreshes the grade name and
            // the instructions.
            labelPainValue.Text = "0";
            labelPainValueName.Text = ClassPubVars.CDGS.GetPainValueBySogEstimate(SogEstimate, labelPainValue.Text,
                                                                   groupBoxOptions,OptionsCount);

            if (MyAction == "Add")
            {
                labelAction.Text = "הוספה";
            }
            else if (MyAction == "Up")
            {
                labelAction.Text = "עדכון";

                DateTime dtCreateDate;
                string CreateDateLine = ClassPubVars.CDB.GetOneFieldByCondition(CN, "TikEstimates",
                                                                               "CreateDateTime",
                                                                               " EstimateNum=" + EstimateNum);
                // If the stored date cannot be parsed, the picker keeps the current server time.
                if(DateTime.TryParse(CreateDateLine,out dtCreateDate))
                {
                    dateTimePicker_CreateDate.Value = dtCreateDate;
                }
            }

            this.Text = labelAction.Text;

            ChangeFormBySogEstimate(SogEstimate);
            labelGradeName.Visible = ShowGrades;
            labelPainValue.Visible = ShowGrades;
        }

        private void ChangeFormBySogEstimate(byte sogEstimate)
        {
            labelTitle.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "Name",
                                                                     "Code=" + sogEstimate);
            this.Text = this.Text + " - " + labelTitle.Text;

            switch (sogEstimate)
            {
                case 7:
                    panelTreatment.Visible = false;
                    groupBox_InterventionProgram.Visible = true;
                    break;
                default:
                    groupBox_InterventionProgram.Visible = false;
                    break;
            }


        }

        /// <summary>
        /// Only FLACC (3) has field names. For every other scale this returns an empty string.
        /// </summary>
        private string GetFieldCodeFlacc(byte sogEstimate)
        {
            string FieldCode = "";

            switch (sogEstimate)
            {
                case 3://FLACC
                    FieldCode = "MainCode";
                    break;
            }

            return FieldCode;
        }

        private string GetFieldValueFlacc(byte sogEstimate)
        {
            string FieldValue = "";

            switch (sogEstimate)
            {
                case 3://FLACC
                    FieldValue = "CodeValue";
                    break;
            }

            return FieldValue;
        }

        /// <summary>
        /// If ShowGrades is missing or not a valid boolean, grades are hidden.
        /// </summary>
        private bool GetShowGrades(byte sogEstimate)
        {
            bool ShowGrades = false;
            string ShowGradesLine = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "ShowGrades",
                                                                     "Code=" + sogEstimate);

            bool.TryParse(ShowGradesLine, out ShowGrades);

            return ShowGrades;
        }

        /// <summary>
        /// Looks up the instruction row whose ResultFrom..ResultTo range contains the current
        /// grade. Any text that comes back empty leaves the existing title or text unchanged, so
        /// earlier or default wording stays in place.
        /// </summary>
        private void EstimateResultChanges(byte sogEstimate, byte estimateResult)
        {
            string TreatmentTitle = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates_Instructions",
                                                                            "TreatmentTitle",
                                                                            "EsitimateCode=" + sogEstimate + " And (ResultFrom <=" + estimateResult + " And ResultTo >=" + estimateResult + ")");
            if (TreatmentTitle.Trim() != "")
            {
                label_Treatment.Text = TreatmentTitle;
            }

            string TreatmentText = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates_Instructions",
                                                                            "TreatmentText",
                                                                            "EsitimateCode=" + sogEstimate + " And (ResultFrom <=" + estimateResult + " And ResultTo >=" + estimateResult + ")");
            if (TreatmentText.Trim() != "")
            {
                textBoxTreatment.Text = TreatmentText;
            }

            string RemarksTitle = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates_Instructions",
                                                                            "RemarksTitle",
                                                                            "EsitimateCode=" + sogEstimate + " And (ResultFrom <=" + estimateResult + " And ResultTo >=" + estimateResult + ")");
            if (RemarksTitle.Trim() != "")
            {
                label_Rem.Text = RemarksTitle;
            }

            string RemarksText = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates_Instructions",
                                                                            "RemarksText",
                                                                            "EsitimateCode=" + sogEstimate + " And (ResultFrom <=" + estimateResult + " And ResultTo >=" + estimateResult + ")");
            if (RemarksText.Trim() != "")
            {
                textBoxRem.Text = RemarksText;
            }


        }

        private void SetInfoPanel(byte sogEstimate)
        {
            string info = "";

            info = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "Instructions",
                                                          "Code=" + sogEstimate);
            if(info.Trim()!="")
                uC_PainTableInfo1.initControl(info);
            else
                uC_PainTableInfo1.Visible = false;


        }

        /// <summary>
        /// Builds one row per category found in the kind table: a description label, an option
        /// combo, a remark label, a remark textbox and a value label. The controls are placed right
        /// to left, each one positioned from the Left of the previous one.
        /// </summary>
        private void PopulateControlsBySogFlacc(string sogFlaccKindTable,bool showGrades)
        {
            OptionsCount = ClassPubVars.CDB.GetCountRecsByCondition(CN, sogFlaccKindTable, "");

            groupBoxOptions.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "OptionsTitle",
                                                                          "Code="+SogEstimate);
            groupBoxOptions.Font = new Font(groupBoxOptions.Font, FontStyle.Bold);
            // These arrays are sized but never filled, because the Create methods take the element
            // by value and assign a new control locally. The controls are only reachable through
            // groupBoxOptions.Controls.
            labelDescriptions = new Label[OptionsCount];
            combOptions = new ComboBox[OptionsCount];
            labelOptionRem = new Label[OptionsCount];
            txbOptionRem = new TextBox[OptionsCount];
            labelValues = new Label[OptionsCount];

            string SqlCmd2 = "select * from " + sogFlaccKindTable + " Order by Code";
            SqlConnection Conn2 = new SqlConnection(ClassPubVars.ConnStr);
            SqlCommand CMD2 = new SqlCommand(SqlCmd2, Conn2);

            int MyInt = 0;
            string MyStr = "";
            int MyTop = 60;
            int MyLeft = 0;
            int descLength = GetDescribeLengthBySog(SogEstimate);
            int OptLength = GetOptionLengthBySog(SogEstimate);
            int i = 0;
            Conn2.Open();
            SqlDataReader MyDr2 = CMD2.ExecuteReader();

            while (MyDr2.Read())
            {
                MyInt = 0;
                MyStr = "";
                if (MyDr2["Code"] != System.DBNull.Value)
                {
                    Int32.TryParse(MyDr2["Code"].ToString(), out MyInt);
                }
                if (MyDr2["Name"] != System.DBNull.Value)
                {
                    MyStr = MyDr2["Name"].ToString();
                }

                // Each row starts flush against the right edge of the group box, since the form
                // lays out right to left.
                MyLeft = groupBoxOptions.Width-descLength;

                MyLeft = CreateLabelDescribe(labelDescriptions[i],toolTipOptionDescribe, i, MyStr, descLength,
                                              MyTop, MyLeft, groupBoxOptions);
                MyLeft = CreateComboBoxOption(combOptions[i], i, MyInt, MyTop, MyLeft, OptLength, groupBoxOptions);
                MyLeft = CreateLabelDescribe(labelOptionRem[i], toolTipOptionRem, i, "הערה", 40, MyTop, MyLeft - 40,
                                              groupBoxOptions);
                MyLeft = CreateRemTexbox(txbOptionRem[i], i, MyInt, MyTop, MyLeft, 150, groupBoxOptions);
                CreateLabelValueOption(labelValues[i], i, MyInt, MyTop, MyLeft, showGrades, groupBoxOptions);
                labelGradeTitle.Visible = showGrades;
                // The grade column header is aligned to the first row's value label.
                if(showGrades && i == 0)
                {
                    labelGradeTitle.Top = 30;
                    labelGradeTitle.Left = MyLeft - labelGradeTitle.Width - 10;
                }
                i++;
                MyTop += 30;
                // The form grows 35 pixels per category row until it reaches 1000 pixels in
                // height.
                if (this.Height < 1000)
                    this.Height += 35;


            }
            MyDr2.Close();
            Conn2.Close();
        }

        private int GetDescribeLengthBySog(byte sogEstimate)
        {
            int descLength = 0;
            switch (sogEstimate)
            {
                case 6://SSC
                case 7://NUMERIC_RATING_SCALE
                case 9://PAIN CHART FOR TODDLERS
                    descLength = 300;
                    break;
                default:
                    descLength = 100;
                    break;
            }

            return descLength;
        }

        private int GetOptionLengthBySog(byte sogEstimate)
        {
            int OptLength = 0;
            switch (sogEstimate)
            {
                case 3://FLACC
                case 14://FacesScale
                    OptLength = 300;
                    break;
                case 6://SSC
                case 7://NUMERIC_RATING_SCALE
                case 9://PAIN CHART FOR TODDLERS
                    OptLength = 50;
                    break;
                default:
                    OptLength = 200;
                    break;
            }

            return OptLength;
        }

        private int CreateLabelDescribe(Label lbl, ToolTip tt, int index, string name, int nameLength, int myTop, int myLeft 
                                          ,Control container)
        {
            

            lbl = new Label();
            lbl.Text = name;
            tt.SetToolTip(lbl, name);
            tt.AutoPopDelay = 20000;

            lbl.AccessibleName = index.ToString();
            lbl.Top = myTop;

            lbl.Width = nameLength;

            lbl.Left = myLeft;

            lbl.TextAlign = ContentAlignment.MiddleLeft;

            lbl.Font = new Font(container.Font, FontStyle.Regular);
            lbl.Visible = true;

            container.Controls.Add(lbl);

            return lbl.Left;
        }

        private int CreateComboBoxOption(ComboBox cb, int index, int kind, int myTop, int prevLeft, int optionLength, Control container)
        {
            cb = new ComboBox();
            cb.Name = "comboOptions_" + index;
            // Added to its container before it is filled.
            container.Controls.Add(cb);

            // The options for each combo are the rows of the scale table whose MainCode is this
            // category's code, ordered by CODE.
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from " + SOG_Estimates_Flacc_Table + " Where MainCode =" + kind + " order by CODE asc"
                                           , "NAME", "CODE", cb, 1);

            cb.Top = myTop;

            cb.Width = optionLength;
            cb.Left = prevLeft - cb.Width;
            cb.Tag = "CodeValue";
            cb.AccessibleName = index.ToString();
            // The category code is kept in AccessibleDescription. Saving, loading and grade
            // calculation all use it to pair combos, remark boxes and value labels.
            cb.AccessibleDescription = kind.ToString();
            cb.Font = new Font(container.Font, FontStyle.Regular);
            cb.Visible = true;
            cb.SelectedValueChanged += comboBox_SOG_FLACC_SelectedValueChanged;
            
            return cb.Left;
        }

        private int CreateRemTexbox(TextBox txb, int index, int kind, int myTop, int prevLeft, int myLength, Control container)
        {
            txb = new TextBox();
            txb.Name = "textboxAddRem_" + index;
            txb.Top = myTop;

            txb.Width = myLength;
            txb.Left = prevLeft - myLength;
            txb.Tag = "Rem";
            txb.AccessibleName = index.ToString();
            txb.AccessibleDescription = kind.ToString();
            txb.Font = new Font(container.Font, FontStyle.Regular);
            txb.Visible = true;
            container.Controls.Add(txb);

            return txb.Left;
        }
        private int CreateLabelValueOption(Label lbl, int index, int kind, int myTop, int prevLeft, bool isVisible, Control container)
        {

            lbl = new Label();
            lbl.AccessibleName = index.ToString();
            lbl.Text = "0";
            lbl.AccessibleDescription = kind.ToString();

            lbl.Top = myTop;
            lbl.Left = prevLeft - lbl.Width - 10;
            lbl.Visible = isVisible;
            container.Controls.Add(lbl);

            return lbl.Left;
        }

        private void InterventionProgram_PopulateCheckedListBox()
        {
            ClassPubVars.SlimCLB.CheckedListBoxFill(CN, "select * from SOG_InterventionProgram order by Code"
                                           , "Name", "Code", checkedListBox_InterventionProgram);
            checkedListBox_InterventionProgram.Dock = DockStyle.Fill;
        }

        private void comboBox_SOG_FLACC_SelectedValueChanged(object sender, EventArgs e)
        {
            labelPainValue.Text = GetAndCalcPainValue(groupBoxOptions).ToString();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The time-window check runs against the server clock, not the local one. It is bypassed
        /// only after an administrator password is confirmed through Shift+F11.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!isAdminSave)
            {
                if (!ClassPubVars.CDGS.CheckCurrHourWithBackwardsLimit(ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr),
                                                    dateTimePicker_CreateDate.Value, ClassPubVars.HourBackwardsLimit))
                {
                    // If the check fails, the form stays open and nothing is written.
                    return;
                }
            }

            float RegularityValue = 0;
            short PainRegularityCode= 0;
            short PainEfectCode = 0;

            // The frequency and effect fields only exist for FLACC (3). For other scales they are
            // saved as 0.
            if (SogEstimate == 3)
            {
                float.TryParse(textBox_Regularity.Text, out RegularityValue);
                // SelectedValue is assumed to be non-null here. The combos are filled in the
                // constructor only for scale 3.
                short.TryParse(comboBox_SOG_PainRegularities.SelectedValue.ToString(), out PainRegularityCode);
                short.TryParse(comboBox_SOG_PainEfects.SelectedValue.ToString(), out PainEfectCode);
            }

            DateTime CreateDateTime = dateTimePicker_CreateDate.Value;
            byte PainValue = 0;
            // The total is stored as a byte. A label that does not parse, or a value above 255,
            // saves as 0.
            byte.TryParse(labelPainValue.Text, out PainValue);

            if (SogEstimate == 7)
            {
                label_InterventionProgramList.Text = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(checkedListBox_InterventionProgram, "Value", "");
            }

            // The header row is written first so its returned EstimateNum can key the per-category
            // lines. On Add, this replaces the incoming number.
            EstimateNum = ClassPubVars.CDGS.AddUpTikEstimateLine(ClassPubVars.ConnStr, MyAction, ID, ADM_NUM, 
                                             CreateDateTime, ClassPubVars.UserNum, EstimateNum, 
                                             SogEstimate, 0, 0, PainValue,
                                             RegularityValue, PainRegularityCode, PainEfectCode,
                                             textBoxTreatment.Text, label_InterventionProgramList.Text, textBoxRem.Text);

            
            SaveEstimateFLACC(EstimateNum,groupBoxOptions);      
      
            
            this.DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// Saving replaces the lines rather than merging them. Any existing lines for this estimate
        /// are deleted first, and one line is then added per answered category, so an update never
        /// leaves stale categories behind.
        /// </summary>
        private void SaveEstimateFLACC(int estimateNum,Control container)
        {
            if (ClassPubVars.CDB.CheckIfTableHasRowsByCondition(CN, TikEstimatesFlaccTable,
                                                            "EstimateNum=" + estimateNum))
            {
                ClassPubVars.CDB.DeleteByCondition(CN, TikEstimatesFlaccTable, "EstimateNum=" + estimateNum);
            }

            // This select returns no rows after the delete. It is only there so the adapter and
            // the command builder know the table schema and can generate the INSERT statements
            // used by Update.
            string SqlCmd = "select * from " + TikEstimatesFlaccTable + " Where EstimateNum=" + estimateNum;
            SqlConnection CN2 = new SqlConnection(ClassPubVars.ConnStr);
            SqlDataAdapter DP = new SqlDataAdapter(SqlCmd, CN2);
            SqlCommandBuilder CB = new SqlCommandBuilder(DP);
            CN2.Open();
            DataTable DT = new DataTable();
            DP.Fill(DT);

            int MyLineNum = 1;
            sbyte mainCode = -1;
            sbyte options = -1;
            // Dynamic combos are found by type inside the options group box. This relies on that
            // box holding no other ComboBox, because every ComboBox in it is treated as a
            // category.
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl is ComboBox)
                {
                    mainCode = -1;
                    options = -1;
                    ComboBox comboBox = (ComboBox) ctrl;

                    if(comboBox.AccessibleDescription != null)
                    sbyte.TryParse(comboBox.AccessibleDescription, out mainCode);

                    if (comboBox.SelectedValue != null)
                        sbyte.TryParse(comboBox.SelectedValue.ToString(), out options);
               
                    // Categories with no selection (options stays -1) are skipped, so LineNum
                    // counts only the saved rows and has no gaps.
                    if (mainCode != -1 && options != -1)
                    {
                        DataRow DR = DT.Rows.Add();

                        DR["ID"] = ID;
                        DR["ADM_NU"] = ADM_NUM;
                        DR["EstimateNum"] = estimateNum;
                        DR["LineNum"] = MyLineNum;
                        DR["MainCode"] = mainCode;
                        DR["CodeValue"] = options;
                        DR["Rem"] = GetOptionRem(mainCode, container);

                        MyLineNum++;
                    }
                }
            }

            DT.GetChanges();
            DP.Update(DT);
            CN2.Close();
        }

        /// <summary>
        /// Finds the remark box for a category by matching its AccessibleDescription to the
        /// category code. It returns an empty string if none matches.
        /// </summary>
        private string GetOptionRem(int MyMainCode, Control container)
        {
            string rem = "";
            sbyte mainCode = -1;
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl is TextBox)
                {
                    mainCode = -1;
                    TextBox remTextBox = (TextBox)ctrl;

                    if (remTextBox.AccessibleDescription != null)
                        sbyte.TryParse(remTextBox.AccessibleDescription, out mainCode);

                   if (mainCode == MyMainCode)
                   {
                       rem = remTextBox.Text;
                       break;
                   }
                }
            }

            return rem;
        }

        /// <summary>
        /// Restores the saved selections and remarks into the dynamic controls, matching rows to
        /// controls by category code. Setting SelectedValue raises the change handler, which
        /// recalculates the total grade as the combos are filled.
        /// </summary>
        private void GetEstimateFLACC(int estimateNum, Control container)
        {
            string SqlCmd = "select * from " + TikEstimatesFlaccTable + " Where EstimateNum=" + estimateNum + " Order by LineNum";
            SqlConnection CN2 = new SqlConnection(ClassPubVars.ConnStr);
            SqlDataAdapter DP = new SqlDataAdapter(SqlCmd, CN2);
            SqlCommandBuilder CB = new SqlCommandBuilder(DP);
            CN2.Open();
            DataTable DT = new DataTable();
            DP.Fill(DT);
            sbyte MyMainCode = -1;
            sbyte MyOption = -1;
            string MyRem = "";
            sbyte mainCode = -1;
            if (DT.Rows.Count > 0)
            {
                foreach (DataRow Line in DT.Rows)
                {
                    MyMainCode = -1;
                    MyOption = -1;
                    MyRem = "";
                    
                    if (Line["MainCode"] != DBNull.Value)
                        sbyte.TryParse(Line["MainCode"].ToString(), out MyMainCode);
                    if (Line["CodeValue"] != System.DBNull.Value)
                        sbyte.TryParse(Line["CodeValue"].ToString(), out MyOption);
                    if (Line["Rem"] != System.DBNull.Value)
                        MyRem = Line["Rem"].ToString();
                   
                    // Rows with a null or unparsable code are ignored, leaving that category at
                    // its default.
                    if(MyMainCode != -1 && MyOption != -1)
                    {
                        foreach (Control ctrl in container.Controls)
                        {
                            if (ctrl is ComboBox)
                            {
                                mainCode = -1;
                                ComboBox comboBox = (ComboBox) ctrl;

                                if (comboBox.AccessibleDescription != null)
                                    sbyte.TryParse(comboBox.AccessibleDescription, out mainCode);

                                if (MyMainCode == mainCode)
                                {
                                    comboBox.SelectedValue = (short)MyOption;
                                    break;
                                }
                            }
                        }
                        foreach (Control ctrl in container.Controls)
                        {
                            if (ctrl is TextBox)
                            {
                                mainCode = -1;
                                TextBox remTextBox = (TextBox) ctrl;

                                if (remTextBox.AccessibleDescription != null)
                                    sbyte.TryParse(remTextBox.AccessibleDescription, out mainCode);

                                if (MyMainCode == mainCode)
                                {
                                    remTextBox.Text = MyRem;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            CN2.Close();
        }

        /// <summary>
        /// Sums the selected CODE of every per-category combo and writes each into the value label
        /// sharing its AccessibleDescription (the category code). The total is the grade. For
        /// example, picks of 2, 1, 0, 2 and 1 give 6. The form-level labels never match, because
        /// their AccessibleDescription is never set.
        /// </summary>
        private int GetAndCalcPainValue(Control container)
        {
            int i = 0;
            int PainValue = 0;
            int MainCod = 0;
            foreach (Control ctrl in container.Controls)
            {
                MainCod = 0;
                if (ctrl is ComboBox)
                {
                    ComboBox cb = (ComboBox)ctrl;
                    if (cb.AccessibleDescription != null)
                    {
                        if(cb.SelectedValue != null)
                        {
                            // If the selected value does not parse, MainCod stays 0, so that
                            // category adds nothing.
                            Int32.TryParse(cb.SelectedValue.ToString(), out MainCod);
                            foreach (Control ctrl2 in container.Controls)
                            {
                                if (ctrl2 is Label)
                                {
                                    Label lb = (Label)ctrl2;
                                    // Each value label carries the same category code as its
                                    // combo, so exactly one label should match per combo. If two
                                    // categories share a code, both labels get written and the
                                    // value is added twice.
                                    if (cb.AccessibleDescription == lb.AccessibleDescription)
                                    {
                                        lb.Text = MainCod.ToString();
                                        PainValue += MainCod;
                                    }
                                }
                            }

                        }
                        
                    }
                }
            }
            return PainValue;
        }

        private void labelPainValue_TextChanged(object sender, EventArgs e)
        {
            labelPainValueName.Text = ClassPubVars.CDGS.GetPainValueBySogEstimate(SogEstimate, labelPainValue.Text,
                                                                  groupBoxOptions, OptionsCount);

            byte myVal = 0;
            byte.TryParse(labelPainValue.Text, out myVal);
            ClassPubVars.CDGS.ChangePainValueNameDesignByVal(SogEstimate, myVal, labelPainValueName);

            SetInfoPanel(SogEstimate);
            EstimateResultChanges(SogEstimate, myVal);
        }

        /// <summary>
        /// The saved values are loaded in Load, after the constructor has created the dynamic
        /// controls. Panels are docked only at the end, so that panels hidden in the constructor
        /// collapse out of the layout.
        /// </summary>
        private void FormEstimate_FLACC_AddUp_Load(object sender, EventArgs e)
        {
            switch(SogEstimate)
            {
                case 7:
                    InterventionProgram_PopulateCheckedListBox();
                    break;
            }

            if (MyAction == "Up")
            {
                GetEstimateFLACC(EstimateNum, groupBoxOptions);

                switch(SogEstimate)
                {
                    case 3:    
                        ClassPubVars.CDB.GetDbValuesToContainerControls(panelRegularity, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
                        ClassPubVars.CDB.GetDbValuesToContainerControls(panel_PainEfect, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
                        ClassPubVars.CDB.GetDbValuesToContainerControls(panelTreatment, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
                    break;
                    case 7:
                        ClassPubVars.CDB.GetDbValuesToContainerControls(groupBox_InterventionProgram, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
                        // The checked items are restored from the stored list after the groupbox
                        // values have filled that label.
                        ClassPubVars.SlimCLB.SetCheckedItesToCheckedListBox(checkedListBox_InterventionProgram, label_InterventionProgramList.Text);
                    break;
                    default:
                        ClassPubVars.CDB.GetDbValuesToContainerControls(panelTreatment, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
                    break;
                }

                ClassPubVars.CDB.GetDbValuesToContainerControls(panelRemarks, ClassPubVars.ConnStr,
                                                         TikEstimatesTable, " Where EstimateNum=" + EstimateNum);
            }

            panelRegularity.Dock = DockStyle.Top;
            panel_PainEfect.Dock = DockStyle.Top;
            panelTreatment.Dock = DockStyle.Top;
            groupBox_InterventionProgram.Dock = DockStyle.Top;
            panelRemarks.Dock = DockStyle.Top;

          
        }

        /// <summary>
        /// The list text is rebuilt only while the form is visible. Check changes made during
        /// loading clear it instead.
        /// </summary>
        private void checkedListBox_InterventionProgram_SelectedValueChanged(object sender, EventArgs e)
        {
            label_InterventionProgramList.Text = "";
            if(this.Visible)
            {
                string myChecked = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(checkedListBox_InterventionProgram,"Value","");
                label_InterventionProgramList.Text = myChecked;
            }

            
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets Shift+F11 reach the form from any focused control. A successful password
        /// turns on admin save for the rest of this form's life.
        /// </summary>
        private void FormEstimate_FLACC_AddUp_KeyDown(object sender, KeyEventArgs e)
        {
            //admin save mode
            if (e.Shift && e.KeyCode == Keys.F11)
            {
                FormAdminPassword myFormAdminPassword = new FormAdminPassword("שמירת מנהל מערכת",
                                                                              ClassPubVars.UserPro2Password);
                myFormAdminPassword.ShowDialog();

                if (myFormAdminPassword.DialogResult == DialogResult.OK)
                {
                    isAdminSave = true;
                    buttonOK.BackColor = Color.PaleGreen;
                }
            }
        }
    }
}
