namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_59_00 (tables comissao; parameters nome_empresa, usuario).
    /// </summary>
    public class Pa_59_11 : ReportClass
    {
        public Pa_59_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_59_11.rpt";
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
                return "padrao.Pa_59_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
