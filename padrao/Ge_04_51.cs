namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ge_04_50 (tables caixa_movimento; parameters nome_empresa, usuario).
    /// </summary>
    public class Ge_04_51 : ReportClass
    {
        public Ge_04_51()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_04_51.rpt";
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
                return "padrao.Ge_04_51.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
