/*
 * Typed wrapper for a Crystal report whose layout comes from the embedded resource
 * nota.Df_01_40.rpt. It fixes the resource names, exposes five report sections and four parameter
 * fields by position, and is built directly by Df_01_30 and by CachedDf_01_40.CreateReport. Every
 * overridden setter is empty, so assigning these properties never changes their values.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Resources;

namespace nota
{
    public class Df_01_40 : ReportClass
    {
        public Df_01_40() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                // Bare file name of the report; FullResourceName adds the nota namespace prefix.
                return "Df_01_40.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified name of the embedded .rpt; it must match the assembly's
                // manifest resource name, or the report definition cannot be loaded.
                return "nota.Df_01_40.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to indices 0 through 4 of ReportDefinition.Sections, in the
        /// order the .rpt defines them; an index past the report's section count throws when read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ((ReportDocument)this).ReportDefinition.Sections[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((ReportDocument)this).ReportDefinition.Sections[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((ReportDocument)this).ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((ReportDocument)this).ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((ReportDocument)this).ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// Parameter accessors go by position, not name: nome_empresa is 0, data_inicial 1,
        /// data_final 2, usuario 3. Df_01_30 sets these fields by name, so if the .rpt reorders its
        /// parameters these properties would point at different fields while the named lookups keep
        /// working.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_nome_empresa
        {
            get
            {
                return ((ReportDocument)this).DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_inicial
        {
            get
            {
                return ((ReportDocument)this).DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_data_final
        {
            get
            {
                return ((ReportDocument)this).DataDefinition.ParameterFields[2];
            }
        }
        /// <summary>
        /// usuario is last here although Df_01_30 fills it second; this order follows the
        /// ParameterFields positions, not the order in which values are applied.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_usuario
        {
            get
            {
                return ((ReportDocument)this).DataDefinition.ParameterFields[3];
            }
        }
    }
}
