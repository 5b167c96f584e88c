using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine lines (PrescriptionsMedicinesLines) of the prescription selected in UC_Prescriptions.
    /// </summary>
    public partial class UC_ProtocolMedicines : UserControl
    {
        public UC_ProtocolMedicines()
        {
            InitializeComponent();
        }

        #region LoadPrescriptionMedicines - start
        /// <summary>
        /// Loads the lines of the prescription; an empty ID and 0 mean no selection. Belongs to a later issue.
        /// </summary>
        public void LoadPrescriptionMedicines(string _ID, string _ADM_NU, int _PrescriptionNum, sbyte _ProtocolStatus)
        {
            throw new NotImplementedException();
        }
        #endregion LoadPrescriptionMedicines - end
    }
}
