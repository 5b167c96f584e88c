using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Rentavel
{
    /// <summary>
    /// Shows a filled report (release letter, surgery report, surgery discharge) in the report
    /// viewer, maximized and modeless.
    /// </summary>
    public partial class FormCrystalReportViewer : Form
    {
        public FormCrystalReportViewer(ReportDocument _Report)
        {
            InitializeComponent();
            crystalReportViewer1.ReportSource = _Report;
        }
    }
}
