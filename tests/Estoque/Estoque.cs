/*
 * Drives the stock and production screens end to end against the shared database. Each test seeds
 * rows with Executa, opens a screen with Abre, fills its controls and raises its handlers through
 * the Compras helpers, and answers message boxes with Respondendo or a child screen with
 * NoDialogo. It then checks what the screen wrote with Consulta and Estoque_. The strings those
 * helpers return are joined into the assertion messages, so a failing check shows what the screen
 * reported. Every screen is closed in a finally block, and product structures are deleted before
 * they are written so reruns never stack them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 002_estoque, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Estoque
    {
        /// <summary>
        /// Company id from the program's saved settings; every seeded row and every query filter
        /// uses it, so the tests act on the same company the screens load.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Runs one parameterised statement through the program's own comandos_sql helper; used for
        /// seeding and clearing rows.
        /// </summary>
        private static void Executa(string sql, params NpgsqlParameter[] p)
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(sql, p));
        }

        /// <summary>
        /// Current stock of the product whose estoque.record_id is given. Rows[0] throws
        /// IndexOutOfRangeException when no row matches, so an absent product fails the test here
        /// instead of reading as zero.
        /// </summary>
        private static double Estoque_(int produto)
        {
            return Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE record_id = @id", new NpgsqlParameter("id", produto)).Rows[0]["quantidade"]);
        }

        /// <summary>
        /// Production order (Op_06_00): the client's product with its structure (produtos_receita) is saved as a pedido
        /// uso 19 with the structure as its items; an approval of part of it ("Gerar Pedido") takes the type 2 parts it
        /// used out of the stock and makes the client's sales order (uso 1) of the approved quantity.
        /// </summary>
        [Fact]
        public void OrdemDeProducaoSalvaAEstruturaEAAprovacaoBaixaAsPecasEGeraOPedido()
        {
            // structure of the product 0004: one litre of 0003 (type 2) per unit
            Executa("DELETE FROM produtos_receita WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa));
            // After the delete above exactly one component line remains, so the order's structure
            // has a single item: 1 of 0003 per unit of 0004.
            Executa("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, unidade) VALUES (@e, '0004', '0003', 1, 5)", new NpgsqlParameter("e", Empresa));
            // Stock of record 3, taken here to be the part 0003, before the order; the approval
            // must later lower it by 4 × 1 = 4.
            double oleo = Estoque_(3);

            Form tela = Abre("Op_06_00");
            try
            {
                // Nova OP opens Op_06_01 with the product search on top: the search is closed, then the client, the
                // product code typed with Enter, the quantity, and Enviar
                var escolha = NoDialogo("Op_06_01", op =>
                {
                    // BeginInvoke queues these steps on the dialog's message loop instead of
                    // running them inside this handler.
                    op.BeginInvoke((Action)(() =>
                    {
                        // The Tag carries the client's id; the saved order is checked below for
                        // cliente_id 4.
                        Campo<TextBox>(op, "txtCNPJCliente").Tag = "4";
                        Campo<TextBox>(op, "txtCNPJCliente").Text = "45997418000153";
                        Campo<TextBox>(op, "txtCliente").Text = "COMERCIAL CLIENTE LTDA";
                        // The quantity multiplies the structure: 10 × 1 gives the 10 asserted for
                        // the 0003 item.
                        Campo<TextBox>(op, "txtQtdeProduto").Text = "10";
                        TextBox codigo = Campo<TextBox>(op, "txtCodProdPesquisa");
                        codigo.Text = "0004";
                        // Enter in the code box is what looks the typed product up, so the handler
                        // is raised with a Return key before Enviar.
                        Chama(op, "txtCodProdPesquisa_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Return));
                        Campo<Button>(op, "btnEnviarProduto").PerformClick();
                        // Enviar may already have closed the dialog; the guard keeps Close off a
                        // form that is hidden or disposed.
                        if (!op.IsDisposed && op.Visible) op.Close();
                    }));
                }, () => Campo<Button>(tela, "btnNovaOrdem").PerformClick());
                // The code reaching the main screen shows that Enviar took the pick.
                Assert.True(Campo<TextBox>(tela, "txtCodigoProduto").Text == "0004", string.Join("\n", escolha));
                Campo<TextBox>(tela, "txtNota").Text = "123";
                // the order's accounts (Configurações)
                Campo<TextBox>(tela, "txtAuxDebito").Text = "41";
                Campo<TextBox>(tela, "txtAuxCred").Text = "21";

                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvar").PerformClick());
                int ordem;
                // Salvar runs with every message answered OK; an integer in the number box is the
                // sign that the order was saved.
                Assert.True(int.TryParse(Campo<TextBox>(tela, "txtNumero").Text, out ordem), string.Join("\n", avisos));
                // uso 19 marks the production order, and exactly one header must exist for the
                // number shown.
                DataTable op = Consulta("SELECT codigo, qtd_total, cliente_id, nota FROM pedido WHERE empresa_id = @e AND uso = 19 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", ordem));
                Assert.Equal(1, op.Rows.Count);
                Assert.Equal("0004", op.Rows[0]["codigo"]);
                Assert.Equal(10.0, Convert.ToDouble(op.Rows[0]["qtd_total"]));
                Assert.Equal(4, Convert.ToInt32(op.Rows[0]["cliente_id"]));
                // teto = 0 selects the structure lines: a single line of 0003 at 10 × 1 = 10.
                DataTable estrutura = Consulta("SELECT codigo, quantidade FROM pedido_item WHERE empresa_id = @e AND uso = 19 AND pedido = @p AND teto = 0",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", ordem));
                Assert.Equal("0003", estrutura.Rows.Cast<DataRow>().Single()["codigo"]);
                Assert.Equal(10.0, Convert.ToDouble(estrutura.Rows[0]["quantidade"]));

                // approval of 4 units: "Gerar Pedido" on the Aprovações tab
                Campo<TabControl>(tela, "tabOP").SelectedTab = Campo<TabPage>(tela, "tabAprovacao");
                // Adds an approval row to dtAprovacao; its first row then gets the 4 units to
                // bill.
                Campo<Button>(tela, "btnAddAprovacao").PerformClick();
                DataTable aprovacao = Campo<DataTable>(tela, "dtAprovacao");
                aprovacao.Rows[0]["qtdFaturar"] = 4.0;
                DataGridView grade = Campo<DataGridView>(tela, "gridAprovacao");
                DataGridViewColumn gera = grade.Columns["colGeraPed"];
                // The current cell is placed on the Gerar Pedido column before the click handler
                // runs, as a real click would leave it; the confirmation is answered Yes.
                grade.CurrentCell = grade.Rows[0].Cells[gera.Index];
                avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "gridAprovacao_CellClick", grade, new DataGridViewCellEventArgs(gera.Index, 0)));

                // An exact double comparison: the stock must drop by 4 × 1 = 4.
                Assert.True(oleo - 4 == Estoque_(3), string.Join("\n", avisos));
                // The sale order (uso 1) is found through n_os, which holds the production order's
                // number; it must have one line of 4 units of 0004 for client 4.
                DataTable venda = Consulta("SELECT p.cliente_id, pi.codigo, pi.quantidade FROM pedido p JOIN pedido_item pi ON pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido " +
                    " WHERE p.empresa_id = @e AND p.uso = 1 AND p.n_os = @op", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("op", ordem));
                Assert.Equal(1, venda.Rows.Count);
                Assert.Equal(4, Convert.ToInt32(venda.Rows[0]["cliente_id"]));
                Assert.Equal("0004", venda.Rows[0]["codigo"]);
                Assert.Equal(4.0, Convert.ToDouble(venda.Rows[0]["quantidade"]));
                // the approval is kept with the order, marked as posted
                Assert.Equal(1, Consulta("SELECT * FROM pedido_item WHERE empresa_id = @e AND uso = 19 AND pedido = @p AND teto = 4 AND atualizou_estoque",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", ordem)).Rows.Count);
            }
            finally
            {
                // Runs even after a failed assertion, so the next test starts with the screen
                // closed.
                Fecha(tela);
            }
        }

        /// <summary>
        /// Production order (Op_06_00) of a product made of a sub-assembly (2 per unit) that is made of a part (3 per unit):
        /// 10 units need 20 sub-assemblies and 60 parts. A click on the header of the composition grid's delete column
        /// removes no row.
        /// </summary>
        [Fact]
        public void OrdemDeProducaoMultiplicaCadaNivelDaEstrutura()
        {
            // Run before seeding and again in finally, because leftover lines would change the
            // structure that later tests build for 0004.
            Action limpa = () => Executa("DELETE FROM produtos_receita WHERE empresa_id = @e AND codigo IN ('0004', '0002')", new NpgsqlParameter("e", Empresa));
            limpa();
            // Two levels: 0004 uses 2 of 0002, and 0002 uses 3 of 0001.
            Executa("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, unidade) VALUES (@e, '0004', '0002', 2, 1), (@e, '0002', '0001', 3, 1)", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Op_06_00");
            try
            {
                var avisos = NoDialogo("Op_06_01", op =>
                {
                    op.BeginInvoke((Action)(() =>
                    {
                        Campo<TextBox>(op, "txtCNPJCliente").Tag = "4";
                        Campo<TextBox>(op, "txtQtdeProduto").Text = "10";
                        TextBox codigo = Campo<TextBox>(op, "txtCodProdPesquisa");
                        codigo.Text = "0004";
                        Chama(op, "txtCodProdPesquisa_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Return));
                        Campo<Button>(op, "btnEnviarProduto").PerformClick();
                        if (!op.IsDisposed && op.Visible) op.Close();
                    }));
                }, () => Campo<Button>(tela, "btnNovaOrdem").PerformClick());
                DataTable estrutura = Campo<DataTable>(tela, "dtEstrutura");
                // dtEstrutura must hold the sub-assembly once, at 10 × 2 = 20.
                Assert.True(estrutura.Select("codigo = '0002'").Length == 1, string.Join("\n", avisos));
                Assert.Equal(20.0, Convert.ToDouble(estrutura.Select("codigo = '0002'")[0]["quantidade"]));
                // The part is multiplied through both levels, 10 × 2 × 3 = 60; Single() also fails
                // if the part is listed twice.
                Assert.Equal(60.0, Convert.ToDouble(estrutura.Select("codigo = '0001'").Single()["quantidade"]));

                Campo<TabControl>(tela, "tabOP").SelectedTab = Campo<TabPage>(tela, "tabParametros");
                // The search's public estoqueBindingSource field is read by reflection and moved
                // to code 0001. The main screen's double-click handler is then called with the
                // search form as sender.
                avisos = NoDialogo("Re_05_00", busca =>
                {
                    BindingSource produtos = (BindingSource)busca.GetType().GetField("estoqueBindingSource").GetValue(busca);
                    produtos.Position = produtos.Find("codigo", "0001");
                    Chama(tela, "gridPrincipais_DoubleClick", busca, EventArgs.Empty);
                }, () => Campo<Button>(tela, "btnAddCoposicao").PerformClick());
                DataGridView grade = Campo<DataGridView>(tela, "gridComposicao");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                grade.CurrentCell = grade.Rows[0].Cells["colCodigoComp"];
                // Row index -1 is the header row in DataGridViewCellEventArgs, so this is a click
                // on the header of column 0; the composition must keep its one row.
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "gridComposicao_CellClick", grade, new DataGridViewCellEventArgs(0, -1)));
                Assert.True(1 == Campo<DataTable>(tela, "dtComposicao").Rows.Count, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                // Runs after the screen is closed, removing both structure lines whatever the
                // outcome.
                limpa();
            }
        }

        /// <summary>Minimum and maximum stock (Et_03_00): the limits typed for a product are saved to it.</summary>
        [Fact]
        public void EstoqueMinimoEMaximoGravaOsLimitesDoProduto()
        {
            Form tela = Abre("Et_03_00");
            try
            {
                // The product list lives in the screen's dataset dts3; the bound row is edited
                // directly instead of through the grid.
                DataTable estoque = Campo<System.Data.DataSet>(tela, "dts3").Tables["estoque"];
                // Single() fails if code 0002 is absent or repeated.
                DataRow parafuso = estoque.Select("codigo = '0002'").Single();
                parafuso["minimo"] = 25.0;
                parafuso["maximo"] = 1500.0;
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "estoqueBindingNavigatorSaveItem").PerformClick());
                // The limits are read back by record_id 2, the record the test takes to hold code
                // 0002.
                DataTable gravado = Consulta("SELECT minimo, maximo FROM estoque WHERE record_id = 2");
                Assert.True(25.0 == Convert.ToDouble(gravado.Rows[0]["minimo"]), string.Join("\n", avisos));
                Assert.Equal(1500.0, Convert.ToDouble(gravado.Rows[0]["maximo"]));
            }
            finally
            {
                Fecha(tela);
            }
        }
    }
}
