using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
	///<summary>
	/// Summary description for Ge_79_32.
	///</summary>
	public class Ge_79_32 : ReportClass
	{
		/// <summary>
		/// Builds an empty wrapper; the layout comes from the embedded resource named below.
		/// </summary>
		public Ge_79_32() : base() {}

		public override string ResourceName
		{
			// Must match the embedded .rpt file name; renaming the report file without changing
			// this breaks loading.
			get { return "Ge_79_32.rpt"; } 
			// Ignored so the resource name stays fixed to the compiled report.
			set { /* do nothing */ }
		}

		public override bool NewGenerator
		{
			get { return true; } 
			set { /* do nothing */ }
		}

		public override string FullResourceName
		{
			// The manifest resource name is the namespace plus file name; moving the class or the
			// .rpt requires keeping this string in step.
			get { return "nota.Ge_79_32.rpt"; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get 
			{
				// Sections are fetched by position, so any reorder, insert or delete in the
				// designer shifts every index below and returns the wrong section without error.
				return this.ReportDefinition.Sections[0];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get 
			{
				// Header names run from 3 down to 1 while the indices rise from 1 to 3; the
				// designer order, not the numbering in the name, sets which section comes back.
				return this.ReportDefinition.Sections[1];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get 
			{
				return this.ReportDefinition.Sections[2];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get 
			{
				return this.ReportDefinition.Sections[3];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get 
			{
				return this.ReportDefinition.Sections[4];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get 
			{
				return this.ReportDefinition.Sections[5];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get 
			{
				return this.ReportDefinition.Sections[6];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3
		{
			get 
			{
				// The footer names run 3, 4, 2, 1 for indices 7 to 10, so they cannot be relied on
				// to show position; read the index instead.
				return this.ReportDefinition.Sections[7];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4
		{
			get 
			{
				return this.ReportDefinition.Sections[8];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
		{
			get 
			{
				return this.ReportDefinition.Sections[9];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get 
			{
				return this.ReportDefinition.Sections[10];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get 
			{
				// Index 11 is the last section exposed, so the layout needs at least twelve
				// sections for this property to resolve.
				return this.ReportDefinition.Sections[11];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_nome_fantasia_empresa
		{
			get 
			{
				// Parameter fields are read by index, so the parameter order inside the .rpt is
				// the contract; adding or removing one in the designer moves every later property
				// onto another field.
				return this.DataDefinition.ParameterFields[0];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_empresa
		{
			get 
			{
				// Several parameters share names with the sales receipt but sit at different
				// indices here, so code filling both reports must use these properties, not fixed
				// numbers.
				return this.DataDefinition.ParameterFields[1];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_rua_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[2];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cnpj_empresa
		{
			get 
			{
				return this.DataDefinition.ParameterFields[3];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ie
		{
			get 
			{
				return this.DataDefinition.ParameterFields[4];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_im
		{
			get 
			{
				return this.DataDefinition.ParameterFields[5];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_data_hora
		{
			get 
			{
				return this.DataDefinition.ParameterFields[6];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cnpj_cpf_cliente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[7];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_forma_pagto
		{
			get 
			{
				return this.DataDefinition.ParameterFields[8];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_troco
		{
			get 
			{
				// Index 9 is the change given back; the receipt layout defines no such parameter
				// at all.
				return this.DataDefinition.ParameterFields[9];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_dados_adicionais
		{
			get 
			{
				return this.DataDefinition.ParameterFields[10];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_desconto
		{
			get 
			{
				return this.DataDefinition.ParameterFields[11];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_acrescimo
		{
			get 
			{
				return this.DataDefinition.ParameterFields[12];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_endereco_entrega
		{
			get 
			{
				return this.DataDefinition.ParameterFields[13];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_destinatario
		{
			get 
			{
				return this.DataDefinition.ParameterFields[14];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_serieEquip
		{
			get 
			{
				// Index 15 here; in the receipt the same index holds a different field, another
				// sign that positions are not shared between the two reports.
				return this.DataDefinition.ParameterFields[15];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_nota
		{
			get 
			{
				return this.DataDefinition.ParameterFields[16];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_chave_acesso2
		{
			get 
			{
				return this.DataDefinition.ParameterFields[17];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_bairro_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[18];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cidade_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[19];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_uf_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[20];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_cep_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[21];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_fone_emitente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[22];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_tipo_emissao
		{
			get 
			{
				return this.DataDefinition.ParameterFields[23];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_total_tributos
		{
			get 
			{
				// Index 24 here but 13 in the receipt for the property of the same name.
				return this.DataDefinition.ParameterFields[24];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_tipo_cliente
		{
			get 
			{
				return this.DataDefinition.ParameterFields[25];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_informacoes_nfce
		{
			get 
			{
				return this.DataDefinition.ParameterFields[26];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_protocolo
		{
			get 
			{
				return this.DataDefinition.ParameterFields[27];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_data_autorizacao
		{
			get 
			{
				return this.DataDefinition.ParameterFields[28];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_consulta_url
		{
			get 
			{
				return this.DataDefinition.ParameterFields[29];	
			}	
		}

		///<summary>
		/// Summary description for Ge_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_chave_acesso_nfce
		{
			get 
			{
				// Index 30 is the last parameter exposed, so the report must define at least
				// thirty-one parameters or this throws.
				return this.DataDefinition.ParameterFields[30];	
			}	
		}
	}

	/// <summary>
	/// Summary description for CachedGe_79_32.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedGe_79_32 : Component, ICachedReport
	{
		/// <summary>
		/// No setup is done; the report is only built when CreateReport is called.
		/// </summary>
		public CachedGe_79_32()
		{
		}
		///<summary>
		/// Summary description for CachedGe_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always cacheable; any value assigned is discarded.
			get { return true; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false, so cached copies never share database logon details.
			get { return false; } 
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_32.
		///</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// Uses the library default timeout and ignores assignment.
			get {return CachedReportConstants.DEFAULT_TIMEOUT;}
			set { /* do nothing */ }
		}

		///<summary>
		/// Summary description for CachedGe_79_32.
		///</summary>
		public virtual ReportDocument CreateReport()
		{
			// A new report object per call, so the caller owns it and must close or dispose it.
			Ge_79_32 rpt = new Ge_79_32();
			// Carries the wrapper's designer site over to the report; null when the wrapper is not
			// sited.
			rpt.Site = this.Site;
			return rpt;
		}

		///<summary>
		/// Summary description for CachedGe_79_32.
		///</summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// A null key means nothing from the request is added to the cache key, so every
			// request shares one cached entry.
			string key = null;
			return key;
		}

	}
}
