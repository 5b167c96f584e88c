/*
 * Lists the measurements of one admission and opens FormMeasureAddUp to add or update one.
 * initControl must run first: it stores the patient ID, admission number and department value that
 * the grid query and the dialog both use, fills the two pick lists and loads the grid. The grid
 * keeps hidden code and user columns that the update check reads. After a dialog closes with OK,
 * the list is reloaded and the control nudges its height so the parent gets Resize events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The measurements (Measurements) of an admission, added and updated with FormMeasureAddUp. It
    /// signals a change to its parent by resizing (Resize).
    /// </summary>
    public partial class UC_TikMesurements : UserControl
    {
        /// <summary>
        /// Empty until initControl sets them, so the query and both buttons depend on initControl
        /// having been called.
        /// </summary>
        string ID = "";
        string ADM_NU = "";
        byte DepTreat = 0;

        public UC_TikMesurements()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the measurements of the admission, the newest first, with their kind and the user
        /// who took them. Adding and updating are closed when the file is locked or nursing is off.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, byte _DepTreat, bool _TikLocked, bool _EnableNursing)
        {
            ID = _ID;
            ADM_NU = _ADM_NU;
            DepTreat = _DepTreat;
            SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
            // Both pick lists are filled from their code tables in ascending Code order, so item
            // order follows Code.
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_Measurements order by Code asc", "Name", "Code", comboBox_SOG_Measurements, 1);
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_SeodiStages order by Code asc", "Name", "Code", comboBox_SOG_SeodiStages, 1);
            // Presets the stage to code 2. If that leaves no value selected, the next line falls
            // back to the second item, when there is one.
            comboBox_SOG_SeodiStages.SelectedValue = (short)2;
            if (comboBox_SOG_SeodiStages.SelectedValue == null && comboBox_SOG_SeodiStages.Items.Count > 1) comboBox_SOG_SeodiStages.SelectedIndex = 1;
            // Disabling the panel closes both buttons at once, which blocks Add and Update for a
            // locked file or when nursing is off.
            panelButtons.Enabled = !_TikLocked && _EnableNursing;
            LoadMeasurements();
        }
        #endregion initControl - end

        #region LoadMeasurements - start
        private void LoadMeasurements()
        {
            string sql = @"SELECT dbo.Measurements.MeasureNum, dbo.Measurements.CodeMeasure, dbo.SOG_Measurements.Name AS MeasureName, dbo.Measurements.CreateDateTime, dbo.Measurements.UserNum, dbo.Users.UserFullName
                           FROM dbo.Measurements LEFT OUTER JOIN
                           dbo.SOG_Measurements ON dbo.Measurements.CodeMeasure = dbo.SOG_Measurements.Code LEFT OUTER JOIN
                           dbo.Users ON dbo.Measurements.UserNum = dbo.Users.UserNum
                           WHERE (dbo.Measurements.ID = @ID) AND (dbo.Measurements.ADM_NU = @ADM_NU)
                           ORDER BY dbo.Measurements.CreateDateTime DESC";
            SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
            // The values go in as parameters rather than being joined into the SQL text.
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewMeasurements, "MeasureNum", true, new DataView(dt));
            // These columns stay in the grid but hidden, because buttonUp_Click reads CodeMeasure
            // and UserNum from the current row.
            dataGridViewMeasurements.Columns["CodeMeasure"].Visible = false;
            dataGridViewMeasurements.Columns["UserNum"].Visible = false;
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "MeasureNum", "מספר", 60, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "MeasureName", "מדידה", 150, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "CreateDateTime", "תאריך ושעה", 120, "Arial", 9, "dd/MM/yyyy HH:mm", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMeasurements, "UserFullName", "משתמש", 120, "Arial", 9, "", true);
        }
        #endregion LoadMeasurements - end

        #region Add / Up - start
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_SOG_Measurements.SelectedValue == null) return;
            short code = short.Parse(comboBox_SOG_Measurements.SelectedValue.ToString());
            byte stage = 2;
            // Falls back to stage 2, the same default that initControl tries to select.
            if (comboBox_SOG_SeodiStages.SelectedValue != null) stage = byte.Parse(comboBox_SOG_SeodiStages.SelectedValue.ToString());
            // -1 is passed as the measure number because a new measurement has none yet.
            OpenMeasure(new FormMeasureAddUp("Add", code, comboBox_SOG_Measurements.Text, -1, ID, ADM_NU, DepTreat, stage));
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewMeasurements.CurrentRow == null) return;
            DataGridViewRow r = dataGridViewMeasurements.CurrentRow;
            // Only the user who took the measurement may update it, and only within 24 hours.
            if (r.Cells["UserNum"].Value.ToString() != ClassPubVars.UserNum.ToString() ||
                (ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr) - (DateTime)r.Cells["CreateDateTime"].Value).TotalHours > 24)
            {
                MessageBox.Show("ניתן לעדכן רק מדידה שלך מ 24 השעות האחרונות !", "עדכון", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // Update passes stage 0 instead of a stage chosen in the combo.
            OpenMeasure(new FormMeasureAddUp("Up", short.Parse(r.Cells["CodeMeasure"].Value.ToString()), r.Cells["MeasureName"].Value.ToString(),
                                             int.Parse(r.Cells["MeasureNum"].Value.ToString()), ID, ADM_NU, DepTreat, 0));
        }

        /// <summary>
        /// After OK the list is reloaded and the parent is told by a resize.
        /// </summary>
        private void OpenMeasure(FormMeasureAddUp f)
        {
            // A cancelled dialog changes nothing, so the grid is not reloaded.
            if (f.ShowDialog() != DialogResult.OK) return;
            LoadMeasurements();
            // Growing and then shrinking by one pixel raises Resize twice and leaves the size
            // unchanged.
            Height += 1;
            Height -= 1;
        }
        #endregion Add / Up - end
    }
}
