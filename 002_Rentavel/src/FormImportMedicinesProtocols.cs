using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Imports medicine protocols from an external file into SOG_MedicinesProtocols and
    /// SOG_MidicinesInProtocols. Opened as an MDI child from the programmer menu.
    /// </summary>
    public partial class FormImportMedicinesProtocols : Form
    {
        public FormImportMedicinesProtocols()
        {
            InitializeComponent();
        }

        #region FormImportMedicinesProtocols_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormImportMedicinesProtocols_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormImportMedicinesProtocols_Load - end
    }
}
