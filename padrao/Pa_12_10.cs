namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_12_00 (its first table; parameters nome_empresa, usuario).
    /// </summary>
    public class Pa_12_10 : ReportClass
    {
        public Pa_12_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_12_10.rpt";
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
                return "padrao.Pa_12_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
