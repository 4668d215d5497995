/*
 * Exposes the NewBusinessAddeddReport layout to a report cache, and each CreateReport call returns
 * a new instance. Fixed property values say it may be cached, does not share database logon info
 * and expires after the default timeout.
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

namespace BelmeRix
{
    /// <summary>
    /// Summary description for CachedNewBusinessAddeddReport.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNewBusinessAddeddReport : Component, ICachedReport
    {
        public CachedNewBusinessAddeddReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        { get { return true; } set {;} }

        /// <summary>
        /// As with IsCacheable, the empty setter drops any assigned value, so this always reads
        /// false.
        /// </summary>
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
            NewBusinessAddeddReport rpt = new NewBusinessAddeddReport();
            // Gives the new report this component's site, placing both in one container.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Nothing else is ever assigned here, so every request yields a null custom key.
            string key = null;

            return key;
        }
    }
}
