using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The sales order (Ge_23_23) and the screens it opens, each through the screen as the program opens it.</summary>
    [Collection("Banco")]
    public class Venda
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>A new order opened from the menu, its product search (Ge_23_24) opened by "novo pedido".</summary>
        internal static Form AbrePedidoNovo(out Form busca)
        {
            Form tela = Compras.Abre("Ge_23_23");
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnNovoPedido_Click", tela, EventArgs.Empty));
            busca = Mestre.Ge_00_00.mestre.MdiChildren.FirstOrDefault(f => f.Name == "Ge_23_24");
            Assert.True(busca != null, string.Join("\n", avisos));
            return tela;
        }

        /// <summary>In the product search: the product found by its exact code, double-clicked, with the quantity typed, is put on the order.</summary>
        internal static List<string> InsereProduto(Form busca, string codigo, string quantidade)
        {
            return Compras.Respondendo(DialogResult.OK, () =>
            {
                Compras.Campo<RadioButton>(busca, "radioCodigo").Checked = true;
                Compras.Campo<RadioButton>(busca, "radioExatamente").Checked = true;
                Compras.Campo<TextBox>(busca, "txtPesquisa").Text = codigo;
                Compras.Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                Compras.Chama(busca, "grid1_DoubleClick", busca, EventArgs.Empty);
                Compras.Campo<Control>(busca, "txtQuantidade").Text = quantidade;
                Compras.Chama(busca, "btnOk_Click", busca, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Sales order (Ge_23_23 with Ge_23_24): a product found by code and inserted with its quantity is an item of
        /// the order at the product's price; closing the order writes the order (pedido uso 1) for the default customer
        /// and the user's seller with its total, the item, and the seller's commission on the total.
        /// </summary>
        [Fact]
        public void PedidoDeVendaComItemFechaGravandoPedidoItemEComissao()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                List<string> avisos = InsereProduto(busca, "0003", "2");
                DataTable itens = Compras.Campo<DataSet>(tela, "dts4").Tables["pedido_item"];
                Assert.True(itens.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(1, Compras.Campo<DataGridView>(tela, "grid1").Rows.Count);
                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));

                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                DataTable pedido = Compras.Consulta("SELECT p.vendedor, p.total_pedido, d.nome FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @e AND p.uso = 1 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(pedido.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("CONSUMIDOR", pedido.Rows[0]["nome"].ToString().Trim());
                Assert.Equal(45.8, Convert.ToDouble(pedido.Rows[0]["total_pedido"]), 2);
                int vendedor = Convert.ToInt32(pedido.Rows[0]["vendedor"]);
                Assert.True(vendedor > 0);
                DataTable item = Compras.Consulta("SELECT codigo, quantidade, unitario FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.Equal(1, item.Rows.Count);
                Assert.Equal("0003", item.Rows[0]["codigo"]);
                Assert.Equal(2.0, Convert.ToDouble(item.Rows[0]["quantidade"]), 4);
                Assert.Equal(22.9, Convert.ToDouble(item.Rows[0]["unitario"]), 4);
                DataTable comissao = Compras.Consulta("SELECT valor FROM comissao WHERE empresa_id = @e AND pedido = @p AND vendedor = @v",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("v", vendedor));
                Assert.Equal(1, comissao.Rows.Count);
                Assert.Equal(45.8, Convert.ToDouble(comissao.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
    }
}
