namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_66_00 (tables caixa_movimento; parameters nome_empresa, usuario).
    /// </summary>
    public class Pa_66_01 : ReportClass
    {
        public Pa_66_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_66_01.rpt";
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
                return "padrao.Pa_66_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
