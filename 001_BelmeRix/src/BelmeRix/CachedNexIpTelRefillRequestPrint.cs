/*
 * Hands the NexIpTelRefillRequestPrint layout to a report cache, and CreateReport makes a separate
 * report per call. The property values ignore assignment and declare it cacheable, without shared
 * logon info, and bound by the default timeout.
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
    /// Summary description for CachedNexIpTelRefillRequestPrint.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNexIpTelRefillRequestPrint : Component, ICachedReport
    {
        public CachedNexIpTelRefillRequestPrint()
        {
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, since the value is fixed
        /// at true.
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
            NexIpTelRefillRequestPrint rpt = new NexIpTelRefillRequestPrint();
            // A new component starts with no site, and this gives it the wrapper's site.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returned unchanged as null for any request.
            string key = null;

            return key;
        }
    }
}
