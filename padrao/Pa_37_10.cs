/*
 * Declares a Crystal Reports report class that always names the embedded file Pa_37_10.rpt in the
 * padrao namespace. Its setters ignore every assigned value, so callers cannot point the class at
 * another report.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_37_00 (tables nota; parameters usuario).
    /// </summary>
    public class Pa_37_10 : ReportClass
    {
        public Pa_37_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                // FullResourceName below is this same file name with the namespace in front. The
                // two strings must stay in step.
                return "Pa_37_10.rpt";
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
                return "padrao.Pa_37_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
