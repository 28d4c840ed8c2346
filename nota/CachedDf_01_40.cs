/*
 * Supplies a cache-aware factory for the Df_01_40 report through ICachedReport: it reports fixed
 * cache settings, builds a fresh report on each CreateReport call and builds no custom cache key.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace nota
{
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedDf_01_40 : Component, ICachedReport
	{
		public CachedDf_01_40()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable 
		{
			get
			{
				return true;
			}
			set	{}
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo 
		{
			get
			{
				return false;
			}
			set{}
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut 
		{
			get
			{
				// The timeout is the shared default constant; like the other two settings, the
				// empty setter keeps it from being changed per instance.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set{}
		}

		/// <summary>
		/// This method creates the actual ReportDocument instance.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			Df_01_40 rpt = new Df_01_40();
			// Copies this component's Site to the new report so the report sits in the same
			// container site as its factory.
			rpt.Site = this.Site;


			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request; no per-request key is built.
			string key = null;

			return key;
		}
	}
}
