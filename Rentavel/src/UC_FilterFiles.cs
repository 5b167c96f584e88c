using System;
using System.Text.RegularExpressions;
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
        FormFilterFiles FormFilter = null;

        /// <summary>
        /// Hosts the existing FormFilterFiles inside the control (its constructor fills the lists).
        /// Its buttons hide it; the control then takes its FilterStr (empty when cancelled), shows
        /// it again and changes its own width so that the parent's SizeChanged reloads the list.
        /// </summary>
        public void initControl()
        {
            FormFilter = new FormFilterFiles();
            FormFilter.TopLevel = false;
            FormFilter.FormBorderStyle = FormBorderStyle.None;
            // The filter keeps its designed size at the control's corner; the control scrolls to reach all of it.
            FormFilter.StartPosition = FormStartPosition.Manual;
            AutoScroll = true;
            FormFilter.VisibleChanged += new EventHandler(FormFilter_VisibleChanged);
            Controls.Add(FormFilter);
            FormFilter.Show();
        }

        private void FormFilter_VisibleChanged(object sender, EventArgs e)
        {
            // Only the filter's own Hide counts, not the hiding of the window that holds the control.
            if (FormFilter.Visible || !Visible) return;
            // The medicines list has its own Status column, so the file status is qualified.
            FilterStr = FormFilter.DoFilter ? Regex.Replace(FormFilter.FilterStr, @"(?<![\w.])Status\b", "dbo.RECEPTIONS.Status") : "";
            // Shown again after Hide has finished.
            BeginInvoke(new MethodInvoker(FormFilter.Show));
            Width += (Width % 2 == 0) ? 1 : -1;
        }
        #endregion initControl - end
    }
}
