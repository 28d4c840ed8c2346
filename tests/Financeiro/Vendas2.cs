using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The sales side's other jobs (payment plans, order search, commissions...), each through its screen as the program opens it.</summary>
    [Collection("Banco")]
    public class Vendas2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Payment plans (Fa_30_00, from the menu): a new plan with a 30-day condition, saved, is a plan of the company
        /// with the next number and its condition.
        /// </summary>
        [Fact]
        public void PlanoDePagamentoNovoGravaPlanoECondicao()
        {
            Form tela = Compras.Abre("Fa_30_00");
            long antes = 0;
            try
            {
                antes = Convert.ToInt64(Compras.Consulta("SELECT COALESCE(max(plano), 0) FROM planos_pagamento WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "toolStripButton1_Click", tela, EventArgs.Empty);
                    DataGridView condicoes = Compras.Campo<DataGridView>(tela, "grid32");
                    condicoes.Rows[condicoes.RowCount - 1].Cells["dias"].Value = 30;
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                });
                DataTable plano = Compras.Consulta("SELECT c.dias FROM planos_pagamento p JOIN planos_condicoes c ON c.plano_id = p.record_id WHERE p.empresa_id = @e AND p.plano = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", (short)(antes + 1)));
                Assert.True(plano.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(30, Convert.ToInt32(plano.Rows[0]["dias"]));
            }
            finally
            {
                Compras.Fecha(tela);
                // The plan is removed, so that the other tests see the seed's plans only.
                Compras.Consulta("DELETE FROM planos_condicoes WHERE plano_id IN (SELECT record_id FROM planos_pagamento WHERE empresa_id = @e AND plano > @p) RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", (short)antes));
                Compras.Consulta("DELETE FROM planos_pagamento WHERE empresa_id = @e AND plano > @p RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", (short)antes));
            }
        }
            /// <summary>
        /// Order search (Ge_18_00, from the menu) with its items (Ge_18_01): an order closed in Ge_23_23 is found among
        /// all orders with its seller, and its items window shows the order's product.
        /// </summary>
        [Fact]
        public void PesquisaPedidoAchaOPedidoFechadoEMostraSeusItens()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);

                tela = Compras.Abre("Ge_18_00");
                Compras.Campo<RadioButton>(tela, "rbTodos").Checked = true;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid31");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells["pedido"].Value) == numero);
                Assert.True(linha != null, string.Join("\n", avisos));
                Assert.False(string.IsNullOrEmpty(Convert.ToString(linha.Cells["vendedor"].Value)));

                grade.CurrentCell = linha.Cells[2];
                DataTable itens = null;
                avisos = Compras.NoDialogo("Ge_18_01", d =>
                {
                    itens = Compras.Campo<DataSet>(d, "dts4").Tables["pedido_item"].Copy();
                    d.Close();
                }, () => Compras.Chama(tela, "grid31_CellContentClick", grade, new DataGridViewCellEventArgs(2, linha.Index)));
                Assert.True(itens != null && itens.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0003", itens.Rows[0]["codigo"].ToString());
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
            }
        }
            /// <summary>The report stand-in's listing of the viewer's report (as the other report tests read it).</summary>
        private static string Listagem(Form visor, string nomeVisor)
        {
            object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(visor, nomeVisor).ReportSource;
            return (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
        }

        /// <summary>
        /// Sales report (Fa_33_00 → Fa_33_10, from the menu): today's period lists an order closed in Ge_23_23 today,
        /// with its customer and seller.
        /// </summary>
        [Fact]
        public void RelatorioDeVendasListaOPedidoDoDiaComClienteEVendedor()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);

                tela = Compras.Abre("Fa_33_00");
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fa_33_10", d => { listagem = Listagem(d, "crystalReportViewer1"); d.Close(); },
                    () => Compras.Chama(tela, "btnVisualizar_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("CONSUMIDOR", listagem);
                Assert.Contains("MARIA VENDEDORA", listagem);
                Assert.Contains(numero.ToString(), listagem);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
            }
        }

        /// <summary>Account search (Ge_64_00, from the menu): the typed start of a description lists the company's accounts that begin with it.</summary>
        [Fact]
        public void PesquisaContaListaAsContasQueComecamPeloTexto()
        {
            Form tela = Compras.Abre("Ge_64_00");
            try
            {
                Compras.Campo<TextBox>(tela, "txtNome").Text = "CAIXA";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "button_21_Click", tela, EventArgs.Empty));
                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid31");
                Assert.True(grade.Rows.Count > 0, string.Join("\n", avisos));
                Assert.All(grade.Rows.Cast<DataGridViewRow>(), r => Assert.StartsWith("CAIXA", r.Cells[0].Value.ToString()));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Payment forms (Ge_23_01, opened by the order's "orçamento" in Ge_23_23) with the instalments (Ge_23_02): the
        /// order's total on BOLETO in 2 instalments 30 days apart gives two instalments of half the total, 30 and 60
        /// days ahead, which the quote print (Ge_23_10) lists; the order's close writes its total as one movement, for the
        /// till (Fa_10_10) to settle.
        /// </summary>
        [Fact]
        public void FormasDePagamentoParcelamOBoletoEEntregamAsParcelasAoPedido()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                DataTable parcelas = null;
                string valorForma = null, listagem = null;
                List<string> avisos2 = new List<string>();
                List<string> avisos = Compras.NoDialogo("Ge_23_01", formas =>
                {
                    DataGridView grade = Compras.Campo<DataGridView>(formas, "grid31");
                    int linha = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 5).Index;
                    avisos2 = Compras.NoDialogo("Ge_23_02", d =>
                    {
                        Compras.Campo<RadioButton>(d, "radioParcelas").Checked = true;
                        Compras.Chama(d, "radioDiaFixo_Click", d, EventArgs.Empty);
                        Compras.Campo<Control>(d, "txtCondicao").Text = "2";
                        Compras.Campo<Control>(d, "txtIntervalo").Text = "30";
                        Compras.Chama(d, "btnGerar_Click", d, EventArgs.Empty);
                        Compras.Chama(d, "btnSalvar_Click", d, EventArgs.Empty);
                    }, () => Compras.Chama(formas, "grid31_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, linha)));
                    valorForma = Convert.ToString(grade.Rows[linha].Cells[2].Value);
                    Compras.Chama(formas, "btnImprimir_Click", formas, EventArgs.Empty);
                    Form orcamento = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Ge_23_10");
                    if (orcamento != null) { listagem = Listagem(orcamento, "OrcamentoViewer"); orcamento.Close(); }
                    parcelas = Compras.Campo<DataSet>(pedido, "dts1").Tables["caixa_movimento"].Copy();
                    Compras.Chama(formas, "btnConfirmar_Click", formas, EventArgs.Empty);
                }, () => Compras.Chama(pedido, "btnOrcamento_Click", pedido, EventArgs.Empty));
                Assert.True(parcelas != null && parcelas.Rows.Count == 2, string.Join("\n", avisos.Concat(avisos2)) + " valor=" + valorForma);
                Assert.Equal(45.8, Convert.ToDouble(valorForma), 2);
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(22.9, Convert.ToDouble(r["valor"]), 2));
                Assert.Equal(DateTime.Today.AddDays(30), Convert.ToDateTime(parcelas.Rows[0]["vencimento"]).Date);
                Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(parcelas.Rows[1]["vencimento"]).Date);
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(5, Convert.ToInt32(r["tipo"])));
                Assert.True(listagem != null && listagem.Contains("Tabela caixa_movimento (2 linhas)"), string.Join("\n", avisos) + listagem);

                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                DataTable movimentos = Compras.Consulta("SELECT valor FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text)));
                Assert.Equal(1, movimentos.Rows.Count);
                Assert.Equal(45.8, Convert.ToDouble(movimentos.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(pedido);
            }
        }
            /// <summary>
        /// Grouping orders (Ge_22_00, from the menu, with the order screen open): two closed orders inserted and grouped
        /// make a new order in Ge_23_23 holding their items, with both orders' total; closing it saves its items.
        /// </summary>
        [Fact]
        public void AgrupamentoDePedidosCriaPedidoComOsItensDosDois()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int primeiro = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(pedido, "btnNovoPedido_Click", pedido, EventArgs.Empty));
                busca = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ge_23_24");
                Venda.InsereProduto(busca, "0003", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int segundo = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                Assert.NotEqual(primeiro, segundo);

                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    tela = Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_22_00", 0);
                    foreach (int numero in new[] { primeiro, segundo })
                    {
                        Compras.Campo<Control>(tela, "txtPedido").Text = numero.ToString();
                        Compras.Chama(tela, "btnInserir_Click", tela, EventArgs.Empty);
                    }
                    Compras.Chama(tela, "btnAgrupar_Click", tela, EventArgs.Empty);
                });
                DataTable itens = Compras.Campo<DataSet>(pedido, "dts4").Tables["pedido_item"];
                List<DataRow> vivos = itens.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
                Assert.True(vivos.Count > 0, string.Join("\n", avisos));
                Assert.All(vivos, r => Assert.Equal("0003", r["codigo"].ToString()));
                Assert.True(Math.Abs(vivos.Sum(r => Convert.ToDouble(r["quantidade"])) - 3) < 1e-6, string.Join("\n", avisos));
                Assert.Equal("68,70", Compras.Campo<Control>(pedido, "label7").Text);

                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int agrupado = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                object quantidade = Compras.Consulta("SELECT SUM(quantidade) FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", agrupado)).Rows[0][0];
                Assert.True(agrupado > segundo && quantidade != DBNull.Value, string.Join("\n", avisos));
                Assert.Equal(3.0, Convert.ToDouble(quantidade), 4);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
            }
        }
            /// <summary>
        /// Cost-centre split (Ge_23_25, opened by an item's "Centro Custo" cell in Ge_23_23): the item put whole on the
        /// COMERCIAL centre, saved, and the order closed, writes the centre's movement for the order with the item's
        /// quantity and value. A second item (0004 ×2) put on COMERCIAL, cut there to 1, gets the missing 1 on
        /// ADMINISTRATIVO (its own missing quantity, not the first item's allocation taken off too). The order reversed
        /// and closed again keeps one movement for the item (the split replaced, not written once more).
        /// </summary>
        [Fact]
        public void CentroDeCustoDoItemGravaOMovimentoDoCentroAoFecharOPedido()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Venda.InsereProduto(busca, "0004", "2");
                DataGridView grade = Compras.Campo<DataGridView>(pedido, "grid1");
                int coluna = grade.Columns["centro_de_custo"].Index;
                List<string> salvo = new List<string>();
                double falta = 0;
                List<string> avisos = Compras.NoDialogo("Ge_23_25", d =>
                {
                    TreeView arvore = Compras.Campo<TreeView>(d, "tvCentro");
                    Func<string, TreeNode> centro = nome => arvore.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text.Contains(nome));
                    TreeNode comercial = centro("COMERCIAL");
                    Compras.Chama(d, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(comercial, MouseButtons.Left, 2, 0, 0));
                    DataGridView produtos = Compras.Campo<DataGridView>(d, "grid_produtos"), centros = Compras.Campo<DataGridView>(d, "grid_centro");
                    produtos.CurrentCell = produtos.Rows[1].Cells["codigo"];
                    Compras.Chama(d, "grid_produtos_Click", produtos, EventArgs.Empty);
                    Compras.Chama(d, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(comercial, MouseButtons.Left, 2, 0, 0));
                    centros.Focus();
                    centros.CurrentCell = centros.Rows[0].Cells["qtde"];
                    Janelas.Digita("1{ENTER}");
                    Compras.Chama(d, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(centro("ADMINISTRATIVO"), MouseButtons.Left, 2, 0, 0));
                    falta = Convert.ToDouble(centros.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Cells["qtde"].Value);
                    salvo = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(d, "toolStripButton1_Click", d, EventArgs.Empty));
                }, () => Compras.Chama(pedido, "grid1_CellContentClick", grade, new DataGridViewCellEventArgs(coluna, 0)));
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty)));
                Assert.True(falta == 1, falta + " " + string.Join("\n", avisos.Concat(salvo)));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);

                DataTable movimento = Compras.Consulta("SELECT m.quantidade, m.valor, c.descricao FROM centro_custo_m m JOIN centro_custo c ON c.empresa_id = m.empresa_id AND c.auxiliar = m.auxiliar " +
                    "WHERE m.empresa_id = @e AND m.pedido = @p AND m.uso = 1 AND m.id_pedido = (SELECT record_id FROM estoque WHERE empresa_id = @e AND codigo = '0003')", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(movimento.Rows.Count == 1, string.Join("\n", avisos.Concat(salvo)));
                Assert.Equal("COMERCIAL", movimento.Rows[0]["descricao"].ToString().Trim());
                Assert.Equal(2.0, Convert.ToDouble(movimento.Rows[0]["quantidade"]), 4);
                Assert.Equal(45.8, Convert.ToDouble(movimento.Rows[0]["valor"]), 2);
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btn_estornar_Click", pedido, EventArgs.Empty)));
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty)));
                movimento = Compras.Consulta("SELECT m.quantidade FROM centro_custo_m m WHERE m.empresa_id = @e AND m.pedido = @p AND m.uso = 1 AND m.id_pedido = (SELECT record_id FROM estoque WHERE empresa_id = @e AND codigo = '0003')", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(movimento.Rows.Count == 1, movimento.Rows.Count + " " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(pedido);
            }
        }
        /// <summary>
        /// The cost-centre split (Ge_23_25) opened for an item of a company with no expense account (parameter 25 at 0,
        /// an account not in its plan) opens and lists the item, its account's description left empty.
        /// </summary>
        [Fact]
        public void CentroDeCustoAbreParaItemSemContaDeDespesa()
        {
            int conta = Convert.ToInt32(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 25", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Func<int, DataTable> muda = valor => Compras.Consulta("UPDATE empresa_parametro SET campo_valor = @v WHERE empresa_id = @e AND item = 25 RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v", valor));
            muda(0);
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                DataGridView grade = Compras.Campo<DataGridView>(pedido, "grid1");
                int itens = -1;
                List<string> avisos = Compras.NoDialogo("Ge_23_25", d => { itens = Compras.Campo<DataGridView>(d, "grid_produtos").Rows.Count; d.Close(); },
                    () => Compras.Chama(pedido, "grid1_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["centro_de_custo"].Index, 0)));
                Assert.True(itens == 1 && avisos.Count == 0, itens + " " + string.Join("\n", avisos));
            }
            finally
            {
                muda(conta);
                Compras.Fecha(pedido);
            }
        }
            /// <summary>
        /// Sales prices (Ge_56_00, from the menu) with the mass change (Ge_56_10): a product found by code and ticked,
        /// raised 10% automatically on its sale price and updated, has its price in the table raised (80,00 → 88,00).
        /// </summary>
        [Fact]
        public void AlteracaoDePrecoAumentaOPrecoDoProdutoMarcadoNaTabela()
        {
            Form tela = Compras.Abre("Ge_56_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioCodigo").Checked = true;
                Compras.Campo<Control>(tela, "txtPesquisa").Text = "0005";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable precos = Compras.Campo<DataSet>(tela, "dts3").Tables["estoque_venda"];
                DataRow produto = precos.Rows.Cast<DataRow>().Single(r => r["codigo"].ToString() == "0005");
                int tabela = Convert.ToInt32(produto["tabela"]);
                double antes = Convert.ToDouble(produto["valor"]);
                produto["selecionado"] = true;
                avisos.AddRange(Compras.NoDialogo("Ge_56_10", d =>
                {
                    Compras.Campo<RadioButton>(d, "rbVenda").Checked = true;
                    Compras.Campo<RadioButton>(d, "rbAutomatico").Checked = true;
                    Compras.Campo<RadioButton>(d, "rbAumentar").Checked = true;
                    Compras.Campo<Control>(d, "txtPercentual").Text = "10";
                    Compras.Chama(d, "btnCalcular_Click", Compras.Campo<Control>(d, "btnCalcular"), EventArgs.Empty);
                    avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(d, "btnAtualizar_Click", d, EventArgs.Empty)));
                }, () => Compras.Chama(tela, "tbrAlteraPreco_Click", tela, EventArgs.Empty)));
                double depois = Convert.ToDouble(Compras.Consulta("SELECT valor FROM estoque_venda WHERE empresa_id = @e AND codigo = '0005' AND tabela = @t",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", tabela)).Rows[0][0]);
                Assert.True(Math.Abs(depois - Math.Round(antes * 1.1, 2)) < 0.001, string.Join("\n", avisos) + " antes=" + antes + " depois=" + depois);

                // the cost (0004, 85,00) raised 10%: Enter in the percentage, then Calculate, saves 93,50, not 10% on 10%
                Compras.Campo<Control>(tela, "txtPesquisa").Text = "0004";
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Compras.Campo<DataSet>(tela, "dts3").Tables["estoque_venda"].Rows.Cast<DataRow>().Single(r => r["codigo"].ToString() == "0004")["selecionado"] = true;
                avisos.AddRange(Compras.NoDialogo("Ge_56_10", d =>
                {
                    Compras.Campo<RadioButton>(d, "rbCusto").Checked = true;
                    Compras.Chama(d, "rbCusto_Click", Compras.Campo<RadioButton>(d, "rbCusto"), EventArgs.Empty);
                    Compras.Campo<RadioButton>(d, "rbAumentar").Checked = true;
                    TextBox percentual = Compras.Campo<TextBox>(d, "txtPercentual");
                    percentual.Focus();
                    percentual.SelectAll();
                    Janelas.Digita("10{ENTER}");
                    Compras.Chama(d, "btnCalcular_Click", Compras.Campo<Control>(d, "btnCalcular"), EventArgs.Empty);
                    avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(d, "btnAtualizar_Click", d, EventArgs.Empty)));
                }, () => Compras.Chama(tela, "tbrAlteraPreco_Click", tela, EventArgs.Empty)));
                double custo = Convert.ToDouble(Compras.Consulta("SELECT custo_mercadoria FROM estoque WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                Assert.True(Math.Abs(custo - 93.5) < 0.001, string.Join("\n", avisos) + " custo=" + custo);
            }
            finally
            {
                Compras.Consulta("UPDATE estoque SET custo_mercadoria = 85 WHERE empresa_id = @e AND codigo = '0004' RETURNING codigo", new NpgsqlParameter("e", Empresa));
                Compras.Fecha(tela);
            }
        }
            /// <summary>
        /// Reversal of a sale (Fa_21_00, from the menu): an order closed in Ge_23_23 and through the till (Fa_10_10), found
        /// by its number and reversed, is open again (situacao false), its cash movements are gone and the sale's ledger
        /// pair is no longer active.
        /// </summary>
        [Fact]
        public void EstornoDeVendaReabreOPedidoEApagaSeuMovimento()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                FechaNoCaixa(numero);

                tela = Compras.Abre("Fa_21_00");
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Campo<RadioButton>(tela, "rbVendas").Checked = true;
                    Compras.Campo<Control>(tela, "txtPedido").Text = numero.ToString();
                    Compras.Chama(tela, "Pesquisa_pedido", 1);
                    Compras.Chama(tela, "btnEstornar_Click", tela, EventArgs.Empty);
                });
                DataTable estado = Compras.Consulta("SELECT p.situacao, (SELECT count(*) FROM caixa_movimento m WHERE m.empresa_id = p.empresa_id AND m.pedido = p.pedido AND m.uso = 1) AS movimentos " +
                    "FROM pedido p WHERE p.empresa_id = @e AND p.uso = 1 AND p.pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.False(Convert.ToBoolean(estado.Rows[0]["situacao"]), string.Join("\n", avisos));
                Assert.Equal(0L, Convert.ToInt64(estado.Rows[0]["movimentos"]));
                DataTable partidas = Compras.Consulta("SELECT situacao FROM corrente WHERE empresa_id = @e AND pedido = @p AND historico = 'VENDA'",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.Equal(2, partidas.Rows.Count);
                Assert.All(partidas.Rows.Cast<DataRow>(), r => Assert.False(Convert.ToBoolean(r["situacao"])));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
            }
        }
        /// <summary>
        /// An order loaded in Ge_23_23 is marked in use (em_uso); closing the order screen frees it, so the NF-e monitor
        /// (Ge_81_00) may cancel its note.
        /// </summary>
        [Fact]
        public void FecharATelaDoPedidoLiberaOPedidoEmUso()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Venda.InsereProduto(busca, "0003", "1");
            Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
            int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
            Janelas.FechandoDialogos(() => pedido.Close());
            pedido = Compras.Abre("Ge_23_23");
            Compras.Campo<Control>(pedido, "txtPedido").Text = numero.ToString();
            Compras.Respondendo(DialogResult.OK, () => Compras.Chama(pedido, "txtPedido_Validating", pedido, new System.ComponentModel.CancelEventArgs()));
            Func<bool> emUso = () => Convert.ToBoolean(Compras.Consulta("SELECT em_uso FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)).Rows[0][0]);
            Assert.True(emUso());
            Janelas.FechandoDialogos(() => pedido.Close());
            Assert.False(emUso());
        }
        /// <summary>The closed order through the till (Fa_10_10) opened today, in DINHEIRO, as the till closes it.</summary>
        internal static void FechaNoCaixa(int numero)
        {
            if (Compras.Consulta("SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d AND status", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today }).Rows.Count == 0)
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Form financeiro = null;
            Compras.Respondendo(DialogResult.OK, () =>
            {
                financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                Compras.Chama(financeiro, "btn_caixa_Click", Compras.Campo<Control>(financeiro, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                Compras.Chama(financeiro, "pesquisa_pedido");
                Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty);
            });
            if (!financeiro.IsDisposed) Compras.Fecha(financeiro);
        }
            /// <summary>
        /// Daruma fiscal printer (Ge_70_00, from the menu, on the Daruma stand-in): the X reading and, confirmed, the
        /// Z reduction with today's date and the time reach the printer.
        /// </summary>
        [Fact]
        public void DarumaLeituraXEReducaoZChegamAImpressora()
        {
            Form tela = Compras.Abre("Ge_70_00");
            try
            {
                int antes = DARUMA32_CSharp.DARUMA32.Enviados.Count;
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Chama(tela, "button_21_Click_1", tela, EventArgs.Empty);
                    Compras.Chama(tela, "button_22_Click_1", tela, EventArgs.Empty);
                });
                List<string> enviados = DARUMA32_CSharp.DARUMA32.Enviados.Skip(antes).ToList();
                Assert.True(enviados.Count == 2, string.Join("\n", avisos.Concat(enviados)));
                Assert.Contains("LeituraX(", enviados[0]);
                // the printer takes the date as dd/MM/yyyy and the time as HH:mm:ss
                Assert.Matches(@"ReducaoZ\(" + DateTime.Now.ToString("dd/MM/yyyy") + @", \d\d:\d\d:\d\d\)$", enviados[1]);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>Bematech fiscal printer (Ge_71_00, from the menu, on the Bematech stand-in): the X reading and, confirmed, the Z reduction reach the printer.</summary>
        [Fact]
        public void BematechLeituraXEReducaoZChegamAImpressora()
        {
            Form tela = Compras.Abre("Ge_71_00");
            try
            {
                int antes = FiscalPrinterBematech.BemaFI32.Enviados.Count;
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Chama(tela, "button_21_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "button_22_Click", tela, EventArgs.Empty);
                });
                List<string> enviados = FiscalPrinterBematech.BemaFI32.Enviados.Skip(antes).ToList();
                Assert.True(enviados.Count == 2, string.Join("\n", avisos.Concat(enviados)));
                Assert.Contains("LeituraX(", enviados[0]);
                Assert.Contains("ReducaoZ(", enviados[1]);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
            /// <summary>
        /// Quote print (Ge_23_10, from the payment forms' "Imprimir" in Ge_23_01, opened by the order's quote button):
        /// the quote of a new order lists its item with the seller, the customer and the currency.
        /// </summary>
        [Fact]
        public void OrcamentoImprimeOItemDoPedidoComVendedorEClienteNaMoeda()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Ge_23_01", formas =>
                {
                    Compras.Chama(formas, "btnImprimir_Click", formas, EventArgs.Empty);
                    Form orcamento = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Ge_23_10");
                    if (orcamento != null)
                    {
                        listagem = Listagem(orcamento, "OrcamentoViewer");
                        orcamento.Close();
                    }
                    formas.Close();
                }, () => Compras.Chama(pedido, "btnOrcamento_Click", pedido, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("Tabela pedido_item (1 linhas)", listagem);
                Assert.Contains("ÓLEO LUBRIFICANTE 1L", listagem);
                Assert.Contains("MARIA VENDEDORA", listagem);
                Assert.Contains("CONSUMIDOR", listagem);
                Assert.Contains("REAL(R$)", listagem);
                Assert.Matches(@"(?m)^\s*cliente = [^;\r\n]*CONSUMIDOR[^;\r\n]*\r?$", listagem);
            }
            finally
            {
                Compras.Fecha(pedido);
            }
        }
            /// <summary>
        /// Consignment (Fa_12_00, opened from the main window while the order screen holds the order): an order of a
        /// registered customer (not the walk-in consumer) closed by "Fechar" with the seller is saved closed, with the
        /// financials still open, for that customer, and the product's stock goes down by the quantity.
        /// </summary>
        [Fact]
        public void ConsignacaoFechaOPedidoDoClienteEBaixaOEstoque()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<Control>(pedido, "txtCgc").Text = "52998224725";
                    Compras.Chama(pedido, "txtCgc_Validating", pedido, new System.ComponentModel.CancelEventArgs());
                });
                avisos.AddRange(Venda.InsereProduto(busca, "0004", "1"));
                double estoque = Convert.ToDouble(Compras.Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                avisos.AddRange(Compras.Respondendo(DialogResult.No, () =>
                {
                    Form consignacao = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_12_00", 0);
                    Compras.Chama(consignacao, "button_21_Click", consignacao, EventArgs.Empty);
                }));
                int numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                DataTable fechado = Compras.Consulta("SELECT p.situacao, p.caixa, d.nome FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @e AND p.uso = 1 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(fechado.Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(Convert.ToBoolean(fechado.Rows[0]["situacao"]));
                Assert.False(Convert.ToBoolean(fechado.Rows[0]["caixa"]));
                Assert.Equal("JOÃO DA SILVA", fechado.Rows[0]["nome"].ToString().Trim());
                Assert.Equal(estoque - 1, Convert.ToDouble(Compras.Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 4);
            }
            finally
            {
                Compras.Fecha(pedido);
            }
        }
    
        /// <summary>
        /// Sales by department (Fa_37_00 → Fa_37_10, from the menu): today's period lists the item of an order closed in
        /// Ge_23_23 today and invoiced (its nota set here, as the invoice would), under SEM DEPARTAMENTO.
        /// </summary>
        [Fact]
        public void VendasPorDepartamentoListaOItemDoPedidoFaturadoDoDia()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            int numero = 0;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                Compras.Consulta("UPDATE pedido SET nota = @n WHERE empresa_id = @e AND pedido = @p AND uso = 1 RETURNING 1",
                    new NpgsqlParameter("n", 990000 + numero), new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));

                tela = Compras.Abre("Fa_37_00");
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fa_37_10", d => { listagem = Listagem(d, "crv"); d.Close(); },
                    () => Compras.Chama(tela, "btnVisualizar_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("SEM DEPARTAMENTO", listagem);
                Assert.Contains((990000 + numero).ToString(), listagem);
                Assert.Contains("0003", listagem);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
                if (numero > 0) Compras.Consulta("UPDATE pedido SET nota = 0 WHERE empresa_id = @e AND pedido = @p AND uso = 1 RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
            }
        }

        /// <summary>
        /// Sales by brand (Fa_36_00 → Fa_36_10, from the menu), all brands and customers: an order closed in Ge_23_23 today
        /// and taken at the till (its caixa set here, as the till settlement would) puts its quantity sold on the product's line.
        /// </summary>
        [Fact]
        public void VendasPorMarcaSomaAQuantidadeVendidaDoProduto()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            int numero = 0;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                numero = Convert.ToInt32(Compras.Campo<Control>(pedido, "txtPedido").Text);
                Compras.Consulta("UPDATE pedido SET caixa = true WHERE empresa_id = @e AND pedido = @p AND uso = 1 RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));

                tela = Compras.Abre("Fa_36_00");
                Compras.Campo<DateTimePicker>(tela, "dateInicio").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateFinal").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                DataTable estoque = null;
                List<string> avisos = Compras.NoDialogo("Fa_36_10", d => { estoque = ((DataSet)Compras.Campo<object>(tela, "dts3")).Tables["estoque"].Copy(); d.Close(); },
                    () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.True(estoque != null, string.Join("\n", avisos));
                DataRow linha = estoque.Select("codigo = '0003'").FirstOrDefault();
                Assert.NotNull(linha);
                Assert.True(Convert.ToDouble(linha["quantidade_venda"]) >= 2);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
                if (numero > 0) Compras.Consulta("UPDATE pedido SET caixa = false WHERE empresa_id = @e AND pedido = @p AND uso = 1 RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
            }
        }

        /// <summary>
        /// Sold products by invoice (Fa_35_00 → Fa_35_10, from the menu), with its default choices (sales, with financials,
        /// stock taken): today's issued invoice of product 0003 (inserted here, as the invoice screen would) is listed.
        /// </summary>
        [Fact]
        public void ProdutosVendidosListaOItemDaNotaDoDia()
        {
            const int nota = 990035;
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nota),
                new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Form tela = null;
            try
            {
                executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada, gerou_financeiro, tipo, ipi, outras, seguro, icms_s, total_desconto, frete) " +
                    "VALUES (@e, @n, 1, 55, @hoje, 3, 20, true, false, true, 1, 0, 0, 0, 0, 0, 0) RETURNING 1");
                executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade, unitario, total, cfo, unidade, atualizou_estoque, estoque_id) " +
                    "SELECT @e, @n, 1, 55, 1, codigo, nome, 2, 10, 20, '5102', 'UN', true, record_id FROM estoque WHERE empresa_id = @e AND codigo = '0003' RETURNING 1");

                tela = Compras.Abre("Fa_35_00");
                Compras.Campo<DateTimePicker>(tela, "dateInicio").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateFinal").Value = DateTime.Today;
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fa_35_10", d => { listagem = Listagem(d, "crystalReportViewer1"); d.Close(); },
                    () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains(nota.ToString(), listagem);
                Assert.Contains("0003", listagem);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                executa("DELETE FROM nota_item WHERE empresa_id = @e AND nota = @n AND uso = 1 RETURNING 1");
                executa("DELETE FROM nota WHERE empresa_id = @e AND nota = @n AND uso = 1 RETURNING 1");
            }
        }

        /// <summary>
        /// Bank slips (Fa_24_00 → Fa_24_10, from the menu): an open receivable of today's till for COMERCIAL CLIENTE LTDA
        /// (its title and cash movement inserted here, as the till would), found by emission and ticked, is printed on the
        /// company's bank 001 wallet with the customer and the title, its bar code made without error.
        /// </summary>
        [Fact]
        public void BoletoImprimeOTituloDoCaixaDoDia()
        {
            const int titulo = 990024;
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titulo),
                new NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(30) },
                new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Timestamp) { Value = DateTime.Today });
            Form tela = null;
            try
            {
                executa("INSERT INTO titulos (empresa_id, titulo, valor, saldo, vencimento, situacao, baixas, posicao, parcela, complemento) " +
                    "VALUES (@e, @t, 150, 150, @v, true, 0, true, 1, 'BOLETO DO TESTE') RETURNING 1");
                executa("INSERT INTO caixa_movimento (empresa_id, uso, titulo, diversos_id, valor, parcela, vencimento, data, banco, agencia, conta) " +
                    "VALUES (@e, 1, @t, 4, 150, 1, @v, @hoje, '001', '1234', '12345') RETURNING 1");

                tela = Compras.Abre("Fa_24_00");
                Compras.Campo<RadioButton>(tela, "rbEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataTable titulos = ((DataSet)Compras.Campo<object>(tela, "dts4")).Tables["titulos"];
                DataRow linha = titulos.Select("titulo = " + titulo).FirstOrDefault();
                Assert.True(linha != null, string.Join("\n", avisos));
                linha["selecionado"] = true;
                string listagem = null;
                avisos = Compras.NoDialogo("Fa_24_10", d => { listagem = Listagem(d, "crvBoletos"); d.Close(); },
                    () => Compras.Chama(tela, "toolStripButton_Imprimir_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("COMERCIAL CLIENTE LTDA", listagem);
                Assert.Contains(titulo.ToString(), listagem);
                Assert.DoesNotContain(avisos, a => a.Contains("codigo de barras"));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                executa("DELETE FROM caixa_movimento WHERE empresa_id = @e AND titulo = @t RETURNING 1");
                executa("DELETE FROM titulos WHERE empresa_id = @e AND titulo = @t RETURNING 1");
            }
        }

        /// <summary>
        /// Bank slips of Santander (Fa_24_00 → Fa_24_10, bank 033 wallet 101 on the agency and account of the seeded bank 001,
        /// the beneficiary code 123456 in operacao, shorter than its 7 digits): the typeable line's groups 1 to 3 carry the bar code's free field.
        /// </summary>
        [Fact]
        public void BoletoDoSantanderComCodigoCurtoTemNaLinhaDigitavelOCampoLivreDoCodigoDeBarras()
        {
            const int titulo = 990033;
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titulo),
                new NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(30) },
                new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Timestamp) { Value = DateTime.Today });
            Form tela = null;
            try
            {
                // the screen lists open titles only while no remittance was made (item 55 holds the last remittance's number)
                executa("UPDATE empresa_parametro SET campo_valor = 0 WHERE empresa_id = @e AND item = 55 RETURNING 1");
                executa("INSERT INTO banco (banco, nome) VALUES ('033', 'SANTANDER') RETURNING 1");
                executa("INSERT INTO empresa_bancos (empresa_id, banco, agencia, dac_agencia, conta, dac_conta, carteira, nosso_numero, operacao, instrucoes) " +
                    "VALUES (@e, '033', '1234', '0', '12345', '0', '101', '0', '123456', '') RETURNING 1");
                executa("INSERT INTO titulos (empresa_id, titulo, valor, saldo, vencimento, situacao, baixas, posicao, parcela, complemento) " +
                    "VALUES (@e, @t, 150, 150, @v, true, 0, true, 1, 'BOLETO SANTANDER') RETURNING 1");
                executa("INSERT INTO caixa_movimento (empresa_id, uso, titulo, diversos_id, valor, parcela, vencimento, data, banco, agencia, conta) " +
                    "VALUES (@e, 1, @t, 4, 150, 1, @v, @hoje, '033', '1234', '12345') RETURNING 1");

                tela = Compras.Abre("Fa_24_00");
                ComboBox bancos = Compras.Campo<ComboBox>(tela, "comboBancos");
                bancos.SelectedIndex = bancos.FindString("033");
                ComboBox carteiras = Compras.Campo<ComboBox>(tela, "comboCarteira");
                carteiras.SelectedIndex = carteiras.FindStringExact("101");
                Compras.Campo<RadioButton>(tela, "rbEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataRow linha = ((DataSet)Compras.Campo<object>(tela, "dts4")).Tables["titulos"].Select("titulo = " + titulo).FirstOrDefault();
                Assert.True(linha != null, string.Join("\n", avisos));
                linha["selecionado"] = true;
                string listagem = null;
                avisos = Compras.NoDialogo("Fa_24_10", d => { listagem = Listagem(d, "crvBoletos"); d.Close(); },
                    () => Compras.Chama(tela, "toolStripButton_Imprimir_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                financeiro.Calculos_Boleto boleto = Compras.Campo<financeiro.Calculos_Boleto>(tela, "boletos");
                string digitos = boleto.linha_digitavel.Replace(".", "").Replace(" ", "");
                Assert.Equal(boleto.cod_barra_numerico.Substring(19), digitos.Substring(4, 5) + digitos.Substring(10, 10) + digitos.Substring(21, 10));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                executa("DELETE FROM caixa_movimento WHERE empresa_id = @e AND titulo = @t RETURNING 1");
                executa("DELETE FROM titulos WHERE empresa_id = @e AND titulo = @t RETURNING 1");
                executa("DELETE FROM empresa_bancos WHERE empresa_id = @e AND banco = '033' RETURNING 1");
                executa("DELETE FROM banco WHERE banco = '033' RETURNING 1");
            }
        }

        /// <summary>
        /// Bank slips of banks 356 and 347, wallet 20 (Calculos_Boleto, as Fa_24_00 calls it): the typeable line's group 2
        /// carries the account, its digit and the first three of the 13-digit reference number, as the bar code does.
        /// </summary>
        [Fact]
        public void BoletoDaCarteiraVinteTemNaLinhaDigitavelONossoNumeroDoCodigoDeBarras()
        {
            foreach (string banco in new[] { "356", "347" })
            {
                financeiro.Calculos_Boleto calculo = new financeiro.Calculos_Boleto();
                calculo.calculos(banco, "1234", "1234567", "0", "1234567", DateTime.Today.AddDays(30), 100, "20", 0, "", "", "0", "1");
                string dv = calculo.Ag_CodCedente.Substring(calculo.Ag_CodCedente.Length - 1);
                Assert.Equal("234567" + dv + "000", calculo.linha_digitavel.Split(' ')[1].Replace(".", "").Substring(0, 10));
            }
        }

        /// <summary>
        /// Bank slips of remitted titles (Fa_24_00 with parameter 55 set, the "Sispag" mode): a title remitted today on the
        /// company's bank 001 (its sispag row inserted here, as the CNAB remittance Fi_18_00 writes it) is listed with its
        /// remittance, which the remittance filter offers.
        /// </summary>
        [Fact]
        public void BoletoRemetidoListaOTituloComSuaRemessa()
        {
            const int titulo = 990124;
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titulo),
                new NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(30) },
                new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Form tela = null;
            try
            {
                executa("UPDATE empresa_parametro SET campo_valor = 1 WHERE empresa_id = @e AND item = 55 RETURNING 1");
                executa("INSERT INTO titulos (empresa_id, titulo, valor, saldo, vencimento, situacao, baixas, posicao, parcela, complemento) " +
                    "VALUES (@e, @t, 150, 150, @v, true, 0, true, 1, 'BOLETO REMETIDO') RETURNING 1");
                executa("INSERT INTO sispag (empresa_id, titulo, cliente_id, nome, valor, vencimento, data, remessa, tipo, modelo, banco, agencia, conta, carteira, nosso_numero, ocorrencia) " +
                    "VALUES (@e, @t, 4, 'COMERCIAL CLIENTE LTDA', 150, @v, @hoje, 77, 'RM', 'C', '001', '1234', '12345', '17', '0000077', '') RETURNING 1");

                tela = Compras.Abre("Fa_24_00");
                Compras.Campo<RadioButton>(tela, "rbEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataRow linha = ((DataSet)Compras.Campo<object>(tela, "dts4")).Tables["titulos"].Select("titulo = " + titulo).FirstOrDefault();
                Assert.True(linha != null, string.Join("\n", avisos));
                Assert.Equal(77L, linha["remessa"]);
                Assert.Contains(77L, Compras.Campo<ComboBox>(tela, "cbRemessa").Items.Cast<object>());
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                executa("UPDATE empresa_parametro SET campo_valor = 0 WHERE empresa_id = @e AND item = 55 RETURNING 1");
                executa("DELETE FROM sispag WHERE empresa_id = @e AND titulo = @t RETURNING 1");
                executa("DELETE FROM titulos WHERE empresa_id = @e AND titulo = @t RETURNING 1");
            }
        }

        /// <summary>
        /// E-mailing NF-e files (Ge_92_00, from the menu): today's authorised NF-e of COMERCIAL CLIENTE LTDA (inserted here with
        /// its signed XML, as the NF-e screen would keep them), ticked and sent, reaches the company's SMTP server (its
        /// settings pointed at a small sink in the test) for the customer's address with the protocol and the XML, and the
        /// note is marked as e-mailed. A cancelled NF-e whose cancellation file is not on disk is not sent with its authorised
        /// XML kept in the database as the cancellation's confirmation; it is reported as not found.
        /// </summary>
        [Theory]
        [InlineData(990092, true, "135260000099092")]
        [InlineData(91300, false, "135260000091300")]
        public void EmailDaNFeEnviaOXmlAoClienteEMarcaANota(int nota, bool autorizada, string protocolo)
        {
            string chave = "3526121122233300018155001000" + nota.ToString("D6") + "1000000000";
            chave = chave.Substring(0, 44);
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nota), new NpgsqlParameter("c", chave),
                new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            var servidor = new CaixaSmtp();
            string smtp = null;
            Form tela = null;
            try
            {
                smtp = Convert.ToString(executa("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 58").Rows[0][0]);
                Compras.Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58 RETURNING 1", new NpgsqlParameter("e", Empresa),
                    new NpgsqlParameter("s", "localhost|" + servidor.Porta + "|False|mestre@localhost||mestre@localhost"));
                Compras.Consulta("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada, protocolo_nfe, nfe_chave_acesso, email) " +
                    "VALUES (@e, @n, 6, 9, @hoje, 4, 20, @a, false, @p, @c, false) RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", nota), new NpgsqlParameter("c", chave),
                    new NpgsqlParameter("hoje", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today }, new NpgsqlParameter("a", autorizada), new NpgsqlParameter("p", protocolo));
                executa("INSERT INTO atividade_economica (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, xml) " +
                    "VALUES (@e, @n, 6, 9, @hoje, 4, 20, '<nfeProc><NFe><infNFe Id=\"NFe' || @c || '\"/></NFe></nfeProc>') RETURNING 1");

                tela = Compras.Abre("Ge_92_00");
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataRow linha = ((DataSet)Compras.Campo<object>(tela, "dts3")).Tables["nota"].Select("nota = " + nota).FirstOrDefault();
                Assert.True(linha != null, string.Join("\n", avisos));
                linha["email"] = true;
                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "toolStripButton1_Click", tela, EventArgs.Empty));
                if (!autorizada)
                {
                    Assert.DoesNotContain(chave, string.Join("\n", servidor.Mensagens));
                    Assert.Contains(avisos, a => a.Contains("não foi localizado") && a.Contains(nota.ToString()));
                    return;
                }
                string recebido;
                Assert.True(servidor.Mensagens.TryDequeue(out recebido), string.Join("\n", avisos));
                Assert.Contains("compras@cliente.com.br", recebido);
                Assert.Contains(protocolo, recebido);
                Assert.Contains(chave + "-procNFe.xml", recebido);
                Assert.True((bool)executa("SELECT email FROM nota WHERE empresa_id = @e AND nota = @n AND uso = 6").Rows[0][0], string.Join("\n", avisos));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                servidor.Dispose();
                foreach (string f in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, chave + "-procNFe.*", System.IO.SearchOption.AllDirectories)) System.IO.File.Delete(f);
                executa("DELETE FROM atividade_economica WHERE empresa_id = @e AND nota = @n AND uso = 6 RETURNING 1");
                executa("DELETE FROM nota WHERE empresa_id = @e AND nota = @n AND uso = 6 RETURNING 1");
                if (smtp != null) Compras.Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58 RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("s", smtp));
            }
        }
            /// <summary>
        /// Grouping (Ge_22_00) of one exchange order, whose items are of two types (the returned unit, tipo 2, and the new
        /// product, tipo 1): the order lists once per type, but the new order in Ge_23_23 holds each of its items once.
        /// </summary>
        [Fact]
        public void AgrupamentoDePedidoComDoisTiposDeItemCopiaCadaItemUmaVez()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Venda.InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                string vendido = Compras.Campo<Control>(pedido, "txtPedido").Text;
                Compras.NoDialogo("Ge_23_05", d => d.BeginInvoke((Action)(() =>
                {
                    Compras.Respondendo(DialogResult.Yes, () =>
                    {
                        Compras.Campo<Control>(d, "txtNumeroPedido").Text = vendido;
                        Compras.Chama(d, "txtNumeroPedido_PreviewKeyDown", d, new PreviewKeyDownEventArgs(Keys.Enter));
                        DataGridView itens = Compras.Campo<DataGridView>(d, "gridProdutoPedido");
                        itens.CurrentCell = itens.Rows[0].Cells["qtd_troca"];
                        Compras.Chama(d, "gridProdutoPedido_CellClick", itens, new DataGridViewCellEventArgs(itens.Columns["btn_troca"].Index, 0));
                        Compras.Chama(d, "btnGerarPedido_Click", d, EventArgs.Empty);
                    });
                    d.Close();
                })), () => Compras.Chama(pedido, "btnTrocar_Click", pedido, EventArgs.Empty));
                Venda.InsereProduto(busca, "0004", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                string troca = Compras.Campo<Control>(pedido, "txtPedido").Text;

                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    tela = Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_22_00", 0);
                    Compras.Campo<Control>(tela, "txtPedido").Text = troca;
                    Compras.Chama(tela, "btnInserir_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btnAgrupar_Click", tela, EventArgs.Empty);
                });
                List<DataRow> vivos = Compras.Campo<DataSet>(pedido, "dts4").Tables["pedido_item"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
                Assert.True(vivos.Count == 2, string.Join("\n", avisos.Concat(vivos.Select(r => r["codigo"] + " x" + r["quantidade"]))));
                Assert.Equal(new[] { "0003", "0004" }, vivos.Select(r => r["codigo"].ToString()).OrderBy(c => c));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Fecha(pedido);
            }
        }

        /// <summary>
        /// Sales prices' mass change (Ge_56_00 → Ge_56_10): from the manual sale mode, the cost option turns the automatic
        /// mode on with its percentage and Calculate enabled, so the cost can be changed; with the percentage left empty,
        /// saving the sale prices asks and saves them (the percentage is not used there).
        /// </summary>
        [Fact]
        public void AlteracaoDePrecoLiberaOPercentualDoCustoESalvaSemPercentual()
        {
            Form tela = Compras.Abre("Ge_56_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioCodigo").Checked = true;
                Compras.Campo<Control>(tela, "txtPesquisa").Text = "0005";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Compras.Campo<DataSet>(tela, "dts3").Tables["estoque_venda"].Rows.Cast<DataRow>().Single(r => r["codigo"].ToString() == "0005")["selecionado"] = true;
                bool percentual = false, calcular = false;
                avisos.AddRange(Compras.NoDialogo("Ge_56_10", d =>
                {
                    RadioButton manual = Compras.Campo<RadioButton>(d, "rbManual"), custo = Compras.Campo<RadioButton>(d, "rbCusto");
                    manual.Checked = true;
                    Compras.Chama(d, "rbAutomatico_Click", manual, EventArgs.Empty);
                    custo.Checked = true;
                    Compras.Chama(d, "rbCusto_Click", custo, EventArgs.Empty);
                    percentual = Compras.Campo<Control>(d, "painelPercentual").Enabled;
                    calcular = Compras.Campo<Control>(d, "btnCalcular").Enabled;
                    Compras.Campo<RadioButton>(d, "rbVenda").Checked = true;
                    Compras.Campo<Control>(d, "txtPercentual").Text = "";
                    avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(d, "btnAtualizar_Click", d, EventArgs.Empty)));
                    if (!d.IsDisposed) d.Close();
                }, () => Compras.Chama(tela, "tbrAlteraPreco_Click", tela, EventArgs.Empty)));
                Assert.True(percentual, string.Join("\n", avisos));
                Assert.True(calcular);
                Assert.Contains(avisos, a => a.Contains("atualizada com sucesso"));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
}
}
