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
        /// Shows the admission's surgery file: FormTikSurgery, hosted inside the control. Locking
        /// it and tracking unsaved changes belong to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, bool _TikLocked)
        {
            Controls.Clear();
            FormTikSurgery f = new FormTikSurgery(_ID, _ADM_NU, _PatientName);
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            Controls.Add(f);
            f.Show();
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
