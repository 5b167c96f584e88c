/*
 * Shows the patients whose reception status is '0' or null, each with their active meal type, and
 * beside them a count of patients per meal type. LoadFoodMenus fills both grids from the same
 * FROM/WHERE text, so the list and the totals always cover the same rows. Loading the form and
 * pressing refresh both run it, and printing outputs only the patient grid.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The food census: the admitted patients with their active meal type (PatientsFoodMenus),
    /// opened from FormMainMDI.
    /// </summary>
    public partial class FormPatientsFoodMenus : Form
    {
        /// <summary>
        /// One connection field shared by both grid queries for the life of the form; it is passed
        /// to the fill calls and is not opened here.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        /// <summary>
        /// Every join is LEFT OUTER, so a reception with no active PatientsFoodMenus row still
        /// appears, with a null menu name. The Status = 'true' test sits in the ON clause rather
        /// than WHERE, so inactive menus drop out without dropping the patient. A patient with two
        /// menu rows of which one is active appears once; with two active rows, twice.
        /// </summary>
        const string SqlFrom = @" FROM dbo.RECEPTIONS LEFT OUTER JOIN
                                  dbo.PATIENTS ON dbo.RECEPTIONS.ID = dbo.PATIENTS.ID LEFT OUTER JOIN
                                  dbo.SOG_DEPARTMENT ON dbo.RECEPTIONS.DEP_TREATING = dbo.SOG_DEPARTMENT.CODE LEFT OUTER JOIN
                                  dbo.PatientsFoodMenus ON dbo.RECEPTIONS.ID = dbo.PatientsFoodMenus.ID AND dbo.RECEPTIONS.ADM_NU = dbo.PatientsFoodMenus.ADM_NU AND dbo.PatientsFoodMenus.Status = 'true' LEFT OUTER JOIN
                                  dbo.SOG_FoodMenu ON dbo.PatientsFoodMenus.SogFoodMenu = dbo.SOG_FoodMenu.Code
                                  WHERE (dbo.RECEPTIONS.Status = '0' OR dbo.RECEPTIONS.Status IS NULL)";

        public FormPatientsFoodMenus()
        {
            InitializeComponent();
        }

        #region FormPatientsFoodMenus_Load - start
        private void FormPatientsFoodMenus_Load(object sender, EventArgs e)
        {
            LoadFoodMenus();
        }
        #endregion FormPatientsFoodMenus_Load - end

        #region LoadFoodMenus - start
        /// <summary>
        /// Fills the patients still admitted (file not released) with their active meal type, and
        /// the number of patients per meal type.
        /// </summary>
        private void LoadFoodMenus()
        {
            // The column aliases in this SELECT must match the names used below; a renamed alias
            // makes Columns[...] return null and the header line throws.
            ClassPubVars.CG.GridFillDataSqlServr(dataGridViewPatients, CN,
                @"SELECT dbo.SOG_DEPARTMENT.NAME AS DepartmentName, dbo.RECEPTIONS.BedNumber, dbo.PATIENTS.FIRST_NAME, dbo.PATIENTS.THIRD_NAME,
                  dbo.RECEPTIONS.ID, dbo.RECEPTIONS.ADM_NU, dbo.SOG_FoodMenu.Name AS FoodMenuName, dbo.PatientsFoodMenus.Rem" + SqlFrom +
                " ORDER BY dbo.SOG_DEPARTMENT.NAME, dbo.RECEPTIONS.BedNumber", false, true);
            dataGridViewPatients.Columns["DepartmentName"].HeaderText = "מחלקה";
            dataGridViewPatients.Columns["BedNumber"].HeaderText = "מיטה";
            dataGridViewPatients.Columns["FIRST_NAME"].HeaderText = "שם פרטי";
            dataGridViewPatients.Columns["THIRD_NAME"].HeaderText = "שם משפחה";
            dataGridViewPatients.Columns["ID"].HeaderText = "מספר זהות";
            dataGridViewPatients.Columns["ADM_NU"].HeaderText = "מספר אשפוז";
            dataGridViewPatients.Columns["FoodMenuName"].HeaderText = "סוג תפריט";
            dataGridViewPatients.Columns["Rem"].HeaderText = "הערות";

            // COUNT(*) counts joined rows, so patients with no active menu are still counted under
            // a null name. For 3 patients on menu A and 2 with none, the rows are (null, 2) then
            // (A, 3), since SQL Server sorts nulls first.
            ClassPubVars.CG.GridFillDataSqlServr(dataGridViewTotals, CN,
                "SELECT dbo.SOG_FoodMenu.Name AS FoodMenuName, COUNT(*) AS Patients" + SqlFrom +
                " GROUP BY dbo.SOG_FoodMenu.Name ORDER BY dbo.SOG_FoodMenu.Name", false, false);
            dataGridViewTotals.Columns["FoodMenuName"].HeaderText = "סוג תפריט";
            dataGridViewTotals.Columns["Patients"].HeaderText = "מטופלים";
        }
        #endregion LoadFoodMenus - end

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs both queries so the grids pick up changes made since the form loaded.
            LoadFoodMenus();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Only the patient list is printed, stamped with today's date; the totals grid is left
            // out.
            ClassPubVars.CG.PrintGrid(dataGridViewPatients, ClassPubVars.CompName, "מפקד מזון", DateTime.Now.ToShortDateString(), "", "", "", "", false, "show", true);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
