/*
 * Wraps the embedded Crystal Reports file "Ge_79_23.rpt" as a typed report, so callers can reach
 * its sections and parameter fields by name instead of by index. Every accessor is a fixed
 * positional lookup into ReportDefinition.Sections or DataDefinition.ParameterFields. The class
 * therefore stays correct only while the order of sections and parameters inside the .rpt file
 * matches these indexes. The two resource name properties tell the ReportClass base which embedded
 * layout belongs to this class. Eighteen parameter fields carry values such as company data, date
 * and time, payment method, change, discount, surcharge and delivery address.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace nota
{
    /// <summary>
    /// Summary description for Ge_79_23.
    /// </summary>
    public partial class Ge_79_23 : ReportClass
    {
        /// <summary>
        /// Adds nothing to the ReportClass base.
        /// </summary>
        public Ge_79_23()
        {
        }
        /// <summary>
        /// Short name of the embedded report file. The setter discards any assigned value, so the
        /// name cannot be redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Ge_79_23.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Always reports true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set {  }
        }

        /// <summary>
        /// The resource name qualified with the "nota" namespace, in the namespace.file form used
        /// for embedded resources. As with ResourceName, setting it has no effect.
        /// </summary>
        public override string FullResourceName
        {
            get {
                return "nota.Ge_79_23.rpt";
            }
            set {}
        }

        /// <summary>
        /// Browsable(false) hides these accessors from the property grid, and the serialization
        /// setting keeps the designer from writing them out. Each getter reads the live
        /// ReportDefinition on every call, so nothing is cached.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
			get{ return ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
			// Index 1. The numbers in the names do not follow the positions, so always use the
			// property rather than inferring an index from its name.
			get{ return ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get{ return ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
			get{ return ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
			get{ return ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3
        {
			// ReportFooterSection3 is at index 5, ahead of ReportFooterSection2 at 6,
			// ReportFooterSection4 at 7 and ReportFooterSection1 at 8. This follows the order of
			// sections in the report file, not the numbering in the names.
			get{ return ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2
        {
			get{ return ReportDefinition.Sections[6]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection4
        {
			get{ return ReportDefinition.Sections[7]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
			get{ return ReportDefinition.Sections[8]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
			// Index 9, the last section exposed here.
			get{ return ReportDefinition.Sections[9]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_fantasia_empresa
        {
            // Parameter accessors follow the same positional rule against ParameterFields, running
            // from 0 here to 17 for Parameter_tributo_aprox. Adding or reordering parameters in
            // the report shifts every later index and breaks the matching properties.
            get{ return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_razao_social_empresa
        {
            get{ return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_endereco_empresa
        {
            get{ return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_cnpj_empresa
        {
            get{ return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ie_empresa
        {
            get{ return DataDefinition.ParameterFields[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_im_empresa
        {
            get{ return DataDefinition.ParameterFields[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_hora
        {
            get{ return DataDefinition.ParameterFields[6]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_cnpj_consumidor
        {
            get{ return DataDefinition.ParameterFields[7]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_forma_pagto
        {
            get{ return DataDefinition.ParameterFields[8]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_troco
        {
            // Index 9, the same number PageFooterSection2 uses, but in the separate parameter
            // collection.
            get{ return DataDefinition.ParameterFields[9]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_dados_adicionais
        {
            get{ return DataDefinition.ParameterFields[10]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_desconto
        {
            get{ return DataDefinition.ParameterFields[11]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_acrescimo
        {
            get{ return DataDefinition.ParameterFields[12]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_endereco_entrega
        {
            get{ return DataDefinition.ParameterFields[13]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_destinatario
        {
            get{ return DataDefinition.ParameterFields[14]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_serieEquip
        {
            get{ return DataDefinition.ParameterFields[15]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_vendedor
        {
            get{ return DataDefinition.ParameterFields[16]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tributo_aprox
        {
            // Index 17, the last parameter. The eighteen fields cover indexes 0 to 17 with no
            // gaps.
            get{ return DataDefinition.ParameterFields[17]; }
        }
    }
}
