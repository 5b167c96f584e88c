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

        FormTikSurgery TikSurgery = null;

        #region initControl - start
        /// <summary>
        /// Shows the admission's surgery file: FormTikSurgery, hosted inside the control, in place
        /// of the one hosted before. A locked file shows it without saving.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, bool _TikLocked)
        {
            if (TikSurgery != null) TikSurgery.Dispose();
            Controls.Clear();
            TikSurgery = new FormTikSurgery(_ID, _ADM_NU, _PatientName);
            TikSurgery.TopLevel = false;
            TikSurgery.FormBorderStyle = FormBorderStyle.None;
            TikSurgery.Dock = DockStyle.Fill;
            if (_TikLocked) TikSurgery.LockSurgery();
            Controls.Add(TikSurgery);
            TikSurgery.Show();
        }
        #endregion initControl - end

        #region MustSaveChanges - start
        /// <summary>
        /// True while the surgery report has changes that were not saved. FormTikRefoe asks before
        /// closing when it is set.
        /// </summary>
        public bool MustSaveChanges
        {
            get { return TikSurgery != null && TikSurgery.MustSaveChanges; }
        }
        #endregion MustSaveChanges - end
    }
}
