using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up", RecNum) one PrescriptionsPreparations row. After OK the
    /// caller reads ID, ADM_NU, PrescriptionNum and ProtocolNum and copies the protocol's lines.
    /// </summary>
    public partial class FormPrescriptionsAddUp : Form
    {
        string MyAction = "";
        int RecNum = 0;
        string PatientName = "";

        /// <summary>
        /// The file, prescription and protocol of the saved row. UC_Prescriptions reads them after OK.
        /// </summary>
        public string ID = "";
        public string ADM_NU = "";
        public int PrescriptionNum = 0;
        public int ProtocolNum = 0;

        public FormPrescriptionsAddUp(string _MyAction, int _RecNum, string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            MyAction = _MyAction;
            RecNum = _RecNum;
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        #region FormPrescriptionsAddUp_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormPrescriptionsAddUp_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormPrescriptionsAddUp_Load - end
    }
}
