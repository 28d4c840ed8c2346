namespace estoque {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Typed wrapper over the embedded Et_04_01.rpt layout. Every section and parameter accessor
    /// reads by position, so the order of sections and parameters in the .rpt file must stay as
    /// these indexes assume.
    /// </summary>
    public class Et_04_01 : ReportClass {
        
        /// <summary>
        /// Loading is deferred. Nothing is read here; the resource is resolved through
        /// FullResourceName when the report definition is first needed.
        /// </summary>
        public Et_04_01() {
        }
        
        /// <summary>
        /// Fixed to the embedded file name. The setter ignores assignments, so this wrapper cannot
        /// be pointed at another layout.
        /// </summary>
        public override string ResourceName {
            get {
                return "Et_04_01.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always reports true and ignores assignment, so the engine treats this class as using the
        /// newer generator path.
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
            // This must match the manifest name of the embedded resource, which is the namespace
            // plus the file name. Renaming the namespace or the .rpt without updating this breaks
            // loading at run time.
            get {
                return "estoque.Et_04_01.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Sections are fetched by index, not by name. If a section is inserted or removed in the
        /// layout, every accessor after that point returns the wrong section, and no error is
        /// raised.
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
        /// Index 2 is the group header. Sections 1 and 2 sit before it, and Section3 sits between
        /// this header and the group footer at index 4.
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
        /// Index 6 is the last section this wrapper exposes. A layout with fewer sections fails
        /// with an index error when this is read.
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
            // Parameter accessors also depend on position 0 through 13 in the layout. Adding or
            // reordering parameters in the .rpt shifts every accessor after the change.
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
            // Index 13 is the last parameter here. Et_04_02 shares this same 0 to 13 order and
            // adds three more after it, so callers can set the common parameters the same way on
            // both.
            get {
                return this.DataDefinition.ParameterFields[13];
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
    /// Cacheable report source for Et_04_01. Each call to CreateReport builds a fresh report
    /// object, and caching is left to the host report source.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedEt_04_01 : Component, ICachedReport {
        
        public CachedEt_04_01() {
        }
        
        /// <summary>
        /// Indicates if the report should be cached.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true and ignores assignment, so the report source may always cache this
            // report.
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
            // Always false and ignores assignment, so database logon information is not shared
            // with subreports automatically.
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
            // Uses the library default timeout. The setter ignores assignments, so the timeout
            // cannot be changed per instance.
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
            // A new Et_04_01 is made on every call, so no state is carried between calls.
            Et_04_01 rptObj = new Et_04_01();
            // Passes the designer or container site along, so the report lives in the same
            // component context as this source.
            rptObj.Site = this.Site;
            return rptObj;
        }
        
        /// <summary>
        /// Returns the Cache key that should be used for the cached report. If null is returned, the report
        /// will not be cached by the chached report source.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Always null. As the summary above says, a null key means the report source does not
            // cache the report, even though IsCacheable is true.
            string key = null;
            return key;
        }
    }
}
