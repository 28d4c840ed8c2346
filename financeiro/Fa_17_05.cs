namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Order (pedido) report, landscape layout, shown by Fa_17_00 (tables pedido, pedido_item, diversos_enderecos; sub-report Fa_17_06 with caixa_movimento).
    /// </summary>
    public class Fa_17_05 : ReportClass
    {
        public Fa_17_05()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_05.rpt";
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
                return "financeiro.Fa_17_05.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
