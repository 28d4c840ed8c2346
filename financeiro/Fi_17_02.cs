/*
 * Wraps the Crystal Reports layout embedded as financeiro.Fi_17_02.rpt, which has nine sections
 * with two nested group levels and four parameter fields. All of them are exposed as typed
 * properties read by fixed position from the report's definition. CachedFi_17_02 lets the caching
 * framework treat this layout as cacheable with the default timeout, and it builds a fresh
 * Fi_17_02 on demand. Fi_17_10 displays this layout when Grafico is false and radioPorVendedor is
 * checked.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mestre;

namespace financeiro
{
	/// <summary>
	///This is a report class definition ,please dont modify this file. any modification will not have effect on your application
	/// </summary>
	public class Fi_17_02 : ReportClass
	{
		public Fi_17_02()
		{
		}
		
		/// <summary>
		/// Short name of the embedded layout. Assignments are ignored, so it stays fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "Fi_17_02.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Always true. The setter has no effect.
		/// </summary>
		public override bool NewGenerator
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
		
		/// <summary>
		/// Namespace-qualified resource name, which must match where the .rpt is embedded, or the
		/// layout cannot be loaded.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "financeiro.Fi_17_02.rpt";
			}
			set
			{
				// do nothing
			}
		}
		//pre-defined to support viewing as a child report

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			// Positions follow the section order in the .rpt, and these properties are valid only
			// while that order holds.
			get { return ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get { return ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 {
			// The two group levels nest: header 1 at index 2 and header 2 at 3 open around the
			// detail section at 4. Footer 2 at 5 closes before footer 1 at 6.
			get { return ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2 {
			get { return ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get { return ReportDefinition.Sections[4]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2 {
			get { return ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 {
			get { return ReportDefinition.Sections[6]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 {
			get { return ReportDefinition.Sections[7]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 {
			get { return ReportDefinition.Sections[8]; }
		}
		
		/// <summary>
		/// Parameters are taken by position 0 to 3. Fi_17_10 assigns them by name, so both the
		/// names and the order must stay consistent with the layout.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_nome_empresa {
			get { return DataDefinition.ParameterFields[0]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_data_inicial {
			get { return DataDefinition.ParameterFields[1]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_data_final {
			get { return DataDefinition.ParameterFields[2]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_usuario {
			get { return DataDefinition.ParameterFields[3]; }
		}
	}
	
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedFi_17_02 : Component, ICachedReport
	{
		public CachedFi_17_02()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Cacheable on every read, and setting the property does nothing.
			get { return true; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// False, so each cached instance keeps its own database logon information.
			get { return false; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// Returns the library default timeout, and assignments are discarded.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { ; }
		}
		
		public virtual ReportDocument CreateReport()
		{
			// A new report instance is built on every call and given this component's Site, so it
			// lives in the same container context.
			Fi_17_02 rpt = new Fi_17_02();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null for every request, meaning no custom cache key is added.
			System.String key = null;
			//default key is sufficient. Change it if needed                           
			return key;
		}
	}
}
