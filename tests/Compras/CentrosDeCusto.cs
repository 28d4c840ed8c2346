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
    /// <summary>The cost centres of a purchase invoice booked as an expense (Co_07_00 → Co_07_17).</summary>
    [Collection("Banco")]
    public class CentrosDeCusto
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Mouse messages at the point (client coordinates of the control), as the mouse sends them.</summary>
        private static void Mouse(Control alvo, Point p, params int[] mensagens)
        {
            foreach (int mensagem in mensagens)
                Chama(alvo, "WndProc", Message.Create(alvo.Handle, mensagem, (IntPtr)1, (IntPtr)(p.Y << 16 | p.X)));
        }

        private static void DuploClique(TreeView arvore, string texto)
        {
            Func<TreeNodeCollection, IEnumerable<TreeNode>> nos = null;
            nos = lista => lista.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
            arvore.ExpandAll();
            Rectangle r = nos(arvore.Nodes).First(n => n.Text.Contains(texto)).Bounds;
            Mouse(arvore, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), 0x201, 0x202, 0x203, 0x202);
        }

        /// <summary>
        /// Co_07_17 (Despesas / Centros of a purchase invoice with "Despesa"): item 1 (10) split into two centres typed 4
        /// and then 9 is refused ("Valor ultrapassa a quantidade"): the 9 goes back to 0, the centre keeps its account,
        /// and the centres total 4 with 6 remaining.
        /// </summary>
        [Fact]
        public void QuantidadeDoCentroAcimaDoItemVoltaAZero()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido = 96611; DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido = 96611",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, " +
                "transferencia, pedido_original, nrocomum, atualizou_estoque, possui_nota, em_uso) VALUES (@e, 7, 96611, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '', 0, FALSE, FALSE, FALSE)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, 96611, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 10, 0.25, 0, 0, 0, 1)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Text = "96611";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtPedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter)));
                Campo<Control>(tela, "txtNumeroNota").Text = "5503";
                Campo<RadioButton>(tela, "radioDebito").PerformClick();
                string visto = null;
                var avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Co_07_17", d =>
                {
                    DataGridView itens = Campo<DataGridView>(d, "grid31");
                    Rectangle r = itens.GetCellDisplayRectangle(itens.Columns["colDespesa"].Index, 0, false);
                    Mouse(itens, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), 0x201, 0x202);
                    DuploClique(Campo<TreeView>(d, "tvDespesas"), "DESPESAS ADMINISTRATIVAS");
                    TreeView centros = Campo<TreeView>(d, "tvCentro");
                    DataGridView grade = Campo<DataGridView>(d, "grid33");
                    DuploClique(centros, "ADMINISTRATIVO");
                    grade.Focus();
                    grade.CurrentCell = grade.Rows[0].Cells["quantidadeDataGridViewTextBoxColumn2"];
                    grade.BeginEdit(true);
                    Janelas.Digita("4{ENTER}");
                    DuploClique(centros, "COMERCIAL");
                    grade.Focus();
                    grade.CurrentCell = grade.Rows[1].Cells["quantidadeDataGridViewTextBoxColumn2"];
                    grade.BeginEdit(true);
                    Janelas.Digita("9{ENTER}");
                    DataTable dados = Campo<DataTable>(d, "dtCentros");
                    visto = string.Join(" | ", grade.Rows.Cast<DataGridViewRow>().Select(l => l.Cells["quantidadeDataGridViewTextBoxColumn2"].FormattedValue + " " + l.Cells["auxiliarDataGridViewTextBoxColumn"].Value))
                        + " / " + string.Join(" | ", dados.Rows.Cast<DataRow>().Select(l => l["quantidade"] + " " + l["auxiliar"]))
                        + " / " + Campo<Label>(d, "lblTotalCentro").Text + " " + Campo<Label>(d, "lblRestoCentro").Text;
                } } }, () => Campo<Button>(tela, "btnDespesas").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("ultrapassa")), visto + "\n" + string.Join("\n", avisos));
                Assert.True(visto == "4,00 1 | 0,00 2 / 4 1 | 0 2 / 4,00 6,00", visto + "\n" + string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    }
}
