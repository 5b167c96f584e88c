using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The files filter panel beside the medicines list of FormMedicinesStoped. It builds FilterStr
    /// and signals a new filter by changing its size (the parent listens to SizeChanged).
    /// </summary>
    public partial class UC_FilterFiles : UserControl
    {
        /// <summary>
        /// The filter clauses, each starting with "And", that the parent appends to its own filter.
        /// </summary>
        public string FilterStr = "";

        public UC_FilterFiles()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Fills the filter's lists. Hosting the existing FormFilterFiles belongs to a later issue.
        /// </summary>
        public void initControl()
        {
            throw new NotImplementedException();
        }
        #endregion initControl - end
    }
}
