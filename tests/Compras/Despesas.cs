using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>A purchase invoice booked as an expense (Co_07_00 with "Despesa").</summary>
    [Collection("Banco")]
    public class Despesas
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>A double-click with the mouse on the tree's node, as the user gives it.</summary>
        private static void DuploClique(TreeView arvore, string texto)
        {
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nos = null;
            nos = lista => lista.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
            TreeNode no = nos(arvore.Nodes).First(n => n.Text.Contains(texto));
            no.EnsureVisible();
            System.Drawing.Rectangle r = no.Bounds;
            foreach (int mensagem in new[] { 0x201, 0x202, 0x203, 0x202 }) // button down, up, double-click, up
                Chama(arvore, "WndProc", Message.Create(arvore.Handle, mensagem, (IntPtr)1, (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2))));
        }

        /// <summary>
        /// Invoice 4321 of a purchase order (0001 10 × 0,25; 0003 2 × 12) with "Despesa" checked: in Co_07_17 item 1 takes
        /// expense account 12 split 4/6 over two cost centres (typed in the centre grid), item 2 account 42; paid by card in
        /// two instalments (Co_07_10, Fi_26_00). The ledger debits the expense accounts for the invoice's 26,50 against its
        /// credit, and centro_custo_m keeps item 1's 2,50 as 1,00 and 1,50 under the invoice's nrocomum.
        /// </summary>
        [Fact]
        public void NotaDeDespesaLancaAsDespesasEOsCentrosDeCusto()
        {
            var banco = new comandos_sql();
            DataTable estoque = Consulta("SELECT codigo, quantidade FROM estoque WHERE empresa_id = @e AND codigo IN ('0001', '0003')", new NpgsqlParameter("e", Empresa));
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                "DELETE FROM centro_custo_m WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321);" +
                "DELETE FROM contrapartida WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321);" +
                "DELETE FROM caixa_movimento WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321);" +
                "DELETE FROM titulos WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321);" +
                "DELETE FROM corrente WHERE empresa_id = @e AND uso = 7 AND nota = 4321; DELETE FROM nota_pedido WHERE empresa_id = @e AND nota = 4321;" +
                "DELETE FROM nota_item WHERE empresa_id = @e AND uso = 7 AND nota = 4321; DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321;" +
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido = 96640; DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido = 96640",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, " +
                "transferencia, pedido_original, nrocomum, atualizou_estoque, possui_nota, em_uso) VALUES (@e, 7, 96640, 5, 7, @d, @d, FALSE, FALSE, 0, 2, 0, '', 0, FALSE, FALSE, FALSE)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, 96640, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 10, 0.25, 0, 0, 0, 1), (@e, 7, 96640, 2, '0003', 'ÓLEO LUBRIFICANTE 1L', 'UN', 2, 12, 0, 0, 0, 3)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Text = "96640";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtPedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter)));
                Campo<Control>(tela, "txtNumeroNota").Text = "4321";
                Campo<RadioButton>(tela, "radioDebito").PerformClick();
                var avisos = NoDialogo("Co_07_17", d => d.BeginInvoke((Action)(() =>
                {
                    Application.DoEvents();
                    DuploClique(Campo<TreeView>(d, "tvDespesas"), "BANCO CONTA MOVIMENTO");
                    DataGridView centros = Campo<DataGridView>(d, "grid33");
                    foreach (var centro in new[] { Tuple.Create("ADMINISTRATIVO", "4"), Tuple.Create("COMERCIAL", "6") })
                    {
                        DuploClique(Campo<TreeView>(d, "tvCentro"), centro.Item1);
                        centros.Focus();
                        centros.CurrentCell = centros.Rows[centros.Rows.Count - 1].Cells["quantidadeDataGridViewTextBoxColumn2"];
                        centros.BeginEdit(true);
                        Janelas.Digita(centro.Item2 + "{ENTER}");
                    }
                    DataGridView itens = Campo<DataGridView>(d, "grid31");
                    itens.CurrentCell = itens.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    DuploClique(Campo<TreeView>(d, "tvDespesas"), "DESPESAS ADMINISTRATIVAS");
                    Campo<ToolStripButton>(d, "tbrSalvar").PerformClick();
                })), () => Campo<Button>(tela, "btnDespesas").PerformClick());
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Co_07_10", contas =>
                        {
                            DataGridView formas = Campo<DataGridView>(contas, "grid31");
                            int linha = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 2).Index;
                            formas.CurrentCell = formas.Rows[linha].Cells[1];
                            Chama(contas, "grid31_CellContentClick", formas, new DataGridViewCellEventArgs(1, linha));
                            Campo<ToolStripButton>(contas, "btnSalvar").PerformClick();
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").Checked = true;
                            Campo<Control>(pagamento, "txtCondicao").Text = "30/60";
                            Chama(pagamento, "btnGerar_Click", pagamento, EventArgs.Empty);
                            Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty);
                        } },
                }, () => Campo<Button>(tela, "btnContasPagar").PerformClick()));

                DataTable nota = Consulta("SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4321", new NpgsqlParameter("e", Empresa));
                Assert.True(nota.Rows.Count == 1, string.Join("\n", avisos));
                int nrocomum = Convert.ToInt32(nota.Rows[0]["nrocomum"]);
                // the expense accounts 12 and 42 debited for the invoice's 26,50 against the credit of its payables
                DataTable corrente = Consulta("SELECT auxiliar_conta, SUM(valor) AS valor FROM corrente WHERE empresa_id = @e AND nrocomum = @n GROUP BY auxiliar_conta ORDER BY auxiliar_conta",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nrocomum));
                Assert.Equal("12: 2,50; 23: -26,50; 42: 24,00", string.Join("; ", corrente.Rows.Cast<DataRow>().Select(r => r["auxiliar_conta"] + ": " + Convert.ToDouble(r["valor"]).ToString("n2"))));
                DataTable centros = Consulta("SELECT auxiliar, auxiliar_c, valor, tipo FROM centro_custo_m WHERE empresa_id = @e AND nrocomum = @n ORDER BY auxiliar",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nrocomum));
                Assert.Equal(new[] { "1 12 1,00 3", "2 12 1,50 3" }, centros.Rows.Cast<DataRow>().Select(r => r["auxiliar"] + " " + r["auxiliar_c"] + " " + Convert.ToDouble(r["valor"]).ToString("n2") + " " + r["tipo"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
                foreach (DataRow r in estoque.Rows)
                    banco.RetornaUpdate(comandos_sql.ComParametros("UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = @c",
                        new NpgsqlParameter("q", r["quantidade"]), new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", r["codigo"])));
            }
        }
    }
}
