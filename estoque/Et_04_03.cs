/*
 * Wraps an embedded Crystal Reports definition in a typed report class, so callers can create it
 * with new and reach its sections and parameter fields by property name. Loading and rendering
 * come from ReportClass; the overrides here only supply the names that locate the .rpt resource
 * inside the assembly. Every section and parameter property reads a fixed position in the loaded
 * definition. These properties stay correct only while the positions in the .rpt file match the
 * indexes written here.
 */
namespace estoque {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Adds no state of its own. Each member either returns a constant or forwards to
    /// ReportDefinition or DataDefinition of the base class.
    /// </summary>
    public class Et_04_03 : ReportClass {
        
        public Et_04_03() {
        }
        
        /// <summary>
        /// Short file name of the report. The setter discards any assigned value, so the name
        /// cannot be redirected at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "Et_04_03.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always returns true, and assignments are ignored in the same way as for the name
        /// properties.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        //gets or sets the FullResourceName -- this is used for deferred/lazy load
        public override System.String FullResourceName {
            // Embedded resource names are qualified by the default namespace and folder, so this
            // string has to be "estoque." followed by the file name. If the .rpt is moved or the
            // namespace changes, the resource gets a different name and the report can no longer
            // be found under this one.
            get {
                return "estoque.Et_04_03.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// These attributes hide the property from the property grid and keep the designer from
        /// generating code for it. The value is read-only and comes from the loaded definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                // Sections are looked up by position, not by name, so index 0 is whichever section
                // comes first in the .rpt file. Adding, removing or reordering sections in the
                // report designer shifts every index after the change.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                // Index 4 is the highest position read here, so the definition must have at least
                // five sections. With fewer sections this getter fails instead of returning a
                // section.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets the agrupamento parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_agrupamento {
            // Parameter fields are also read by position, and indexes 0 through 13 must follow the
            // parameter order in the .rpt. Renaming a parameter leaves its index unchanged.
            // Reordering parameters makes these properties return the wrong field, with no error
            // raised.
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Gets the tipoCusto parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipoCusto {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Gets the nome_empresa parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nome_empresa {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Gets the usuario parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_usuario {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Gets the codigo_ parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_codigo_ {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Gets the descricao_ parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_descricao_ {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Gets the marca_ parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_marca_ {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Gets the custo_venda parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_custo_venda {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Gets the quantidade_ parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_quantidade_ {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Gets the total_ parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_total_ {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Gets the porGrupo parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_porGrupo {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Gets the decimal_valor parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_decimal_valor {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Gets the decimal_quantidade parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_decimal_quantidade {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// Gets the data_estoque parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_estoque {
            get {
                // Index 13 is the highest one read, so the report needs at least fourteen
                // parameter fields. Any parameter added to the .rpt after this one has no typed
                // accessor here and can only be reached through DataDefinition.ParameterFields.
                return this.DataDefinition.ParameterFields[13];
            }
        }
    }
}
