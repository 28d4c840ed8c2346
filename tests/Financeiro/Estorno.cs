/*
 * Drives one sale through order entry, the till close and the reversal screen, then checks in the
 * database that the commission's postings go from active to inactive. The order number read from
 * the order window links the three screens and the Lancada query. The database is checked twice,
 * after closing and after reversal, so the second check only means something once the first has
 * passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The reversal of a sale (Fa_21_00), through its screen as the program opens it.</summary>
    [Collection("Banco")]
    public class Estorno
    {
        /// <summary>
        /// Company id from the program's settings; every query filters on it, so the test reads and
        /// writes only that company's rows.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// A sale closed in Ge_23_23 with its seller's commission, closed through the till (Fa_10_10) with "Comissão" ticked,
        /// then reversed in Fa_21_00 (from the menu): the commission's ledger pair (accounts 24/45) and its payable are no
        /// longer active, as the sale's own pair.
        /// </summary>
        [Fact]
        public void EstornoDeVendaDesativaAComissao()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form financeiro = null, tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Campo<Control>(pedido, "txtcomissaoVendedor").Text = "2,00";
                Compras.Respondendo(DialogResult.Yes, () => Compras.Campo<Button>(pedido, "btnFechaPedido").PerformClick());
                // The order number is read from the same window after closing and is the key for
                // every later step.
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                // Makes sure CAIXA 1 has an open till today, inserting one only when none exists,
                // because the till screen below clicks the CAIXA 1 button; a till inserted here is
                // left in place.
                if (Compras.Consulta("SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d AND status", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today }).Rows.Count == 0)
                    Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                        new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                // Everything done on Fa_10_10 runs inside Respondendo, and the strings it returns
                // become the failure text of the next assertion.
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    ((Button)Compras.Campo<Control>(financeiro, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1")).PerformClick();
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    // Setting Text does not raise Validating, so the handler that reacts to the
                    // typed order number is called by hand.
                    Compras.Chama(financeiro, "txt_pedido_Validating", financeiro, new System.ComponentModel.CancelEventArgs());
                    Compras.Campo<CheckBox>(financeiro, "ckComissao").Checked = true;
                    Compras.Campo<Button>(financeiro, "btn_fecha_pedido").PerformClick();
                });
                DataTable lancada = Lancada(numero);
                // Three rows: the commission's two corrente postings and its one titulos row, as
                // Lancada unions them.
                Assert.True(lancada.Rows.Count == 3, string.Join("\n", avisos));
                // Sorted so the check does not depend on row order; sorting puts "24" and "45"
                // before "titulo".
                Assert.Equal(new[] { "24", "45", "titulo" }, lancada.Rows.Cast<DataRow>().Select(r => r["conta"].ToString()).OrderBy(c => c));
                Assert.All(lancada.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["situacao"])));

                tela = Compras.Abre("Fa_21_00");
                avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Campo<RadioButton>(tela, "rbVendas").PerformClick();
                    Control txtPedido = Compras.Campo<Control>(tela, "txtPedido");
                    txtPedido.Text = numero.ToString();
                    // Enter passed to the key handler searches for the typed order before
                    // btnEstornar is clicked.
                    Compras.Chama(tela, "Pesquisar_PreviewKeyDown", txtPedido, new PreviewKeyDownEventArgs(Keys.Enter));
                    Compras.Campo<Button>(tela, "btnEstornar").PerformClick();
                });
                DataTable estornada = Lancada(numero);
                Assert.Equal(3, estornada.Rows.Count);
                // The same three rows must remain, now all with situacao false.
                Assert.True(estornada.Rows.Cast<DataRow>().All(r => !Convert.ToBoolean(r["situacao"])), string.Join("\n", avisos));
            }
            finally
            {
                // Windows close in reverse order of opening; financeiro is skipped when already
                // disposed, and pedido is always closed because it was opened before the try.
                if (tela != null) Compras.Fecha(tela);
                if (financeiro != null && !financeiro.IsDisposed) Compras.Fecha(financeiro);
                Compras.Fecha(pedido);
            }
        }

        /// <summary>The ledger entries (accounts) and payables booked under the order's commission number.</summary>
        private static DataTable Lancada(int pedido)
        {
            // Both halves join through comissao on company and nrocomum, and nrocomum > 0 leaves
            // out commissions with no posting number. The account number is cast to text so it
            // shares a column with the literal 'titulo' that marks the payable rows.
            return Compras.Consulta("SELECT r.auxiliar_conta::text AS conta, r.situacao FROM corrente r JOIN comissao c ON c.empresa_id = r.empresa_id AND c.nrocomum = r.nrocomum " +
                "WHERE c.empresa_id = @e AND c.pedido = @p AND c.nrocomum > 0 UNION ALL SELECT 'titulo', t.situacao FROM titulos t JOIN comissao c ON c.empresa_id = t.empresa_id AND c.nrocomum = t.nrocomum " +
                "WHERE c.empresa_id = @e AND c.pedido = @p AND c.nrocomum > 0", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
        }
    }
}
