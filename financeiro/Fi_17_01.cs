/*
 * Wraps a Crystal Reports layout stored as the embedded resource financeiro.Fi_17_01.rpt, and
 * exposes its seven sections and four parameter fields as typed properties. Fi_17_01 finds its
 * layout through the resource-name overrides. It reads sections and parameters by fixed position,
 * so those positions must match the order inside the .rpt file. CachedFi_17_01 implements
 * ICachedReport: it declares the report cacheable with the default timeout and builds a fresh
 * Fi_17_01 that shares its own Site.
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
	public class Fi_17_01 : ReportClass
	{
		public Fi_17_01()
		{
		}
		
		/// <summary>
		/// Short name of the embedded layout. The setter discards any assignment, so the name
		/// cannot be changed at run time.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "Fi_17_01.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Returns true on every read and ignores assignments, like the other overridden properties
		/// here.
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
		/// Namespace-qualified name used to locate the layout among the assembly's embedded
		/// resources. It must match the namespace and file name of the .rpt, or the layout will not
		/// be found.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "financeiro.Fi_17_01.rpt";
			}
			set
			{
				// do nothing
			}
		}
		//pre-defined to support viewing as a child report

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			// Sections are fetched by position. Indexes 2 and 4 are the group header and footer
			// around the detail section at 3. If sections are reordered in the .rpt, each property
			// returns a different section.
			get { return ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get { return ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 {
			get { return ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get { return ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 {
			get { return ReportDefinition.Sections[4]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 {
			get { return ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 {
			get { return ReportDefinition.Sections[6]; }
		}
		
		/// <summary>
		/// Parameters are read by position 0 to 3. Fi_17_10 sets the same four by name instead, so
		/// both the names and the order must agree with the layout.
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
	public class CachedFi_17_01 : Component, ICachedReport
	{
		public CachedFi_17_01()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always reports the report as cacheable, and the empty setter drops assignments.
			get { return true; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Returns false, so cached instances do not share database logon information.
			get { return false; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// Uses the library's default cache lifetime, and assignments have no effect.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { ; }
		}
		
		public virtual ReportDocument CreateReport()
		{
			// Each call creates a new report and hands it this component's Site, placing it in the
			// same container context.
			Fi_17_01 rpt = new Fi_17_01();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no request-specific cache key is supplied.
			System.String key = null;
			//default key is sufficient. Change it if needed                           
			return key;
		}
	}
}
