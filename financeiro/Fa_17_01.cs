namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Order (pedido) report, portrait layout, shown by Fa_17_00 (tables pedido, pedido_item, diversos_enderecos; sub-report Fa_17_03 with caixa_movimento).
    /// </summary>
    public class Fa_17_01 : ReportClass
    {
        public Fa_17_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_01.rpt";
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
                return "financeiro.Fa_17_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
