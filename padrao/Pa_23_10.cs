namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_23_00 (tables estoque, produtos_receita; parameters nome_empresa, usuario).
    /// </summary>
    public class Pa_23_10 : ReportClass
    {
        public Pa_23_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_23_10.rpt";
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
                return "padrao.Pa_23_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
