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
        /// "Duplicate" show the row RecNum, read-only for "View". Saving belongs to a later issue.
        /// </summary>
        public void initControl(string _MyAction, string _ID, string _ADM_NU, int _RecNum, double _BH, double _BW, double _BMI)
        {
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
            CDB.LockFieldsInContainer(panelNutrition, _MyAction != "View");
        }
        #endregion initControl - end
    }
}
