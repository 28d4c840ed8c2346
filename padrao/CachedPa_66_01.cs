/*
 * Supplies fresh Pa_66_01 report instances to the Crystal Reports cached-report mechanism,
 * reporting fixed settings: always cacheable, no shared database logon, and the library's default
 * cache timeout. Each setter discards the value it is given, so these settings cannot be changed
 * through the properties.
 */
using System;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing;

namespace padrao
{
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedPa_66_01 : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        #region ICachedReport Members

        public CachedPa_66_01()
        {
        }

        [Browsable(false)]	
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {	
            get	{return true;}		
            set {}
        }

        [Browsable(false)]	
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo 
        {	
            get	{return false;}		
            set {}
        }

        [Browsable(false)]	
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut 
        {	
            get	{return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}		
            set {}
        }
		
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {	
            // A new report is built on every call; nothing is reused between calls.
            Pa_66_01 rpt = new Pa_66_01();
            // Copying Site places the report in the same container as this component.
            rpt.Site = this.Site;
            return rpt;
        }

        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {			
            // Always null, so no request data goes into a custom cache key.
            string key = null;
			
            return key;
        }

        #endregion
    }
}
