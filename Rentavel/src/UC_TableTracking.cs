using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The progress notes of one kind (ISHPOZ, FISIO, REPOI_ISOK, SOCIAL, NURSING) of an admission.
    /// </summary>
    public partial class UC_TableTracking : UserControl
    {
        string TableName = "";
        string SogTextTable = "";
        string ID = "";
        string ADM_NU = "";
        int UserNum = 0;
        string MyAction = "";
        int RecNum = 0;

        public UC_TableTracking()
        {
            InitializeComponent();
        }

        #region initControls - start
        /// <summary>
        /// Shows the notes of the table for the admission, the newest first, with the user who wrote
        /// each one. Adding and updating are closed when the file is locked or _Enable is false.
        /// </summary>
        public void initControls(string _TableName, string _SogTextTable, string _ID, string _ADM_NU, string _PatientName, string _DisplayName, bool _TikLocked, int _UserNum, bool _Enable)
        {
            TableName = _TableName;
            SogTextTable = _SogTextTable;
            ID = _ID;
            ADM_NU = _ADM_NU;
            UserNum = _UserNum;
            labelTitle.Text = _DisplayName;
            buttonAdd.Enabled = !_TikLocked && _Enable;
            buttonUp.Enabled = !_TikLocked && _Enable;
            SetAction("");
            LoadNotes();
        }
        #endregion initControls - end

        #region LoadNotes - start
        private void LoadNotes()
        {
            string T = "dbo." + TableName;
            string sql = "SELECT " + T + ".I_NUM, " + T + ".I_DATE, " + T + ".I_TIME, " + T + ".USER_NUM, dbo.Users.UserFullName, " + T + ".DETAILS FROM " + T +
                         " LEFT OUTER JOIN dbo.Users ON " + T + ".USER_NUM = dbo.Users.UserNum WHERE " + T + ".ID = @ID AND " + T + ".ADM_NU = @ADM_NU";
            SqlDataAdapter da = new SqlDataAdapter(sql, ClassPubVars.ConnStr);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            da.SelectCommand.Parameters.AddWithValue("@ADM_NU", ADM_NU);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ClassPubVars.CG.GridFillData(dt, dataGridViewTracking, "I_NUM", true, new DataView(dt));
            ClassDbFields.GridChangeColHeaderName(dataGridViewTracking, TableName);
            dataGridViewTracking.Columns["I_TIME"].HeaderText = "שעה";
            dataGridViewTracking.Columns["I_TIME"].DefaultCellStyle.Format = @"hh\:mm";
            dataGridViewTracking.Columns["USER_NUM"].Visible = false;
            dataGridViewTracking.Columns["DETAILS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        #endregion LoadNotes - end

        #region SetAction - start
        /// <summary>
        /// "" shows the current note read-only; "Add" and "Up" open the text for typing and saving.
        /// </summary>
        private void SetAction(string _MyAction)
        {
            MyAction = _MyAction;
            textBoxDetails.ReadOnly = MyAction == "";
            buttonChooseText.Enabled = MyAction != "";
            buttonSave.Enabled = MyAction != "";
        }
        #endregion SetAction - end

        #region dataGridViewTracking_SelectionChanged - start
        /// <summary>
        /// Out of "Add" and "Up", shows the text of the chosen note.
        /// </summary>
        private void dataGridViewTracking_SelectionChanged(object sender, EventArgs e)
        {
            if (MyAction != "" || dataGridViewTracking.CurrentRow == null) return;
            textBoxDetails.Text = dataGridViewTracking.CurrentRow.Cells["DETAILS"].Value.ToString();
        }
        #endregion dataGridViewTracking_SelectionChanged - end

        #region buttonAdd_Click - start
        /// <summary>
        /// Opens an empty text for a new note.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            SetAction("Add");
            textBoxDetails.Text = "";
            textBoxDetails.Focus();
        }
        #endregion buttonAdd_Click - end

        #region buttonUp_Click - start
        /// <summary>
        /// Opens the chosen note's text for updating, only for the user who wrote it.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewTracking.CurrentRow == null) return;
            DataGridViewRow r = dataGridViewTracking.CurrentRow;
            // Only the user who wrote the note may update it.
            if (r.Cells["USER_NUM"].Value.ToString() != UserNum.ToString())
            {
                MessageBox.Show("לא ניתן לעדכן שורה זו כי אינך המשתמש אשר קלט אותה !", "עדכון", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            RecNum = int.Parse(r.Cells["I_NUM"].Value.ToString());
            textBoxDetails.Text = r.Cells["DETAILS"].Value.ToString();
            SetAction("Up");
            textBoxDetails.Focus();
        }
        #endregion buttonUp_Click - end

        #region buttonChooseText_Click - start
        /// <summary>
        /// Inserts a saved text of SogTextTable at the caret, each on its own line.
        /// </summary>
        private void buttonChooseText_Click(object sender, EventArgs e)
        {
            SlimDbFunc.FormCodes MyForm = new SlimDbFunc.FormCodes("select * from " + SogTextTable, SogTextTable, "CODE", "Description", "", "טקסטים שמורים - " + labelTitle.Text, "he", ClassPubVars.CompName, null, "", ClassPubVars.ConnStr, ClassPubVars.CompName, true, true);
            MyForm.ShowDialog();
            if (MyForm.DialogResult == DialogResult.OK)
            {
                textBoxDetails.SelectedText = MyForm.DestNameVal + "\r\n";
                textBoxDetails.Focus();
            }
        }
        #endregion buttonChooseText_Click - end

        #region buttonSave_Click - start
        /// <summary>
        /// "Add" writes a new note with the next I_NUM, the server's date and time and the user;
        /// "Up" changes the note's text. The list is then reloaded.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (textBoxDetails.Text.Trim() == "")
            {
                MessageBox.Show("יש להקליד טקסט !", "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            SqlConnection Conn = new SqlConnection(ClassPubVars.ConnStr);
            try
            {
                Conn.Open();
                SqlCommand SCmd;
                if (MyAction == "Add")
                {
                    DateTime now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                    SCmd = new SqlCommand("INSERT INTO " + TableName + " (I_NUM, ADM_NU, ID, I_DATE, I_TIME, USER_NUM, DETAILS) VALUES (@I_NUM, @ADM_NU, @ID, @I_DATE, @I_TIME, @USER_NUM, @DETAILS)", Conn);
                    SCmd.Parameters.AddWithValue("@I_NUM", ClassPubVars.CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, TableName, "I_NUM", ""));
                    SCmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                    SCmd.Parameters.AddWithValue("@ID", ID);
                    SCmd.Parameters.AddWithValue("@I_DATE", now.Date);
                    SCmd.Parameters.AddWithValue("@I_TIME", now.TimeOfDay);
                    SCmd.Parameters.AddWithValue("@USER_NUM", UserNum);
                }
                else
                {
                    SCmd = new SqlCommand("UPDATE " + TableName + " SET DETAILS = @DETAILS WHERE I_NUM = @I_NUM", Conn);
                    SCmd.Parameters.AddWithValue("@I_NUM", RecNum);
                }
                SCmd.Parameters.AddWithValue("@DETAILS", textBoxDetails.Text);
                SCmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "buttonSave_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
            }
            SetAction("");
            LoadNotes();
        }
        #endregion buttonSave_Click - end
    }
}
