using System;

namespace padrao
{
	/// <summary>
	/// Crystal Decisions CachedFa_07_11 provides interface for caching CrystalReport Reports.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedFa_07_11 : System.ComponentModel.Component , CrystalDecisions.ReportSource.ICachedReport
	{
		/// <summary>
		/// The designer needs a parameterless constructor to create this component.
		/// </summary>
		public CachedFa_07_11()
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
				// Always true; the empty setter ignores any assigned value, so caching cannot be
				// turned off through this property.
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
				// Always false, whatever is assigned, so cached copies never share database logon
				// information.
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
				// The library's default timeout is returned and assignments are discarded.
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
			Fa_07_11 rpt =  new Fa_07_11();
			// The component's Site is passed on so the report lives in the same container as this
			// component.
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
			// Returning null lets the library build the cache key itself.
			string key = null;

			// the default behavior is to allow the ReportClientDocument
			// to generate the ReportSource Key;
			return key;
		}
	}
}
