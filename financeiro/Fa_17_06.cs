namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Order (pedido) report printed in two copies on one page, shown by Fa_17_00 (tables pedido, pedido_item, diversos_enderecos; sub-reports Fa_17_03 and Fa_17_066 with caixa_movimento).
    /// </summary>
    public class Fa_17_06 : ReportClass
    {
        public Fa_17_06()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_06.rpt";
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
                return "financeiro.Fa_17_06.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
