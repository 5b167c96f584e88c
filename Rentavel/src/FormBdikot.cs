/*
 * Lists the lab tests of one chosen patient file and opens dialogs that add or update them.
 * Choosing a file fills ID, ADM_NU and PatientName, enables the three action buttons and loads the
 * grid. Every later action reads those fields, which is why the buttons start disabled. Add and
 * update run FormBdikaAddUp modally and reload the grid only when it returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// The lab worker's screen across patients, opened by the "בדיקות מעבדה" button of FormMainMDI
    /// for user types 0 and 6. It lists a chosen file's BDIKOT rows and adds or updates them with
    /// FormBdikaAddUp.
    /// </summary>
    public partial class FormBdikot : Form
    {
        /// <summary>
        /// Empty until buttonChooseTik_Click succeeds; this and ADM_NU are the query parameters and
        /// are passed to the add dialog.
        /// </summary>
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        /// <summary>
        /// Shared by LoadBdikot and the update dialog; SqlDataAdapter.Fill opens a closed
        /// connection itself and closes it again afterwards.
        /// </summary>
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        SlimGrid.ClassGrids CG = new SlimGrid.ClassGrids("he", ClassPubVars.CompName, null, "Text");

        public FormBdikot()
        {
            InitializeComponent();
        }

        #region FormBdikot_Load - start
        /// <summary>
        /// Nothing is listed until a file is chosen with buttonChooseTik.
        /// </summary>
        private void FormBdikot_Load(object sender, EventArgs e)
        {
            labelPatient.Text = "";
        }
        #endregion FormBdikot_Load - end

        #region buttonChooseTik_Click - start
        /// <summary>
        /// Chooses the file in FormSearchFiles and lists its lab tests.
        /// </summary>
        private void buttonChooseTik_Click(object sender, EventArgs e)
        {
            FormSearchFiles frmSearchTik = new FormSearchFiles("ChooseTik", "Search");
            frmSearchTik.ShowDialog();
            // On cancel, the previous file, its grid rows and its button states stay as they were.
            if (frmSearchTik.DialogResult == DialogResult.OK)
            {
                ID = frmSearchTik.IdNum;
                ADM_NU = frmSearchTik.TikRefoeNum;
                PatientName = frmSearchTik.PatientName;
                labelPatient.Text = PatientName + " - " + ID + " - " + ADM_NU;
                buttonAdd.Enabled = true;
                buttonUp.Enabled = true;
                buttonOpenFile.Enabled = true;
                LoadBdikot();
            }
        }
        #endregion buttonChooseTik_Click - end

        #region LoadBdikot - start
        /// <summary>
        /// Lists the chosen file's tests, newest first (the query of the file's lab-test tab).
        /// </summary>
        void LoadBdikot()
        {
            // The LEFT OUTER JOINs keep tests whose user or test type has no matching row, so the
            // name columns come back empty instead of the test being dropped.
            string SqlStr = @"SELECT    dbo.BDIKOT.B_NUM, dbo.BDIKOT.USER_NUM, dbo.Users.UserFullName, dbo.BDIKOT.B_DATE_TIME,  
                            dbo.SOG_BDIKA.NAME, dbo.BDIKOT.REM , dbo.BDIKOT.FILE_SCANED ,dbo.BDIKOT.FILE_NAME
                            FROM         dbo.BDIKOT LEFT OUTER JOIN
                            dbo.Users ON dbo.BDIKOT.USER_NUM = dbo.Users.UserNum LEFT OUTER JOIN
                            dbo.SOG_BDIKA ON dbo.BDIKOT.SUG_BDIKA = dbo.SOG_BDIKA.CODE
                            WHERE dbo.BDIKOT.ID = @ID AND ADM_NU = @ADM_NU";
            SqlDataAdapter da = new SqlDataAdapter(SqlStr, CN);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            CG.GridFillData(dt, dataGridViewBdikot, "B_DATE_TIME", true, new System.Data.DataView(dt));
            // Both columns stay in the grid but are hidden, because buttonOpenFile_Click reads
            // FILE_SCANED from the current row.
            dataGridViewBdikot.Columns["USER_NUM"].Visible = false;
            dataGridViewBdikot.Columns["FILE_SCANED"].Visible = false;
            dataGridViewBdikot.Columns["REM"].Width = 200;
            dataGridViewBdikot.Columns["FILE_NAME"].Width = 250;
        }
        #endregion LoadBdikot - end

        #region buttonAdd_Click - start
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            FormBdikaAddUp frm = new FormBdikaAddUp("Add", ID, ADM_NU, PatientName);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                LoadBdikot();
        }
        #endregion buttonAdd_Click - end

        #region buttonUp_Click - start
        private void buttonUp_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example for a file with no tests.
            if (dataGridViewBdikot.CurrentRow == null)
                return;
            // The cell value is unboxed directly, so B_NUM must come back as an SQL int.
            int B_NUM = (int)dataGridViewBdikot.CurrentRow.Cells["B_NUM"].Value;
            // Update uses the other constructor, which takes the test key and the shared
            // connection instead of the file fields.
            FormBdikaAddUp frm = new FormBdikaAddUp(B_NUM, CN, "Up");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                LoadBdikot();
        }
        #endregion buttonUp_Click - end

        #region buttonOpenFile_Click - start
        /// <summary>
        /// Opens the selected test's file, kept under FilesFolder.
        /// </summary>
        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            if (dataGridViewBdikot.CurrentRow == null)
                return;
            // FILE_SCANED holds a name relative to FilesFolder, so "C:\Files" with "a.pdf" gives
            // "C:\Files\a.pdf". A DBNull cell turns into an empty string through ToString.
            string FileScan = dataGridViewBdikot.CurrentRow.Cells["FILE_SCANED"].Value.ToString();
            // An empty name and a name missing on disk both lead to the same right-to-left
            // message.
            if (FileScan != "" && File.Exists(ClassPubVars.FilesFolder + @"\" + FileScan))
                ClassPubVars.slimIoFiles.OpenFile(ClassPubVars.FilesFolder + @"\" + FileScan);
            else
                MessageBox.Show("לא נמצא קובץ לבדיקה זו.", "פתיחת קובץ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
        #endregion buttonOpenFile_Click - end
    }
}
