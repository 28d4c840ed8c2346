namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the reversals (estornos) shown by Fi_16_10, fed from Fi_16_00's dts4.
    /// </summary>
    public class Fi_16_11 : ReportClass
    {
        public Fi_16_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fi_16_11.rpt";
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
                return "financeiro.Fi_16_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
