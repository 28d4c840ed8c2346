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
    /// <summary>More jobs of 002_estoque, each through its screen opened from the menu.</summary>
    [Collection("Banco")]
    public class Estoque2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Stock movement (Et_08_00): for the period, a product's stock entries (purchases, uso 7) and outputs (sales, uso 1) are summed.</summary>
        [Fact]
        public void MovimentacaoNoEstoqueSomaEntradasESaidasDoPeriodo()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE pedido IN (96602, 96603) AND uso IN (1, 7)", "DELETE FROM pedido WHERE pedido IN (96602, 96603) AND uso IN (1, 7)",
                "DELETE FROM estoque WHERE codigo = 'T0801'"
            });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, codigo1, nome, marca, unidade, quantidade, custo_mercadoria, situacao) VALUES (@e, 'T0801', '1', 'ARRUELA DE TESTE', 'GENÉRICA', 1, 50, 0.5, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (@e, 7, 96602, 5, @d), (@e, 1, 96603, 2, @d)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, codigo, produto, quantidade, unitario, operacao, atualizou_estoque) VALUES " +
                "(@e, 7, 96602, 'T0801', 'ARRUELA DE TESTE', 20, 0.5, TRUE, TRUE), (@e, 1, 96603, 'T0801', 'ARRUELA DE TESTE', 8, 1.0, FALSE, TRUE)", p()));
            Form tela = Abre("Et_08_00");
            try
            {
                Campo<DateTimePicker>(tela, "dtInicial").Value = DateTime.Today.AddDays(-1);
                Campo<DateTimePicker>(tela, "dtFinal").Value = DateTime.Today;
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnRelatorio").PerformClick());
                DataRow linha = Campo<DataTable>(tela, "dtEstoque").Select("codigo = 'T0801'").Single();
                Assert.Equal(20.0, Convert.ToDouble(linha["minimo"]), 3);
                Assert.Equal(8.0, Convert.ToDouble(linha["maximo"]), 3);
                Assert.Equal("PEÇAS", linha["codigo1"].ToString());
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }

        /// <summary>Invoice balance adjustment (Et_20_00): the purchase invoice's items (nota_item uso 7) are listed by invoice number; a new balance typed in the grid is saved.</summary>
        [Fact]
        public void AcertoDeSaldoDaNotaGravaONovoSaldoDoItem()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM nota_item WHERE uso = 7 AND nota = 96607");
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO nota_item (empresa_id, uso, nota, codigo, produto, quantidade, saldo) VALUES (@e, 7, 96607, '0001', 'PARAFUSO SEXTAVADO 1/4', 10, 10)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Et_20_00");
            try
            {
                // Nota chosen after Produto: only the invoice box is enabled, no product search opens
                NoDialogo("Re_05_00", busca => busca.Close(), () => Campo<RadioButton>(tela, "rbPorProduto").PerformClick());
                var escolha = Respondendo(DialogResult.Cancel, () => Campo<RadioButton>(tela, "rbPorNota").PerformClick());
                Assert.True(escolha.Count == 0 && Campo<TextBox>(tela, "txtNota").Enabled && !Campo<TextBox>(tela, "txtProduto").Enabled, string.Join("\n", escolha));
                Campo<RadioButton>(tela, "rbPorNota").Checked = true;
                Campo<TextBox>(tela, "txtNota").Text = "96607";
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnRelatorio").PerformClick());
                DataGridView grade = Campo<DataGridView>(tela, "gridItens");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal(10.0, Convert.ToDouble(grade.Rows[0].Cells["colSaldo"].Value), 3);

                grade.CurrentCell = grade.Rows[0].Cells["colSaldo"];
                grade.Rows[0].Cells["colSaldo"].Value = 4.0;
                var validando = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { 3, 0, "4,00" }, null);
                Respondendo(DialogResult.OK, () => Chama(tela, "gridItens_CellValidating", grade, validando));
                Assert.Equal(4.0, Convert.ToDouble(Consulta("SELECT saldo FROM nota_item WHERE uso = 7 AND nota = 96607").Rows[0]["saldo"]), 3);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Industrialisation order (Op_08_00): the client found by its CNPJ, a product to produce picked in the product
        /// search (Re_05_00) and its quantity typed; Salvar writes the order (pedido uso 27) with the product as item, and the
        /// order search (Op_08_01) finds it and brings it back.
        /// </summary>
        [Fact]
        public void OrdemDeIndustrializacaoSalvaClienteEProduto()
        {
            Form tela = Abre("Op_08_00");
            try
            {
                Respondendo(DialogResult.OK, () => Chama(tela, "Novo"));
                TextBox cnpj = Campo<TextBox>(tela, "txtCNPJForn");
                cnpj.Text = "45997418000153";
                Chama(tela, "txtCNPJForn_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Return));
                TabControl abas = Campo<TabControl>(tela, "flatTabControl1");
                abas.SelectedTab = Campo<TabPage>(tela, "tabItens");
                var avisos = NoDialogo("Re_05_00", busca =>
                {
                    BindingSource produtos = (BindingSource)busca.GetType().GetField("estoqueBindingSource").GetValue(busca);
                    produtos.Position = produtos.Find("codigo", "0004");
                    Chama(tela, "gridPrincipais_DoubleClick", busca, EventArgs.Empty);
                    busca.Close();
                }, () => Campo<Button>(tela, "btnAddItensProd").PerformClick());
                DataTable itens = Campo<DataTable>(tela, "dtItensProduzir");
                Assert.True(itens.Rows.Count == 1, string.Join("\n", avisos));
                DataGridView grade = Campo<DataGridView>(tela, "gridItensProduzir");
                Assert.Equal("0004", grade.Rows[0].Cells["colCodIP"].Value);
                itens.Rows[0]["quantidade"] = 6m;

                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvar").PerformClick());
                DataTable ordem = Consulta("SELECT p.pedido, pi.codigo, pi.quantidade FROM pedido p JOIN pedido_item pi ON pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido " +
                    " WHERE p.empresa_id = @e AND p.uso = 27 AND p.cliente_id = 4 AND pi.teto = 1 ORDER BY p.pedido DESC", new NpgsqlParameter("e", Empresa));
                Assert.True(ordem.Rows.Count > 0, string.Join("\n", avisos));
                Assert.Equal("0004", ordem.Rows[0]["codigo"]);
                Assert.Equal(6.0, Convert.ToDouble(ordem.Rows[0]["quantidade"]), 3);

                // its search (Op_08_01, the Localizar button): the orders of the period; a click brings the order back
                Respondendo(DialogResult.OK, () => Chama(tela, "Novo"));
                abas.SelectedTab = Campo<TabPage>(tela, "tabOrdem");
                avisos = NoDialogo("Op_08_01", busca =>
                {
                    Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                    DataGridView ordens = Campo<DataGridView>(busca, "gridOrdens");
                    ordens.CurrentCell = ordens.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["pedidoDataGridViewTextBoxColumn"].Value) == ordem.Rows[0]["pedido"].ToString()).Cells["pedidoDataGridViewTextBoxColumn"];
                    Chama(busca, "gridOrdens_CellClick", ordens, new DataGridViewCellEventArgs(ordens.CurrentCell.ColumnIndex, ordens.CurrentCell.RowIndex));
                }, () => Campo<Button>(tela, "btnLocOP").PerformClick());
                Assert.True(Campo<TextBox>(tela, "txtNumero").Text == ordem.Rows[0]["pedido"].ToString(), string.Join("\n", avisos));
                Assert.Equal("0004", itens.Rows.Cast<DataRow>().Single()["codigo"]);
            }
            finally
            {
                Fecha(tela);
            }
        }
        /// <summary>
        /// Industrialisation order (Op_08_00) closed with the client's own material: the product is made of the client's
        /// plate (abc 4, no storage quantity), which came on the client's invoice (balance 50). The plate drawn from the
        /// invoice is listed, not reserved; closing the order makes the sale order with the product and the plate, and no
        /// line for the invoice's left balance, whose reserve box was not ticked.
        /// </summary>
        [Fact]
        public void FechamentoDaOrdemDeIndustrializacaoNaoVendeOSaldoNaoReservado()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM produtos_receita WHERE codigo = '0004'", "DELETE FROM nota_item WHERE nota = 90801", "DELETE FROM nota WHERE nota = 90801",
                "DELETE FROM estoque_venda WHERE codigo = 'T0801'", "DELETE FROM estoque WHERE codigo = 'T0801'" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, nome, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, situacao, abc, tipo, qtd_estocagem, " +
                "icmsv, percentual_ipi, aliquota_pis, aliquota_cofins, peso, cfo_saida) VALUES (@e, 'T0801', 'CHAPA DO CLIENTE', 1, 1, 1, 0, 2, TRUE, '4', 1, NULL, 0, 0, 0, 0, 1, '5902')", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@e, 'T0801', 1, 3)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, unidade) VALUES (@e, '0004', 'T0801', 1, '1')", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO nota (empresa_id, nota, tipo, uso, cliente_id, estornada, data_emissao, hora_saida) VALUES (@e, 90801, 3, 7, 4, FALSE, CURRENT_DATE, '08:00')", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO nota_item (empresa_id, nota, uso, codigo, estoque_id, quantidade, saldo, unitario, unidade) " +
                "SELECT @e, 90801, 7, 'T0801', record_id, 50, 50, 2, 'UN' FROM estoque WHERE codigo = 'T0801'", p()));
            Form tela = Abre("Op_08_00");
            try
            {
                Respondendo(DialogResult.OK, () => Chama(tela, "Novo"));
                TextBox cnpj = Campo<TextBox>(tela, "txtCNPJForn");
                cnpj.Text = "45997418000153";
                Chama(tela, "txtCNPJForn_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Return));
                Campo<TabControl>(tela, "flatTabControl1").SelectedTab = Campo<TabPage>(tela, "tabItens");
                var avisos = NoDialogo("Re_05_00", busca =>
                {
                    BindingSource produtos = (BindingSource)busca.GetType().GetField("estoqueBindingSource").GetValue(busca);
                    produtos.Position = produtos.Find("codigo", "0004");
                    Chama(tela, "gridPrincipais_DoubleClick", busca, EventArgs.Empty);
                    busca.Close();
                }, () => Campo<Button>(tela, "btnAddItensProd").PerformClick());
                DataTable notas = Campo<DataTable>(tela, "dtNotasCompra");
                Assert.True(notas.Rows.Count == 1, string.Join("\n", avisos));
                Campo<DataTable>(tela, "dtItensProduzir").Rows[0]["quantidade"] = 1m;
                Campo<DataTable>(tela, "dtEstrutura").Select("codigo = 'T0801'").Single()["quantidade"] = 1m;
                Campo<TextBox>(tela, "txtAuxDebito").Text = "41";
                Campo<TextBox>(tela, "txtAuxCred").Text = "21";

                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnFechar").PerformClick());
                DataTable venda = Consulta("SELECT pi.codigo, pi.quantidade FROM pedido o JOIN pedido p ON p.empresa_id = o.empresa_id AND p.uso = 1 AND p.n_os = 0 AND p.ordem_producao = o.pedido::text " +
                    " JOIN pedido_item pi ON pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido " +
                    " WHERE o.empresa_id = @e AND o.uso = 27 AND o.situacao AND o.pedido = @o ORDER BY pi.item", p().Concat(new[] { new NpgsqlParameter("o", Convert.ToInt32(Campo<TextBox>(tela, "txtNumero").Text)) }).ToArray());
                Assert.True(venda.Rows.Count > 0, string.Join("\n", avisos));
                Assert.Equal(new[] { "0004", "T0801" }, venda.Rows.Cast<DataRow>().Select(r => r["codigo"].ToString()).ToArray());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Cost update through the bill of materials (Et_16_00): a component's new cost, typed after its code, is rolled up
        /// to the product made of it (3 units each) and saved to both; a second component's cost updated next on the same
        /// screen is rolled up with the first one's saved cost.
        /// </summary>
        [Fact]
        public void AtualizacaoDeCustosLevaOCustoDoComponenteAoProduto()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM produtos_receita WHERE codigo = 'T1601'", "DELETE FROM estoque_venda WHERE codigo = 'T1601'", "DELETE FROM estoque WHERE codigo IN ('T1601', 'T1602', 'T1603')" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, custo_mercadoria, marckup, situacao, abc, tipo, qtd_estocagem) VALUES " +
                "(@e, 'T1601', 'CONJUNTO DE TESTE', 1, 0, 6, 0, TRUE, '1', 1, 1), (@e, 'T1602', 'PEÇA DE TESTE', 1, 0, 2, 0, TRUE, '2', 1, 1), (@e, 'T1603', 'TAMPA DE TESTE', 1, 0, 2, 0, TRUE, '2', 1, 1)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, unidade) VALUES (@e, 'T1601', 'T1602', 3, '1'), (@e, 'T1601', 'T1603', 1, '1')", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@e, 'T1601', 1, 10)", p()));
            Form tela = Abre("Et_16_00");
            try
            {
                Assert.NotEqual(0, Campo<ComboBox>(tela, "cbTabPreco").Items.Count);
                TextBox codigo = Campo<TextBox>(tela, "txtCodProdPesquisa");
                codigo.Text = "T1602";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCodProdPesquisa_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Return)));
                // an emptied cost box is refused with a notice
                Campo<TextBox>(tela, "txtCusto").Text = "";
                var vazio = Respondendo(DialogResult.OK, () => Chama(tela, "txtCusto_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                Assert.True(vazio.Any(a => a.Contains("Custo inválido")), string.Join("\n", vazio));
                Campo<TextBox>(tela, "txtCusto").Text = "5,00";
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "txtCusto_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return))));
                DataRow conjunto = Campo<System.Data.DataSet>(tela, "dts3").Tables["estoque"].Select("codigo = 'T1601'").Single();
                Assert.True(17.0 == Convert.ToDouble(conjunto["custo_mercadoria"]), string.Join("\n", avisos));

                avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                DataTable custos = Consulta("SELECT codigo, custo_mercadoria FROM estoque WHERE codigo IN ('T1601', 'T1602') ORDER BY codigo");
                Assert.True(17.0 == Convert.ToDouble(custos.Rows[0]["custo_mercadoria"]), string.Join("\n", avisos));
                Assert.Equal(5.0, Convert.ToDouble(custos.Rows[1]["custo_mercadoria"]), 3);

                codigo.Text = "T1603";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCodProdPesquisa_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Return)));
                Campo<TextBox>(tela, "txtCusto").Text = "3,00";
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "txtCusto_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return))));
                avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty)));
                Assert.True(18.0 == Convert.ToDouble(Consulta("SELECT custo_mercadoria FROM estoque WHERE codigo = 'T1601'").Rows[0][0]), string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Cost update (Et_16_00), Verificação Geral over a structure's components: the worker rolls each component's cost
        /// up to the product made of it (3 × 4 + 2 = 14) and saves it, the grid's table filled on the screen's thread.
        /// </summary>
        [Fact]
        public void VerificacaoGeralLevaOsCustosDosComponentesAoProduto()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM produtos_receita WHERE codigo = 'T1601'", "DELETE FROM estoque_venda WHERE codigo = 'T1601'", "DELETE FROM estoque WHERE codigo IN ('T1601', 'T1602', 'T1603')" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, custo_mercadoria, marckup, situacao, abc, tipo, qtd_estocagem) VALUES " +
                "(@e, 'T1601', 'CONJUNTO DE TESTE', 1, 0, 6, 0, TRUE, '1', 1, 1), (@e, 'T1602', 'PEÇA DE TESTE', 1, 0, 4, 0, TRUE, '2', 1, 1), (@e, 'T1603', 'TAMPA DE TESTE', 1, 0, 2, 0, TRUE, '2', 1, 1)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, unidade) VALUES (@e, 'T1601', 'T1602', 3, '1'), (@e, 'T1601', 'T1603', 1, '1')", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@e, 'T1601', 1, 10)", p()));
            Form tela = Abre("Et_16_00");
            // the screen's controls refuse other threads, as .NET's do under a debugger
            bool verifica = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // the structure's codes, as Ge_86_00 hands them
                Campo<System.Collections.Generic.List<string>>(tela, "lista_codigos_estrutura").Add("'T1601'");
                System.ComponentModel.BackgroundWorker atualiza = Campo<System.ComponentModel.BackgroundWorker>(tela, "backgroundWorker1");
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<ToolStripButton>(tela, "tbrVerGeral").PerformClick();
                    for (DateTime limite = DateTime.Now.AddSeconds(60); atualiza.IsBusy && DateTime.Now < limite; System.Threading.Thread.Sleep(20))
                        Application.DoEvents();
                });
                Assert.True(14.0 == Convert.ToDouble(Consulta("SELECT custo_mercadoria FROM estoque WHERE codigo = 'T1601'").Rows[0][0]), string.Join("\n", avisos));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = verifica;
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
        /// <summary>Stock position (Et_04_00 → Et_04_10): Imprimir lists the company's products with their stock in the report.</summary>
        [Fact]
        public void PosicaoDoEstoqueListaOsProdutosNoRelatorio()
        {
            Form tela = Abre("Et_04_00");
            Form relatorio = null;
            try
            {
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnImprimir").PerformClick());
                relatorio = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == "Et_04_10");
                Assert.True(relatorio != null, string.Join("\n", avisos));
                object documento = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(relatorio, "rptEstoqueCusto").ReportSource;
                string listagem = (string)documento.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(documento, null);
                Assert.Contains("PARAFUSO SEXTAVADO 1/4", listagem);
                Assert.Contains("CAIXA DE FERRAMENTAS", listagem);
                // the decimals and the date each get their own single value
                Assert.Matches(@"(?m)^  decimal_valor = \d+\r?$", listagem);
                Assert.Matches(@"(?m)^  decimal_quantidade = \d+\r?$", listagem);
                Assert.Matches(@"(?m)^  data_estoque = Posição do estoque em " + DateTime.Today.ToString("dd/MM/yyyy") + @"\r?$", listagem);
            }
            finally
            {
                if (relatorio != null) relatorio.Close();
                Fecha(tela);
            }
        }
        /// <summary>Movements per product (Et_05_00): a product's purchase and sale of the period are listed with their signed quantities and unit prices.</summary>
        [Fact]
        public void MovimentacaoPorProdutoListaEntradaESaida()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE pedido IN (96502, 96503) AND uso IN (1, 7)", "DELETE FROM pedido WHERE pedido IN (96502, 96503) AND uso IN (1, 7)",
                "DELETE FROM estoque WHERE codigo = 'T0501'"
            });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, codigo1, nome, marca, unidade, quantidade, custo_mercadoria, custo_medio, situacao) VALUES (@e, 'T0501', '1', 'BUCHA DE TESTE', 'GENÉRICA', 1, 12, 0.5, 0.5, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 7, 96502, 5, @d, TRUE), (@e, 1, 96503, 2, @d, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, operacao, atualizou_estoque) VALUES " +
                "(@e, 7, 96502, 1, 'T0501', 'BUCHA DE TESTE', 20, 0.5, TRUE, TRUE), (@e, 1, 96503, 1, 'T0501', 'BUCHA DE TESTE', 8, 1.0, FALSE, TRUE)", p()));
            Form tela = Abre("Et_05_00");
            try
            {
                TextBox codigo = Campo<TextBox>(tela, "txtCodigo");
                codigo.Text = "T0501";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo_Validating", codigo, new System.ComponentModel.CancelEventArgs()));
                Campo<DateTimePicker>(tela, "data_inicial").Value = DateTime.Today.AddDays(-1);
                Campo<DateTimePicker>(tela, "data_final").Value = DateTime.Today;
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty)));
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                var quantidades = grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDouble(((DataRowView)r.DataBoundItem)["quantidade_pedido"])).ToList();
                Assert.True(quantidades.Count == 2, string.Join("\n", avisos));
                Assert.Contains(20.0, quantidades);
                Assert.Contains(-8.0, quantidades);
                // the value column (V. C/V) is the item's unit price
                var valores = grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDouble(r.Cells["valor"].Value)).ToList();
                Assert.Contains(0.5, valores);
                Assert.Contains(1.0, valores);

                // the text export of the period (its folder chosen) writes each movement of the product once
                string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "et_05_00_" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(pasta);
                banco.RetornaUpdate("UPDATE pedido SET atualizou_estoque = TRUE WHERE pedido IN (96502, 96503) AND uso IN (1, 7)");
                Campo<FolderBrowserDialog>(tela, "folderBrowserDialog1").SelectedPath = pasta;
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_txt_Click_1", tela, EventArgs.Empty));
                var linhas = System.IO.Directory.GetFiles(pasta).SelectMany(System.IO.File.ReadAllLines).Where(l => l.Split('|')[11] == "T0501").ToList();
                System.IO.Directory.Delete(pasta, true);
                Assert.True(linhas.Count == 2, string.Join("\n", avisos.Concat(linhas)));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Movements per product (Et_05_00): entries at differing prices blend the balance at its average cost (10 at 5, 10 at 8, 20 at 2 give 4,25).</summary>
        [Fact]
        public void MovimentacaoPorProdutoCalculaOCustoMedioDasEntradas()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE pedido IN (96504, 96505, 96506) AND uso IN (1, 7)", "DELETE FROM pedido WHERE pedido IN (96504, 96505, 96506) AND uso IN (1, 7)",
                "DELETE FROM estoque WHERE codigo = 'T0502'"
            });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, codigo1, nome, marca, unidade, quantidade, custo_mercadoria, custo_medio, situacao) VALUES (@e, 'T0502', '1', 'ANEL DE TESTE', 'GENÉRICA', 1, 40, 5, 5, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 7, 96504, 5, @d, TRUE), (@e, 1, 96505, 2, @d, TRUE), (@e, 1, 96506, 2, @d, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, operacao, atualizou_estoque, cfo) VALUES " +
                "(@e, 7, 96504, 1, 'T0502', 'ANEL DE TESTE', 10, 5, TRUE, TRUE, '1102'), (@e, 1, 96505, 1, 'T0502', 'ANEL DE TESTE', 10, 8, TRUE, TRUE, '1102'), (@e, 1, 96506, 1, 'T0502', 'ANEL DE TESTE', 20, 2, TRUE, TRUE, '1102')", p()));
            Form tela = Abre("Et_05_00");
            try
            {
                TextBox codigo = Campo<TextBox>(tela, "txtCodigo");
                codigo.Text = "T0502";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo_Validating", codigo, new System.ComponentModel.CancelEventArgs()));
                Campo<DateTimePicker>(tela, "data_inicial").Value = DateTime.Today.AddDays(-1);
                Campo<DateTimePicker>(tela, "data_final").Value = DateTime.Today;
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty)));
                DataTable movimentos = Campo<DataTable>(tela, "dt_produto_movimentacao");
                Assert.True(movimentos.Rows.Count == 3, string.Join("\n", avisos));
                Assert.Equal(4.25, Convert.ToDouble(movimentos.Rows[2]["custo_medio"]), 3);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Movement report for a period (Et_05_10, opened by Et_05_00's Imprimir): a product's purchase and sale go to the report stand-in.</summary>
        [Fact]
        public void RelatorioDeMovimentacaoListaAsMovimentacoesDoProduto()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE pedido IN (96512, 96513) AND uso IN (1, 7)", "DELETE FROM pedido WHERE pedido IN (96512, 96513) AND uso IN (1, 7)",
                "DELETE FROM estoque WHERE codigo = 'T0511'"
            });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, codigo1, nome, marca, unidade, quantidade, custo_mercadoria, custo_medio, situacao) VALUES (@e, 'T0511', '1', 'ARRUELA DO RELATORIO', 'GENÉRICA', 1, 12, 0.5, 0.5, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 7, 96512, 5, @d, TRUE), (@e, 1, 96513, 2, @d, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, operacao, atualizou_estoque) VALUES " +
                "(@e, 7, 96512, 1, 'T0511', 'ARRUELA DO RELATORIO', 20, 0.5, TRUE, TRUE), (@e, 1, 96513, 1, 'T0511', 'ARRUELA DO RELATORIO', 8, 1.0, FALSE, TRUE)", p()));
            Form tela = Abre("Et_05_00");
            try
            {
                TextBox codigo = Campo<TextBox>(tela, "txtCodigo");
                codigo.Text = "T0511";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo_Validating", codigo, new System.ComponentModel.CancelEventArgs()));
                string listagem = null;
                // Imprimir opens Et_05_10 with the product; its Relatório opens the report
                avisos.AddRange(NoDialogo("Et_05_10", relatorio =>
                {
                    Chama(relatorio, "btnRelatorio_Click", relatorio, EventArgs.Empty);
                    listagem = Financeiro2.RelatorioAberto(avisos);
                    relatorio.Close();
                }, () => Chama(tela, "btn_imprimir_Click", tela, EventArgs.Empty)));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("96512", listagem);
                Assert.Contains("96513", listagem);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Furnace consumption (Et_21_00): a furnace run of an order (item teto 4: start and end) goes to the report with its hours.</summary>
        [Fact]
        public void ConsumoDeFornoListaAsQueimasComOTempo()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM pedido_item WHERE pedido = 96521 AND uso = 23", "DELETE FROM pedido WHERE pedido = 96521 AND uso = 23" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today), new NpgsqlParameter("h", DateTime.Today.ToString("dd/MM/yyyy")) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, destino, situacao) VALUES (@e, 23, 96521, 4, @d, 2, TRUE)", p()));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, teto, codigo, produto, marca, cfo, quantidade, n_os) VALUES " +
                "(@e, 23, 96521, 1, 1, '0004', 'CAIXA DE FERRAMENTAS', '', '', 10, 0), (@e, 23, 96521, 2, 4, @h, '08:00', @h, '11:30', 10, 2)", p()));
            Form tela = Abre("Et_21_00");
            try
            {
                Campo<DateTimePicker>(tela, "dtInicial").Value = DateTime.Today.AddDays(-1);
                Campo<DateTimePicker>(tela, "dtFinal").Value = DateTime.Today;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("96521", listagem);
                Assert.Contains("03:30:00", listagem);
                Assert.Contains("0004-CAIXA DE FERRAMENTAS", listagem);

                // a CPF/CNPJ not found after a found customer: a notice, and the former customer is let go
                Control cnpj = Campo<Control>(tela, "txtCNPJ");
                cnpj.Text = "45997418000153";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCNPJ_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Return)));
                Assert.Equal("4", cnpj.Tag.ToString());
                cnpj.Text = "11111111111111";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCNPJ_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Return)));
                Assert.True(avisos.Any(a => a.Contains("Nenhum registro encontrado")) && cnpj.Tag.ToString() == "0", string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    }
}
