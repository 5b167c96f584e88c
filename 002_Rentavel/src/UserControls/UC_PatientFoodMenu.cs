using System;
using System.Windows.Forms;

namespace Rentavel.UserControls
{
    /// <summary>
    /// The active meal type (PatientsFoodMenus) of an admission. It signals a saved change to its
    /// parent by toggling AutoValidate (AutoValidateChanged).
    /// </summary>
    public partial class UC_PatientFoodMenu : UserControl
    {
        public UC_PatientFoodMenu()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the admission's meal type. Belongs to a later issue.
        /// </summary>
        public void initControl(string _ConnStr, int _UserNum, int _UserType, string _ID, string _ADM_NU)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end
    }
}
