/*
 * Binds the embedded Co_01_01.rpt layout to a typed Crystal Reports class and adds a cache
 * companion whose CreateReport returns a new instance of that class. Both classes report fixed
 * values, and every setter ignores what is assigned to it.
 */
namespace compras {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Typed wrapper over the Co_01_01.rpt layout, as the other parts' report classes are written.
    /// </summary>
    public class Co_01_01 : ReportClass {

        public Co_01_01() {
        }

        public override string ResourceName {
            get {
                return "Co_01_01.rpt";
            }
            set {
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        public override System.String FullResourceName {
            get {
                // Namespace-qualified counterpart of ResourceName, built from the compras
                // namespace.
                return "compras.Co_01_01.rpt";
            }
            set {
            }
        }
    }

    /// <summary>
    /// Companion component that lets a report viewer cache instances of the typed report.
    /// </summary>
    public class CachedCo_01_01 : Component, ICachedReport {

        public CachedCo_01_01() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // False, so cached instances do not share database logon information.
            get {
                return false;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        public virtual ReportDocument CreateReport() {
            Co_01_01 rpt = new Co_01_01();
            // Passes this component's Site so the new report sits in the same container as the
            // cache component.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Always null, so no custom cache key is supplied for any request.
            String key = null;
            return key;
        }
    }
}
