using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicines and doctor's orders (Medicines) of an admission, or of all files when the ID is
    /// empty. It signals a change to its parent by changing its size (SizeChanged).
    /// </summary>
    public partial class UC_TikMedicines : UserControl
    {
        public UC_TikMedicines()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the list with the extra SQL filter. Belongs to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _AllowAdd, bool _ShowPatient, string _Title, string _ExtraFilter, bool _ShowTikButton, bool _ShowDocHoraot)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end

        #region ChangeGridsLinesColor - start
        /// <summary>
        /// Colours the rows by step. Belongs to a later issue.
        /// </summary>
        public void ChangeGridsLinesColor()
        {
            throw new NotImplementedException();
        }
        #endregion ChangeGridsLinesColor - end
    }
}
