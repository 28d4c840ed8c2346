namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Sales report shown by Fa_33_10, fed from Fa_33_00's dts4 and the column and filter parameters chosen there.
    /// </summary>
    public class Fa_33_11 : ReportClass
    {
        public Fa_33_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_33_11.rpt";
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
                return "financeiro.Fa_33_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
