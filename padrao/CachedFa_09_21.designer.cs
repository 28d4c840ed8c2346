using System;

namespace padrao
{
	/// <summary>
	/// Crystal Decisions CachedFa_09_21 provides interface for caching CrystalReport Reports.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedFa_09_21 : System.ComponentModel.Component , CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedFa_09_21()
		{
		}

		/// <summary>
		/// determines if the report is cacheable
		/// </summary>
		[System.ComponentModel.Browsable(false)]		
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{}
		}
		/// <summary>
		/// determines if the report is to share database logon information
		/// </summary>
		[System.ComponentModel.Browsable(false)]		
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{}
		}
		/// <summary>
		/// the length of the cache to expire in minutes
		/// </summary>
		[System.ComponentModel.Browsable(false)]		
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		/// <summary>
		/// create the instance of the ReportClass
		/// </summary>
		/// <returns>ReportDocument</returns>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			Fa_09_21 rpt =  new Fa_09_21();
			rpt.Site = this.Site; 
			return rpt;
		}

		/// <summary>
		/// Generates a unique key that uiniqly identify any intance of this report instance.
		/// </summary>
		/// <param request="RequestContext" name="request">request token containing database login information, parameters, etc.</param>
		/// <returns>System.String</returns>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;

			// the default behavior is to allow the ReportClientDocument
			// to generate the ReportSource Key;
			return key;
		}
	}
}
