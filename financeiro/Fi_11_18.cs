namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Fi_11_17 (table estoque, sub-reports subTitulos, Despesas and detCheques).
    /// </summary>
    public class Fi_11_18 : ReportClass
    {
        public Fi_11_18()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_11_18.rpt";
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
                return "financeiro.Fi_11_18.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
