/*
 * Serves the NH_RxLogReport layout to a report cache. CreateReport builds a new report on every
 * call. The constant properties mark it cacheable, say it does not share database logon info, and
 * time it by the default timeout.
 */
using System;
using System.Drawing;
using System.Runtime;
using System.ComponentModel;
using CrystalDecisions;
using CrystalDecisions.Shared;
using System.Xml.Serialization;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix {
    /// <summary>
    /// Summary description for CachedNH_RxLogReport.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNH_RxLogReport : Component, ICachedReport
    {
        public CachedNH_RxLogReport()
        {
        }

        /// <summary>
        /// Setters ignore their value, so assignment never changes these readings, and the
        /// attributes hide them from designers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        { get { return true; } set {;} }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        { get { return false; } set {;} }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        { get { return CachedReportConstants.DEFAULT_TIMEOUT ; } set {;}}

        public virtual ReportDocument CreateReport()
        {
            NH_RxLogReport rpt = new NH_RxLogReport();
            // Passes on this component's site so the new report sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always null, so the request adds nothing to the cache key.
            string key = null;

            return key;
        }
    }
}
