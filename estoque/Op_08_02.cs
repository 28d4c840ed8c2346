namespace estoque
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Report printed by Op_08_00 (its first table; parameters casas_quantidade, cliente_qtde, descComponente, dtEmissao, dtEntrega, encarregado, oc, operador, pedido, pedido_cliente, pedido_original, pedidos, peso_bruto, peso_liquido, texto_pedido, total, transp, unidade, usuario, venda_ma).
    /// </summary>
    public class Op_08_02 : ReportClass
    {
        public Op_08_02()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Op_08_02.rpt";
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
                return "estoque.Op_08_02.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
