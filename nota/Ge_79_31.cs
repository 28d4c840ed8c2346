using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
	///<summary>
	/// Summary description for Ge_79_31.
	///</summary>
	public class Ge_79_31 : ReportClass
	{
		/// <summary>
		/// Builds an empty wrapper; the layout is loaded by the base class from the embedded
		/// resource named below, so this type holds no state of its own.
		/// </summary>
		public Ge_79_31() : base() {}

		public override string ResourceName
		{
			// Must match the .rpt file name embedded beside this class; renaming the report file
			// without changing this breaks loading.
			get { return "Ge_79_31.rpt"; } 
			// The setter is ignored so the resource name cannot drift from the compiled report at
			// run time.
			set { /* do nothing */ }
		}

		public override bool NewGenerator
		{
			// Always true and read-only in effect, since assignments are discarded.
			get { return true; } 
			set { /* do nothing */ }
		}

		public override string FullResourceName
		{
			// The namespace prefix plus file name forms the manifest resource name; moving the
			// class or the .rpt into another namespace or folder must keep this string in step.
			get { return "nota.Ge_79_31.rpt"; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get 
			{
				// Sections are reached by position, not by name, so reordering, adding or deleting
				// sections in the designer shifts every index below and silently returns the wrong
				// section.
				return this.ReportDefinition.Sections[0];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get 
			{
				return this.ReportDefinition.Sections[1];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get 
			{
				// The name says page header but the value is simply the third section; the name
				// does not control which section comes back.
				return this.ReportDefinition.Sections[2];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
		{
			get 
			{
				return this.ReportDefinition.Sections[3];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get 
			{
				return this.ReportDefinition.Sections[4];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get 
			{
				return this.ReportDefinition.Sections[5];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get 
			{
				return this.ReportDefinition.Sections[6];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get 
			{
				// Index 7 is the last section exposed here; a layout with fewer than eight
				// sections throws on access.
				return this.ReportDefinition.Sections[7];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cnpj_cpf_cliente
		{
			get 
			{
				// Parameter fields are also read by index, so the order in the .rpt file is the
				// contract: inserting or removing a parameter in the designer shifts every later
				// property onto a different field.
				return this.DataDefinition.ParameterFields[0];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_empresa
		{
			get 
			{
				// This index differs from the one the other report uses for the property of the
				// same name, so code that sets parameters must not assume both reports share
				// positions.
				return this.DataDefinition.ParameterFields[1];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cnpj_empresa
		{
			get 
			{
				return this.DataDefinition.ParameterFields[2];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_nota
		{
			get 
			{
				return this.DataDefinition.ParameterFields[3];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_chave_acesso2
		{
			get 
			{
				return this.DataDefinition.ParameterFields[4];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_rua_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[5];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_bairro_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[6];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cidade_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[7];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_uf_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[8];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cep_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[9];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_fone_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[10];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_forma_pagto
		{
			get 
			{
				return this.DataDefinition.ParameterFields[11];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_tipo_emissao
		{
			get 
			{
				return this.DataDefinition.ParameterFields[12];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_total_tributos
		{
			get 
			{
				// Index 13 here but 24 in the invoice slip; shared calling code has to go through
				// these properties rather than raw numbers.
				return this.DataDefinition.ParameterFields[13];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_tipo_cliente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[14];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ie
		{
			get 
			{
				return this.DataDefinition.ParameterFields[15];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_im
		{
			get 
			{
				// Index 16 is the last parameter exposed, so the report must define at least
				// seventeen parameters for every property to resolve.
				return this.DataDefinition.ParameterFields[16];	
			}	
		}
	}

	/// <summary>
	/// Summary description for CachedGe_79_31.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedGe_79_31 : Component, ICachedReport
	{
		/// <summary>
		/// No setup is done; the report itself is only built when a viewer calls CreateReport.
		/// </summary>
		public CachedGe_79_31()
		{
		}
		///<summary>
		/// Summary description for CachedGe_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always reports cacheable; the assignment is discarded, so caching cannot be turned
			// off through this property.
			get { return true; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false, so cached copies do not share database logon details.
			get { return false; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_31.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// Uses the library's default timeout; any value assigned is dropped.
			get {return CachedReportConstants.DEFAULT_TIMEOUT;}
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_31.
		///</summary>
		public virtual ReportDocument CreateReport()
		{
			// Each call builds a fresh report object, so callers own the instance and are
			// responsible for closing or disposing it.
			Ge_79_31 rpt = new Ge_79_31();
			// Passes this component's designer site on so the report sees the same container as
			// the wrapper; it is null when the wrapper was not sited.
			rpt.Site = this.Site;
			return rpt;
		}

		///<summary>
		/// Summary description for CachedGe_79_31.
		///</summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returning null means the request context adds nothing to the cache key, so all
			// requests share one cached entry for this report.
			string key = null;
			return key;
		}

	}
}
