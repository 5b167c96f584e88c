/*
 * Runs one of two fixed date-range queries, chosen in the combo, and shows the result in a
 * read-only grid with a row count that can then be printed. ReportsSql is indexed by the combo's
 * SelectedIndex, so its entries must stay in the same order as the combo's items. Load picks the
 * first report and a one-month range ending at the server's current time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Produces reports (menu דוחות). Opened from FormMainMDI.
    /// </summary>
    public partial class FormReports : Form
    {
        /// <summary>
        /// Used by the data adapter in Show, which opens and closes it itself when it is found
        /// closed.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        /// <summary>
        /// The reports of the combo, in its order: admissions by admission date and releases by
        /// release date, both between @From and @To.
        /// </summary>
        readonly string[] ReportsSql = new string[]
        {
            @"SELECT dbo.RECEPTIONS.ADDT AS [תאריך קבלה], dbo.RECEPTIONS.ID AS [מספר זהות], dbo.PATIENTS.FIRST_NAME AS [שם פרטי], dbo.PATIENTS.THIRD_NAME AS [שם משפחה],
              dbo.RECEPTIONS.ADM_NU AS [מספר אשפוז], dbo.SOG_DEPARTMENT.NAME AS [מחלקה]
              FROM dbo.RECEPTIONS LEFT OUTER JOIN dbo.PATIENTS ON dbo.RECEPTIONS.ID = dbo.PATIENTS.ID LEFT OUTER JOIN
              dbo.SOG_DEPARTMENT ON dbo.RECEPTIONS.DEP_TREATING = dbo.SOG_DEPARTMENT.CODE
              WHERE dbo.RECEPTIONS.ADDT BETWEEN @From AND @To ORDER BY dbo.RECEPTIONS.ADDT",
            @"SELECT dbo.RELEASES.DISDT AS [תאריך שחרור], dbo.RELEASES.ID AS [מספר זהות], dbo.PATIENTS.FIRST_NAME AS [שם פרטי], dbo.PATIENTS.THIRD_NAME AS [שם משפחה],
              dbo.RELEASES.AD_NU AS [מספר אשפוז], dbo.RELEASES.ADDT AS [תאריך קבלה]
              FROM dbo.RELEASES LEFT OUTER JOIN dbo.PATIENTS ON dbo.RELEASES.ID = dbo.PATIENTS.ID
              WHERE dbo.RELEASES.DISDT BETWEEN @From AND @To ORDER BY dbo.RELEASES.DISDT"
        };

        public FormReports()
        {
            InitializeComponent();
        }

        #region FormReports_Load - start
        private void FormReports_Load(object sender, EventArgs e)
        {
            comboBoxReport.SelectedIndex = 0;
            DateTime now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            // For a server time of 15 March the range starts on 15 February.
            dateTimePickerFrom.Value = now.AddMonths(-1);
            dateTimePickerTo.Value = now;
        }
        #endregion FormReports_Load - end

        #region buttonShow_Click - start
        /// <summary>
        /// Runs the chosen report for the dates and shows it with its row count.
        /// </summary>
        private void buttonShow_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter(ReportsSql[comboBoxReport.SelectedIndex], CN);
            // Both bounds are sent as midnight of the chosen days.
            da.SelectCommand.Parameters.AddWithValue("@From", dateTimePickerFrom.Value.Date);
            da.SelectCommand.Parameters.AddWithValue("@To", dateTimePickerTo.Value.Date);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Binding a new table replaces the previous report's columns as well as its rows.
            dataGridViewReport.DataSource = dt;
            labelCount.Text = "סה\"כ רשומות : " + dt.Rows.Count;
        }
        #endregion buttonShow_Click - end

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // The print header takes the report name from the combo text and the date range and
            // count as shown on screen. Printing before Show therefore prints whatever the grid
            // holds.
            ClassPubVars.CG.PrintGrid(dataGridViewReport, ClassPubVars.CompName, comboBoxReport.Text,
                dateTimePickerFrom.Value.ToShortDateString() + " - " + dateTimePickerTo.Value.ToShortDateString(), labelCount.Text, "", "", "", false, "show", true);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
