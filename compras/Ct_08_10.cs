namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ct_08_00 (tables cotacao, pedido; parameters suprimir_itens, usuario).
    /// </summary>
    public class Ct_08_10 : ReportClass
    {
        public Ct_08_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ct_08_10.rpt";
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
                return "compras.Ct_08_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
