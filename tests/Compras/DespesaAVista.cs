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
    /// <summary>Purchase invoice booked as an expense (Co_07_00 "Despesa") and paid at once in Contas a Pagar (Co_07_10).</summary>
    [Collection("Banco")]
    public class DespesaAVista
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>A click (or double-click) of the mouse at the point of the control, as its messages.</summary>
        private static void Clica(Control controle, Rectangle area, bool duplo)
        {
            foreach (int mensagem in duplo ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
                Chama(controle, "WndProc", Message.Create(controle.Handle, mensagem, (IntPtr)1, (IntPtr)((area.Y + area.Height / 2) << 16 | (area.X + area.Width / 2))));
            Application.DoEvents();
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

        /// <summary>
        /// Issue #40 item 1: the invoice of a purchase order (items 0001 10 × 0,25 and 0003 2 × 12) with "Despesa" checked,
        /// item 1 on DESPESAS ADMINISTRATIVAS (42) split 4/6 over two cost centres and item 2 on SERVIÇOS TOMADOS (43) in
        /// Co_07_17, paid by debit card in one payment not posted as instalments (Lança unchecked): the ledger debits each
        /// expense account for its items' value, balancing the credit of 26,50.
        /// </summary>
        [Fact]
        public void NotaDeDespesaPagaAVistaDebitaAsContasDeDespesa()
        {
            var banco = new comandos_sql();
            DataTable estoque = Consulta("SELECT codigo, quantidade, custo_mercadoria FROM estoque WHERE empresa_id = @e AND codigo IN ('0001', '0003')", new NpgsqlParameter("e", Empresa));
            string daNota = "(SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4341 AND cliente_id = 5)";
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                string.Join(";", new[] { "corrente", "contrapartida", "caixa_movimento", "titulos", "centro_custo_m" }.Select(t => "DELETE FROM " + t + " WHERE empresa_id = @e AND nrocomum IN " + daNota)) +
                ";DELETE FROM nota_pedido WHERE empresa_id = @e AND nota = 4341; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 4341 AND cliente_id = 5;" +
                "DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 4341 AND cliente_id = 5;" +
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido = 96641; DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido = 96641",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, " +
                "transferencia, pedido_original, nrocomum, atualizou_estoque, possui_nota, em_uso) VALUES (@e, 7, 96641, 5, 7, @d, @d, FALSE, FALSE, 0, 2, 0, '', 0, FALSE, FALSE, FALSE)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, 96641, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 10, 0.25, 0, 0, 0, 1), (@e, 7, 96641, 2, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 2, 12, 0, 0, 0, 3)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Focus();
                Janelas.Digita("96641{ENTER}");
                Campo<Control>(tela, "txtNumeroNota").Focus();
                Janelas.Digita("4341");
                Campo<RadioButton>(tela, "radioDebito").PerformClick();
                var avisos = NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Co_07_17", despesas =>
                        {
                            DataGridView itens = Campo<DataGridView>(despesas, "grid31");
                            Clica(itens, itens.GetCellDisplayRectangle(6, 0, false), false);
                            DuploCliqueNo(despesas, "tvDespesas", "DESPESAS ADMINISTRATIVAS");
                            DuploCliqueNo(despesas, "tvCentro", "ADMINISTRATIVO");
                            DataGridView centros = Campo<DataGridView>(despesas, "grid33");
                            centros.CurrentCell = centros.Rows[0].Cells["quantidadeDataGridViewTextBoxColumn2"];
                            centros.BeginEdit(true);
                            Janelas.Digita("4{ENTER}");
                            DuploCliqueNo(despesas, "tvCentro", "COMERCIAL");
                            Clica(itens, itens.GetCellDisplayRectangle(6, 1, false), false);
                            DuploCliqueNo(despesas, "tvDespesas", "SERVIÇOS TOMADOS");
                            Campo<ToolStripButton>(despesas, "tbrSalvar").PerformClick();
                        } },
                }, () => Campo<Button>(tela, "btnDespesas").PerformClick());
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Co_07_10", contas =>
                        {
                            DataGridView formas = Campo<DataGridView>(contas, "grid31");
                            int debito = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 2).Index;
                            Clica(formas, formas.GetCellDisplayRectangle(1, debito, false), false);
                            // Lança unchecked (the single payment's branch), then another cell, which ends the check box's edit
                            Clica(formas, formas.GetCellDisplayRectangle(4, debito, false), false);
                            Clica(formas, formas.GetCellDisplayRectangle(2, debito, false), false);
                            Campo<ToolStripButton>(contas, "btnSalvar").PerformClick();
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").PerformClick();
                            Campo<Control>(pagamento, "txtCondicao").Focus();
                            Janelas.Digita("1");
                            Campo<Control>(pagamento, "txtIntervalo").Focus();
                            Janelas.Digita("30");
                            Campo<Button>(pagamento, "btnGerar").PerformClick();
                            Campo<Button>(pagamento, "btnSalvar").PerformClick();
                        } },
                }, () => Campo<Button>(tela, "btnContasPagar").PerformClick()));

                DataTable corrente = Consulta("SELECT auxiliar_conta, valor FROM corrente WHERE empresa_id = @e AND nrocomum IN " + daNota, new NpgsqlParameter("e", Empresa));
                Func<int, double> conta = aux => corrente.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["auxiliar_conta"]) == aux).Sum(r => Convert.ToDouble(r["valor"]));
                Assert.True(Math.Round(conta(42), 2) == 2.5 && Math.Round(conta(43), 2) == 24.0, string.Join("\n", avisos.Concat(corrente.Rows.Cast<DataRow>().Select(r => r[0] + ": " + r[1]))));
                Assert.Equal(0.0, corrente.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
                // paid at once (the single payment's branch, not the instalments'): no payables
                Assert.Equal(0, Consulta("SELECT titulo FROM titulos WHERE empresa_id = @e AND nrocomum IN " + daNota, new NpgsqlParameter("e", Empresa)).Rows.Count);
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
    }
}
