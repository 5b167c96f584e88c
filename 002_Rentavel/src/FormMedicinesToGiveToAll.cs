using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The nurse's medicine-giving view across the admitted files, opened from FormMainMDI.
    /// </summary>
    public partial class FormMedicinesToGiveToAll : Form
    {
        public FormMedicinesToGiveToAll()
        {
            InitializeComponent();
        }

        #region FormMedicinesToGiveToAll_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormMedicinesToGiveToAll_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormMedicinesToGiveToAll_Load - end
    }
}
