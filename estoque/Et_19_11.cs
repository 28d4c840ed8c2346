/*
 * Wraps one Crystal Reports layout as a typed ReportClass. Its two resource-name properties tell
 * the base class which embedded layout this is. Read-only accessors give direct handles to the
 * layout's seven sections and six parameter fields. Each accessor reaches into
 * ReportDefinition.Sections or DataDefinition.ParameterFields by a fixed index every time it is
 * read, so nothing is cached. Callers therefore depend on the .rpt file keeping the section and
 * parameter order these indexes assume. Every setter in the class ignores its value, so the names
 * and flags cannot be changed at run time.
 */
#pragma warning disable 1591

namespace estoque
{
    
    /// <summary>
    /// Represents the strongly typed report class.
    /// </summary>
    /// <remarks>
    /// For more information on using a strongly typed report in Visual Studio, including how you can customize
    /// the class, see http://go.microsoft.com/fwlink/?LinkId=159863. To see an example of how to dynamically set
    /// the data source for the report at runtime, see http://go.microsoft.com/fwlink/?LinkId=159864.
    /// </remarks>
    public class Et_19_11 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        /// <summary>
        /// Adds no setup beyond what the ReportClass base constructor does.
        /// </summary>
        public Et_19_11()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // Short file name of the layout. The empty setter keeps it fixed at this value.
                return "Et_19_11.rpt";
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
                // Returns true whatever is assigned, because the setter ignores its value.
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
                // Same file as ResourceName, prefixed with the estoque namespace in the
                // namespace.file form used for embedded resource names.
                return "estoque.Et_19_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this from the property grid, and Hidden stops the designer from
        /// writing it into serialized code. The same pair of attributes sits on every section and
        /// parameter accessor below.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Looked up by position on each read, not stored. If sections in the .rpt are
                // added, removed or reordered, this accessor and the ones after it return
                // different sections than their names suggest.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                // The group header sits at index 2, between Section2 and Section3. The numbers in
                // the names therefore stop matching the positions from here on.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // Section4 is at index 5, not 4, because the group footer takes index 4. For
                // example, Section5 maps to index 6, the last section these accessors expect.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_empresa
        {
            get
            {
                // Parameters are read by position in DataDefinition.ParameterFields, not by name.
                // This accessor returns whatever field is first there, and is correct only while
                // the layout keeps empresa at index 0.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_final
        {
            get
            {
                // The end date sits at index 1, before the start date at index 2. If the two
                // accessors are swapped without checking the layout, callers get the wrong date
                // parameter.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_inicial
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_usuario
        {
            get
            {
                // Index 3 comes right after the two date parameters.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_decimal_quantidade
        {
            get
            {
                // Index 4. Together with decimal_valor at index 5 these are the last two fields,
                // so adding a parameter earlier in the layout shifts both.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_decimal_valor
        {
            get
            {
                // This is the highest index used here. The layout must define at least six
                // parameter fields for every accessor in this class to find a field.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[5];
            }
        }
    }
}

#pragma warning restore 1591
