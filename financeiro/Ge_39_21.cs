/*
 * Ge_39_21 is a typed Crystal Reports wrapper built on ReportClass. The engine locates the
 * embedded .rpt through ResourceName and FullResourceName. The wrapper then exposes the report's
 * seven sections and four parameter fields at fixed positions. Every setter throws away what it is
 * given, so the resource names and NewGenerator always return their fixed values. The accessors
 * keep no state of their own. Each call reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields again.
 */
namespace financeiro
{
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;

    
    /// <summary>
    ///Summary description for ReportClass.
    ///</summary>
    public class Ge_39_21 : ReportClass
    {
        /// <summary>
        /// The constructor does nothing; the ReportClass base loads the report, using the resource
        /// names declared below.
        /// </summary>
        public Ge_39_21()
        {
        }

        /// <summary>
        /// This is the short file name of the report. Its setter ignores any assignment, so the
        /// name cannot change at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Ge_39_21.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// The getter always returns true, and the setter discards any value given to it.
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
        
        public override string FullResourceName 
        {
            get 
            {
                // Must match the embedded resource name in the financeiro namespace, or the report
                // fails to load.
                return "financeiro.Ge_39_21.rpt";
            }
            // Like the other setters, this one ignores assignments, so FullResourceName always
            // returns the fixed string above.
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep these accessors out of the
        /// property grid and out of designer-generated code. Each one is a read-only view onto
        /// ReportDefinition.Sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Section accessors rely on the section order stored in the .rpt file; reordering
            // sections in the designer changes which index each one returns.
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                // The group header sits at index 2 and its footer at index 4, wrapped around
                // Section3 at index 3. Because of this, the numbered names do not match the
                // indices: Section4 is index 5 and Section5 is index 6.
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 6 is the last of the seven sections exposed here.
                return ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Parameter indices follow the .rpt field order (usuario, nome_empresa, data_final,
        /// data_inicial); the form sets these values by name instead of by index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario
        {
            get
            {
                // Each parameter getter returns the live IParameterField at a fixed position in
                // DataDefinition.ParameterFields. Nothing is cached.
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_final
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_inicial
        {
            get
            {
                // Both this index and the one before it are period bounds. Exchanging indices 2
                // and 3 would silently swap the start and end of the period.
                return DataDefinition.ParameterFields[3];
            }
        }
    }
}
