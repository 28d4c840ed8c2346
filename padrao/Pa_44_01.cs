namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_44_00 (tables caixa_movimento; parameters data_final, data_inicial, nome_empresa, usuario).
    /// </summary>
    public class Pa_44_01 : ReportClass
    {
        public Pa_44_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_44_01.rpt";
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
                return "padrao.Pa_44_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
