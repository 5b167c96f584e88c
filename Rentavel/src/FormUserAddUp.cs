using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Insert") or updates ("Update") one Users row. It is the add and edit form of
    /// FormQueryTableIndex, which puts the row's UserNum into Tag before each ShowDialog.
    /// </summary>
    public partial class FormUserAddUp : Form
    {
        string ConnStr = "";
        string TableName = "";
        string KindName = "";
        string MyAction = "";
        int UserNum = 0;
        string Lang = "";
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormUserAddUp(string _ConnStr, string _TableName, string _KindName, string _MyAction, int _UserNum, string _Lang)
        {
            InitializeComponent();
            ConnStr = _ConnStr;
            TableName = _TableName;
            KindName = _KindName;
            MyAction = _MyAction;
            UserNum = _UserNum;
            Lang = _Lang;
            panelMain.Tag = TableName;
            labelTitle.Text = KindName;
            // The user number is set by code.
            textBoxUserNum.Enabled = false;
        }

        #region FormUserAddUp_Load - start
        private void FormUserAddUp_Load(object sender, EventArgs e)
        {
            using (SqlConnection CN = new SqlConnection(ConnStr))
            {
                CDB.ComboFillQuery(CN, "select * from SOG_USER where CODE > 0 order by CODE asc", "NAME", "CODE", comboBoxUserType, 1);
                CDB.ComboFillQuery(CN, "select * from SOG_UserStatus order by CODE asc", "NAME", "CODE", comboBoxUserStatus, 1);
            }
            CDB.SetDefaultValuesToControls(panelMain, ConnStr, TableName);
            labelWorking_Departments.Text = "";
            if (MyAction == "Insert")
            {
                this.Text = "הוספת " + KindName;
                labelAction.Text = "הוספה";
                UserNum = CDB.GetLastValuePlusOne(ConnStr, TableName, "UserNum", "");
                textBoxUserNum.Text = UserNum.ToString();
            }
            else if (MyAction == "Update")
            {
                this.Text = "עדכון " + KindName;
                labelAction.Text = "עדכון";
                if (this.Tag != null)
                {
                    int.TryParse(this.Tag.ToString(), out UserNum);
                }
                CDB.GetDbValuesToContainerControls(panelMain, ConnStr, TableName, "where UserNum =" + UserNum);
            }
        }
        #endregion FormUserAddUp_Load - end

        #region buttonWorking_Departments_Click - start
        /// <summary>
        /// Picks the departments the user works in (a comma list of SOG_DEPARTMENT codes).
        /// </summary>
        private void buttonWorking_Departments_Click(object sender, EventArgs e)
        {
            FormSelectGroups F = new FormSelectGroups(ConnStr, "SOG_DEPARTMENT", "", "מחלקות עבודה",
                        "Code,Name", "Code", "Name", "Code", "Code", "", labelWorking_Departments.Text, 0, true);
            F.ShowDialog();
            if (F.DialogResult == DialogResult.OK)
            {
                labelWorking_Departments.Text = F.CheckedValues;
            }
        }
        #endregion buttonWorking_Departments_Click - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Insert")
            {
                // The number is taken again at save time. DateLastChangeedPass stays NULL, so
                // the new user must set a password at the first login.
                UserNum = CDB.GetLastValuePlusOne(ConnStr, TableName, "UserNum", "");
                textBoxUserNum.Text = UserNum.ToString();
                // A failed save (e.g. a user id already taken) keeps the form open.
                if (!CDB.UpdateFieldsFromContainerRecursion(panelMain, ConnStr, TableName, true, false, "", "Insert")) return;
                this.Tag = UserNum;
            }
            else if (MyAction == "Update")
            {
                if (!CDB.UpdateFieldsFromContainerRecursion(panelMain, ConnStr, TableName, true, false, "where UserNum =" + UserNum, "Update")) return;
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
