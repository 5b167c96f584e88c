/*
 * Wraps an embedded Crystal Reports layout as a typed ReportClass that the engine loads by
 * FullResourceName. The property setters ignore writes, so the resource names and NewGenerator
 * never change. Section_Kabala and ReportFooterSection_Sikom reach sections by their position in
 * ReportDefinition.Sections, so reordering sections in the layout changes what they return.
 */
using System;
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;


namespace Rentavel.CrystalReports
{
    /// <summary>
    /// The release letter of an admission: the admission report (table View_DocReport), the
    /// summary subreport "Sikom" (table DataTable_ReportSikom) and the patient's text objects.
    /// </summary>
    public class CrystalReportReleaseDoc : ReportClass
    {

        public CrystalReportReleaseDoc() { }

        public override string ResourceName
        {
            get { return "CrystalReportReleaseDoc.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Rentavel.CrystalReports.CrystalReportReleaseDoc.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section_Kabala
        {
            get
            {
                // The index is zero-based, so this is the fifth section of the layout, and 5 below
                // is the sixth.
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Sikom
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
