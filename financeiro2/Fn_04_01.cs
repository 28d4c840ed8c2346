namespace financeiro2
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report of the invoice items (nota_item) printed by Fn_04_00, with the column captions dado1 … dado7.
    /// </summary>
    public class Fn_04_01 : ReportClass
    {
        public Fn_04_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fn_04_01.rpt";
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
                return "financeiro2.Fn_04_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
