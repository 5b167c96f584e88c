using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The measurements (Measurements) of an admission, added and updated with FormMeasureAddUp. It
    /// signals a change to its parent by resizing (Resize).
    /// </summary>
    public partial class UC_TikMesurements : UserControl
    {
        public UC_TikMesurements()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the measurements of the admission. Belongs to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, byte _DepTreat, bool _TikLocked, bool _EnableNursing)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end
    }
}
