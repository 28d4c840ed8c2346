namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the invoices (nota) printed by Fn_18_00 (parameters Cedente and local).
    /// </summary>
    public class Fn_18_11 : ReportClass
    {
        public Fn_18_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_18_11.rpt";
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
                return "financeiro2.Fn_18_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
