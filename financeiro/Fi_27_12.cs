/*
 * Binds the Crystal Reports engine to the report embedded as financeiro.Fi_27_12.rpt; every getter
 * returns a fixed value and every setter discards what it is given, so the report this class loads
 * cannot be redirected at run time.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Commission totals report (resumo) shown by Fi_27_10.
    /// </summary>
    public class Fi_27_12 : ReportClass
    {
        public Fi_27_12()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_27_12.rpt";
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
                // Namespace plus file name; it has to match the embedded resource's manifest name,
                // or the engine cannot find the report.
                return "financeiro.Fi_27_12.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
