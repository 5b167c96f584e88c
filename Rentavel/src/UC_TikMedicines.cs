/*
 * Lists the medicines and doctor's orders of one admission, or of every file, in a grid coloured
 * by step. initControl stores its arguments in fields, builds one query from a fixed join plus
 * optional admission and caller filters, and formats the grid. The add buttons and double-click go
 * through OpenMedicineAddUp, which on OK calls initControl again with the stored fields, so the
 * list is read again under the same settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicines and doctor's orders (Medicines) of an admission, or of all files when the ID is
    /// empty. It signals a change to its parent by changing its size (SizeChanged).
    /// </summary>
    public partial class UC_TikMedicines : UserControl
    {
        /// <summary>
        /// The initControl arguments, kept so that OpenMedicineAddUp can rebuild the list with
        /// exactly the same settings after a save.
        /// </summary>
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        string TikLabel = "";
        bool TikLocked = false;
        bool AllowAdd = false;
        bool ShowPatient = false;
        string Title = "";
        string ExtraFilter = "";
        bool ShowTikButton = false;
        bool ShowDocHoraot = false;

        public UC_TikMedicines()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Shows the medicines of the admission (of every file when the ID is empty), narrowed by
        /// the extra SQL filter on the medicine or its admission (RECEPTIONS), in the order they were
        /// added to the file. A medicine or an order is added (when allowed and the file is not
        /// locked) and updated by double-click through FormMedicineAddUp.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _AllowAdd, bool _ShowPatient, string _Title, string _ExtraFilter, bool _ShowTikButton, bool _ShowDocHoraot)
        {
            ID = _ID; ADM_NU = _ADM_NU; PatientName = _PatientName; TikLabel = _TikLabel; TikLocked = _TikLocked; AllowAdd = _AllowAdd;
            ShowPatient = _ShowPatient; Title = _Title; ExtraFilter = _ExtraFilter; ShowTikButton = _ShowTikButton; ShowDocHoraot = _ShowDocHoraot;
            // When the file is locked or adding is not allowed, the whole button panel is hidden,
            // so only double-click remains, and that handler checks TikLocked on its own.
            panelButtons.Visible = _AllowAdd && !_TikLocked;
            buttonAddHoraa.Visible = _ShowDocHoraot;
            labelTitle.Text = _Title;
            // WHERE (1=1) lets every later filter be appended with a leading AND, whether or not
            // the admission filter came first. Every join is LEFT OUTER, so a medicine with no
            // matching user, status, step, admission or patient row still appears, with NULLs in
            // those columns.
            string sql = @"SELECT dbo.Medicines.RecNum, dbo.Medicines.NumInFile, dbo.Users.UserFullName, dbo.SOG_MedicineStatus.Name AS StatusName,
                           dbo.Medicines.DateAdded, dbo.SOG_Medicines.MedicineName, dbo.Medicines.Dosage, dbo.Medicines.Regularity,
                           dbo.Medicines.GivingStartDay, dbo.Medicines.GivingFinishDay, dbo.SOG_MedicineStep.Name AS StepName, dbo.Medicines.Remarks,
                           dbo.Medicines.Status, dbo.Medicines.StepNum, dbo.SOG_MedicineStep.Color AS StepColor, dbo.Medicines.ID, dbo.Medicines.ADM_NU,
                           dbo.PATIENTS.FIRST_NAME + ' ' + dbo.PATIENTS.THIRD_NAME AS PatientName
                           FROM dbo.Medicines LEFT OUTER JOIN
                           dbo.Users ON dbo.Medicines.UserNum = dbo.Users.UserNum LEFT OUTER JOIN
                           dbo.SOG_MedicineStatus ON dbo.Medicines.Status = dbo.SOG_MedicineStatus.Code LEFT OUTER JOIN
                           dbo.SOG_Medicines ON dbo.Medicines.MedicineKind = dbo.SOG_Medicines.MedicineNum LEFT OUTER JOIN
                           dbo.SOG_MedicineStep ON dbo.Medicines.StepNum = dbo.SOG_MedicineStep.Code LEFT OUTER JOIN
                           dbo.RECEPTIONS ON dbo.Medicines.ID = dbo.RECEPTIONS.ID AND dbo.Medicines.ADM_NU = dbo.RECEPTIONS.ADM_NU LEFT OUTER JOIN
                           dbo.PATIENTS ON dbo.Medicines.ID = dbo.PATIENTS.ID
                           WHERE (1=1)";
            // The adapter starts with an empty command so that parameters can be added while the
            // text is still being built; the text is set once, below.
            SqlDataAdapter da = new SqlDataAdapter("", ClassPubVars.ConnStr);
            // An empty ID lists every file; otherwise both ID and ADM_NU must match.
            if (_ID != "")
            {
                sql += " AND (dbo.Medicines.ID = @ID) AND (dbo.Medicines.ADM_NU = @ADM_NU)";
                da.SelectCommand.Parameters.AddWithValue("@ID", _ID);
                da.SelectCommand.Parameters.AddWithValue("@ADM_NU", _ADM_NU);
            }
            // _ExtraFilter is joined as raw SQL after a space, so it must begin with its own
            // connector, such as AND; an empty filter adds nothing.
            da.SelectCommand.CommandText = sql + " " + _ExtraFilter;
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewMedicines, "NumInFile", false, new DataView(dt));
            // Each visible column gets a Hebrew header, a width, Arial 9 and, for the three date
            // columns, a day/month/year format.
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "NumInFile", "מספר", 50, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "UserFullName", "רופא שהוסיף", 100, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "StatusName", "סטטוס", 60, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "DateAdded", "תאריך הוספה", 80, "Arial", 9, "dd/MM/yyyy", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "MedicineName", "שם תרופה", 150, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "Dosage", "מינון", 50, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "Regularity", "תדירות ליום", 70, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "GivingStartDay", "התחלת מתן ב", 80, "Arial", 9, "dd/MM/yyyy", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "GivingFinishDay", "הפסקת מתן ב", 80, "Arial", 9, "dd/MM/yyyy", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "StepName", "בשלב", 70, "Arial", 9, "", true);
            ClassPubVars.CG.UpColInGrid(dataGridViewMedicines, "Remarks", "הערות", 150, "Arial", 9, "", true);
            // These columns stay in the grid for the code to read: RecNum for updates, StepColor
            // for row colours and PatientName for the all-files mode.
            dataGridViewMedicines.Columns["RecNum"].Visible = false;
            dataGridViewMedicines.Columns["Status"].Visible = false;
            dataGridViewMedicines.Columns["StepNum"].Visible = false;
            dataGridViewMedicines.Columns["StepColor"].Visible = false;
            dataGridViewMedicines.Columns["PatientName"].Visible = false;
            dataGridViewMedicines.Columns["ID"].HeaderText = "ת.ז.";
            dataGridViewMedicines.Columns["ADM_NU"].HeaderText = "מספר קבלה";
            // ID and ADM_NU are read on every double-click, so they are only hidden, never
            // removed, when patients are not shown.
            dataGridViewMedicines.Columns["ID"].Visible = _ShowPatient;
            dataGridViewMedicines.Columns["ADM_NU"].Visible = _ShowPatient;
            // Colouring runs after each fill so that the newly loaded rows get their step colours.
            ChangeGridsLinesColor();
        }
        #endregion initControl - end

        #region ChangeGridsLinesColor - start
        /// <summary>
        /// Colours each row by its step, with the colour name kept in SOG_MedicineStep.Color.
        /// </summary>
        public void ChangeGridsLinesColor()
        {
            if (!dataGridViewMedicines.Columns.Contains("StepColor")) return;
            foreach (DataGridViewRow row in dataGridViewMedicines.Rows)
            {
                // A NULL colour (a medicine with no step row) reads as "" and leaves the row in
                // the grid's default colour.
                string color = row.Cells["StepColor"].Value.ToString();
                if (color != "") row.DefaultCellStyle.BackColor = Color.FromName(color);
            }
        }
        #endregion ChangeGridsLinesColor - end

        #region Add / Up - start
        private void buttonAddMedicine_Click(object sender, EventArgs e)
        {
            // Kind 0 adds a medicine and 1 an order; RecNum 0 with the control's own ID and ADM_NU
            // marks a new row for this admission.
            OpenMedicineAddUp("הוספת תרופה", "Add", 0, ID, ADM_NU, 0);
        }

        private void buttonAddHoraa_Click(object sender, EventArgs e)
        {
            OpenMedicineAddUp("הוספת הוראה", "Add", 0, ID, ADM_NU, 1);
        }

        /// <summary>
        /// Opens the chosen medicine or order for update (the form locks its fields by user and step).
        /// </summary>
        private void dataGridViewMedicines_DoubleClick(object sender, EventArgs e)
        {
            // This check is needed because double-click is not hidden along with panelButtons when
            // the file is locked.
            if (TikLocked || dataGridViewMedicines.CurrentRow == null) return;
            DataGridViewRow row = dataGridViewMedicines.CurrentRow;
            // The row's own ID and ADM_NU are passed, so in the all-files list each medicine opens
            // under its own admission.
            OpenMedicineAddUp("עדכון תרופה / הוראה", "Up", (int)row.Cells["RecNum"].Value,
                row.Cells["ID"].Value.ToString(), row.Cells["ADM_NU"].Value.ToString(), 0);
        }

        /// <summary>
        /// The list of every file (no ID) gives the chosen row's patient name. After OK the list is
        /// read again and the parent is told by a change of size.
        /// </summary>
        private void OpenMedicineAddUp(string _FormTitle, string _MyAction, int _RecNum, string _ID, string _ADM_NU, byte _DocHoraaKind)
        {
            // With ID empty, the name is taken from the hidden PatientName of the current row.
            FormMedicineAddUp F = new FormMedicineAddUp(ClassPubVars.ConnStr, _FormTitle, _MyAction, _RecNum, _ID, _ADM_NU,
                                                        ID != "" ? PatientName : dataGridViewMedicines.CurrentRow.Cells["PatientName"].Value.ToString(),
                                                        ShowTikButton, _DocHoraaKind);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                // The list is rebuilt from the stored fields rather than from the dialog, so
                // filter, title and column layout survive the save.
                initControl(ID, ADM_NU, PatientName, TikLabel, TikLocked, AllowAdd, ShowPatient, Title, ExtraFilter, ShowTikButton, ShowDocHoraot);
                // Growing and then shrinking by one pixel raises SizeChanged twice while leaving
                // the final size as it was.
                Height += 1;
                Height -= 1;
            }
        }
        #endregion Add / Up - end
    }
}
