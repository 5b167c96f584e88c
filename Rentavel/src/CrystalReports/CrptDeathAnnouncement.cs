/*
 * Binds the Crystal Reports layout CrptDeathAnnouncement.rpt, embedded in the assembly, to a typed
 * ReportClass and supplies a cache-aware factory for it. The report class names its resource and
 * exposes the layout's five sections by position, so the section order in the .rpt file decides
 * which section each property returns. CachedCrptDeathAnnouncement implements ICachedReport: each
 * CreateReport call builds a new report, hands it the component's Site, and reports fixed cache
 * settings.
 */
using System;
using System.ComponentModel;

using System.Drawing;



using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.Shared;

using CrystalDecisions.ReportSource;



namespace Rentavel.CrystalReports
{
    public class CrptDeathAnnouncement : ReportClass
    {

        public CrptDeathAnnouncement() { }

        /// <summary>
        /// The setter ignores its value, so the resource name cannot be changed at run time; the
        /// same holds for NewGenerator and FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get { return "CrptDeathAnnouncement.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace plus file name; this must match the manifest name of the embedded .rpt.
            get { return "Rentavel.CrystalReports.CrptDeathAnnouncement.rpt"; }
            set { }
        }

        

        

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are indexed from 0, so Section1 is index 0 and Section5 is index 4. A
                // layout with fewer sections makes the higher indices throw.
                return this.ReportDefinition.Sections[0];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }



    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrptDeathAnnouncement : System.ComponentModel.Component, ICachedReport
    {

        public CachedCrptDeathAnnouncement() { }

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
            CrptDeathAnnouncement rpt = new CrptDeathAnnouncement();
            // Site is null when this component is not sited, and then the new report gets null
            // too.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key means no custom cache key is supplied for any request.
            string key = null;
            return key;
        }
        #endregion
    }
}
