using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>A purchase invoice booked as an expense (Co_07_00 with "Despesa"): its expenses and cost centres (Co_07_17), paid in Contas a Pagar (Co_07_10).</summary>
    [Collection("Banco")]
    public class Despesas
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>A click (or double-click) of the mouse in the middle of the area of the control.</summary>
        private static void Clica(Control controle, Rectangle area, bool duplo)
        {
            Janelas.Clica(controle, new Point(area.X + area.Width / 2, area.Y + area.Height / 2), duplo);
        }

        private static void DuploCliqueNo(Form tela, string arvore, string texto)
        {
            TreeView tv = Campo<TreeView>(tela, arvore);
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nos = null;
            nos = lista => lista.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
            TreeNode no = nos(tv.Nodes).First(n => n.Text.Contains(texto));
            no.EnsureVisible();
            Clica(tv, no.Bounds, true);
        }

        /// <summary>The item's expense account, chosen in Co_07_17: its Despesa cell clicked, the account double-clicked.</summary>
        private static void Despesa(Form despesas, int item, string conta)
        {
            DataGridView itens = Campo<DataGridView>(despesas, "grid31");
            Clica(itens, itens.GetCellDisplayRectangle(itens.Columns["colDespesa"].Index, item, false), false);
            DuploCliqueNo(despesas, "tvDespesas", conta);
        }

        /// <summary>The centre double-clicked in Co_07_17 and its quantity typed in the centres grid's cell editor.</summary>
        private static void Centro(Form despesas, string centro, string quantidade)
        {
            DuploCliqueNo(despesas, "tvCentro", centro);
            DataGridView centros = Campo<DataGridView>(despesas, "grid33");
            centros.Focus();
            centros.CurrentCell = centros.Rows[centros.Rows.Count - 1].Cells["quantidadeDataGridViewTextBoxColumn2"];
            centros.BeginEdit(true);
            Janelas.Digita(quantidade + "{ENTER}");
        }

        /// <summary>
        /// Runs the test on the invoice "nota" of a new purchase order "pedido" (0001 10 × 0,25; 0003 2 × 12), opened in
        /// Co_07_00 from the menu with "Despesa" checked; then deletes what the invoice saved and puts the stock back.
        /// </summary>
        private static void NaNotaDoPedido(int pedido, int nota, Action<Form, string> teste)
        {
            var banco = new comandos_sql();
            DataTable estoque = Consulta("SELECT codigo, quantidade, custo_mercadoria FROM estoque WHERE empresa_id = @e AND codigo IN ('0001', '0003')", new NpgsqlParameter("e", Empresa));
            string daNota = "(SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = " + nota + " AND cliente_id = 5)";
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                string.Join(";", new[] { "corrente", "contrapartida", "caixa_movimento", "titulos", "centro_custo_m" }.Select(t => "DELETE FROM " + t + " WHERE empresa_id = @e AND nrocomum IN " + daNota)) +
                ";DELETE FROM nota_pedido WHERE empresa_id = @e AND nota = @n; DELETE FROM nota_item WHERE empresa_id = @e AND nota = @n AND cliente_id = 5;" +
                "DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = @n AND cliente_id = 5;" +
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido = @p; DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido = @p",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nota), new NpgsqlParameter("p", pedido)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, " +
                "transferencia, pedido_original, nrocomum, atualizou_estoque, possui_nota, em_uso) VALUES (@e, 7, @p, 5, 7, @d, @d, FALSE, FALSE, 0, 2, 0, '', 0, FALSE, FALSE, FALSE)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, @p, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 10, 0.25, 0, 0, 0, 1), (@e, 7, @p, 2, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 2, 12, 0, 0, 0, 3)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Focus();
                Janelas.Digita(pedido + "{ENTER}");
                Campo<Control>(tela, "txtNumeroNota").Focus();
                Janelas.Digita(nota.ToString());
                Campo<RadioButton>(tela, "radioDebito").PerformClick();
                teste(tela, daNota);
            }
            finally
            {
                Fecha(tela);
                limpa();
                foreach (DataRow r in estoque.Rows)
                    banco.RetornaUpdate(comandos_sql.ComParametros("UPDATE estoque SET quantidade = @q, custo_mercadoria = @c WHERE empresa_id = @e AND codigo = @k",
                        new NpgsqlParameter("q", r["quantidade"]), new NpgsqlParameter("c", r["custo_mercadoria"]), new NpgsqlParameter("e", Empresa), new NpgsqlParameter("k", r["codigo"])));
            }
        }

        /// <summary>
        /// Co_07_17: item 1 (10) split into two centres typed 4 and then 9 is refused ("Valor ultrapassa a quantidade"):
        /// the 9 goes back to 0, the centre keeps its account, and the centres total 4 with 6 remaining.
        /// </summary>
        [Fact]
        public void QuantidadeDoCentroAcimaDoItemVoltaAZero()
        {
            NaNotaDoPedido(96611, 5503, (tela, daNota) =>
            {
                string visto = null;
                var avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Co_07_17", d =>
                {
                    Despesa(d, 0, "DESPESAS ADMINISTRATIVAS");
                    Centro(d, "ADMINISTRATIVO", "4");
                    Centro(d, "COMERCIAL", "9");
                    DataGridView grade = Campo<DataGridView>(d, "grid33");
                    visto = string.Join(" | ", grade.Rows.Cast<DataGridViewRow>().Select(l => l.Cells["quantidadeDataGridViewTextBoxColumn2"].FormattedValue + " " + l.Cells["auxiliarDataGridViewTextBoxColumn"].Value))
                        + " / " + string.Join(" | ", Campo<DataTable>(d, "dtCentros").Rows.Cast<DataRow>().Select(l => l["quantidade"] + " " + l["auxiliar"]))
                        + " / " + Campo<Label>(d, "lblTotalCentro").Text + " " + Campo<Label>(d, "lblRestoCentro").Text;
                } } }, () => Campo<Button>(tela, "btnDespesas").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("ultrapassa")) && visto == "4,00 1 | 0,00 2 / 4 1 | 0 2 / 4,00 6,00", visto + "\n" + string.Join("\n", avisos));
            });
        }

        /// <summary>
        /// Co_07_17: item 1 on DESPESAS ADMINISTRATIVAS split 4/6 over two centres, then moved to SERVIÇOS TOMADOS and
        /// "Alterar despesa?" answered No: both its centres are removed; item 2's centre on the same account stays.
        /// </summary>
        [Fact]
        public void DespesaTrocadaSemOsCentrosRemoveTodos()
        {
            NaNotaDoPedido(96615, 5504, (tela, daNota) =>
            {
                string visto = null;
                var avisos = Janelas.NosDialogos(new Dictionary<string, Action<Form>> { { "Co_07_17", d =>
                {
                    Despesa(d, 0, "DESPESAS ADMINISTRATIVAS");
                    Centro(d, "ADMINISTRATIVO", "4");
                    DuploCliqueNo(d, "tvCentro", "COMERCIAL");
                    Despesa(d, 1, "DESPESAS ADMINISTRATIVAS");
                    Centro(d, "ADMINISTRATIVO", "2");
                    Despesa(d, 0, "SERVIÇOS TOMADOS");
                    visto = string.Join(" | ", Campo<DataTable>(d, "dtCentros").Rows.Cast<DataRow>().Where(l => l.RowState != DataRowState.Deleted).Select(l => l["auxiliar"] + " " + l["auxiliar_conta"]));
                } } }, DialogResult.No, () => Campo<Button>(tela, "btnDespesas").PerformClick());
                Assert.True(avisos.Any(a => a.StartsWith("Alterar despesa?")) && visto == "1 42", visto + "\n" + string.Join("\n", avisos));
            });
        }

        /// <summary>
        /// Item 1 on DESPESAS ADMINISTRATIVAS (42) split 4/6 over two cost centres, item 2 on SERVIÇOS TOMADOS (43), paid by
        /// debit card in two instalments (30/60) or at once (Lança unchecked: Co_07_10's single payment): the ledger debits
        /// each expense account for its items' value against the credit of 26,50; the instalments keep item 1's 2,50 as
        /// 1,00 and 1,50 in centro_custo_m, the single payment leaves no payables.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void NotaDeDespesaDebitaAsContasDeDespesa(bool parcelada)
        {
            NaNotaDoPedido(parcelada ? 96640 : 96641, parcelada ? 4321 : 4341, (tela, daNota) =>
            {
                var avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Co_07_17", d =>
                {
                    Despesa(d, 0, "DESPESAS ADMINISTRATIVAS");
                    Centro(d, "ADMINISTRATIVO", "4");
                    DuploCliqueNo(d, "tvCentro", "COMERCIAL");
                    Despesa(d, 1, "SERVIÇOS TOMADOS");
                    Campo<ToolStripButton>(d, "tbrSalvar").PerformClick();
                } } }, () => Campo<Button>(tela, "btnDespesas").PerformClick());
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Co_07_10", contas =>
                        {
                            DataGridView formas = Campo<DataGridView>(contas, "grid31");
                            int debito = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 2).Index;
                            Clica(formas, formas.GetCellDisplayRectangle(1, debito, false), false);
                            if (!parcelada)
                            {
                                // Lança unchecked, then another cell, which ends the check box's edit
                                Clica(formas, formas.GetCellDisplayRectangle(4, debito, false), false);
                                Clica(formas, formas.GetCellDisplayRectangle(2, debito, false), false);
                            }
                            Campo<ToolStripButton>(contas, "btnSalvar").PerformClick();
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").PerformClick();
                            Campo<Control>(pagamento, "txtCondicao").Focus();
                            Janelas.Digita(parcelada ? "30/60" : "1");
                            Campo<Button>(pagamento, "btnGerar").PerformClick();
                            Campo<Button>(pagamento, "btnSalvar").PerformClick();
                        } },
                }, () => Campo<Button>(tela, "btnContasPagar").PerformClick()));

                DataTable corrente = Consulta("SELECT auxiliar_conta, SUM(valor) AS valor FROM corrente WHERE empresa_id = @e AND nrocomum IN " + daNota + " GROUP BY auxiliar_conta ORDER BY auxiliar_conta",
                    new NpgsqlParameter("e", Empresa));
                string lancado = string.Join("; ", corrente.Rows.Cast<DataRow>().Select(r => r["auxiliar_conta"] + ": " + Convert.ToDouble(r["valor"]).ToString("n2")));
                Assert.True(lancado == "23: -26,50; 42: 2,50; 43: 24,00", lancado + "\n" + string.Join("\n", avisos));
                DataTable titulos = Consulta("SELECT valor FROM titulos WHERE empresa_id = @e AND nrocomum IN " + daNota, new NpgsqlParameter("e", Empresa));
                Assert.Equal(parcelada ? 2 : 0, titulos.Rows.Count);
                if (parcelada)
                {
                    DataTable centros = Consulta("SELECT auxiliar, auxiliar_c, valor, tipo FROM centro_custo_m WHERE empresa_id = @e AND nrocomum IN " + daNota + " ORDER BY auxiliar",
                        new NpgsqlParameter("e", Empresa));
                    Assert.Equal(new[] { "1 42 1,00 3", "2 42 1,50 3" }, centros.Rows.Cast<DataRow>().Select(r => r["auxiliar"] + " " + r["auxiliar_c"] + " " + Convert.ToDouble(r["valor"]).ToString("n2") + " " + r["tipo"]));
                }
            });
        }
    }
}
