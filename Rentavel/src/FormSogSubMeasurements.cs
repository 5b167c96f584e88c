using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Edits the measurement types (SOG_Measurements) and their sub-measurements
    /// (SOG_SubMeasurements). Opened from FormMainMDI.
    /// </summary>
    public partial class FormSogSubMeasurements : Form
    {
        DataTable dtMeasurements = new DataTable();
        DataTable dtSubMeasurements = new DataTable();

        #region FormSogSubMeasurements constructor - start
        /// <summary>
        /// Makes the window; the grids are filled on Load.
        /// </summary>
        public FormSogSubMeasurements()
        {
            InitializeComponent();
        }
        #endregion FormSogSubMeasurements constructor - end

        #region FormSogSubMeasurements_Load - start
        /// <summary>
        /// Fills both grids.
        /// </summary>
        private void FormSogSubMeasurements_Load(object sender, EventArgs e)
        {
            LoadTables();
        }
        #endregion FormSogSubMeasurements_Load - end

        #region LoadTables - start
        /// <summary>
        /// Reads both tables; the lower grid shows the sub-measurements of the measurement chosen
        /// in the upper grid.
        /// </summary>
        void LoadTables()
        {
            dtMeasurements = new DataTable();
            dtSubMeasurements = new DataTable();
            using (SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr))
            {
                new SqlDataAdapter("select RecNum, Code, Name from SOG_Measurements order by Code", CN).Fill(dtMeasurements);
                new SqlDataAdapter("select RecNum, CodeMeasure, CodeSubMeasure, SubMeasureName, UpperValue, LowerValue, SpecialProperty from SOG_SubMeasurements order by CodeMeasure, CodeSubMeasure", CN).Fill(dtSubMeasurements);
            }
            dtSubMeasurements.TableNewRow += new DataTableNewRowEventHandler(dtSubMeasurements_TableNewRow);
            dataGridViewMeasurements.DataSource = dtMeasurements;
            dataGridViewSubMeasurements.DataSource = new DataView(dtSubMeasurements);
            dataGridViewMeasurements.Columns["RecNum"].Visible = false;
            dataGridViewMeasurements.Columns["Code"].HeaderText = "קוד";
            dataGridViewMeasurements.Columns["Name"].HeaderText = "שם מדידה";
            dataGridViewSubMeasurements.Columns["RecNum"].Visible = false;
            dataGridViewSubMeasurements.Columns["CodeMeasure"].Visible = false;
            dataGridViewSubMeasurements.Columns["CodeSubMeasure"].HeaderText = "קוד";
            dataGridViewSubMeasurements.Columns["SubMeasureName"].HeaderText = "שם תת מדידה";
            dataGridViewSubMeasurements.Columns["UpperValue"].HeaderText = "ערך עליון";
            dataGridViewSubMeasurements.Columns["LowerValue"].HeaderText = "ערך תחתון";
            dataGridViewSubMeasurements.Columns["SpecialProperty"].HeaderText = "תכונה (BH/BW/BMI/BSA)";
            dataGridViewMeasurements_SelectionChanged(null, null);
        }
        #endregion LoadTables - end

        #region dtSubMeasurements_TableNewRow - start
        /// <summary>
        /// A new sub-measurement belongs to the measurement chosen above.
        /// </summary>
        private void dtSubMeasurements_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["CodeMeasure"] = CurrentCodeMeasure();
        }
        #endregion dtSubMeasurements_TableNewRow - end

        #region CurrentCodeMeasure - start
        /// <summary>
        /// The code of the measurement chosen in the upper grid (DBNull for none).
        /// </summary>
        object CurrentCodeMeasure()
        {
            DataGridViewRow r = dataGridViewMeasurements.CurrentRow;
            if (r == null || r.IsNewRow || r.Cells["Code"].Value == null) return DBNull.Value;
            return r.Cells["Code"].Value;
        }
        #endregion CurrentCodeMeasure - end

        #region dataGridViewMeasurements_SelectionChanged - start
        /// <summary>
        /// The lower grid shows the sub-measurements of the measurement chosen above.
        /// </summary>
        private void dataGridViewMeasurements_SelectionChanged(object sender, EventArgs e)
        {
            DataView dv = dataGridViewSubMeasurements.DataSource as DataView;
            if (dv == null) return;
            object code = CurrentCodeMeasure();
            dv.RowFilter = code == DBNull.Value ? "CodeMeasure is null" : "CodeMeasure = " + Convert.ToInt32(code);
        }
        #endregion dataGridViewMeasurements_SelectionChanged - end

        #region buttonAddMeasurement_Click - start
        /// <summary>
        /// Adds a measurement with the next code; its name is typed in the grid.
        /// </summary>
        private void buttonAddMeasurement_Click(object sender, EventArgs e)
        {
            DataRow dr = dtMeasurements.NewRow();
            dr["Code"] = NextCode(dtMeasurements, "Code", "");
            dtMeasurements.Rows.Add(dr);
            GoToRow(dataGridViewMeasurements, dr, "Name");
        }
        #endregion buttonAddMeasurement_Click - end

        #region buttonAddSubMeasurement_Click - start
        /// <summary>
        /// Adds a sub-measurement with the next code under the measurement chosen above.
        /// </summary>
        private void buttonAddSubMeasurement_Click(object sender, EventArgs e)
        {
            object code = CurrentCodeMeasure();
            if (code == DBNull.Value) return;
            DataRow dr = dtSubMeasurements.NewRow();
            dr["CodeSubMeasure"] = NextCode(dtSubMeasurements, "CodeSubMeasure", "CodeMeasure = " + Convert.ToInt32(code));
            dtSubMeasurements.Rows.Add(dr);
            GoToRow(dataGridViewSubMeasurements, dr, "SubMeasureName");
        }
        #endregion buttonAddSubMeasurement_Click - end

        #region NextCode - start
        /// <summary>
        /// The highest code of the rows of filter plus one (1 for none).
        /// </summary>
        int NextCode(DataTable dt, string column, string filter)
        {
            object max = dt.Compute("MAX(" + column + ")", filter);
            if (max == DBNull.Value) return 1;
            return Convert.ToInt32(max) + 1;
        }
        #endregion NextCode - end

        #region GoToRow - start
        /// <summary>
        /// Makes the cell of column in the row of dr the current cell of grid.
        /// </summary>
        void GoToRow(DataGridView grid, DataRow dr, string column)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                DataRowView drv = r.DataBoundItem as DataRowView;
                if (drv != null && drv.Row == dr)
                    grid.CurrentCell = r.Cells[column];
            }
        }
        #endregion GoToRow - end

        #region buttonSave_Click - start
        /// <summary>
        /// Saves both tables and reads them again.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.Validate();
            dataGridViewMeasurements.EndEdit();
            dataGridViewSubMeasurements.EndEdit();
            // The edit of the current row is ended, so its values are saved.
            this.BindingContext[dataGridViewMeasurements.DataSource].EndCurrentEdit();
            this.BindingContext[dataGridViewSubMeasurements.DataSource].EndCurrentEdit();
            // A measurement that still has sub-measurements is not deleted.
            foreach (DataRow dr in dtMeasurements.Select("", "", DataViewRowState.Deleted))
            {
                if (dtSubMeasurements.Select("CodeMeasure = " + Convert.ToInt32(dr["Code", DataRowVersion.Original])).Length > 0)
                {
                    MessageBox.Show("לא ניתן למחוק סוג מדידה שיש לו תתי מדידות", "סוגי מדידות");
                    dr.RejectChanges();
                }
            }
            // A sub-measurement whose measurement is not saved is not saved either.
            foreach (DataRow dr in dtSubMeasurements.Select("", "", DataViewRowState.Added))
            {
                DataRow[] measurement = dtMeasurements.Select("Code = " + Convert.ToInt32(dr["CodeMeasure"]));
                if (measurement.Length == 0 || !IsComplete(measurement[0], new string[] { "Code", "Name" }, 2))
                    dr.RejectChanges();
            }
            SaveTable(dtMeasurements, "SOG_Measurements", new string[] { "Code", "Name" }, 2);
            SaveTable(dtSubMeasurements, "SOG_SubMeasurements", new string[] { "CodeMeasure", "CodeSubMeasure", "SubMeasureName", "UpperValue", "LowerValue", "SpecialProperty" }, 3);
            LoadTables();
        }
        #endregion buttonSave_Click - end

        #region SaveTable - start
        /// <summary>
        /// Writes the added, changed and deleted rows of dt to table by RecNum; values go as
        /// parameters. A row whose first keyCount columns (its codes and its name) are not all
        /// filled, an empty string counting as not filled, is not saved.
        /// </summary>
        void SaveTable(DataTable dt, string table, string[] cols, int keyCount)
        {
            using (SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr))
            {
                CN.Open();
                foreach (DataRow dr in dt.Rows)
                {
                    SqlCommand cmd = new SqlCommand("", CN);
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        cmd.CommandText = "delete from " + table + " where RecNum = @RecNum";
                        cmd.Parameters.AddWithValue("@RecNum", dr["RecNum", DataRowVersion.Original]);
                    }
                    else if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        if (!IsComplete(dr, cols, keyCount)) continue;
                        foreach (string c in cols)
                            cmd.Parameters.AddWithValue("@" + c, dr[c]);
                        if (dr.RowState == DataRowState.Added)
                            cmd.CommandText = "insert into " + table + " (" + string.Join(",", cols) + ") values (@" + string.Join(",@", cols) + ")";
                        else
                        {
                            string[] sets = new string[cols.Length];
                            for (int i = 0; i < cols.Length; i++)
                                sets[i] = cols[i] + "=@" + cols[i];
                            cmd.CommandText = "update " + table + " set " + string.Join(",", sets) + " where RecNum = @RecNum";
                            cmd.Parameters.AddWithValue("@RecNum", dr["RecNum"]);
                        }
                    }
                    else continue;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message, table);
                    }
                }
            }
        }
        #endregion SaveTable - end

        #region IsComplete - start
        /// <summary>
        /// True when the first keyCount columns of dr are filled (an empty string is not).
        /// </summary>
        bool IsComplete(DataRow dr, string[] cols, int keyCount)
        {
            for (int i = 0; i < keyCount; i++)
            {
                if (dr[cols[i]] == DBNull.Value || dr[cols[i]].ToString() == "") return false;
            }
            return true;
        }
        #endregion IsComplete - end

        #region buttonClose_Click - start
        /// <summary>
        /// Closes the window.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion buttonClose_Click - end
    }
}
