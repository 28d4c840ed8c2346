namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the invoices (nota) printed by Fn_16_00 for a period.
    /// </summary>
    public class Fn_16_01 : ReportClass
    {
        public Fn_16_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_16_01.rpt";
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
                return "financeiro2.Fn_16_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
