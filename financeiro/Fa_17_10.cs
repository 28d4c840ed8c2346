/*
 * A typed Crystal Reports document whose overridden properties always return constants pointing at
 * its embedded .rpt layout. Assignments to them are ignored.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Pre-order report without values, printed by Ge_23_10 (layout 1).
    /// </summary>
    public class Fa_17_10 : ReportClass
    {
        public Fa_17_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_10.rpt";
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
        /// Must equal the manifest name of the embedded layout, namespace included, for the engine
        /// to locate it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "financeiro.Fa_17_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
