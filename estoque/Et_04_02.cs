namespace estoque {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Typed wrapper over the embedded Et_04_02.rpt layout. It has the same seven positional
    /// sections as Et_04_01 and three extra parameters at indexes 14 to 16, so the layout file must
    /// keep those positions.
    /// </summary>
    public class Et_04_02 : ReportClass {
        
        /// <summary>
        /// Nothing is loaded here. The resource is resolved lazily through FullResourceName.
        /// </summary>
        public Et_04_02() {
        }
        
        /// <summary>
        /// Fixed to the embedded file name. Assignments are ignored.
        /// </summary>
        public override string ResourceName {
            get {
                return "Et_04_02.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true, and assignments are ignored.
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
            // This must equal the namespace plus the file name of the embedded resource, or the
            // layout cannot be found at run time.
            get {
                return "estoque.Et_04_02.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Sections are read by position. Editing the section order in the .rpt silently remaps
        /// these accessors.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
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
        
        /// <summary>
        /// Index 2 is the group header. Together with the footer at index 4, it brackets Section3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Index 6 is the highest section this wrapper reads. It throws if the layout has fewer
        /// sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Gets the agrupamento parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_agrupamento {
            // Indexes 0 to 13 follow the same parameter order as Et_04_01 and Et_04_03. Keep the
            // layouts aligned, or shared code that fills these parameters will set the wrong
            // fields.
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
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Gets the tipoCustoGeral parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipoCustoGeral {
            // Indexes 14 to 16 exist only in this layout. Reading them on a layout with 14
            // parameters fails with an index error.
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Gets the tipoCustoMedio parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipoCustoMedio {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Gets the tipoPrecoVenda parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_tipoPrecoVenda {
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }
    }
}


namespace estoque {
    using System;
    using System.ComponentModel;
    using CrystalDecisions;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Cacheable report source for Et_04_02. It builds a new report object on each CreateReport
    /// call.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedEt_04_02 : Component, ICachedReport {
        
        public CachedEt_04_02() {
        }
        
        /// <summary>
        /// Indicates if the report should be cached.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true, and assignments are ignored.
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// ShareDBLogonInfo flag indicates whether logon informations should be shared across all subreports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always false, so logon information is not pushed to subreports automatically.
            // Assignments are ignored.
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Specifies the amount of time the cached report will be persisted.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Fixed to the library default timeout. Assignments are ignored.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Create an instance of the report document that can be cached for future clients
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A fresh instance is made on every call, so no parameter values carry over between
            // calls.
            Et_04_02 rptObj = new Et_04_02();
            // Shares this component's site so the report belongs to the same container.
            rptObj.Site = this.Site;
            return rptObj;
        }
        
        /// <summary>
        /// Returns the Cache key that should be used for the cached report. If null is returned, the report
        /// will not be cached by the chached report source.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Always null. Per the summary above, a null key means the report source does not
            // cache this report.
            string key = null;
            return key;
        }
    }
}
