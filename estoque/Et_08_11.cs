namespace estoque
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Et_08_00 (tables estoque; parameters colCusto, colMarca, colUnidade, data_final, data_inicial, nome_empresa, usuario).
    /// </summary>
    public class Et_08_11 : ReportClass
    {
        public Et_08_11()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Et_08_11.rpt";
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
                return "estoque.Et_08_11.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
