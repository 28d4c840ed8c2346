namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Listing of the titles (titulos) filtered on Fi_01_00, for the chosen period.
    /// </summary>
    public class Fi_01_01 : ReportClass
    {
        public Fi_01_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_01_01.rpt";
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
                return "financeiro.Fi_01_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
