namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_64_00 (tables pedido_item; parameters datas, mostra_data).
    /// </summary>
    public class Pa_64_10 : ReportClass
    {
        public Pa_64_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_64_10.rpt";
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
                return "padrao.Pa_64_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
