using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The medicine-giving chart of one admission: the medicines being given by day and hour, each
    /// dose given through FormMedicineGive.
    /// </summary>
    public partial class UC_MedicinesToGive : UserControl
    {
        public UC_MedicinesToGive()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Loads the chart for the admission. Belongs to a later issue.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, string _PatientName, string _TikLabel, bool _TikLocked, bool _EnableNursing)
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end

        #region FillMedicinesLines - start
        /// <summary>
        /// Redraws the chart. Belongs to a later issue.
        /// </summary>
        public void FillMedicinesLines(bool _ReLoad)
        {
            throw new NotImplementedException();
        }
        #endregion FillMedicinesLines - end
    }
}
