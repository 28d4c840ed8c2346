namespace compras
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Purchase order printed by Oc_05_00 (TipoRel 1), with the same parameters as Oc_05_12 (table pedido_item).
    /// </summary>
    public class Oc_05_10 : ReportClass
    {
        public Oc_05_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Oc_05_10.rpt";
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
                return "compras.Oc_05_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
