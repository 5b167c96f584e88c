using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// One NUTRITION row of the admission, shown, added, updated or duplicated.
    /// </summary>
    public partial class UC_Nutrition : UserControl
    {
        /// <summary>
        /// Set after a save. The parent polls it with a timer, reloads its list and resets it.
        /// </summary>
        public bool SaveDone = false;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        string MyAction = "";
        int RecNum = -1;

        public UC_Nutrition()
        {
            InitializeComponent();
        }

        #region ClearControl - start
        /// <summary>
        /// Empties the fields (numbers to 0).
        /// </summary>
        public void ClearControl()
        {
            CDB.SetDefaultValuesToControls(panelNutrition, ClassPubVars.ConnStr, panelNutrition.Tag.ToString());
        }
        #endregion ClearControl - end

        #region initControl - start
        /// <summary>
        /// "Add" shows empty fields with the latest height, weight and BMI; "View", "Up" and
        /// "Duplicate" show the row RecNum, read-only for "View".
        /// </summary>
        public void initControl(string _MyAction, string _ID, string _ADM_NU, int _RecNum, double _BH, double _BW, double _BMI)
        {
            MyAction = _MyAction;
            RecNum = _RecNum;
            ClearControl();
            if (_MyAction == "Add")
            {
                textBoxCurrentBH.Text = _BH.ToString();
                textBoxCurrentBW.Text = _BW.ToString();
                textBoxCurrentBMI.Text = _BMI.ToString();
            }
            else
            {
                CDB.GetDbValuesToContainerControls(panelNutrition, ClassPubVars.ConnStr, panelNutrition.Tag.ToString(), "where RecNum =" + _RecNum);
            }
            labelID.Text = _ID;
            labelADM_NU.Text = _ADM_NU;
            CDB.EnableFieldsInContainer(panelNutrition, _MyAction != "View");
            buttonSave.Enabled = _MyAction != "View";
        }
        #endregion initControl - end

        #region buttonSave_Click - start
        /// <summary>
        /// "Up" updates the row RecNum; "Add" and "Duplicate" insert a new row by the user at the
        /// server's time and then turn to "View". Then SaveDone is set.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (MyAction == "Up")
            {
                CDB.UpdateFieldsFromContainer(panelNutrition, ClassPubVars.ConnStr, panelNutrition.Tag.ToString(), true, "where RecNum =" + RecNum, "Update");
            }
            else if (MyAction != "View")
            {
                labelUserNum.Text = ClassPubVars.UserNum.ToString();
                dateTimePickerDate_Insert.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
                if (CDB.UpdateFieldsFromContainerRecursion(panelNutrition, ClassPubVars.ConnStr, panelNutrition.Tag.ToString(), true, false, "", "Insert"))
                    MyAction = "View";
            }
            SaveDone = true;
        }
        #endregion buttonSave_Click - end
    }
}
