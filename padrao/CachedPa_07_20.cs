/*
 * Wraps the Pa_07_20 report as a toolbox component that hands out report instances through
 * ICachedReport. It follows the same pattern as the Ge_87_01 wrapper: cacheable, no shared
 * database logon, and the default timeout. The setters drop any assigned value. CreateReport makes
 * a new report on every call and copies this component's Site to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace padrao
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
    public class CachedPa_07_20 : Component, ICachedReport
    {
        public CachedPa_07_20()
        {
        }

        /// <summary>
        /// These attributes hide the property from the designer's property grid and keep designers
        /// from writing it into generated code.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // An empty setter keeps the property writable to callers but leaves the returned value
            // fixed at true.
            set
            {}
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            Pa_07_20 rpt = new Pa_07_20();
            // Sharing the Site lets the report reach the same container services as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }
    
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is never read, so every call returns null.
            string key = null;

            return key;
        }
    }
}
