/*
 * Supplies the NewRxRequest layout to a report cache, building a fresh report each time
 * CreateReport runs. The constant properties allow caching, keep database logons unshared and use
 * the default cache timeout.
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
    /// Summary description for CachedNewRxRequest.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNewRxRequest : Component, ICachedReport
    {
        public CachedNewRxRequest()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        { get { return true; } set {;} }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        { get { return false; } set {;} }
    
        /// <summary>
        /// Reads the shared default every time, and the setter discards what it is given.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        { get { return CachedReportConstants.DEFAULT_TIMEOUT ; } set {;}}

        public virtual ReportDocument CreateReport()
        {
            NewRxRequest rpt = new NewRxRequest();
            // Copies the site so the report is hosted where this component is.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Stays null on every path, so no request data shapes the key.
            string key = null;

            return key;
        }
    }
}
