using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The progress notes of one kind (ISHPOZ, FISIO, REPOI_ISOK, SOCIAL, NURSING) of an admission.
    /// </summary>
    public partial class UC_TableTracking : UserControl
    {
        public UC_TableTracking()
        {
            InitializeComponent();
        }

        #region initControls - start
        /// <summary>
        /// Loads the notes of the table for the admission. Belongs to a later issue.
        /// </summary>
        public void initControls(string _TableName, string _SogTextTable, string _ID, string _ADM_NU, string _PatientName, string _DisplayName, bool _TikLocked, int _UserNum, bool _Enable)
        {
            throw new NotImplementedException();
        }
        #endregion initControls - end
    }
}
