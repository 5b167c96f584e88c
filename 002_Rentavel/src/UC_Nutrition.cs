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

        public UC_Nutrition()
        {
            InitializeComponent();
        }

        #region ClearControl - start
        /// <summary>
        /// Empties the fields. Belongs to a later issue.
        /// </summary>
        public void ClearControl()
        {
            throw new NotImplementedException();
        }
        #endregion ClearControl - end

        #region initControl - start
        /// <summary>
        /// Shows ("View"), adds ("Add"), updates ("Up") or duplicates ("Duplicate") the row. Belongs to a later issue.
        /// </summary>
        public void initControl(string _MyAction, string _ID, string _ADM_NU, int _RecNum, double _BH, double _BW, double _BMI)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end
    }
}
