/*
 * Defines a typed wrapper around an embedded Crystal Reports definition, plus a cache-aware
 * factory for it. Fa_36_01 tells the report engine which embedded resource to load. It also
 * exposes the report's sections and parameter fields as named properties, each fetched by its
 * position in the loaded definition. CachedFa_36_01 implements ICachedReport so a report viewer
 * can cache instances: CreateReport builds a fresh Fa_36_01, and the cache-key method leaves key
 * choice to the viewer. Fa_36_10 creates Fa_36_01 directly and sets the same parameters by name
 * rather than through these positional properties.
 */
namespace financeiro {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.ComponentModel;


    #pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    /// <summary>
    /// Every member only reads from the base ReportDocument; the class keeps no state of its own
    /// beyond what the engine loads from the resource.
    /// </summary>
    public class Fa_36_01 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public Fa_36_01() {
        }
    
        /// <summary>
        /// Short resource name the engine uses to locate the embedded .rpt. The setter discards its
        /// value, as does every setter in this file, so the getter's constant always wins.
        /// </summary>
        public override string ResourceName {
            get {
                return "Fa_36_01.rpt";
            }
            set {
            }
        }
    
        /// <summary>
        /// Always true, whatever is assigned; the report engine reads this flag when loading the
        /// definition.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
    
        /// <summary>
        /// Namespace-qualified manifest name of the embedded report. It must match the namespace
        /// and file name under which the .rpt is embedded, or loading the report fails.
        /// </summary>
        public override string FullResourceName {
            get {
                return "financeiro.Fa_36_01.rpt";
            }
            set {
            }
        }

    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    /// <summary>
    /// The two attributes hide this property from the property grid and keep it out of serialized
    /// component code, so it is only reachable from code.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1 {
        get {
            // Sections are fetched by index, not by name, so this property and the six after it
            // cover indexes 0 through 6 in layout order. If sections are added or reordered in the
            // .rpt, each property returns whatever section now sits at its index.
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    /// <summary>
    /// Index 2 falls between the two plain sections and the detail area. The group header/footer
    /// pair therefore occupies positions 2 and 4, around Section3 at position 3.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_data1 {
        get {
            // Parameters are also read by position, 0 through 4 across the five properties.
            // Fa_36_10 looks these up by the names data1, data2, nome_empresa, usuario and saida,
            // so both routes reach the same field only while the report keeps this parameter
            // order.
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_data2 {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[1];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_nome_empresa {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[2];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_usuario {
        get {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[3];
        }
    }
    		#pragma warning disable CS0109 // member does not hide an inherited member; new keyword is not required
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_saida {
        get {
            // Index 4 is the last parameter exposed here; a parameter added to the report would
            // need its own property to be reachable this way.
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[4];
        }
    }
    }

    //   Declaration of CachedFa_36_01 class to be used for accessing 
    //   preloaded reports in cache with faster performance
    //   
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedFa_36_01 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedFa_36_01() {
        }
    
        // Gets a value indicating whether the report supports caching.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true, so the viewer is allowed to keep instances of this report in its cache.
            get {
                return true;
            }
            set {
            }
        }
    
        // Gets a value indicating whether the database logon info is shared.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // False means cached instances do not share database logon details between requests.
            get {
                return false;
            }
            set {
            }
        }
    
        // Gets the time after which report will be reaped from cache if unused
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default idle period before an unused cached instance is
                // discarded.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
    
        // Creates the instance of the report
        public virtual ReportDocument CreateReport() {
            // Each call returns a new, independent Fa_36_01 and copies this component's Site onto
            // it. That way the report sees the same hosting container as the cache wrapper.
            Fa_36_01 report = new Fa_36_01();
            ((System.ComponentModel.Component)(report)).Site = this.Site;
            return report;
        }
    
        // This method is used to return a indentifier for a given specific request.	
        //  If two requests with the same identifier are received, the same report instance
        //  will be used for both requests instead of creating a new instance, 
        //  L1 cache lookup uses this identifier.
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Null is returned unchanged, so two requests are never forced onto the same instance
            // by a key computed here.
            string key = null;
            // By default letting the ViewerCore decide on the cache key
            // Returning null or empty string will result in generating cachekey by
            // the ViewerCore
            return key;
        }
    }
}
