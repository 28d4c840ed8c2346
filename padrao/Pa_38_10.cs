/*
 * Exposes the Crystal Reports layout Pa_38_10.rpt as a typed ReportClass, so a caller creates it
 * with new and passes data and parameters through the base class. Each override returns a constant
 * and ignores assignment.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_38_00 (tables nota; parameters usuario).
    /// </summary>
    public class Pa_38_10 : ReportClass
    {
        public Pa_38_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_38_10.rpt";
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
                // The namespace-qualified form of ResourceName; the two strings change together if
                // the .rpt is renamed.
                return "padrao.Pa_38_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
