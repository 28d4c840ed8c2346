/*
 * A typed Crystal Reports document whose resource properties always return the same strings naming
 * its embedded layout. Their setters do nothing.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Quotation report with IPC, printed by Ge_23_10 (layout 3).
    /// </summary>
    public class Fa_17_14 : ReportClass
    {
        public Fa_17_14()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_14.rpt";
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
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Full manifest name the engine uses to load the embedded layout; it must change together
        /// with the namespace or the file name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fa_17_14.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
