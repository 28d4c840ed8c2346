namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Quotation report with the outgoing taxes, printed by Ge_23_10 (layout 4).
    /// </summary>
    public class Fa_17_17 : ReportClass
    {
        public Fa_17_17()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_17.rpt";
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
                return "financeiro.Fa_17_17.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
