namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Quotation (orçamento) report, standard layout, printed by Ge_23_10 (layout 0).
    /// </summary>
    public class Fa_17_02 : ReportClass
    {
        public Fa_17_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_02.rpt";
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
                return "financeiro.Fa_17_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
