namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Consignment (consignação) report printed from Ge_23_23 (tables empresa_parametro and pedido_item, client and order parameters).
    /// </summary>
    public class Fa_17_15 : ReportClass
    {
        public Fa_17_15()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Fa_17_15.rpt";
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
                return "financeiro.Fa_17_15.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
