using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up") one SOG_MidicinesInProtocols row of a protocol. It is the add
    /// and edit form of FormQueryTableIndex, which puts the row's RecNum into Tag before each
    /// ShowDialog.
    /// </summary>
    public partial class FormMedicineInProtocolAddUp : Form
    {
        string MyAction = "";
        int ProtocolNum = 0;
        int RecNum = 0;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormMedicineInProtocolAddUp(string _MyAction, int _ProtocolNum, int _RecNum)
        {
            InitializeComponent();
            MyAction = _MyAction;
            ProtocolNum = _ProtocolNum;
            RecNum = _RecNum;
            // The protocol and the line number are set by code.
            textBoxProtocolNum.Enabled = false;
            textBoxNumInProtocol.Enabled = false;
        }

        #region FormMedicineInProtocolAddUp_Load - start
        private void FormMedicineInProtocolAddUp_Load(object sender, EventArgs e)
        {
            using (SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr))
            {
                CDB.ComboFillQuery(CN, "select MedicineNum, MedicineName from SOG_Medicines order by MedicineName", "MedicineName", "MedicineNum", comboBoxMedicineNum, 1);
                CDB.ComboFillQuery(CN, "select * from SOG_MedicineUnit order by CODE asc", "NAME", "CODE", comboBoxUnitKind, 1);
                CDB.ComboFillQuery(CN, "select * from SOG_Medicine_Stability order by CODE asc", "NAME", "CODE", comboBoxStabilityKind, 1);
            }
            CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString());
            textBoxProtocolNum.Text = ProtocolNum.ToString();
            if (MyAction == "Add")
            {
                this.Text = "הוספת תרופה לפרוטוקול";
                labelAction.Text = "הוספה";
                textBoxNumInProtocol.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_MidicinesInProtocols", "NumInProtocol", "where ProtocolNum =" + ProtocolNum).ToString();
            }
            else if (MyAction == "Up")
            {
                this.Text = "עדכון תרופה בפרוטוקול";
                labelAction.Text = "עדכון";
                if (this.Tag != null)
                {
                    int.TryParse(this.Tag.ToString(), out RecNum);
                }
                CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), "where RecNum =" + RecNum);
            }
        }
        #endregion FormMedicineInProtocolAddUp_Load - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Add")
            {
                // The line number is taken again at save time.
                textBoxNumInProtocol.Text = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_MidicinesInProtocols", "NumInProtocol", "where ProtocolNum =" + ProtocolNum).ToString();
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "", "Insert");
            }
            else if (MyAction == "Up")
            {
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "where RecNum =" + RecNum, "Update");
            }
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
