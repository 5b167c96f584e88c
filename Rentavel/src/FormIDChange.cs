using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Changes a patient's ID (at most MaxLength characters) everywhere it is stored and records the
    /// change in ID_CHANGES. The search window runs its search again when the dialog ends with OK.
    /// </summary>
    public partial class FormIDChange : Form
    {
        string ID = "";
        int MaxLength = 0;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormIDChange(string _ID, int _MaxLength)
        {
            InitializeComponent();
            ID = _ID;
            MaxLength = _MaxLength;
        }

        #region FormIDChange_Load - start
        private void FormIDChange_Load(object sender, EventArgs e)
        {
            labelOldID.Text = ID;
            textBoxNewID.MaxLength = MaxLength;
            textBoxNewID.Focus();
        }
        #endregion FormIDChange_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// Refuses an empty ID, the same ID and an ID that another patient has. Otherwise the ID is
        /// changed in every table that has an ID column, the change is recorded in ID_CHANGES and
        /// the patient's folder under FilesFolder is renamed.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string NewID = textBoxNewID.Text.Trim();
            string Msg = "";
            if (NewID == "") Msg = "ת.ז. חדשה ריקה ! נסה שוב.";
            else if (NewID == ID) Msg = "ת.ז. חדשה זהה לת.ז. הנוכחית ! נסה שוב.";
            else if (Scalar("SELECT COUNT(*) FROM PATIENTS WHERE ID = @ID", NewID).ToString() != "0") Msg = "ת.ז. קיימת לחולה אחר ! נסה שוב.";
            if (Msg != "")
            {
                MessageBox.Show(Msg, "שינוי ת.ז.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxNewID.Focus();
                return;
            }

            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'ID'", cn);
                da.Fill(dt);
                cn.Open();
                foreach (DataRow dr in dt.Rows)
                {
                    SqlCommand cmd = new SqlCommand("UPDATE [" + dr["TABLE_NAME"] + "] SET ID = @NewID WHERE ID = @OldID", cn);
                    cmd.Parameters.AddWithValue("@NewID", NewID);
                    cmd.Parameters.AddWithValue("@OldID", ID);
                    cmd.ExecuteNonQuery();
                }
                SqlCommand ins = new SqlCommand("INSERT INTO ID_CHANGES (D_NUM, IDNEW, IDOLD, IDDT) VALUES (@D_NUM, @IDNEW, @IDOLD, GETDATE())", cn);
                ins.Parameters.AddWithValue("@D_NUM", CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "ID_CHANGES", "D_NUM", ""));
                ins.Parameters.AddWithValue("@IDNEW", NewID);
                ins.Parameters.AddWithValue("@IDOLD", ID);
                ins.ExecuteNonQuery();
            }

            // The patient's folder is named after the ID as FormTikRefoe names it.
            string OldFolder = ClassPubVars.FilesFolder + "\\" + ID.Replace("/", "-");
            string NewFolder = ClassPubVars.FilesFolder + "\\" + NewID.Replace("/", "-");
            if (Directory.Exists(OldFolder) && !Directory.Exists(NewFolder))
            {
                Directory.Move(OldFolder, NewFolder);
            }

            MessageBox.Show("ת.ז. שונתה בהצלחה.", "שינוי ת.ז.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        #region Scalar - start
        private object Scalar(string sql, string id)
        {
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@ID", id);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }
        #endregion Scalar - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion buttonCancel_Click - end
    }
}
