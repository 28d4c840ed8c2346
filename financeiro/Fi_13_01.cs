namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Titles report of Fi_13_00: complete, with the holder's data.
    /// </summary>
    public class Fi_13_01 : ReportClass
    {
        public Fi_13_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_13_01.rpt";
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
                return "financeiro.Fi_13_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
