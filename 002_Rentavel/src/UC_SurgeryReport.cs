using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The surgery tab of the patient file (surgery report and surgery discharge).
    /// </summary>
    public partial class UC_SurgeryReport : UserControl
    {
        public UC_SurgeryReport()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the admission's surgery. Hosting the existing FormTikSurgery belongs to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, bool _TikLocked)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end

        #region MustSaveChanges - start
        private bool mustSaveChanges = false;
/// <summary>
/// True while the surgery report has changes that were not saved. FormTikRefoe asks before
/// closing when it is set.
/// </summary>
public bool MustSaveChanges
        {
            get { return mustSaveChanges; }
        }
        #endregion MustSaveChanges - end
    }
}
