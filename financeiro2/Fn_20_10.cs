namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Income statement (DRE) report printed by Fn_20_00 from the cash movements (caixa_movimento).
    /// </summary>
    public class Fn_20_10 : ReportClass
    {
        public Fn_20_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_20_10.rpt";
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
                return "financeiro2.Fn_20_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
