namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_69_00 (tables nota, nota_item, pedido_item; parameters periodo, suprime_dados, suprimir_grafico).
    /// </summary>
    public class Pa_69_10 : ReportClass
    {
        public Pa_69_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_69_10.rpt";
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
                return "padrao.Pa_69_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
