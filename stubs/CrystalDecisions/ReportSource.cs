// Stand-in for SAP Crystal Reports (CrystalDecisions.ReportSource): only the members Rentavel calls, written from its callers.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
    #region ReportSource - start
    /// <summary>
    /// A factory of one report class, as the generated Cached* classes implement it.
    /// </summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        /// <summary>
        /// How long a cached report is kept; nothing in this stand-in caches reports.
        /// </summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(48);
    }
    #endregion ReportSource - end
}
