using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up") one SOG_MidicinesInProtocols row of a protocol. It is the add
    /// and edit form of FormQueryTableIndex, which puts the row's RecNum into Tag before each
    /// ShowDialog.
    /// </summary>
    public partial class FormMedicineInProtocolAddUp : Form
    {
        string MyAction = "";
        int ProtocolNum = 0;
        int RecNum = 0;

        public FormMedicineInProtocolAddUp(string _MyAction, int _ProtocolNum, int _RecNum)
        {
            InitializeComponent();
            MyAction = _MyAction;
            ProtocolNum = _ProtocolNum;
            RecNum = _RecNum;
        }

        #region FormMedicineInProtocolAddUp_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormMedicineInProtocolAddUp_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormMedicineInProtocolAddUp_Load - end
    }
}
