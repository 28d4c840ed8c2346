namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_10_00 (parameters filtro, nome_empresa, situacao, usuario).
    /// </summary>
    public class Pa_10_11 : ReportClass
    {
        public Pa_10_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_10_11.rpt";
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
                return "padrao.Pa_10_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
