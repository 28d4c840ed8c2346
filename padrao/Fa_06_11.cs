/*
 * Binds a Crystal Reports layout to a typed report class; each property returns a constant and
 * ignores assignments, so callers cannot redirect which report loads.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fa_06_10.
    /// </summary>
    public class Fa_06_11 : ReportClass
    {
        public Fa_06_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_06_11.rpt";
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
        /// Must match the embedded resource's manifest name, the namespace plus the file name;
        /// renaming either one breaks report loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "padrao.Fa_06_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
