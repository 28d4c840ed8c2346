namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_24_00 (tables nota_item, pedido, pedido_item; parameters periodo, suprimir_componente, suprimir_mp).
    /// </summary>
    public class Pa_24_01 : ReportClass
    {
        public Pa_24_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_24_01.rpt";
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
                return "padrao.Pa_24_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
