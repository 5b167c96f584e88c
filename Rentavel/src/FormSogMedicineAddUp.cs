/*
 * Fills the three dropdowns from lookup tables, applies the SOG_Medicines defaults to panelMain,
 * and then either assigns the next MedicineNum ("Add") or loads the existing row ("Up"). Each
 * control in panelMain names its column in Tag, and the CDB helpers use those names both when
 * loading and when saving. OK inserts or updates the row and returns DialogResult.OK. After an
 * add, the form's Tag holds the new number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up") one SOG_Medicines row. It is the add and edit form of
    /// FormQueryTableIndex, which puts the row's MedicineNum into Tag before each ShowDialog.
    /// </summary>
    public partial class FormSogMedicineAddUp : Form
    {
        /// <summary>
        /// Only "Add" and "Up" do anything. Any other value leaves the defaults on screen, and OK
        /// returns OK without writing anything.
        /// </summary>
        string MyAction = "";
        int MedicineNum = 0;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormSogMedicineAddUp(string _MyAction, int _MedicineNum)
        {
            InitializeComponent();
            MyAction = _MyAction;
            MedicineNum = _MedicineNum;
            // The medicine number is set by code.
            textBoxMedicineNum.Enabled = false;
        }

        #region FormSogMedicineAddUp_Load - start
        private void FormSogMedicineAddUp_Load(object sender, EventArgs e)
        {
            // One connection serves all three lookup fills and is disposed once they finish.
            using (SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr))
            {
                CDB.ComboFillQuery(CN, "select * from SOG_MedicineShapes order by CODE asc", "NAME", "CODE", comboBoxMedicineShape, 1);
                CDB.ComboFillQuery(CN, "select * from SOG_MedicineGiving order by CODE asc", "NAME", "CODE", comboBoxGivingKind, 1);
                CDB.ComboFillQuery(CN, "select * from SOG_MedicineUnit order by CODE asc", "NAME", "CODE", comboBoxUnitKind, 1);
            }
            // Defaults are applied first so that, in "Up" mode, the stored row's values load over
            // them.
            CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString());
            labelUserTypesAllowAdd.Text = "";
            if (MyAction == "Add")
            {
                this.Text = "הוספת תרופה";
                labelAction.Text = "הוספה";
                MedicineNum = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_Medicines", "MedicineNum", "");
                textBoxMedicineNum.Text = MedicineNum.ToString();
            }
            else if (MyAction == "Up")
            {
                this.Text = "עדכון תרופה";
                labelAction.Text = "עדכון";
                if (this.Tag != null)
                {
                    // If Tag does not parse, TryParse sets MedicineNum to 0, and the row is then
                    // looked up with MedicineNum = 0.
                    int.TryParse(this.Tag.ToString(), out MedicineNum);
                }
                CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), "where MedicineNum =" + MedicineNum);
            }
        }
        #endregion FormSogMedicineAddUp_Load - end

        #region buttonUserTypesAllowAdd_Click - start
        /// <summary>
        /// Picks the user types that may add this medicine; the list is kept wrapped in commas
        /// (",1,3,") because it is searched with Like '%,n,%'.
        /// </summary>
        private void buttonUserTypesAllowAdd_Click(object sender, EventArgs e)
        {
            FormSelectGroups F = new FormSelectGroups(ClassPubVars.ConnStr, "SOG_USER", "", "סוגי משתמשים שרשאים להוסיף",
                        "CODE,NAME", "CODE", "NAME", "CODE", "CODE", "", labelUserTypesAllowAdd.Text, 0, true);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                // Trim strips every leading and trailing comma before the value is wrapped again.
                // For example, "3,5," becomes ",3,5,". An empty selection stays empty.
                labelUserTypesAllowAdd.Text = F.CheckedValues == "" ? "" : "," + F.CheckedValues.Trim(',') + ",";
            }
        }
        #endregion buttonUserTypesAllowAdd_Click - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Add")
            {
                // The number is taken again at save time.
                MedicineNum = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_Medicines", "MedicineNum", "");
                // The box is refreshed before the insert because the row's values, MedicineNum
                // included, are read from the controls.
                textBoxMedicineNum.Text = MedicineNum.ToString();
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "", "Insert");
                // Lets the caller read the new number after the dialog closes.
                this.Tag = MedicineNum;
            }
            else if (MyAction == "Up")
            {
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "where MedicineNum =" + MedicineNum, "Update");
            }
            // Setting DialogResult on a modal form also closes it.
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves DialogResult as Cancel, so nothing is saved.
            this.Close();
        }
    }
}
