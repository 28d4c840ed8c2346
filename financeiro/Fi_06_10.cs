namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Cash movement (caixa_movimento) report printed by Fi_06_00 and Fi_06_01.
    /// </summary>
    public class Fi_06_10 : ReportClass
    {
        public Fi_06_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_06_10.rpt";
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
                return "financeiro.Fi_06_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
