using System;
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;


namespace Rentavel.CrystalReports
{
    /// <summary>
    /// The surgery report: the surgery row (table Surgery_SogSurgery) and the patient's text
    /// objects.
    /// </summary>
    public class CrptSurgeryReport : ReportClass
    {

        public CrptSurgeryReport() { }

        public override string ResourceName
        {
            get { return "CrptSurgeryReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Rentavel.CrystalReports.CrptSurgeryReport.rpt"; }
            set { }
        }
    }
}
