/*
 * Supplies the Fa_06_11 report to the Crystal Reports caching layer through ICachedReport. The
 * getters fix every cache setting: caching is on, database logon info is not shared, and the
 * timeout is CachedReportConstants.DEFAULT_TIMEOUT. Values written to the setters are discarded,
 * so these settings can only be changed by overriding the virtual properties.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFa_06_11 : Component, ICachedReport
    {
        public CachedFa_06_11()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report is built on every call, so no report state carries over between
            // callers.
            Fa_06_11 fa_06_ = new Fa_06_11();
            // The report takes this component's Site, placing it in the same container as the
            // component.
            fa_06_.Site = base.Site;
            return fa_06_;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, and every call returns null.
            string cacheKey = null;
            return cacheKey;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter body is empty, so an assignment has no effect and the getter still
            // returns true.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            // The setter ignores assignments, and the getter always returns false.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
