/*
 * Edits the lines of one estimate for a given ID and admission number. A grid shows the saved
 * lines, and a panel above it edits one line at a time through four cascading combo boxes and a
 * remark box. New or Edit opens the panel and locks the grid and toolbar. Each combo's
 * SelectedValueChanged handler refills the next level through LoadSogEstimates. Save checks every
 * level, creates the estimate header on the first save in "Add" mode, and then inserts or updates
 * the line through SaveEstimateFUNC before reloading the grid with LoadTable_FUNC. MyAction,
 * EstimateNum, the labelAction text and the CN connection are shared by all of these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using SlimDbFunc;
using SlimGrid;
using SlimInternet;
using SlimIOFiles;
using SlimOffice;
using SlimMath;
using SlimStrings;
using SlimControls;
using SlimScanning;
using SlimWinForms;

namespace Rentavel.Forms
{
	public class FormEstimate_FUNC_AddUp : Form
	{
		/// <summary>
		/// Set from the constructor argument and compared with "Add" and "Up". buttonSave_Click
		/// sets it to "Up" after the first successful validation.
		/// </summary>
		string MyAction = "";
		private Panel panel1;
		private Label labelAction;
		private Label label1;
		/// <summary>
		/// ID and ADM_NUM come from the constructor. They are written into every inserted line and
		/// filter the grid query, so the form only ever shows and adds lines for this pair.
		/// </summary>
		private string ID = "";
		private string PatientName = "";
		private string ADM_NUM = "";
		private Label label5;
		private Label label3;
		private Label label2;
		private Label label_PatientName;
		private Label label_ADM_NU;
		private Label label_ID;
		private Panel panel_SOG_Estimates;
		private Label label4;
		private Panel panel_SOG_Estimates_A;
		private Label label6;
		private Panel panel_SOG_Estimates_B;
		private Label label7;
		private Panel panel3;
		private Button buttonCancel;
		private ComboBox comboBox_SOG_Estimates;
		private ComboBox comboBox_SOG_Estimates_A;
		private ComboBox comboBox_SOG_Estimates_B;
		private Label label_CodeEstimate;
		private Label label_CodeEstimate_A;
		private Label label_CodeEstimate_B;
		private Panel panelEstimate;
		private Panel panel5;
		/// <summary>
		/// This one connection is handed to the shared helpers for every grid, combo and delete
		/// call on this form.
		/// </summary>
		private SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
		/// <summary>
		/// Starts as the constructor value. In "Add" mode it is replaced on save by the number
		/// returned for the new header. While it is 0, GetEstimates_FuncForEstimateNum offers every
		/// estimate type.
		/// </summary>
		private int EstimateNum = 0;
		private Panel panel_SOG_Estimates_C;
		private Label label_CodeEstimate_C;
		/// <summary>
		/// Public, and filled by SaveEstimateFUNC just before each insert or update. After a save
		/// they still hold the codes that were last written.
		/// </summary>
		public short Dest_CodeEstimate = 0;
		public short Dest_CodeEstimate_A = 0;
		public short Dest_CodeEstimate_B = 0;
		public short Dest_CodeEstimate_C = 0;
		private ComboBox comboBox_SOG_Estimates_C;
		private Label label11;
		private Button buttonSave;
		private Panel panel4;
		private DataGridView dataGridView_TikEstimate;
		private ToolStrip toolStrip1;
		private Panel panelEstimateLine;
		private Label label8;
		private TextBox textBoxRem;
		private ToolStripButton toolStripButtonNew;
		private ToolStripButton toolStripButtonEdit;
		private ToolStripSeparator toolStripSeparator1;
		private Button buttonCancelLine;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton1;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent has to run first, because the labels, combos and grid used below are
		/// only created there.
		/// </summary>
		public FormEstimate_FUNC_AddUp(string _MyAction,string _ID, string _PatientName, string _ADM_NUM,int _EstimateNum)
		{
			InitializeComponent();
            
			MyAction = _MyAction;
			ID = _ID;
			PatientName = _PatientName;
			ADM_NUM = _ADM_NUM;
			EstimateNum = _EstimateNum;
			label_ID.Text = ID;
			label_ADM_NU.Text = ADM_NUM;
			label_PatientName.Text = PatientName;
			
			// "Add" opens an empty line straight away. "Up" only shows the lines already saved.
			if (MyAction == "Add")
			{
                toolStripButtonNew_Click(null, null);
			}
			else if (MyAction == "Up")
			{
                LoadTable_FUNC(dataGridView_TikEstimate);
			}
		}
		
		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Hara
		/// becomes O''Hara. Null becomes an empty string.
		/// </summary>
		static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Builds the query for one cascade level. A code of 0 means the filter for that level is
		/// left out. For example, table T, code 7, A 3, B 0 gives "select C,N From T Where (1=1)
		/// And (CodeEstimate=7) And (CodeEstimate_A=3) Order by C".
		/// </summary>
		string LoadSogEstimates(string CodesTable, string CodeField, string NameField,short codeEstimate,short codeEstimate_A,short codeEstimate_B)
		{
			// "(1=1)" lets every optional filter that follows start with " And", whichever filters
			// are present.
			string SQLString = "select " + CodeField + "," + NameField + " From " + CodesTable + " Where (1=1)";
			if (codeEstimate != 0)
				SQLString += " And (CodeEstimate=" + codeEstimate + ")";
			if (codeEstimate_A != 0)
				SQLString += " And (CodeEstimate_A=" + codeEstimate_A + ")";
			if (codeEstimate_B != 0)
				SQLString += " And (CodeEstimate_B=" + codeEstimate_B + ")";
			// Sorting by the code column keeps each combo list in code order.
			SQLString += " Order by " + CodeField;
			return SQLString;
		}

        /// <summary>
        /// Fills the grid with this estimate's lines. Each code table is joined on the whole chain
        /// of codes above it, and the joins are left outer joins. A line whose codes have no match
        /// in a name table still appears, with that name left empty.
        /// </summary>
        void LoadTable_FUNC(DataGridView dgv)
        {
            string SQLString = @"SELECT        dbo.Estimates_FUNC.RecNum, dbo.Estimates_FUNC.EstimateNum, dbo.Estimates_FUNC.LineNum, dbo.Estimates_FUNC.CodeEstimate, 
                         dbo.SOG_Estimates_FUNC.Name, dbo.Estimates_FUNC.CodeEstimate_A, dbo.SOG_Estimates_FUNC_A.EstimateName_A, dbo.Estimates_FUNC.CodeEstimate_B, 
                         dbo.SOG_Estimates_FUNC_B.EstimateName_B, dbo.Estimates_FUNC.CodeEstimate_C, dbo.SOG_Estimates_FUNC_C.EstimateName_C , dbo.Estimates_FUNC.Rem
                         FROM            dbo.Estimates_FUNC LEFT OUTER JOIN
                         dbo.SOG_Estimates_FUNC_B ON dbo.Estimates_FUNC.CodeEstimate_B = dbo.SOG_Estimates_FUNC_B.CodeEstimate_B AND 
                         dbo.Estimates_FUNC.CodeEstimate = dbo.SOG_Estimates_FUNC_B.CodeEstimate AND 
                         dbo.Estimates_FUNC.CodeEstimate_A = dbo.SOG_Estimates_FUNC_B.CodeEstimate_A LEFT OUTER JOIN
                         dbo.SOG_Estimates_FUNC_A ON dbo.Estimates_FUNC.CodeEstimate = dbo.SOG_Estimates_FUNC_A.CodeEstimate AND 
                         dbo.Estimates_FUNC.CodeEstimate_A = dbo.SOG_Estimates_FUNC_A.CodeEstimate_A LEFT OUTER JOIN
                         dbo.SOG_Estimates_FUNC ON dbo.Estimates_FUNC.CodeEstimate = dbo.SOG_Estimates_FUNC.Code LEFT OUTER JOIN
                         dbo.SOG_Estimates_FUNC_C ON dbo.Estimates_FUNC.CodeEstimate = dbo.SOG_Estimates_FUNC_C.CodeEstimate AND 
                         dbo.Estimates_FUNC.CodeEstimate_A = dbo.SOG_Estimates_FUNC_C.CodeEstimate_A AND 
                         dbo.Estimates_FUNC.CodeEstimate_B = dbo.SOG_Estimates_FUNC_C.CodeEstimate_B AND 
                         dbo.Estimates_FUNC.CodeEstimate_C = dbo.SOG_Estimates_FUNC_C.CodeEstimate_C";

            // Rows are limited to this patient file, this admission and this estimate, and are
            // ordered by line.
            SQLString += " WHERE (ID ='" + SqlText(ID) + "') And (ADM_NU='" + SqlText(ADM_NUM) + "') And (EstimateNum=" + EstimateNum + ") Order by EstimateNum,LineNum";
            ClassPubVars.CG.GridFillDataSqlServr(dgv, CN, SQLString, false, true);
            // These column names come from the select list above; renaming a column there breaks
            // the lookups by name.
            dgv.Columns["EstimateNum"].Visible = false;
            dgv.Columns["CodeEstimate"].Visible = false;
            dgv.Columns["CodeEstimate_A"].Visible = false;
            dgv.Columns["CodeEstimate_B"].Visible = false;
            dgv.Columns["CodeEstimate_C"].Visible = false;
            dgv.Columns["Name"].Width = 100;
            dgv.Columns["EstimateName_A"].Width = 100;
            dgv.Columns["EstimateName_B"].Width = 100;
            dgv.Columns["Rem"].Width = 300;
            // Docking is set after the fill, so the grid occupies its panel whatever the fill
            // helper changes.
            dgv.Dock = DockStyle.Fill;
        }
		
		/// <summary>
		/// Closes the whole form. A line that is open in the panel and not yet saved is not
		/// written.
		/// </summary>
		void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// UpLine false inserts a new line under EstimateNum and ignores RecNum. UpLine true
		/// updates the row whose RecNum is given.
		/// </summary>
		void SaveEstimateFUNC(int EstimateNum,int RecNum,bool UpLine)
		{
			// A combo with no selection stores 0 in its Dest_ field. A value that does
			// not parse as a short is stored as 0.
			Dest_CodeEstimate = Dest_CodeEstimate_A = Dest_CodeEstimate_B = Dest_CodeEstimate_C = 0;
			// SelectedValue is null when nothing is chosen or the combo's DataSource was cleared,
			// for example levels B and C after a new type is picked. That level then keeps the 0
			// set above.
			if (comboBox_SOG_Estimates.SelectedValue != null)
				short.TryParse(comboBox_SOG_Estimates.SelectedValue.ToString(),out Dest_CodeEstimate);
            if (comboBox_SOG_Estimates_A.SelectedValue != null)
				short.TryParse(comboBox_SOG_Estimates_A.SelectedValue.ToString(),out Dest_CodeEstimate_A);
            if (comboBox_SOG_Estimates_B.SelectedValue != null)
				short.TryParse(comboBox_SOG_Estimates_B.SelectedValue.ToString(),out Dest_CodeEstimate_B);
            if (comboBox_SOG_Estimates_C.SelectedValue != null)
				short.TryParse(comboBox_SOG_Estimates_C.SelectedValue.ToString(),out Dest_CodeEstimate_C);
			// Insert path. The line number is computed here, not taken from the form.
			if (UpLine == false)
			{
                // The new line number is the highest LineNum already stored for this EstimateNum
                // plus one, so lines 1, 2 and 3 give 4. The lookup filters on EstimateNum alone,
                // not on ID or ADM_NU.
                int LastLine = ClassPubVars.CDB.GetLastFieldNumByWhere(CN, "Estimates_FUNC", "LineNum"," Where EstimateNum="+EstimateNum) + 1;

				string FieldsNames="(ID,ADM_NU,EstimateNum,LineNum,CodeEstimate,CodeEstimate_A,CodeEstimate_B,CodeEstimate_C,Rem)";
				// The ID and admission number are quoted text. The four codes are written as plain
				// numbers, and the remark uses an N'' literal so non-ASCII text is kept.
				string FieldsVals="('"+SqlText(ID)+"','"+SqlText(ADM_NUM)+"',"+EstimateNum+","+LastLine+","+Dest_CodeEstimate+","+Dest_CodeEstimate_A+","+Dest_CodeEstimate_B+","+Dest_CodeEstimate_C+",N'"+SqlText(textBoxRem.Text)+"')";
				ClassPubVars.CDB.InsertRowInTableIfNotExists(ClassPubVars.ConnStr,"Estimates_FUNC",FieldsNames,FieldsVals," Where RecNum=-1");
			}
			else
			{
				// The update writes the three option codes and the remark but never CodeEstimate.
				// The type combo is disabled in edit mode so that the shown type stays the stored
				// one.
				string FieldContent="CodeEstimate_A="+Dest_CodeEstimate_A+",CodeEstimate_B="+Dest_CodeEstimate_B+",CodeEstimate_C="+Dest_CodeEstimate_C+",Rem=N'"+SqlText(textBoxRem.Text)+"'";
				// Identifies the row only by RecNum. ID, ADM_NU, EstimateNum and LineNum keep
				// their stored values.
				ClassPubVars.CDB.InsertIntoOrUpdateTable(ClassPubVars.ConnStr,"Estimates_FUNC","","",FieldContent," Where RecNum="+RecNum);
			}
		}
		
		/// <summary>
		/// Wired to the form's Load event in InitializeComponent, but it does nothing. All loading
		/// happens in the constructor.
		/// </summary>
		void FormEstimateAddUp_Load(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// First level of the cascade. A type choice rebuilds the level A list for that type.
		/// </summary>
		void comboBox_SOG_Estimates_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboBox_SOG_Estimates.SelectedValue == null)
				return;
			// If the value does not parse, numEstimate stays 0. LoadSogEstimates then leaves out
			// the type filter and lists every level A row.
			short numEstimate=0;
            short.TryParse(comboBox_SOG_Estimates.SelectedValue.ToString(), out numEstimate);
            string SQLString = LoadSogEstimates("SOG_Estimates_FUNC_A", "CodeEstimate_A", "EstimateName_A",numEstimate,0,0);
            // B and C depend on the old A choice, so they are emptied before A is refilled. This
            // stops stale options from surviving a change of type.
            comboBox_SOG_Estimates_B.DataSource = null;
            comboBox_SOG_Estimates_C.DataSource = null;
            ClassPubVars.CDB.ComboFillQuery(CN,SQLString,"EstimateName_A","CodeEstimate_A",comboBox_SOG_Estimates_A,1);
		}
		
		void comboBox_SOG_Estimates_A_SelectedValueChanged(object sender, EventArgs e)
		{
			// The parent code is part of the filter, so there is nothing to load until both levels
			// above have a value.
			if (comboBox_SOG_Estimates.SelectedValue == null)
				return;
			if (comboBox_SOG_Estimates_A.SelectedValue == null)
				return;
			// Both parent codes filter level B. For example, type 7 and A 3 list only the B rows
			// with CodeEstimate=7 and CodeEstimate_A=3.
			short numEstimate=0;
            short.TryParse(comboBox_SOG_Estimates.SelectedValue.ToString(), out numEstimate);
            short numEstimate_A = 0;
            short.TryParse(comboBox_SOG_Estimates_A.SelectedValue.ToString(), out numEstimate_A);
            string SQLString = LoadSogEstimates("SOG_Estimates_FUNC_B", "CodeEstimate_B", "EstimateName_B",numEstimate, numEstimate_A,0);
            // Clears level 3 before level 2 is refilled, so a level 3 list built for the previous
            // level 1 choice cannot be saved with the new one. Refilling level 2 may trigger its
            // own handler, which rebuilds level 3.
            comboBox_SOG_Estimates_C.DataSource = null;
            ClassPubVars.CDB.ComboFillQuery(CN,SQLString,"EstimateName_B","CodeEstimate_B",comboBox_SOG_Estimates_B,1);
		}
		
		/// <summary>
		/// Each check below stops at the first level that has items but no choice. It shows a
		/// right-to-left warning and moves the focus to that combo without saving anything.
		/// </summary>
		void buttonSave_Click(object sender, EventArgs e)
		{
			// A level needs a choice only when its list has items. A level whose list is empty
			// passes the check and is saved with code 0.
			if ((comboBox_SOG_Estimates.Items.Count > 0)&&(comboBox_SOG_Estimates.SelectedValue == null))
			{
				MessageBox.Show("לא בחרת סוג אומדן ! נסה שוב.","שמירת אומדן",MessageBoxButtons.OK, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
				comboBox_SOG_Estimates.Focus();
			}
			else if ((comboBox_SOG_Estimates_A.Items.Count > 0)&&(comboBox_SOG_Estimates_A.SelectedValue == null))
			{
				MessageBox.Show("לא בחרת באפשרות 1 ! נסה שוב.","שמירת אומדן",MessageBoxButtons.OK, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
				comboBox_SOG_Estimates_A.Focus();

			}
			else if ((comboBox_SOG_Estimates_B.Items.Count > 0)&&(comboBox_SOG_Estimates_B.SelectedValue == null))
			{
				MessageBox.Show("לא בחרת באפשרות 2 ! נסה שוב.","שמירת אומדן",MessageBoxButtons.OK, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
				comboBox_SOG_Estimates_B.Focus();

			}
			else if ((comboBox_SOG_Estimates_C.Items.Count > 0)&&(comboBox_SOG_Estimates_C.SelectedValue == null))
			{
				MessageBox.Show("לא בחרת באפשרות 3 ! נסה שוב.","שמירת אומדן",MessageBoxButtons.OK, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
				comboBox_SOG_Estimates_C.Focus();
			}
			else
			{
				
				// Only in "Add" mode is a header created; its returned number replaces EstimateNum
				// and is used by every line saved afterwards.
				if (MyAction == "Add")
					EstimateNum = ClassPubVars.CDGS.AddUpTikEstimateLine(ClassPubVars.ConnStr, MyAction, ID, ADM_NUM,ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr), ClassPubVars.UserNum, EstimateNum, 1, 0, 0, 0, 0f, 0, 0, "","","");

                // After the first save the estimate header exists, so switching to "Up" makes
                // later saves from this form reuse the same EstimateNum instead of creating
                // another header.
                MyAction = "Up";
                // The action label holds the new-line text when the panel was opened by the New
                // button and the existing-line text when opened by Edit. Those two strings are
                // what tell insert from update here, so they must match the texts set in the New
                // and Edit handlers.
                if (labelAction.Text == "חדש")
                {
                    SaveEstimateFUNC(EstimateNum, 0, false);
                    // Reloads the grid so the new line shows. The panel then reopens for the next
                    // line. EstimateNum is now set, so the type list leaves out the types this
                    // estimate already uses.
                    LoadTable_FUNC(dataGridView_TikEstimate);
                    toolStripButtonNew_Click(null, null);

                }
                else
                {
                    // The grid is disabled while a line is being edited, so the current row is
                    // still the row that was opened for editing and its RecNum is the one updated.
                    int RecNum = int.Parse(dataGridView_TikEstimate.Rows[dataGridView_TikEstimate.CurrentRow.Index].Cells["RecNum"].Value.ToString());
                    SaveEstimateFUNC(EstimateNum, RecNum, true);
   					LoadTable_FUNC(dataGridView_TikEstimate);
                    // After an update the grid and toolbar are unlocked and the panel is hidden.
                    // This differs from the insert path, which keeps the panel open.
                    dataGridView_TikEstimate.Enabled = true;
                    toolStrip1.Enabled = true;
                    panelEstimate.Visible = false;
   					
                }
			}
		}
		
		
		
		/// <summary>
		/// Opens the panel for a new line. Because the type list comes from
		/// GetEstimates_FuncForEstimateNum, each estimate type can be added at most once per
		/// estimate.
		/// </summary>
		void toolStripButtonNew_Click(object sender, EventArgs e)
		{
            // The type list is rebuilt on every New so it reflects the current table.
            ClassPubVars.CDB.ComboFillQuery(CN, GetEstimates_FuncForEstimateNum(EstimateNum), "Name", "Code", comboBox_SOG_Estimates, 1);
			comboBox_SOG_Estimates.SelectedValue="0";
			// The option lists are emptied so they are built only from the type chosen for this
			// new line.
			comboBox_SOG_Estimates_A.DataSource = null;
			comboBox_SOG_Estimates_B.DataSource = null;
			comboBox_SOG_Estimates_C.DataSource = null;

			// With no types in the list, no line can be added, so the grid and toolbar are
			// re-enabled instead of leaving the form locked.
			if (comboBox_SOG_Estimates.Items.Count == 0)
			{
				MessageBox.Show("כל סוגי האומדנים נוספו כבר עבור אומדן נוכחי !","הוספת אומדן",MessageBoxButtons.OK, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                panelEstimate.Visible = false;
                dataGridView_TikEstimate.Enabled = true;
				toolStrip1.Enabled=true;
			}
			else
			{
				labelAction.Text="חדש";
				panelEstimate.Visible = true;
				// The remark is cleared for the new line. The hidden code labels are left as they
				// are, because the insert path reads the combos and not the labels.
				textBoxRem.Text ="";
                // The grid and toolbar stay disabled until the line is saved or cancelled, so the
                // row being worked on cannot change under the panel.
                dataGridView_TikEstimate.Enabled = false;
				toolStrip1.Enabled=false;
				comboBox_SOG_Estimates.Enabled = true;

			}
		}
		
		/// <summary>
		/// Returns a query for the estimate types not yet used by estimateNum. With codes 1, 2 and
		/// 3, where 2 is already used, it returns "Where Code in (1,3)". If every type is used,
		/// "Where (1&lt;&gt;1)" returns no rows. An estimateNum of 0 returns all types.
		/// </summary>
		string GetEstimates_FuncForEstimateNum(int estimateNum)
		{
            // With estimateNum 0 the query stays "select * from SOG_Estimates_FUNC" with no filter
            // or ordering.
            string SQLString = "";
            SQLString = "select * from SOG_Estimates_FUNC";
            if (estimateNum != 0)
            {
                string str_IN = "";
                // The reader runs on its own connection, MyCN. CN is used by the per-code check
                // inside the loop while this reader is still open.
                SqlConnection MyCN = new SqlConnection(ClassPubVars.ConnStr);
                MyCN.Open();
                SqlCommand SqlCom = new SqlCommand("select * from SOG_Estimates_FUNC order by code", MyCN);
                SqlDataReader SqlReader = SqlCom.ExecuteReader();
                int CodeEstimate = 0;
                while (SqlReader.Read())
                {

                    // Reset for every row, so a null Code does not carry over the previous row's
                    // value.
                    CodeEstimate = 0;
                    if (SqlReader["Code"] != DBNull.Value)
                        int.TryParse(SqlReader["Code"].ToString(), out CodeEstimate);
                    // Code 0 and null codes are never offered.
                    if (CodeEstimate != 0)
                    {
                        // Runs one existence query per type code. A code is kept only when this
                        // estimate has no line with it yet.
                        if (!ClassPubVars.CDB.CheckIfTableHasRowsByCondition(CN, "Estimates_FUNC", "EstimateNum=" + estimateNum + " And CodeEstimate=" + CodeEstimate))
                        {
                            str_IN += CodeEstimate + ",";
                        }
                    }

                }

                if (str_IN != "")
                {
                    // The list is built with a trailing comma. For example, "1,3," becomes "1,3"
                    // before it goes into the IN clause.
                    str_IN = str_IN.Trim(',');
                    SQLString += " Where Code in (" + str_IN + ")";
                }
                else
                {

                    SQLString += " Where (1<>1)";
                }
                SQLString += " order by code";

                // The reader is closed before its connection. Both are only reached when the loop
                // finishes without an exception.
                SqlReader.Close();
                MyCN.Close();
            }
            return SQLString;
		}
		
		/// <summary>
		/// Loads the current grid row into the panel so it can be updated. It also runs when the
		/// grid is double-clicked.
		/// </summary>
		void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
		    // With no rows or no current row there is nothing to edit, so the panel stays closed
		    // and nothing is locked.
		    if (dataGridView_TikEstimate.Rows.Count == 0)
                return;
            if (dataGridView_TikEstimate.CurrentRow == null)
                return;

			// This text sends buttonSave_Click down the update path.
			labelAction.Text="קיים";
			panelEstimate.Visible = true;
            int RecNum = int.Parse(dataGridView_TikEstimate.Rows[dataGridView_TikEstimate.CurrentRow.Index].Cells["RecNum"].Value.ToString());
            // Fills controls inside the line panel whose Tag matches a column of the row. The
            // stored codes therefore land in the hidden code labels, which the cascade below
            // reads.
            ClassPubVars.CDB.GetDbValuesToContainerControls(panelEstimateLine, ClassPubVars.ConnStr, "Estimates_FUNC", " Where RecNum=" + RecNum);
			// Here the type list is unfiltered. The line's own type is already used by this
			// estimate, so the filtered list from GetEstimates_FuncForEstimateNum would leave it
			// out.
			ClassPubVars.CDB.ComboFillQuery(CN,"select * from SOG_Estimates_FUNC order by Code","Name","Code",comboBox_SOG_Estimates,1);
			// Order matters: each level is set only after its parent has filled its list,
			// otherwise the stored code is not among the items.
			comboBox_SOG_Estimates.SelectedValue=label_CodeEstimate.Text;
            // The handler is called directly because SelectedValueChanged does not fire when the
            // value set equals the current one. Each child list has to be refilled before its own
            // value is assigned on the next line.
            comboBox_SOG_Estimates_SelectedValueChanged(null, null);
            comboBox_SOG_Estimates_A.SelectedValue=label_CodeEstimate_A.Text;
            comboBox_SOG_Estimates_A_SelectedValueChanged(null, null);
            // Setting B and then calling its handler fills the level C list, so the stored C code
            // can be selected next.
            comboBox_SOG_Estimates_B.SelectedValue =label_CodeEstimate_B.Text;
            comboBox_SOG_Estimates_B_SelectedValueChanged(null, null);
            // Level C has no SelectedValueChanged handler, so nothing further is loaded after it.
            comboBox_SOG_Estimates_C.SelectedValue =label_CodeEstimate_C.Text;
			// Locked because the update path does not save the estimate type.
			comboBox_SOG_Estimates.Enabled = false;
            dataGridView_TikEstimate.Enabled = false;
            toolStrip1.Enabled = false;
		}

		


		
		/// <summary>
		/// Hides the panel and unlocks the grid and toolbar without saving. The combos and remark
		/// are not cleared, because the next New or Edit rebuilds them.
		/// </summary>
		void buttonCancelLine_Click(object sender, EventArgs e)
		{
			panelEstimate.Visible = false;
            dataGridView_TikEstimate.Enabled = true;
            toolStrip1.Enabled = true;
		}
		
		/// <summary>
		/// Wired to SelectedIndexChanged in InitializeComponent, but it does nothing. The cascade
		/// is driven by SelectedValueChanged instead.
		/// </summary>
		void comboBox_SOG_Estimates_SelectedIndexChanged(object sender, EventArgs e)
		{
		
		}
		
		/// <summary>
		/// Double-clicking the grid does the same as the Edit button, with the same checks for an
		/// empty grid or a missing current row.
		/// </summary>
		void dataGridView_TikEstimate_DoubleClick(object sender, EventArgs e)
		{
		    toolStripButtonEdit_Click(null, null);
		}

        /// <summary>
        /// Deletes the current grid row after a yes/no question. The default button is the second
        /// one, so pressing Enter does not delete.
        /// </summary>
        void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same guards as Edit. Without a current row there is no RecNum to read.
            if (dataGridView_TikEstimate.Rows.Count == 0)
                return;
            if (dataGridView_TikEstimate.CurrentRow == null)
                return;

            // RecNum identifies the row to delete. The remaining lines keep their LineNum values,
            // so gaps can appear.
            int RecNum = int.Parse(dataGridView_TikEstimate.Rows[dataGridView_TikEstimate.CurrentRow.Index].Cells["RecNum"].Value.ToString());

            DialogResult whatDo = MessageBox.Show("האם למחוק שורה זו ?", "מחיקת שורה", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (whatDo == DialogResult.Yes)
            {
                // Only the line is deleted. The estimate header created in "Add" mode stays, even
                // when its last line is removed.
                ClassPubVars.CDB.DeleteByCondition(CN, "Estimates_FUNC", "RecNum=" + RecNum);
                LoadTable_FUNC(dataGridView_TikEstimate);

            }

        }
		
		/// <summary>
		/// Third level of the cascade. It needs all three parent codes. For example, 7, 3 and 2
		/// give "select CodeEstimate_C,EstimateName_C From SOG_Estimates_FUNC_C Where (1=1) And
		/// (CodeEstimate=7) And (CodeEstimate_A=3) And (CodeEstimate_B=2) Order by CodeEstimate_C".
		/// </summary>
		void comboBox_SOG_Estimates_B_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboBox_SOG_Estimates.SelectedValue == null)
				return;
			if (comboBox_SOG_Estimates_A.SelectedValue == null)
				return;
            if (comboBox_SOG_Estimates_B.SelectedValue == null)
                return;
			// A value that does not parse stays 0, which removes that level's filter from the
			// query. The C list then widens instead of becoming empty.
			short numEstimate=0;
            short.TryParse(comboBox_SOG_Estimates.SelectedValue.ToString(), out numEstimate);
            short numEstimate_A = 0;
            short.TryParse(comboBox_SOG_Estimates_A.SelectedValue.ToString(), out numEstimate_A);
            short numEstimate_B = 0;
            short.TryParse(comboBox_SOG_Estimates_B.SelectedValue.ToString(), out numEstimate_B);
			string SQLString=LoadSogEstimates("SOG_Estimates_FUNC_C","CodeEstimate_C","EstimateName_C",numEstimate,numEstimate_A,numEstimate_B);
            ClassPubVars.CDB.ComboFillQuery(CN,SQLString,"EstimateName_C","CodeEstimate_C",comboBox_SOG_Estimates_C,1);
		}
		
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PatientName = new System.Windows.Forms.Label();
            this.label_ADM_NU = new System.Windows.Forms.Label();
            this.label_ID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.panel_SOG_Estimates = new System.Windows.Forms.Panel();
            this.comboBox_SOG_Estimates = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_CodeEstimate = new System.Windows.Forms.Label();
            this.panel_SOG_Estimates_A = new System.Windows.Forms.Panel();
            this.comboBox_SOG_Estimates_A = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label_CodeEstimate_A = new System.Windows.Forms.Label();
            this.panel_SOG_Estimates_B = new System.Windows.Forms.Panel();
            this.comboBox_SOG_Estimates_B = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_CodeEstimate_B = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelEstimate = new System.Windows.Forms.Panel();
            this.panel_SOG_Estimates_C = new System.Windows.Forms.Panel();
            this.comboBox_SOG_Estimates_C = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelEstimateLine = new System.Windows.Forms.Panel();
            this.label_CodeEstimate_C = new System.Windows.Forms.Label();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonCancelLine = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView_TikEstimate = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.panel_SOG_Estimates.SuspendLayout();
            this.panel_SOG_Estimates_A.SuspendLayout();
            this.panel_SOG_Estimates_B.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelEstimate.SuspendLayout();
            this.panel_SOG_Estimates_C.SuspendLayout();
            this.panelEstimateLine.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TikEstimate)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_PatientName);
            this.panel1.Controls.Add(this.label_ADM_NU);
            this.panel1.Controls.Add(this.label_ID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 75);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(265, 48);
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
            this.label3.Location = new System.Drawing.Point(536, 48);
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
            this.label2.Location = new System.Drawing.Point(674, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "ת.ז. :";
            // 
            // label_PatientName
            // 
            this.label_PatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PatientName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_PatientName.Location = new System.Drawing.Point(317, 48);
            this.label_PatientName.Name = "label_PatientName";
            this.label_PatientName.Size = new System.Drawing.Size(221, 20);
            this.label_PatientName.TabIndex = 32;
            this.label_PatientName.Text = "label1";
            // 
            // label_ADM_NU
            // 
            this.label_ADM_NU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ADM_NU.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label_ADM_NU.Location = new System.Drawing.Point(208, 48);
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
            this.label_ID.Location = new System.Drawing.Point(586, 48);
            this.label_ID.Name = "label_ID";
            this.label_ID.Size = new System.Drawing.Size(85, 20);
            this.label_ID.TabIndex = 31;
            this.label_ID.Tag = "ID";
            this.label_ID.Text = "0000000000";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(415, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "אומדן";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(56, 12);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(27, 17);
            this.labelAction.TabIndex = 29;
            this.labelAction.Text = "      ";
            // 
            // panel_SOG_Estimates
            // 
            this.panel_SOG_Estimates.Controls.Add(this.comboBox_SOG_Estimates);
            this.panel_SOG_Estimates.Controls.Add(this.label4);
            this.panel_SOG_Estimates.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SOG_Estimates.Location = new System.Drawing.Point(702, 0);
            this.panel_SOG_Estimates.Name = "panel_SOG_Estimates";
            this.panel_SOG_Estimates.Size = new System.Drawing.Size(127, 69);
            this.panel_SOG_Estimates.TabIndex = 0;
            this.panel_SOG_Estimates.Tag = "Estimates_FUNC";
            // 
            // comboBox_SOG_Estimates
            // 
            this.comboBox_SOG_Estimates.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_SOG_Estimates.FormattingEnabled = true;
            this.comboBox_SOG_Estimates.Location = new System.Drawing.Point(0, 22);
            this.comboBox_SOG_Estimates.Name = "comboBox_SOG_Estimates";
            this.comboBox_SOG_Estimates.Size = new System.Drawing.Size(127, 23);
            this.comboBox_SOG_Estimates.TabIndex = 2;
            this.comboBox_SOG_Estimates.Tag = "";
            this.comboBox_SOG_Estimates.SelectedIndexChanged += new System.EventHandler(this.comboBox_SOG_Estimates_SelectedIndexChanged);
            this.comboBox_SOG_Estimates.SelectedValueChanged += new System.EventHandler(this.comboBox_SOG_Estimates_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.PeachPuff;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 22);
            this.label4.TabIndex = 1;
            this.label4.Text = "בחר/י סוג אומדן";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CodeEstimate
            // 
            this.label_CodeEstimate.AutoSize = true;
            this.label_CodeEstimate.Location = new System.Drawing.Point(167, 48);
            this.label_CodeEstimate.Name = "label_CodeEstimate";
            this.label_CodeEstimate.Size = new System.Drawing.Size(14, 15);
            this.label_CodeEstimate.TabIndex = 3;
            this.label_CodeEstimate.Tag = "CodeEstimate";
            this.label_CodeEstimate.Text = "0";
            this.label_CodeEstimate.Visible = false;
            // 
            // panel_SOG_Estimates_A
            // 
            this.panel_SOG_Estimates_A.Controls.Add(this.comboBox_SOG_Estimates_A);
            this.panel_SOG_Estimates_A.Controls.Add(this.label6);
            this.panel_SOG_Estimates_A.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SOG_Estimates_A.Location = new System.Drawing.Point(575, 0);
            this.panel_SOG_Estimates_A.Name = "panel_SOG_Estimates_A";
            this.panel_SOG_Estimates_A.Size = new System.Drawing.Size(127, 69);
            this.panel_SOG_Estimates_A.TabIndex = 1;
            this.panel_SOG_Estimates_A.Tag = "Estimates_FUNC";
            // 
            // comboBox_SOG_Estimates_A
            // 
            this.comboBox_SOG_Estimates_A.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_SOG_Estimates_A.FormattingEnabled = true;
            this.comboBox_SOG_Estimates_A.Location = new System.Drawing.Point(0, 22);
            this.comboBox_SOG_Estimates_A.Name = "comboBox_SOG_Estimates_A";
            this.comboBox_SOG_Estimates_A.Size = new System.Drawing.Size(127, 23);
            this.comboBox_SOG_Estimates_A.TabIndex = 2;
            this.comboBox_SOG_Estimates_A.Tag = "";
            this.comboBox_SOG_Estimates_A.SelectedValueChanged += new System.EventHandler(this.comboBox_SOG_Estimates_A_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.PeachPuff;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 22);
            this.label6.TabIndex = 1;
            this.label6.Text = "בחר/י אפשרות 1";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CodeEstimate_A
            // 
            this.label_CodeEstimate_A.AutoSize = true;
            this.label_CodeEstimate_A.Location = new System.Drawing.Point(132, 46);
            this.label_CodeEstimate_A.Name = "label_CodeEstimate_A";
            this.label_CodeEstimate_A.Size = new System.Drawing.Size(14, 15);
            this.label_CodeEstimate_A.TabIndex = 4;
            this.label_CodeEstimate_A.Tag = "CodeEstimate_A";
            this.label_CodeEstimate_A.Text = "0";
            this.label_CodeEstimate_A.Visible = false;
            // 
            // panel_SOG_Estimates_B
            // 
            this.panel_SOG_Estimates_B.Controls.Add(this.comboBox_SOG_Estimates_B);
            this.panel_SOG_Estimates_B.Controls.Add(this.label7);
            this.panel_SOG_Estimates_B.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SOG_Estimates_B.Location = new System.Drawing.Point(448, 0);
            this.panel_SOG_Estimates_B.Name = "panel_SOG_Estimates_B";
            this.panel_SOG_Estimates_B.Size = new System.Drawing.Size(127, 69);
            this.panel_SOG_Estimates_B.TabIndex = 2;
            this.panel_SOG_Estimates_B.Tag = "Estimates_FUNC";
            // 
            // comboBox_SOG_Estimates_B
            // 
            this.comboBox_SOG_Estimates_B.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_SOG_Estimates_B.FormattingEnabled = true;
            this.comboBox_SOG_Estimates_B.Location = new System.Drawing.Point(0, 22);
            this.comboBox_SOG_Estimates_B.Name = "comboBox_SOG_Estimates_B";
            this.comboBox_SOG_Estimates_B.Size = new System.Drawing.Size(127, 23);
            this.comboBox_SOG_Estimates_B.TabIndex = 3;
            this.comboBox_SOG_Estimates_B.Tag = "";
            this.comboBox_SOG_Estimates_B.SelectedValueChanged += new System.EventHandler(this.comboBox_SOG_Estimates_B_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.PeachPuff;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 22);
            this.label7.TabIndex = 1;
            this.label7.Text = "בחר/י אפשרות 2";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CodeEstimate_B
            // 
            this.label_CodeEstimate_B.AutoSize = true;
            this.label_CodeEstimate_B.Location = new System.Drawing.Point(70, 46);
            this.label_CodeEstimate_B.Name = "label_CodeEstimate_B";
            this.label_CodeEstimate_B.Size = new System.Drawing.Size(14, 15);
            this.label_CodeEstimate_B.TabIndex = 5;
            this.label_CodeEstimate_B.Tag = "CodeEstimate_B";
            this.label_CodeEstimate_B.Text = "0";
            this.label_CodeEstimate_B.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.buttonCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 501);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(836, 51);
            this.panel3.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Image = global::Rentavel.Properties.Resources.Button_error_icon;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new System.Drawing.Point(392, 3);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 41);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "סיום";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelEstimate
            // 
            this.panelEstimate.Controls.Add(this.panel_SOG_Estimates);
            this.panelEstimate.Controls.Add(this.panel_SOG_Estimates_A);
            this.panelEstimate.Controls.Add(this.panel_SOG_Estimates_B);
            this.panelEstimate.Controls.Add(this.panel_SOG_Estimates_C);
            this.panelEstimate.Controls.Add(this.panelEstimateLine);
            this.panelEstimate.Controls.Add(this.panel5);
            this.panelEstimate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEstimate.Location = new System.Drawing.Point(0, 75);
            this.panelEstimate.Name = "panelEstimate";
            this.panelEstimate.Size = new System.Drawing.Size(836, 69);
            this.panelEstimate.TabIndex = 5;
            this.panelEstimate.Visible = false;
            // 
            // panel_SOG_Estimates_C
            // 
            this.panel_SOG_Estimates_C.Controls.Add(this.comboBox_SOG_Estimates_C);
            this.panel_SOG_Estimates_C.Controls.Add(this.label11);
            this.panel_SOG_Estimates_C.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SOG_Estimates_C.Location = new System.Drawing.Point(321, 0);
            this.panel_SOG_Estimates_C.Name = "panel_SOG_Estimates_C";
            this.panel_SOG_Estimates_C.Size = new System.Drawing.Size(127, 69);
            this.panel_SOG_Estimates_C.TabIndex = 3;
            this.panel_SOG_Estimates_C.Tag = "Estimates_FUNC";
            // 
            // comboBox_SOG_Estimates_C
            // 
            this.comboBox_SOG_Estimates_C.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_SOG_Estimates_C.FormattingEnabled = true;
            this.comboBox_SOG_Estimates_C.Location = new System.Drawing.Point(0, 22);
            this.comboBox_SOG_Estimates_C.Name = "comboBox_SOG_Estimates_C";
            this.comboBox_SOG_Estimates_C.Size = new System.Drawing.Size(127, 23);
            this.comboBox_SOG_Estimates_C.TabIndex = 3;
            this.comboBox_SOG_Estimates_C.Tag = "";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.PeachPuff;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(127, 22);
            this.label11.TabIndex = 1;
            this.label11.Text = "בחר/י אפשרות 3";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEstimateLine
            // 
            this.panelEstimateLine.Controls.Add(this.label_CodeEstimate);
            this.panelEstimateLine.Controls.Add(this.label_CodeEstimate_A);
            this.panelEstimateLine.Controls.Add(this.label_CodeEstimate_B);
            this.panelEstimateLine.Controls.Add(this.label_CodeEstimate_C);
            this.panelEstimateLine.Controls.Add(this.textBoxRem);
            this.panelEstimateLine.Controls.Add(this.label8);
            this.panelEstimateLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEstimateLine.Location = new System.Drawing.Point(121, 0);
            this.panelEstimateLine.Name = "panelEstimateLine";
            this.panelEstimateLine.Size = new System.Drawing.Size(200, 69);
            this.panelEstimateLine.TabIndex = 5;
            this.panelEstimateLine.Tag = "Estimates_FUNC";
            // 
            // label_CodeEstimate_C
            // 
            this.label_CodeEstimate_C.AutoSize = true;
            this.label_CodeEstimate_C.Location = new System.Drawing.Point(31, 46);
            this.label_CodeEstimate_C.Name = "label_CodeEstimate_C";
            this.label_CodeEstimate_C.Size = new System.Drawing.Size(14, 15);
            this.label_CodeEstimate_C.TabIndex = 5;
            this.label_CodeEstimate_C.Tag = "CodeEstimate_C";
            this.label_CodeEstimate_C.Text = "0";
            this.label_CodeEstimate_C.Visible = false;
            // 
            // textBoxRem
            // 
            this.textBoxRem.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxRem.Location = new System.Drawing.Point(0, 22);
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.Size = new System.Drawing.Size(200, 21);
            this.textBoxRem.TabIndex = 4;
            this.textBoxRem.Tag = "Rem";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.PeachPuff;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "הערות";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonCancelLine);
            this.panel5.Controls.Add(this.buttonSave);
            this.panel5.Controls.Add(this.labelAction);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(121, 69);
            this.panel5.TabIndex = 4;
            // 
            // buttonCancelLine
            // 
            this.buttonCancelLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelLine.Image = global::Rentavel.Properties.Resources.Actions_edit_delete_iconX242;
            this.buttonCancelLine.Location = new System.Drawing.Point(3, 0);
            this.buttonCancelLine.Name = "buttonCancelLine";
            this.buttonCancelLine.Size = new System.Drawing.Size(27, 29);
            this.buttonCancelLine.TabIndex = 30;
            this.buttonCancelLine.UseVisualStyleBackColor = true;
            this.buttonCancelLine.Click += new System.EventHandler(this.buttonCancelLine_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::Rentavel.Properties.Resources.Actions_dialog_ok_apply_icon_X24;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.Location = new System.Drawing.Point(22, 37);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 26);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "שמור";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView_TikEstimate);
            this.panel4.Controls.Add(this.toolStrip1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 144);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(836, 357);
            this.panel4.TabIndex = 6;
            // 
            // dataGridView_TikEstimate
            // 
            this.dataGridView_TikEstimate.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_TikEstimate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TikEstimate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_TikEstimate.Location = new System.Drawing.Point(0, 25);
            this.dataGridView_TikEstimate.Name = "dataGridView_TikEstimate";
            this.dataGridView_TikEstimate.Size = new System.Drawing.Size(836, 332);
            this.dataGridView_TikEstimate.TabIndex = 1;
            this.dataGridView_TikEstimate.DoubleClick += new System.EventHandler(this.dataGridView_TikEstimate_DoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripSeparator1,
            this.toolStripButtonEdit,
            this.toolStripSeparator2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(836, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Image = global::Rentavel.Properties.Resources.add_icon;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(63, 22);
            this.toolStripButtonNew.Text = "הוספה";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::Rentavel.Properties.Resources.edit;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonEdit.Text = "עדכון";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Rentavel.Properties.Resources.Actions_edit_delete_iconX24;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton1.Text = "מחיקה";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // FormEstimate_FUNC_AddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 552);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelEstimate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormEstimate_FUNC_AddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "אומדן";
            this.Load += new System.EventHandler(this.FormEstimateAddUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_SOG_Estimates.ResumeLayout(false);
            this.panel_SOG_Estimates_A.ResumeLayout(false);
            this.panel_SOG_Estimates_B.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelEstimate.ResumeLayout(false);
            this.panel_SOG_Estimates_C.ResumeLayout(false);
            this.panelEstimateLine.ResumeLayout(false);
            this.panelEstimateLine.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TikEstimate)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
		
		
	}
}
