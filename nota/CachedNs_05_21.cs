/*
 * Builds Ns_05_21 report instances through ICachedReport, giving each new report this component's
 * Site. Cache settings are fixed: caching on, logon info not shared, the default timeout, and a
 * null custom key.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

namespace nota
{
	/// <summary>
	/// Summary description for CachedNs_05_21.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedNs_05_21 : System.ComponentModel.Component, ICachedReport
	{
	    public CachedNs_05_21() {
	        
	    }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			// Assigned values are discarded, so IsCacheable always reads true.
			set { ;}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false;}
			set {;}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT;}
			set {;}
		}

		public virtual ReportDocument CreateReport()
		{
			Ns_05_21 rpt=new Ns_05_21();
			// Each call returns a new report object carrying this component's Site.
			rpt.Site = this.Site;
			return rpt;
		}
		

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// A null key is returned for every request.
			string key=null;
			return key;
		}

			

	}
}
