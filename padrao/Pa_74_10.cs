namespace padrao
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Pa_74_00 (tables centro_custo_m, corrente; parameters centro_escolhido, data_final, data_inicial, nome_empresa, numero_pedido, suprimir_cc, suprimir_desp_resp, total_despesas, total_pedido, total_receitas, total_saldo).
    /// </summary>
    public class Pa_74_10 : ReportClass
    {
        public Pa_74_10()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Pa_74_10.rpt";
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
                return "padrao.Pa_74_10.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
