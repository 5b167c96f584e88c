using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add") or updates ("Up") one SOG_Medicines row. It is the add and edit form of
    /// FormQueryTableIndex, which puts the row's MedicineNum into Tag before each ShowDialog.
    /// </summary>
    public partial class FormSogMedicineAddUp : Form
    {
        string MyAction = "";
        int MedicineNum = 0;

        public FormSogMedicineAddUp(string _MyAction, int _MedicineNum)
        {
            InitializeComponent();
            MyAction = _MyAction;
            MedicineNum = _MedicineNum;
        }

        #region FormSogMedicineAddUp_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormSogMedicineAddUp_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormSogMedicineAddUp_Load - end
    }
}
