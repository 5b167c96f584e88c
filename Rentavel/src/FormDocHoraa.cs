using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add", record number -1) or updates ("Up", REC_NO) one DOCTOR_INSTRUCIONS row of the
    /// admission. The caller refills its instructions grid when the dialog ends with OK.
    /// </summary>
    public partial class FormDocHoraa : Form
    {
        SqlConnection CN = null;
        string ID = "";
        string ADM_NU = "";
        int RecNo = 0;
        string MyAction = "";

        public FormDocHoraa(SqlConnection _CN, string _ID, string _ADM_NU, int _RecNo, string _MyAction)
        {
            InitializeComponent();
            CN = _CN;
            ID = _ID;
            ADM_NU = _ADM_NU;
            RecNo = _RecNo;
            MyAction = _MyAction;
        }

        #region FormDocHoraa_Load - start
        /// <summary>
        /// Fills the instruction kinds, then either stamps a new instruction with the admission,
        /// the current user and the server time ("Add") or loads the row ("Up"). Nurses and the
        /// manager see the approval box in "Up"; for a nurse the order itself is locked.
        /// </summary>
        private void FormDocHoraa_Load(object sender, EventArgs e)
        {
            ClassPubVars.CDB.ComboFillQuery(CN, "select * from SOG_Instructions order by Code asc", "Name", "Code", comboBoxSOG_Instruct, 1);
            ClassPubVars.CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS");
            if (MyAction == "Add")
            {
                labelAction.Text = "הוספה";
                labelID.Text = ID;
                labelADM_NU.Text = ADM_NU;
                labelUserNum.Text = ClassPubVars.UserNum.ToString();
                DateTime now = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                dateTimePickerINSTRUCT_DATE.Value = now;
                dateTimePickerINSTRUCT_TIME.Value = now;
                if (comboBoxSOG_Instruct.Items.Count > 0) comboBoxSOG_Instruct.SelectedIndex = 0;
            }
            else
            {
                labelAction.Text = "עדכון";
                ClassPubVars.CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS", "where REC_NO=" + RecNo);
                ClassPubVars.CDB.GetDbValuesToContainerControls(groupBoxApprove, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS", "where REC_NO=" + RecNo);
            }
            groupBoxApprove.Visible = MyAction == "Up" && (ClassPubVars.UserType == 3 || ClassPubVars.UserType == 0);
            // A nurse approves the order only; the doctor's order stays as he wrote it.
            panelMain.Enabled = !(groupBoxApprove.Visible && ClassPubVars.UserType == 3);
        }
        #endregion FormDocHoraa_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// Saves the instruction (unless it is locked for a nurse's approval); an approval shown on
        /// the form is stamped with the user and the server time.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Add")
                ClassPubVars.CDB.UpdateFieldsFromContainer(panelMain, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS", true, "", "Insert");
            else
            {
                if (panelMain.Enabled)
                    ClassPubVars.CDB.UpdateFieldsFromContainer(panelMain, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS", true, "where REC_NO=" + RecNo, "Update");
                if (groupBoxApprove.Visible)
                {
                    labelUserNum_Approved.Text = ClassPubVars.UserNum.ToString();
                    dateTimePickerDate_Approved.Value = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                    ClassPubVars.CDB.UpdateFieldsFromContainer(groupBoxApprove, ClassPubVars.ConnStr, "DOCTOR_INSTRUCIONS", true, "where REC_NO=" + RecNo, "Update");
                }
            }
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
