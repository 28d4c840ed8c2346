namespace estoque
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Et_21_00 (tables pedido_item; parameters data_final, data_inicial, nome_empresa).
    /// </summary>
    public class Et_21_10 : ReportClass
    {
        public Et_21_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Et_21_10.rpt";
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
                return "estoque.Et_21_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
