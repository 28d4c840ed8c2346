/*
 * Exposes the Crystal Reports layout Pa_68_01.rpt as a typed ReportClass, so a caller creates it
 * with new and supplies data and parameters through the base class. Each override returns a fixed
 * value and ignores any assignment.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_68_00 (tables pedido_item; parameters campo).
    /// </summary>
    public class Pa_68_01 : ReportClass
    {
        public Pa_68_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_68_01.rpt";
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
                return "padrao.Pa_68_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
