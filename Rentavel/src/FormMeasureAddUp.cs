using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;






namespace Rentavel
{
    public partial class FormMeasureAddUp : Form
    {
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        string ID = "";
        string ADM_NU = "";
        byte Dep_Treat = 0;
        string MyAction = "";
        int MeasureNum = 0;
        short CodeMeasure = -1;
        string MeasureName = "";
        bool ChangesMade = false;
        byte CreateStage = 0;


       


        public FormMeasureAddUp(string _MyAction, short _CodeMeasure, string _MeasureName, int _MeasureNum, string _ID, string _ADM_NU, byte _Dep_Treat, byte _CreateStage)
        {
            InitializeComponent();
            MyAction = _MyAction;
            CodeMeasure = _CodeMeasure;
            MeasureName = _MeasureName;
            MeasureNum = _MeasureNum;
            ID = _ID;
            ADM_NU = _ADM_NU;
            Dep_Treat = _Dep_Treat;
            CreateStage = _CreateStage;
            initForm();
        }

        /// <summary>
        /// Quotes are doubled so that text values can be embedded in SQL string literals. A null
        /// input is returned unchanged as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void initForm()
        {
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_DEPARTMENT order by Code asc", "Name", "Code", comboBox_SOG_DEPARTMENT, 1);

            // The picker starts at server time, which is the newest time the save check accepts.
            dateTimePickerMeasure.Value = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            LoadSubMeasurements(CodeMeasure);
            
            labelMeasureName.Text = MeasureName;

            if (MyAction == "Add")
            {
                labelAction.Text = "הוספה";
                // The department the caller passed in is the preselected value. The user can still
                // change it, and the combo's value is what gets saved.
                comboBox_SOG_DEPARTMENT.SelectedValue = (int)Dep_Treat;
                GetSubMeasurementsFromCodeMesure(CodeMeasure);
                labe_CreateStage.Text = CreateStage.ToString();
            }

            else if (MyAction == "Up")
            {
                labelAction.Text = "עדכון";
                // Fields are loaded from the Measurements row into the panel controls. This
                // includes the hidden stage label, so CreateStage is re-read from the database on
                // update instead of using the value passed in.
                ClassPubVars.CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr ,"Measurements", " Where MeasureNum=" + MeasureNum);
                // If the label text does not parse as a byte, TryParse sets CreateStage to 0.
                byte.TryParse(labe_CreateStage.Text, out CreateStage);

                ClassPubVars.CDGS.ChangeSubMEsurementsStyle(dataGridViewTikSubMeasurements);
               
            }

            // The stage name is looked up only after CreateStage is final for both actions.
            labe_CreateStage_Name.Text = ClassPubVars.CDB.GetOneFieldByCondition(CN, "SOG_SeodiStages", "Name", "Code=" + CreateStage);

            comboBox_SOG_Measurements_SelectedValueChanged(null, null);
        }


        #region sub measurements

        private void PopulateSubMeasurementsGrid(DataGridView dgv)
        {
            // Rows and columns are rebuilt from scratch, so calling this again does not duplicate
            // columns.
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            DataGridViewCell dgvcTxt = new DataGridViewTextBoxCell();
            dgvcTxt.Style.BackColor = Color.WhiteSmoke;
            dgvcTxt.Style.Font = new Font("Arial", 10);

            DataGridViewColumn c_LineNum = new DataGridViewColumn(dgvcTxt);
            c_LineNum.Name = "LineNum";
            c_LineNum.HeaderText = "LineNum";
            c_LineNum.ReadOnly = true;
            c_LineNum.Visible = false;

            dgv.Columns.Add(c_LineNum);

            string sql = @"Select dbo.SOG_SubMeasurements.CodeMeasure, dbo.SOG_Measurements.Name AS MeasureName, 
                              dbo.SOG_SubMeasurements.CodeSubMeasure, dbo.SOG_SubMeasurements.SubMeasureName, dbo.SOG_SubMeasurements.SpecialProperty, 
                              dbo.SOG_SubMeasurements.UpperValue, dbo.SOG_SubMeasurements.LowerValue
                              FROM dbo.SOG_SubMeasurements LEFT OUTER JOIN
                              dbo.SOG_Measurements ON dbo.SOG_SubMeasurements.CodeMeasure = dbo.SOG_Measurements.Code
                              Where dbo.SOG_SubMeasurements.CodeMeasure=" + CodeMeasure;
            sql += " ORDER BY dbo.SOG_SubMeasurements.CodeMeasure, dbo.SOG_SubMeasurements.CodeSubMeasure";

            DataTable d = new DataTable();
            SqlDataAdapter adapterSubMeasurements = new SqlDataAdapter(sql, CN);
            adapterSubMeasurements.Fill(d);

            // One read-only column is created for each column of the query, named after the
            // query's column names. The later lookups by name such as "CodeMeasure" and
            // "SpecialProperty" depend on these names.
            for (byte i = 0; i < d.Columns.Count; i++)
            {
                DataGridViewColumn c_CharacterName = new DataGridViewColumn(dgvcTxt);
                c_CharacterName.Name = d.Columns[i].ColumnName;
                c_CharacterName.ReadOnly = true;
                c_CharacterName.DefaultCellStyle.BackColor = Color.WhiteSmoke;

                dgv.Columns.Add(c_CharacterName);
            }

            // The code and name columns stay hidden but keep their values, because the save reads
            // CodeMeasure and CodeSubMeasure from these cells.
            dgv.Columns["CodeMeasure"].Visible = false;
            dgv.Columns["CodeSubMeasure"].Visible = false;
            dgv.Columns["MeasureName"].Visible = false;

            DataGridViewCell dgvcTxt2 = new DataGridViewTextBoxCell();
            dgvcTxt2.Style.BackColor = Color.White;
            dgvcTxt2.Style.Font = new Font("Arial", 10);

            // MeasureValue and Rem are the only editable columns and use a white background to set
            // them apart from the read-only WhiteSmoke columns.
            DataGridViewColumn c_MeasureValue = new DataGridViewColumn(dgvcTxt2);
            c_MeasureValue.Name = "MeasureValue";
            c_MeasureValue.HeaderText = "MeasureValue";
            dgv.Columns.Add(c_MeasureValue);

            DataGridViewColumn c_Rem = new DataGridViewColumn(dgvcTxt2);
            c_Rem.Name = "Rem";
            c_Rem.HeaderText = "Rem";
            dgv.Columns.Add(c_Rem);

            // The fixed widths below are set after the shared sizing call so that they take
            // precedence over it.
            ClassPubVars.CG.UpdateGridNamesAnSizes(dgv);

            dgv.Columns["SubMeasureName"].Width = 150;
            dgv.Columns["Rem"].Width = 300;

            dgv.Columns["UpperValue"].Width = 80;
            dgv.Columns["LowerValue"].Width = 80;
            dgv.Columns["MeasureValue"].Width = 80;

            dgv.Columns["SpecialProperty"].Visible = false;

            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        private void FillTikSubMeasurements(DataGridView dgv, short codeMeasure, int measureNum)
        {
            string sql = @"Select dbo.SOG_SubMeasurements.CodeMeasure, dbo.SOG_Measurements.Name AS MeasureName, 
                              dbo.SOG_SubMeasurements.CodeSubMeasure, dbo.SOG_SubMeasurements.SubMeasureName, dbo.SOG_SubMeasurements.SpecialProperty, 
                              dbo.SOG_SubMeasurements.UpperValue, dbo.SOG_SubMeasurements.LowerValue
                              FROM dbo.SOG_SubMeasurements LEFT OUTER JOIN
                              dbo.SOG_Measurements ON dbo.SOG_SubMeasurements.CodeMeasure = dbo.SOG_Measurements.Code
                              Where dbo.SOG_SubMeasurements.CodeMeasure=" + codeMeasure;
            sql += "  ORDER BY dbo.SOG_SubMeasurements.CodeMeasure, dbo.SOG_SubMeasurements.CodeSubMeasure";

            DataTable d1 = new DataTable();
            SqlDataAdapter adapterSubMeasurements = new SqlDataAdapter(sql, CN);
            adapterSubMeasurements.Fill(d1);

            int num = 1;
            int rNum = 0;

            SqlConnection CN1 = new SqlConnection(ClassPubVars.ConnStr);

            int _CodeMeasure = 0;
            int _CodeSubMeasure = 0;
            double _MeasureValue = 0;
            string _Rem = "";
            
            foreach (DataRow r in d1.Rows)
            {
                dgv.Rows.Add();
                // The sub-measurement code is reset for every row, so a null code queries with 0
                // instead of the previous row's code. _CodeMeasure is not reset and keeps its last
                // value.
                _CodeSubMeasure = 0;

                dgv.Rows[rNum].Cells["LineNum"].Value = num;

                if (r["CodeMeasure"] != DBNull.Value)
                {
                    dgv.Rows[rNum].Cells["CodeMeasure"].Value = r["CodeMeasure"];
                    int.TryParse(r["CodeMeasure"].ToString(), out _CodeMeasure);
                }

                if (r["MeasureName"] != DBNull.Value) dgv.Rows[rNum].Cells["MeasureName"].Value = r["MeasureName"];

                if (r["CodeSubMeasure"] != DBNull.Value)
                {
                    dgv.Rows[rNum].Cells["CodeSubMeasure"].Value = r["CodeSubMeasure"];
                    int.TryParse(r["CodeSubMeasure"].ToString(), out _CodeSubMeasure);
                }

                if (r["SubMeasureName"] != DBNull.Value) dgv.Rows[rNum].Cells["SubMeasureName"].Value = r["SubMeasureName"];
                if (r["SpecialProperty"] != DBNull.Value) dgv.Rows[rNum].Cells["SpecialProperty"].Value = r["SpecialProperty"];
                if (r["UpperValue"] != DBNull.Value) dgv.Rows[rNum].Cells["UpperValue"].Value = r["UpperValue"];
                if (r["LowerValue"] != DBNull.Value) dgv.Rows[rNum].Cells["LowerValue"].Value = r["LowerValue"];

                
                // Stored values are looked up only when editing an existing measurement. A
                // measureNum of -1 means there is no stored row to read.
                if (MyAction == "Up" & measureNum != -1)
                {
                    _MeasureValue = 0;
                    // A separate connection is used for the per-row lookups. Each sub-measurement
                    // costs two queries, one for the value and one for the remark.
                    string _strMeasureValue = ClassPubVars.CDB.GetOneFieldByCondition(CN1, "SubMeasurements", "MeasureValue", "ID='" + SqlText(ID) + 
                        "' And ADM_NU='" + SqlText(ADM_NU) + 
                        "' And MeasureNum=" + measureNum + 
                        " And CodeMeasure=" + _CodeMeasure + 
                        " And CodeSubMeasure=" + _CodeSubMeasure);


                    // If no stored value exists or it is not numeric, the cell shows 0 rather than
                    // staying empty.
                    double.TryParse(_strMeasureValue, out _MeasureValue);

                    dgv.Rows[rNum].Cells["MeasureValue"].Value = _MeasureValue;
                    dgv.Rows[rNum].Cells["Rem"].Value = ClassPubVars.CDB.GetOneFieldByCondition(CN1, "SubMeasurements", "Rem", "ID='" + SqlText(ID) +
                        "' And ADM_NU='" + SqlText(ADM_NU) +
                        "' And MeasureNum=" + measureNum +
                        " And CodeMeasure=" + _CodeMeasure +
                        " And CodeSubMeasure=" + _CodeSubMeasure);
                }

                num++;
                rNum++;
            }
        }

        
        private void LoadSubMeasurements(short codeMeasure)
        {
            PopulateSubMeasurementsGrid(dataGridViewTikSubMeasurements);
            if (MyAction == "Add ") FillTikSubMeasurements(dataGridViewTikSubMeasurements, codeMeasure, -1);
            else FillTikSubMeasurements(dataGridViewTikSubMeasurements, codeMeasure, MeasureNum);
        }
        #endregion

        private void FormTikMeasureAddUp_Load(object sender, EventArgs e)
        {
           

        }

     
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DateTime dt_Now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            // The difference is server time minus the picked time, so a negative value means the
            // picked time is in the future. Using the server clock for both the default value and
            // this check keeps the window independent of the workstation clock.
            TimeSpan dt_Diff = dt_Now - dateTimePickerMeasure.Value;
            

            if (dt_Diff.TotalHours < 0)
            {
                MessageBox.Show("לא ניתן לציין שעה קדימה !", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // The allowed window is 0 to 24 hours back inclusive. For example, a server time of
            // 10:00 with a picked time of 09:30 the previous day gives 24.5 hours and is rejected,
            // while 10:00 the previous day gives exactly 24 and passes.
            if (dt_Diff.TotalHours > 24)
            {
                MessageBox.Show("לא ניתן לציין שעה אחורה יותר מ 24 שעות !", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            if (MyAction == "Add")
            {
                // A new measurement number is taken as the current last value plus one at save
                // time, not when the form opens, and is then shared by the header row and every
                // sub-measurement row.
                MeasureNum = ClassPubVars.CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "Measurements", "MeasureNum", "");
                // The header is written before the sub-measurements, so the sub-measurement rows
                // are stored under a number that already has its header.
                SaveTikMeasure(MeasureNum, dateTimePickerMeasure.Value);
                SaveSubMeasurements(MeasureNum);
            }

            else if (MyAction == "Up")
            {
                SaveTikMeasure(MeasureNum, dateTimePickerMeasure.Value);       
                SaveSubMeasurements(MeasureNum);
            }

            ChangesMade = false;
            DialogResult = DialogResult.OK;

        }



        private void SaveTikMeasure(int measureNum, DateTime MeasureDateTime)
        {
            string fieldsNames = "(ID,ADM_NU,MeasureNum,CodeMeasure,CreateDateTime,UserNum,DEP_TREATING,CreateStage)";
            // The department is taken from the combo's SelectedValue. The datetime is converted to
            // SQL text and quoted.
            string fieldsValues = "('" + SqlText(ID) + "','" + SqlText(ADM_NU) + "'," + measureNum + "," + CodeMeasure + ",'" + ClassPubVars.sMAth.ConvertDateTimeToSqlDateTime (MeasureDateTime) + "'," + ClassPubVars.UserNum + "," + comboBox_SOG_DEPARTMENT.SelectedValue + "," + CreateStage + ")";

            if (MyAction == "Add") ClassPubVars.CDB.InsertIntoOrUpdateTable(ClassPubVars.ConnStr, "Measurements", fieldsNames, fieldsValues, "", " Where MeasureNum=" + measureNum);
            else if (MyAction == "Up")
            {
                // An update changes only the time, the user and the department. The patient, the
                // measurement code and CreateStage keep their stored values.
                string essetialsFieldsValues = "CreateDateTime='" + ClassPubVars.sMAth.ConvertDateTimeToSqlDateTime(MeasureDateTime) + "',UserNum=" +  ClassPubVars.UserNum.ToString() + ",DEP_TREATING=" + comboBox_SOG_DEPARTMENT.SelectedValue;  
                ClassPubVars.CDB.InsertIntoOrUpdateTable(ClassPubVars.ConnStr, "Measurements", "", "", essetialsFieldsValues, " Where MeasureNum=" + measureNum);

            }
        }

     
       

        private void SaveSubMeasurements(int measureNum)
        {
            SqlDataAdapter adapterSubMeasurements;
            SqlCommandBuilder commandBuilderSubMeasurements;
            DataTable tableSubMeasurements;

            if (MyAction == "Add")
            {
            }

            else if (MyAction == "Up")
            {
                // On update, every stored sub-measurement of this patient, admission and
                // measurement number is deleted first, and the whole grid is inserted again below.
                // Each save therefore replaces the full set rather than merging it.
                ClassPubVars.CDB.DeleteByCondition(CN, "SubMeasurements", "ID='" + SqlText(ID) + "' And ADM_NU='" + SqlText(ADM_NU) + "' And MeasureNum=" + measureNum);
            }


            if (CN.State == ConnectionState.Closed) CN.Open();

            // Filling from the full table gives the command builder the schema it needs to
            // generate the INSERT. Only the rows added below reach the database through Update.
            adapterSubMeasurements = new SqlDataAdapter("select * from SubMeasurements", CN);
            commandBuilderSubMeasurements = new SqlCommandBuilder(adapterSubMeasurements);
            tableSubMeasurements = new DataTable();

            adapterSubMeasurements.Fill(tableSubMeasurements);

            // An empty grid leaves the connection open, because Close is only called inside this
            // branch.
            if (dataGridViewTikSubMeasurements.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in dataGridViewTikSubMeasurements.Rows)
                {
                    DataRow trow;

                    trow = tableSubMeasurements.Rows.Add();
                    trow["ID"] = ID;
                    trow["ADM_NU"] = ADM_NU;
                    trow["MeasureNum"] = measureNum;
                    // LineNum and the code columns are copied as the grid holds them. MeasureValue
                    // and Rem are tested against null instead, because a cell cleared with Delete
                    // holds null and the column is then left at its default.
                    if (r.Cells["LineNum"].Value != DBNull.Value) trow["LineNum"] = r.Cells["LineNum"].Value;
                    if (r.Cells["CodeMeasure"].Value != DBNull.Value) trow["CodeMeasure"] = r.Cells["CodeMeasure"].Value;
                    if (r.Cells["CodeSubMeasure"].Value != DBNull.Value) trow["CodeSubMeasure"] = r.Cells["CodeSubMeasure"].Value;
                    if (r.Cells["MeasureValue"].Value != null) trow["MeasureValue"] = r.Cells["MeasureValue"].Value;
                    if (r.Cells["Rem"].Value != null) trow["Rem"] = r.Cells["Rem"].Value;

                }

                tableSubMeasurements.GetChanges();
                adapterSubMeasurements.Update(tableSubMeasurements);
                CN.Close();
            }
        }


        private void dataGridViewTikSubMeasurements_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            ChangesMade = true;
        }

        private void dataGridViewTikSubMeasurements_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void UpdateDataGridCellsFunctions(DataGridView dgv)
            
        {
            string specialProperty = "";
            double height=0;
            double weight=0;

            
            // The first pass reads height ("BH") and weight ("BW") from the whole grid before
            // anything is computed. The derived rows may appear before their inputs in the
            // CodeSubMeasure order. If a value is missing or not numeric, it stays 0.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["SpecialProperty"].Value != null)
                {
                    specialProperty = dgv.Rows[i].Cells["SpecialProperty"].Value.ToString();

                    switch (specialProperty)
                    {
                        case "BH":
                            if (dgv.Rows[i].Cells["MeasureValue"].Value != null) double.TryParse(dgv.Rows[i].Cells["MeasureValue"].Value.ToString(), out height);
                            break;

                        case "BW":
                            if (dgv.Rows[i].Cells["MeasureValue"].Value != null) double.TryParse(dgv.Rows[i].Cells["MeasureValue"].Value.ToString(), out weight);
                            break;
                    }
                }

            }

            
            // The second pass overwrites the MeasureValue of every "BMI" and "BSA" row from those
            // two values. Any value typed by hand into a derived row is replaced on the next edit.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["SpecialProperty"].Value != null)
                {
                    specialProperty = dgv.Rows[i].Cells["SpecialProperty"].Value.ToString();

                    switch (specialProperty)
                    {
                        case "BMI":
                            dgv.Rows[i].Cells["MeasureValue"].Value = ClassPubVars.CDGS.CalcBMI(weight, height);
                            break;

                        case "BSA":
                            dgv.Rows[i].Cells["MeasureValue"].Value = ClassPubVars.CDGS.CalcBSA(weight, height);
                            break;
                    }
                }

                

            }



        }


        private void FormTikMeasureAddUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with unsaved edits asks Yes, No or Cancel. Yes runs the same save as the
            // save button, including its time-window checks. Cancel keeps the form open.
            if (ChangesMade)
            {
                DialogResult dr = MessageBox.Show("בוצעו שינויים ללא שמירה ! האם לשמור ולצאת ?", "מחיקת קבצים", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                if (dr == DialogResult.Yes)
                {
                    button1_Click(null, null);
                    if (ChangesMade) e.Cancel = true;
                }

                if (dr == DialogResult.No)
                {
                    DialogResult = DialogResult.OK;
                }

                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

                else { } 

            }
        }

        private void FormTikMeasureAddUp_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void dataGridViewTikSubMeasurements_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridViewTikSubMeasurements.CurrentCell == null) return;

            // Only the MeasureValue column reacts to Delete. The cell is cleared to null and its
            // colour reset, and it is then skipped at save time.
            string editCol = dataGridViewTikSubMeasurements.CurrentCell.OwningColumn.Name;

            switch (editCol)
            {
                case "MeasureValue":
                    if (e.KeyCode == Keys.Delete)
                    {
                        dataGridViewTikSubMeasurements.CurrentCell.Style.BackColor = Color.White;
                        dataGridViewTikSubMeasurements.CurrentCell.Value = null;
                    }

                    break;
            }
        }

        private void comboBox_SOG_Measurements_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void GetSubMeasurementsFromCodeMesure(short codeMeasure)
        {
            // Focus moves and styles are applied only when at least one row matches the
            // measurement code.
            if (ClassPubVars.CG.DataGridViewShowHideRowsByValue(dataGridViewTikSubMeasurements, "CodeMeasure", codeMeasure.ToString()) >0)
            {

            dataGridViewTikSubMeasurements.Focus();

            ClassPubVars.CG.GotoGridCellByVal(dataGridViewTikSubMeasurements, "CodeMeasure", 0, codeMeasure.ToString(), "MeasureValue");

            ClassPubVars.CDGS.ChangeSubMEsurementsStyle(dataGridViewTikSubMeasurements);

            }

        }

        private void dataGridViewTikSubMeasurements_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            UpdateDataGridCellsFunctions(dataGridViewTikSubMeasurements);
            ClassPubVars.CDGS.ChangeSubMEsurementsStyle(dataGridViewTikSubMeasurements);
            ChangesMade = true;
        }

        private void comboBox_SOG_Measurements_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
       
    }
}
