namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the cash movements (caixa_movimento) of a client printed by Fn_04_00 for a period.
    /// </summary>
    public class Fn_04_02 : ReportClass
    {
        public Fn_04_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_04_02.rpt";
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
                return "financeiro2.Fn_04_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
