/*
 * Exposes the Crystal Reports layout Pa_57_10.rpt as a typed ReportClass, so a caller creates it
 * with new and supplies data and parameters through the base class. Each override returns a fixed
 * value and ignores any assignment.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_57_00 (tables estoque; parameters usuario).
    /// </summary>
    public class Pa_57_10 : ReportClass
    {
        public Pa_57_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_57_10.rpt";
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
                // The namespace-qualified form of ResourceName; keep both strings in step if the
                // .rpt is renamed.
                return "padrao.Pa_57_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
