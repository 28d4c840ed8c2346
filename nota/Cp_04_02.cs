using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;


namespace nota
{
    /// <summary>
    /// Strongly typed wrapper over the embedded report layout. Every accessor below reads by
    /// position, so the section and parameter orders here must match the order defined in the
    /// layout file.
    /// </summary>
    public class Cp_04_02 : ReportClass
    {
        public Cp_04_02()
        {
        }

        public override string ResourceName
        {
            // Setter is empty on purpose, so assigned values are ignored and the layout always
            // loads from this fixed name.
            get { return "Cp_04_02.rpt"; }
            set { }
        }

        /// <summary>
        /// Always reports true and ignores assignments; the setter exists only to satisfy the
        /// override.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Must equal the default namespace plus the file name of the embedded resource. If the
        /// namespace or the file is renamed, loading fails at run time, not at compile time.
        /// </summary>
        public override string FullResourceName
        {
            get { return "nota.Cp_04_02.rpt"; }
            set { }
        }
        #region Fields

        /// <summary>
        /// Gets the Section1 section.
        /// </summary>
        /// <value>The Section1 section.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Index 0 is the first section of the layout. Inserting or removing a section in the
            // designer shifts every index below, so these getters would then return the wrong
            // section without any error.
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// Gets the Section2 section.
        /// </summary>
        /// <value>The Section2 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        /// <summary>
        /// Gets the GroupHeaderSection1 section.
        /// </summary>
        /// <value>The GroupHeaderSection1 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            // Position 2 falls between Section2 and Section3, so the layout order is not the
            // numeric order of the names.
            get { return ReportDefinition.Sections[2]; }
        }

        /// <summary>
        /// Gets the Section3 section.
        /// </summary>
        /// <value>The Section3 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[3]; }
        }

        /// <summary>
        /// Gets the DetailSection1 section.
        /// </summary>
        /// <value>The DetailSection1 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            // The detail section sits at index 4, between the group header and footer at 2 and 5.
            get { return ReportDefinition.Sections[4]; }
        }

        /// <summary>
        /// Gets the GroupFooterSection1 section.
        /// </summary>
        /// <value>The GroupFooterSection1 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[5]; }
        }

        /// <summary>
        /// Gets the Section4 section.
        /// </summary>
        /// <value>The Section4 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            // Section4 and Section5 follow the group footer at indexes 6 and 7. A layout with
            // fewer than eight sections makes these getters throw when read.
            get { return ReportDefinition.Sections[6]; }
        }

        /// <summary>
        /// Gets the Section5 section.
        /// </summary>
        /// <value>The Section5 section.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[7]; }
        }
        /// <summary>
        /// Gets the Parameter_nome_empresa parameter field.
        /// </summary>
        /// <value>The Parameter_nome_empresa parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            // Parameter indexes follow the layout's parameter order, starting with company name,
            // date range and user at 0 to 3.
            get { return DataDefinition.ParameterFields[0]; }
        }

        /// <summary>
        /// Gets the Parameter_data_inicial parameter field.
        /// </summary>
        /// <value>The Parameter_data_inicial parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        /// <summary>
        /// Gets the Parameter_data_final parameter field.
        /// </summary>
        /// <value>The Parameter_data_final parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        /// <summary>
        /// Gets the Parameter_usuario parameter field.
        /// </summary>
        /// <value>The Parameter_usuario parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        /// <summary>
        /// Gets the Parameter_coluna1 parameter field.
        /// </summary>
        /// <value>The Parameter_coluna1 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_coluna1
        {
            // Column labels occupy indexes 4 to 8. Column n is at index 3 + n, so column 5 is at
            // 8.
            get { return DataDefinition.ParameterFields[4]; }
        }

        /// <summary>
        /// Gets the Parameter_coluna2 parameter field.
        /// </summary>
        /// <value>The Parameter_coluna2 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_coluna2
        {
            get { return DataDefinition.ParameterFields[5]; }
        }

        /// <summary>
        /// Gets the Parameter_coluna3 parameter field.
        /// </summary>
        /// <value>The Parameter_coluna3 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_coluna3
        {
            get { return DataDefinition.ParameterFields[6]; }
        }

        /// <summary>
        /// Gets the Parameter_coluna4 parameter field.
        /// </summary>
        /// <value>The Parameter_coluna4 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_coluna4
        {
            get { return DataDefinition.ParameterFields[7]; }
        }

        /// <summary>
        /// Gets the Parameter_coluna5 parameter field.
        /// </summary>
        /// <value>The Parameter_coluna5 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_coluna5
        {
            get { return DataDefinition.ParameterFields[8]; }
        }

        /// <summary>
        /// Gets the Parameter_escondecoluna1 parameter field.
        /// </summary>
        /// <value>The Parameter_escondecoluna1 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_escondecoluna1
        {
            // Hide flags occupy indexes 9 to 13. The flag for column n is at index 8 + n, so
            // column 1 is at 9 and column 5 at 13. Each flag sits five places after its label.
            get { return DataDefinition.ParameterFields[9]; }
        }

        /// <summary>
        /// Gets the Parameter_escondecoluna2 parameter field.
        /// </summary>
        /// <value>The Parameter_escondecoluna2 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_escondecoluna2
        {
            get { return DataDefinition.ParameterFields[10]; }
        }

        /// <summary>
        /// Gets the Parameter_escondecoluna3 parameter field.
        /// </summary>
        /// <value>The Parameter_escondecoluna3 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_escondecoluna3
        {
            get { return DataDefinition.ParameterFields[11]; }
        }

        /// <summary>
        /// Gets the Parameter_escondecoluna4 parameter field.
        /// </summary>
        /// <value>The Parameter_escondecoluna4 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_escondecoluna4
        {
            get { return DataDefinition.ParameterFields[12]; }
        }

        /// <summary>
        /// Gets the Parameter_escondecoluna5 parameter field.
        /// </summary>
        /// <value>The Parameter_escondecoluna5 parameter field.</value>
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_escondecoluna5
        {
            // Last parameter; the layout must define at least 14 parameters for every getter to
            // work.
            get { return DataDefinition.ParameterFields[13]; }
        }
        #endregion
    }
}
