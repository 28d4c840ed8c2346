/*
 * Exposes an embedded Crystal Reports layout as a report class. The engine loads the layout from
 * the names returned by the overridden properties. The setters ignore any value, so these names
 * cannot be changed at run time.
 */
namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_21_00 (tables caixa_movimento; parameters usuario).
    /// </summary>
    public class Pa_21_10 : ReportClass
    {
        public Pa_21_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_21_10.rpt";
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
                // Namespace plus file name of the embedded resource; renaming the .rpt file or the
                // namespace breaks loading unless this string changes with it.
                return "padrao.Pa_21_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
