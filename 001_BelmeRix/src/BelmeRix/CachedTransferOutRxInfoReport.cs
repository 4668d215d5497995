/*
 * Wraps TransferOutRxInfoReport for report caching. The three settings properties return fixed
 * values and ignore writes. CreateReport builds a new report on each call and gives it this
 * component's Site.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;


namespace BelmeRix
{

    [ToolboxBitmap(typeof(ExportOptions), @"report.bmp")]
    public class CachedTransferOutRxInfoReport : Component, ICachedReport
    {
        public CachedTransferOutRxInfoReport()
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
                // The value is read from the shared CachedReportConstants, so changing it there
                // changes this wrapper's timeout as well.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            TransferOutRxInfoReport rpt = new TransferOutRxInfoReport();
            // Gives the new report the same Site as this wrapper, which is null when the component
            // has not been sited.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, so every call returns null whatever is passed.
            string key = null;
            return key;
        }
    }
}
