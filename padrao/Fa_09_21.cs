/*
 * Binds a report class to an embedded Crystal Reports definition. The getters return fixed
 * resource names, and the setters discard any value given to them, so the resource cannot be
 * switched at run time.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fa_09_20.
    /// </summary>
    public class Fa_09_21 : ReportClass
    {
        public Fa_09_21()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_09_21.rpt";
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

        public override string FullResourceName
        {
            get
            {
                // This namespace-qualified name must match the embedded .rpt resource.
                return "padrao.Fa_09_21.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
