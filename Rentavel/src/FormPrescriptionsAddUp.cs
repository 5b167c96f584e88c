/*
 * Either inserts a new PrescriptionsPreparations request or changes the protocol of an existing
 * one, depending on the action string given to the constructor. Load fills the protocol list and,
 * for "Up", reads the row by RecNum; for "Add" the file is picked through the search dialog. OK
 * checks the input, writes the row and fills the public fields before setting DialogResult, so a
 * caller reading them after ShowDialog returns OK sees the saved values. Cancel closes without
 * touching the database.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up", RecNum) one PrescriptionsPreparations row. After OK the
    /// caller reads ID, ADM_NU, PrescriptionNum and ProtocolNum and copies the protocol's lines.
    /// </summary>
    public partial class FormPrescriptionsAddUp : Form
    {
        /// <summary>
        /// Load acts only on "Add" and "Up", while buttonOK treats every value other than "Add" as
        /// an update by RecNum.
        /// </summary>
        string MyAction = "";
        /// <summary>
        /// Key of the row to update; not used by "Add".
        /// </summary>
        int RecNum = 0;
        /// <summary>
        /// Only displayed; it is never written to the database.
        /// </summary>
        string PatientName = "";
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        /// <summary>
        /// The file, prescription and protocol of the saved row. UC_Prescriptions reads them after OK.
        /// </summary>
        public string ID = "";
        public string ADM_NU = "";
        public int PrescriptionNum = 0;
        public int ProtocolNum = 0;

        /// <summary>
        /// ID and ADM_NU seed the public fields, so "Add" can open with a file already filled in;
        /// for "Up" Load replaces them with the stored row's values.
        /// </summary>
        public FormPrescriptionsAddUp(string _MyAction, int _RecNum, string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            MyAction = _MyAction;
            RecNum = _RecNum;
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        #region FormPrescriptionsAddUp_Load - start
        /// <summary>
        /// Fills the protocols; "Up" shows the row's file, prescription number and protocol.
        /// </summary>
        private void FormPrescriptionsAddUp_Load(object sender, EventArgs e)
        {
            // This connection is disposed as soon as the fill call returns.
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
                CDB.ComboFillQuery(cn, "SELECT ProtocolNum, ProtocolName FROM SOG_MedicinesProtocols ORDER BY ProtocolName", "ProtocolName", "ProtocolNum", comboBoxProtocolNum, 1);
            // Starting with no selection leaves SelectedValue null, so OK refuses to save until a
            // protocol is chosen.
            comboBoxProtocolNum.SelectedIndex = -1;
            if (MyAction == "Add")
            {
                this.Text = "הוספת מרשם להכנה";
                labelAction.Text = "הוספה";
            }
            else if (MyAction == "Up")
            {
                this.Text = "עדכון מרשם להכנה";
                labelAction.Text = "עדכון";
                // The file cannot change on update, because the UPDATE in buttonOK sets only
                // ProtocolNum.
                buttonChooseTik.Enabled = false;
                using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
                {
                    SqlCommand cmd = new SqlCommand("SELECT ID, ADM_NU, PrescriptionNum, ProtocolNum FROM PrescriptionsPreparations WHERE RecNum=@RecNum", cn);
                    cmd.Parameters.AddWithValue("@RecNum", RecNum);
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                        if (dr.Read())
                        {
                            // If no row has this RecNum, the fields keep their constructor values
                            // and the combo stays empty, so OK stops at the validation.
                            ID = dr["ID"].ToString();
                            ADM_NU = dr["ADM_NU"].ToString();
                            PrescriptionNum = Convert.ToInt32(dr["PrescriptionNum"]);
                            ProtocolNum = Convert.ToInt32(dr["ProtocolNum"]);
                            // This works only because the combo was filled above, before this
                            // point.
                            comboBoxProtocolNum.SelectedValue = ProtocolNum;
                        }
                }
            }
            textBoxID.Text = ID;
            textBoxADM_NU.Text = ADM_NU;
            textBoxPatientName.Text = PatientName;
            // Zero means no number has been allocated yet, as in "Add" before OK, so the box stays
            // blank.
            textBoxPrescriptionNum.Text = PrescriptionNum == 0 ? "" : PrescriptionNum.ToString();
        }
        #endregion FormPrescriptionsAddUp_Load - end

        #region buttonChooseTik_Click - start
        /// <summary>
        /// Chooses the patient's file of a new request.
        /// </summary>
        private void buttonChooseTik_Click(object sender, EventArgs e)
        {
            FormSearchFiles frmSearchTik = new FormSearchFiles("ChooseTik", "Search");
            frmSearchTik.ShowDialog();
            if (frmSearchTik.DialogResult == DialogResult.OK)
            {
                // Only the text boxes change here; the fields ID and ADM_NU are copied from them
                // when OK is pressed.
                textBoxID.Text = frmSearchTik.IdNum;
                textBoxADM_NU.Text = frmSearchTik.TikRefoeNum;
                textBoxPatientName.Text = frmSearchTik.PatientName;
            }
        }
        #endregion buttonChooseTik_Click - end

        #region buttonOK_Click - start
        /// <summary>
        /// "Add" inserts an open request (status 0) with the file's next prescription number;
        /// "Up" changes its protocol. The public fields are set before OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // File and protocol are the only required inputs; ADM_NU may be empty.
            if (textBoxID.Text == "" || comboBoxProtocolNum.SelectedValue == null)
            {
                MessageBox.Show("יש לבחור תיק ופרוטוקול", "מרשם להכנה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            ID = textBoxID.Text;
            ADM_NU = textBoxADM_NU.Text;
            ProtocolNum = Convert.ToInt32(comboBoxProtocolNum.SelectedValue);
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cn.Open();
                SqlCommand cmd;
                if (MyAction == "Add")
                {
                    // Gives the next number within this file and admission. With existing numbers
                    // 1 and 3 it returns 4; with none, ISNULL turns the null into 0, giving 1.
                    cmd = new SqlCommand("SELECT ISNULL(MAX(PrescriptionNum),0)+1 FROM PrescriptionsPreparations WHERE ID=@ID AND ADM_NU=@ADM_NU", cn);
                    cmd.Parameters.AddWithValue("@ID", ID);
                    cmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                    PrescriptionNum = Convert.ToInt32(cmd.ExecuteScalar());
                    cmd = new SqlCommand("INSERT INTO PrescriptionsPreparations (UserNum, ADM_NU, ID, PrescriptionNum, ProtocolNum, Date_Insert, Status) " +
                                         "VALUES (@UserNum, @ADM_NU, @ID, @PrescriptionNum, @ProtocolNum, GETDATE(), 0)", cn);
                    cmd.Parameters.AddWithValue("@UserNum", ClassPubVars.UserNum);
                    cmd.Parameters.AddWithValue("@ADM_NU", ADM_NU);
                    cmd.Parameters.AddWithValue("@ID", ID);
                    cmd.Parameters.AddWithValue("@PrescriptionNum", PrescriptionNum);
                }
                else
                {
                    // File, prescription number and status stay unchanged; PrescriptionNum keeps
                    // the value read in Load.
                    cmd = new SqlCommand("UPDATE PrescriptionsPreparations SET ProtocolNum=@ProtocolNum WHERE RecNum=@RecNum", cn);
                    cmd.Parameters.AddWithValue("@RecNum", RecNum);
                }
                // Both commands use @ProtocolNum, so it is added once after the branch.
                cmd.Parameters.AddWithValue("@ProtocolNum", ProtocolNum);
                cmd.ExecuteNonQuery();
            }
            // Setting DialogResult closes the modal dialog. It is reached only after the write
            // succeeds, so an exception leaves the dialog open and never returns OK.
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
