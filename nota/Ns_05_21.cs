using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
namespace nota
{
	/// <summary>
	/// Summary description for Ns_05_21.
	/// </summary>
	public class Ns_05_21 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
	    /// <summary>
	    /// Typed wrapper over the embedded report; every accessor below resolves by position, so
	    /// the indexes must match the order in the .rpt file.
	    /// </summary>
	    public Ns_05_21() {}
		public override string ResourceName 
		{
			get 
			{
				// Setter ignores writes so the report always loads from this fixed resource name.
				return "Ns_05_21.rpt";
			}
			set 
			{
				// do nothing
			}
		}
		
		public override bool NewGenerator 
		{
			get 
			{
				// Always true; assignments are discarded.
				return true;
			}
			set 
			{
				// do nothing
			}
		}
		
		public override string FullResourceName 
		{
			get 
			{
				// Namespace-qualified name of the embedded resource; it must stay in step with the
				// namespace and the .rpt file name, or the report cannot be loaded.
				return "nota.Ns_05_21.rpt";
			}
			set 
			{
				// do nothing
			}
		}
		/// <summary>
		/// Returns the section.
		/// </summary>
		/// <value>The Section1.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
                    // Sections are fetched by index, not by name; adding, removing or reordering
                    // sections in the .rpt shifts which section each of these five properties
                    // returns.
                    return this.ReportDefinition.Sections[0];
			}
		}
		
		/// <summary>
		/// Returns the section.
		/// </summary>
		/// <value>The Section2.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
                    return this.ReportDefinition.Sections[1];
			}
		}
		
		/// <summary>
		/// Returns the section.
		/// </summary>
		/// <value>The Section3.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
                    return this.ReportDefinition.Sections[2];
			}
		}
		
		/// <summary>
		/// Returns the section.
		/// </summary>
		/// <value>The Section4.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
                    return this.ReportDefinition.Sections[3];
			}
		}
		
		/// <summary>
		/// Returns the section.
		/// </summary>
		/// <value>The Section5.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
                    return this.ReportDefinition.Sections[4];
			}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_nome_empresa.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_nome_empresa
		{
			get
			{
                         // Parameters are resolved by index, 0 to 13, in this order: company name,
                         // start date, end date, user, five column values, then five hide flags. A
                         // parameter inserted in the report file shifts every later accessor.
                         return this.DataDefinition.ParameterFields[0];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_data_inicial.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_data_inicial
		{
			get
			{
                         return this.DataDefinition.ParameterFields[1];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_data_final.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_data_final
		{
			get
			{
                         return this.DataDefinition.ParameterFields[2];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_usuario.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_usuario
		{
			get
			{
                         return this.DataDefinition.ParameterFields[3];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_coluna1.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_coluna1
		{
			get
			{
                         // Columns 1 to 5 sit at indexes 4 to 8; each pairs with the hide flag
                         // five positions later, so coluna3 at 6 pairs with escondecoluna3 at 11.
                         return this.DataDefinition.ParameterFields[4];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_coluna2.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_coluna2
		{
			get
			{
                         return this.DataDefinition.ParameterFields[5];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_coluna3.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_coluna3
		{
			get
			{
                         return this.DataDefinition.ParameterFields[6];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_coluna4.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_coluna4
		{
			get
			{
                         return this.DataDefinition.ParameterFields[7];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_coluna5.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_coluna5
		{
			get
			{
                         return this.DataDefinition.ParameterFields[8];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_escondecoluna1.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_escondecoluna1
		{
			get
			{
                         // Hide flag for column 1; while it hides the column, that column's totals
                         // are not summed.
                         return this.DataDefinition.ParameterFields[9];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_escondecoluna2.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_escondecoluna2
		{
			get
			{
                         return this.DataDefinition.ParameterFields[10];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_escondecoluna3.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_escondecoluna3
		{
			get
			{
                         return this.DataDefinition.ParameterFields[11];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_escondecoluna4.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_escondecoluna4
		{
			get
			{
                         return this.DataDefinition.ParameterFields[12];
    		}
		}
		
		/// <summary>
		/// Returns the parameter field.
		/// </summary>
		/// <value>The Parameter_escondecoluna5.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_escondecoluna5
		{
			get
			{
                         // Last parameter; the report must define exactly these 14 fields for
                         // index 13 to resolve.
                         return this.DataDefinition.ParameterFields[13];
    		}
		}
	}
}
