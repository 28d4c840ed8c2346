namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Ge_87_00 (tables estoque; parameters nome_empresa, usuario).
    /// </summary>
    public class Ge_87_01 : ReportClass
    {
        public Ge_87_01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Ge_87_01.rpt";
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
                return "padrao.Ge_87_01.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
