// Stand-in for SAP Crystal Reports (CrystalDecisions.Windows.Forms): only the members Rentavel calls, written from its callers.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    #region CrystalReportViewer - start
    /// <summary>
    /// Shows a report as plain text: its title, its text objects, the rows of its tables and its
    /// subreports, in a read-only right-to-left text box.
    /// </summary>
    public class CrystalReportViewer : ContainerControl
    {
        private TextBox textBoxReport = new TextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            textBoxReport.Multiline = true;
            textBoxReport.ReadOnly = true;
            textBoxReport.ScrollBars = ScrollBars.Both;
            textBoxReport.WordWrap = false;
            textBoxReport.RightToLeft = RightToLeft.Yes;
            textBoxReport.BackColor = System.Drawing.Color.White;
            textBoxReport.Dock = DockStyle.Fill;
            textBoxReport.TabStop = false;
            Controls.Add(textBoxReport);
        }

        /// <summary>
        /// The report to show (a ReportDocument); the text is taken when it is set.
        /// </summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument rd = value as ReportDocument;
                textBoxReport.Lines = rd != null ? rd.GetLines().ToArray() : new string[0];
                textBoxReport.Select(0, 0);
            }
        }
    }
    #endregion CrystalReportViewer - end
}
