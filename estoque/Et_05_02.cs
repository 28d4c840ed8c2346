namespace estoque
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Et_05_10 (tables pedido_item; parameters cliente_nome, data_final, data_inicial, decimal_qtde, decimal_valor, empresa, hora, lancamento, nota, pedido, qtde_atual, quantidade_pedido, tamanho_fonte, tipo_movimentacao, tipo_relat, usuario, valor).
    /// </summary>
    public class Et_05_02 : ReportClass
    {
        public Et_05_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Et_05_02.rpt";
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
                return "estoque.Et_05_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
