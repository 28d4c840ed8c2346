/*
 * Wraps the Crystal Reports layout embedded as financeiro.Fi_17_03.rpt, a plain layout with five
 * sections and no groups, plus four parameter fields. The properties read sections and parameters
 * by fixed position, so they depend on the order in the .rpt. CachedFi_17_03 marks the layout
 * cacheable with the default timeout and creates new Fi_17_03 instances. Fi_17_10 shows this
 * layout only when Grafico is true and radioTodos is checked.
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
	public class Fi_17_03 : ReportClass
	{
		public Fi_17_03()
		{
		}
		
		/// <summary>
		/// Short embedded-resource name, and assignments are ignored.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "Fi_17_03.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Returns true, and the setter does nothing.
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
		/// Must match the namespace and file of the embedded .rpt for the layout to be found.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "financeiro.Fi_17_03.rpt";
			}
			set
			{
				// do nothing
			}
		}
		//pre-defined to support viewing as a child report

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			// With no group sections, indexes 0 to 4 cover the whole layout in order. Adding a
			// group in the .rpt would shift every later index.
			get { return ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get { return ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get { return ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 {
			get { return ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 {
			get { return ReportDefinition.Sections[4]; }
		}
		
		/// <summary>
		/// Parameter order 0 to 3 must match the layout. Fi_17_10 sets these four by name.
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
	public class CachedFi_17_03 : Component, ICachedReport
	{
		public CachedFi_17_03()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always cacheable, and assignments are dropped.
			get { return true; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Logon information is not shared between cached instances.
			get { return false; }
			set { ; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// The library default timeout, which cannot be overridden through the setter.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { ; }
		}
		
		public virtual ReportDocument CreateReport()
		{
			// Builds a new report per call and passes along this component's Site.
			Fi_17_03 rpt = new Fi_17_03();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null is returned for every request, so no per-request key is supplied.
			System.String key = null;
			//default key is sufficient. Change it if needed                           
			return key;
		}
	}
}
