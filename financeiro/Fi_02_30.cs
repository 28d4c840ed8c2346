namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Statement (demonstrativo) of a settlement made on Fi_02_10: the titles (titulos) and entries (corrente), with sub-reports Fi_02_31 and Fi_02_32.
    /// </summary>
    public class Fi_02_30 : ReportClass
    {
        public Fi_02_30()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_02_30.rpt";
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
                return "financeiro.Fi_02_30.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
