/*
 * Binds the Crystal Reports layout CrptSurgeryDismiss.rpt, embedded in the assembly, to a typed
 * ReportClass and supplies a cache-aware factory for it. The report class exposes the layout's ten
 * sections, indices 0 through 9, through named properties, so the order of sections in the .rpt
 * file decides what each property returns. CachedCrptSurgeryDismiss implements ICachedReport:
 * every CreateReport call makes a fresh report carrying the component's Site, with caching on,
 * database logon not shared and the library's default timeout.
 */
using System;
using System.ComponentModel;

using System.Drawing;



using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.Shared;

using CrystalDecisions.ReportSource;



namespace Rentavel.CrystalReports
{
    public class CrptSurgeryDismiss : ReportClass
    {

        public CrptSurgeryDismiss() { }

        /// <summary>
        /// The setters of ResourceName, NewGenerator and FullResourceName discard the value, so
        /// these three stay fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "CrptSurgeryDismiss.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Must equal the manifest name of the embedded layout, which is the namespace
            // Rentavel.CrystalReports plus the file name.
            get { return "Rentavel.CrystalReports.CrptSurgeryDismiss.rpt"; }
            set { }
        }

        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            // Property names do not follow index order: PageHeaderSection2 is index 1 while
            // PageHeaderSection1 is index 3. Pick a section by the index it returns, not by the
            // digit in its name.
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Section2 is index 2, not 1. Section1, Section2, Section4 and Section5 sit at
                // indices 0, 2, 8 and 9.
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section_Kabala
        {
            get
            {
                // Index 4. The two named sections, Section_Kabala and ReportFooterSection_Sikom,
                // are at indices 4 and 5.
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
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                // Index 7 is the last of the three footer-named properties, which are at 5, 6 and
                // 7. A layout with fewer than ten sections makes any index past its last one
                // throw.
                return this.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // The last index, 9. Adding or removing a section in the .rpt shifts every
                // property that comes after that point.
                return this.ReportDefinition.Sections[9];
            }
        }
    }



    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrptSurgeryDismiss : System.ComponentModel.Component, ICachedReport
    {

        public CachedCrptSurgeryDismiss() { }

        #region ICachedReport Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { ;}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { ;}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { ;}
        }

        public virtual ReportDocument CreateReport()
        {
            CrptSurgeryDismiss rpt = new CrptSurgeryDismiss();
            // The fresh report gets this component's Site, which is null when the component is not
            // sited.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null, so no per-request cache key is supplied.
            string key = null;
            return key;
        }
        #endregion
    }
}
