/*
 * Wraps UniversalClaimFormForCompound for report caching. The settings properties return constants
 * and ignore writes. CreateReport hands back a new report, sited like this component, on each
 * call.
 */
using System;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;


namespace BelmeRix
{
    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedUniversalClaimFormForCompound : Component, ICachedReport
    {
        public CachedUniversalClaimFormForCompound()
        {}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the shared CachedReportConstants value rather than one kept per
                // instance, so editing that constant moves this timeout too.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            UniversalClaimFormForCompound rpt = new UniversalClaimFormForCompound();
            // Copies this component's Site onto the new report; an unsited wrapper passes on null.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Ignores the request and always returns null.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
