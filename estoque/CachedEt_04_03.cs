#pragma warning disable 1591

namespace estoque {
    
    
    /// <summary>
    /// This is a generic wrapper class for handling instances of the report class that have been cached using the CachedReportSourceAttribute.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedEt_04_03 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Component wrapper that the Crystal Reports cache uses to build and look up instances of
        /// the Et_04_03 report.
        /// </summary>
        public CachedEt_04_03() {
        }
        
        /// <summary>
        /// Indicates if the report should be cached.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always reports as cacheable. The setter below ignores any assigned value.
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Indicates if a shared database logon should be used when verifying if the report needs to be refreshed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // The refresh check never uses a shared database logon. Assigning a value has no
            // effect.
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// The duration of the cached instance, always CachedReportConstants.DEFAULT_TIMEOUT.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            // The timeout is fixed to the library default, and the setter discards any value
            // assigned to it.
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// This method is used to create the instance of the report to be cached.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Each call returns a new report, carrying the component's Site so it stays tied to
            // the same container.
            Et_04_03 rpt = new Et_04_03();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gets a customized cache key that is used in conjunction with the report name to lookup an instance of the report in the report cache.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // A null key adds nothing to the report name, so every request matches the same cached
            // entry.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
