using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The nurse's medicine-giving view across the admitted files, opened from FormMainMDI.
    /// </summary>
    public partial class FormMedicinesToGiveToAll : Form
    {
        public FormMedicinesToGiveToAll()
        {
            InitializeComponent();
        }

        #region FormMedicinesToGiveToAll_Load - start
        /// <summary>
        /// Lists the admitted files (status 0 or empty) of the user's departments; the medicines of
        /// the chosen file are shown beside the list.
        /// </summary>
        private void FormMedicinesToGiveToAll_Load(object sender, EventArgs e)
        {
            string SqlStr = "SELECT dbo.RECEPTIONS.ID, dbo.RECEPTIONS.ADM_NU, dbo.RECEPTIONS.BedNumber, " +
                            " dbo.PATIENTS.FIRST_NAME + ' ' + dbo.PATIENTS.SECOND_NAME + ' ' + dbo.PATIENTS.THIRD_NAME AS PatientName " +
                            " FROM dbo.RECEPTIONS LEFT OUTER JOIN dbo.PATIENTS ON dbo.RECEPTIONS.ID = dbo.PATIENTS.ID " +
                            " WHERE (dbo.RECEPTIONS.Status = '0' OR dbo.RECEPTIONS.Status IS NULL)";
            SqlCommand cmd = new SqlCommand();
            if (ClassPubVars.Working_Departments != "")
            {
                string[] Deps = ClassPubVars.Working_Departments.Split(',');
                string InList = "";
                for (int i = 0; i < Deps.Length; i++)
                {
                    InList += (i == 0 ? "" : ",") + "@d" + i;
                    cmd.Parameters.AddWithValue("@d" + i, int.Parse(Deps[i].Trim()));
                }
                SqlStr += " AND dbo.RECEPTIONS.DEP_TREATING IN (" + InList + ")";
            }
            cmd.CommandText = SqlStr + " ORDER BY dbo.RECEPTIONS.BedNumber";
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cmd.Connection = cn;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            dataGridViewFiles.DataSource = dt;
            dataGridViewFiles.Columns["ID"].HeaderText = "ת.ז.";
            dataGridViewFiles.Columns["ADM_NU"].HeaderText = "מס' אשפוז";
            dataGridViewFiles.Columns["BedNumber"].HeaderText = "מיטה";
            dataGridViewFiles.Columns["PatientName"].HeaderText = "שם מטופל";
            LoadMedicines();
        }
        #endregion FormMedicinesToGiveToAll_Load - end

        #region LoadMedicines - start
        /// <summary>
        /// Shows the medicines to give of the chosen file; user types 0 and 3 may give them.
        /// </summary>
        private void LoadMedicines()
        {
            if (Disposing || dataGridViewFiles.CurrentRow == null) return;
            DataGridViewRow row = dataGridViewFiles.CurrentRow;
            string ID = row.Cells["ID"].Value.ToString();
            string ADM_NU = row.Cells["ADM_NU"].Value.ToString();
            string PatientName = row.Cells["PatientName"].Value.ToString();
            string TikLabel = "ת.ז. מטופל : " + ID + "  , תיק רפואי : " + ADM_NU + " , שם מטופל : " + PatientName;
            uC_MedicinesToGive1.initControl(ID, ADM_NU, PatientName, TikLabel, false, ClassPubVars.UserType == 0 || ClassPubVars.UserType == 3);
        }
        #endregion LoadMedicines - end

        private void dataGridViewFiles_SelectionChanged(object sender, EventArgs e)
        {
            LoadMedicines();
        }
    }
}
