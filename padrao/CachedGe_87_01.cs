/*
 * Wraps the Ge_87_01 report as a toolbox component that hands out report instances through
 * ICachedReport. Its properties give fixed caching settings: cacheable, no shared database logon,
 * and the library's default timeout. CreateReport builds a new report on each call and passes it
 * this component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace padrao
{
    [ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
    public class CachedGe_87_01 : System.ComponentModel.Component, ICachedReport
    {
        public CachedGe_87_01()
        {
        }

        [BrowsableAttribute(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter ignores the assigned value, so IsCacheable always reads true; the other
            // two properties work the same way.
            set
            {}
        }

        [BrowsableAttribute(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
        }

        [BrowsableAttribute(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {}
        }

        public virtual ReportDocument CreateReport()
        {
            Ge_87_01 rpt = new Ge_87_01();
            // Copying Site gives the new report the same container services as this component,
            // including at design time.
            rpt.Site = this.Site;
            return rpt;
        }
    
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No key is built from the request, so this always returns null.
            string key = null;

            return key;
        }
    }
}
