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
        internal static List<string> InsereProduto(Form busca, string codigo, string quantidade, DialogResult resposta = DialogResult.OK)
        {
            return Compras.Respondendo(resposta, () =>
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
        /// <summary>A product with no merchandise cost stored (custo_mercadoria null), found and inserted, is an item of the order; its price rules open.</summary>
        [Fact]
        public void ProdutoSemCustoEntraNoPedido()
        {
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa));
            double custo = Convert.ToDouble(executa("SELECT custo_mercadoria FROM estoque WHERE empresa_id = @e AND codigo = '0003'").Rows[0][0]);
            executa("UPDATE estoque SET custo_mercadoria = NULL WHERE empresa_id = @e AND codigo = '0003' RETURNING 1");
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                List<string> avisos = InsereProduto(busca, "0003", "2");
                Assert.True(Compras.Campo<DataGridView>(tela, "grid1").Rows.Count == 1, string.Join("\n", avisos));
                // its price rules (Regras) open on it too
                bool regras = false;
                avisos = Compras.NoDialogo("Ge_79_50", d => { regras = true; d.Hide(); }, () => Compras.Chama(busca, "btnRegras_Click", busca, EventArgs.Empty));
                Assert.True(regras, string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("UPDATE estoque SET custo_mercadoria = @c WHERE empresa_id = @e AND codigo = '0003' RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", custo));
            }
        }
        /// <summary>
        /// A product with a structure (decimaisu 1, abc 1) sold in 6 whose balance sits on two purchase invoices, the older
        /// with 4 and the newer with 5: the order closed takes the 4 of the first and the missing 2 of the second, which keeps 3.
        /// </summary>
        [Fact]
        public void ProdutoComEstruturaConsomeDasNotasDeCompraSoOQueFalta()
        {
            Func<string, DataTable> executa = sql => Compras.Consulta(sql, new NpgsqlParameter("e", Empresa));
            DataRow produto = executa("SELECT abc, decimaisu FROM estoque WHERE empresa_id = @e AND codigo = '0003'").Rows[0];
            executa("UPDATE estoque SET abc = '1', decimaisu = 1 WHERE empresa_id = @e AND codigo = '0003' RETURNING 1");
            executa("INSERT INTO nota (empresa_id, nota, uso, tipo, data_emissao, estornada) VALUES (@e, 990691, 7, 3, '2024-01-10', false), (@e, 990692, 7, 3, '2024-02-10', false) RETURNING 1");
            executa("INSERT INTO nota_item (empresa_id, nota, uso, item, codigo, produto, quantidade, saldo, unitario, estoque_id) " +
                "SELECT @e, v.nota, 7, 1, codigo, nome, v.saldo, v.saldo, 10, record_id FROM estoque, (VALUES (990691, 4), (990692, 5)) v(nota, saldo) WHERE empresa_id = @e AND codigo = '0003' RETURNING 1");
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                List<string> avisos = InsereProduto(busca, "0003", "6", DialogResult.Yes);
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty)));
                DataTable saldos = executa("SELECT saldo FROM nota_item WHERE empresa_id = @e AND uso = 7 AND nota IN (990691, 990692) ORDER BY nota");
                Assert.True(Convert.ToDouble(saldos.Rows[0]["saldo"]) == 0 && Convert.ToDouble(saldos.Rows[1]["saldo"]) == 3,
                    saldos.Rows[0]["saldo"] + " " + saldos.Rows[1]["saldo"] + " " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("UPDATE estoque SET abc = @a, decimaisu = @d WHERE empresa_id = @e AND codigo = '0003' RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("a", produto["abc"]), new NpgsqlParameter("d", produto["decimaisu"]));
                executa("DELETE FROM nota_item WHERE empresa_id = @e AND uso = 7 AND nota IN (990691, 990692) RETURNING 1");
                executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota IN (990691, 990692) RETURNING 1");
            }
        }
        /// <summary>
        /// Sales order (Ge_23_23): with an item inserted, the totals under Total Peso, Total Qtde, Total Produtos and Total
        /// show their values (drawn as the label draws itself, in its red). A discount of 50,00 on the 45,80 order is refused
        /// and goes back to 0,00, the total staying 45,80.
        /// </summary>
        [Fact]
        public void PedidoDeVendaMostraOsTotais()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                List<string> avisos = InsereProduto(busca, "0003", "2");
                foreach (string nome in new[] { "lblPeso", "lblTotalQtde", "lblProdutos", "label7" })
                {
                    Label total = Compras.Campo<Label>(tela, nome);
                    Assert.True(total.Text != "0,00" && Vermelhos(total) > 0, nome + " \"" + total.Text + "\" " + total.Size + " " + string.Join("\n", avisos));
                }
                avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<Control>(tela, "txtDesconto").Text = "50,00";
                    Compras.Chama(tela, "txtDesconto_Validating", tela, new System.ComponentModel.CancelEventArgs());
                });
                Assert.Contains(avisos, a => a.Contains("Desconto incorreto"));
                Assert.True(Compras.Campo<Control>(tela, "txtDesconto").Text == "0,00" && Compras.Campo<Label>(tela, "label7").Text == "45,80", Compras.Campo<Label>(tela, "label7").Text);
                // a lone "-" typed as the discount and left is refused by the box and kept there, the total unchanged
                Control desconto = Compras.Campo<Control>(tela, "txtDesconto");
                avisos = Compras.Respondendo(DialogResult.OK, () => { desconto.Focus(); Janelas.Digita("{HOME}+{END}-"); Compras.Campo<Control>(tela, "txtFrete").Focus(); });
                Assert.True(desconto.Text == "-" && Compras.Campo<Label>(tela, "label7").Text == "45,80", desconto.Text + " " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>The red pixels of the label drawn as it draws itself (a value Mono draws in its red, or none).</summary>
        internal static int Vermelhos(Label total)
        {
            int vermelhos = 0;
            using (System.Drawing.Bitmap imagem = new System.Drawing.Bitmap(total.Width, total.Height))
            {
                total.DrawToBitmap(imagem, new System.Drawing.Rectangle(System.Drawing.Point.Empty, total.Size));
                for (int x = 0; x < imagem.Width; x++)
                    for (int y = 0; y < imagem.Height; y++)
                        if (imagem.GetPixel(x, y).R > 150 && imagem.GetPixel(x, y).G < 100) vermelhos++;
            }
            return vermelhos;
        }
        /// <summary>
        /// The order's financials (Fa_10_10, from the menu, after the order is closed in Ge_23_23): with a till opened
        /// today, the order's payments (the DINHEIRO movement of the sale) match its total; closing it writes the double
        /// entry (the cash account, parameter 26, + the total; the product's sales account − the total), marks the order
        /// as through the till (the order screen, still open on it, is loaded again and shows it so), and prints it (Fa_17_00)
        /// with its item.
        /// </summary>
        [Fact]
        public void FinanceiroDoPedidoLancaOCaixaEImprimeOPedido()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });

                Form financeiro = null;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0));
                Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                }));
                Assert.True(Compras.Campo<Control>(financeiro, "lblValorTotal").Text == "45,80", string.Join("\n", avisos));
                Assert.Equal("0,00", Compras.Campo<Control>(financeiro, "lblValorDiferenca").Text);
                Compras.Campo<CheckBox>(financeiro, "ck_imprimir").Checked = true;
                string listagem = null;
                avisos = Compras.NoDialogo("Fa_17_00", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "rptViewerPedido").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                }, () => Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty));

                long contaCaixa = Convert.ToInt64(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 26", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                DataTable lancamentos = Compras.Consulta("SELECT c.auxiliar_conta, c.valor FROM corrente c JOIN caixa_movimento m ON m.empresa_id = c.empresa_id AND m.nrocomum = c.nrocomum " +
                    "WHERE c.empresa_id = @e AND m.pedido = @p AND m.uso = 1 ORDER BY c.valor DESC", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(lancamentos.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(contaCaixa, Convert.ToInt64(lancamentos.Rows[0]["auxiliar_conta"]));
                Assert.Equal(45.8, Convert.ToDouble(lancamentos.Rows[0]["valor"]), 2);
                Assert.Equal(-45.8, Convert.ToDouble(lancamentos.Rows[1]["valor"]), 2);
                Assert.True(Convert.ToBoolean(Compras.Consulta("SELECT caixa FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)).Rows[0][0]));
                Assert.True(Convert.ToBoolean(Compras.Campo<DataSet>(tela, "dts4").Tables["pedido"].Rows[0]["caixa"]), string.Join("\n", avisos));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("Tabela pedido_item (1 linhas)", listagem);
                Assert.Contains("ÓLEO LUBRIFICANTE 1L", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// The order's financials closed at the till (Fa_10_10) while another terminal holds the next entry number of counter
        /// item 19 (its sale not yet committed): once that terminal commits, the entries of this sale get numbers after it.
        /// </summary>
        [Fact]
        public void FinanceiroDoPedidoNaoRepeteONumeroDeOutroTerminal()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                InsereProduto(busca, "0003", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, 'CAIXA 1' " +
                    "WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d) RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    Compras.Chama(financeiro, "btn_caixa_Click", Compras.Campo<Control>(financeiro, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                });
                int outro;
                using (NpgsqlConnection con = new Mestre.classes.comandos_sql().AbreConexao())
                using (NpgsqlTransaction tr = con.BeginTransaction())
                {
                    NpgsqlCommand cmd = new NpgsqlCommand("UPDATE empresa_parametro SET campo_valor = campo_valor + 1 WHERE empresa_id = @e AND item = 19 RETURNING campo_valor", con, tr);
                    cmd.Parameters.AddWithValue("e", Empresa);
                    outro = Convert.ToInt32(cmd.ExecuteScalar());
                    // the other terminal commits once this one waits for the counter's row (or after 30 s)
                    System.Threading.Thread termina = new System.Threading.Thread(() =>
                    {
                        using (NpgsqlConnection vigia = new Mestre.classes.comandos_sql().AbreConexao())
                            for (int t = 0; t < 300 && Convert.ToInt64(new NpgsqlCommand("SELECT count(*) FROM pg_stat_activity WHERE datname = current_database() AND wait_event_type = 'Lock'", vigia).ExecuteScalar()) == 0; t++)
                                System.Threading.Thread.Sleep(100);
                        tr.Commit();
                    });
                    termina.Start();
                    avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty)));
                    termina.Join();
                }
                DataTable numeros = Compras.Consulta("SELECT c.numero FROM corrente c JOIN caixa_movimento m ON m.empresa_id = c.empresa_id AND m.nrocomum = c.nrocomum " +
                    "WHERE c.empresa_id = @e AND m.pedido = @p AND m.uso = 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(numeros.Rows.Count == 2, string.Join("\n", avisos));
                string lidos = string.Join(", ", numeros.Rows.Cast<DataRow>().Select(r => r["numero"]));
                Assert.True(numeros.Rows.Cast<DataRow>().All(r => Convert.ToInt32(r["numero"]) > outro), lidos + "; the other terminal's " + outro);
            }
            finally
            {
                if (financeiro != null && !financeiro.IsDisposed) Compras.Fecha(financeiro);
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// The order's financials paid by card (Fa_10_10 → Fa_10_11_1): the sale's DINHEIRO movement removed and the total
        /// put on CARTÃO DE CRÉDITO (tipo 3) in the card dialog, closing the order through the till keeps one card movement
        /// of the order's total.
        /// </summary>
        [Fact]
        public void FinanceiroDoPedidoPagoNoCartaoGravaOMovimentoDoCartao()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });

                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0));
                Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                DataGridView pagamentos = Compras.Campo<DataGridView>(financeiro, "grid_pagamentos");
                Func<int, int> linha = tipo => pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["tipo"].Value) == tipo).Index;
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                    Compras.Chama(financeiro, "grid_pagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(pagamentos.Columns["remover_pagto"].Index, linha(1)));
                }));
                avisos.AddRange(Compras.NoDialogo("Fa_10_11_1", d =>
                {
                    Compras.Campo<Control>(d, "txtValor").Text = "45,80";
                    Compras.Chama(d, "btn_salvar_Click", d, EventArgs.Empty);
                }, () => Compras.Chama(financeiro, "grid_pagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(pagamentos.Columns["valor"].Index, linha(3)))));
                Assert.True(Compras.Campo<Control>(financeiro, "lblValorDiferenca").Text == "0,00", string.Join("\n", avisos));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty)));

                DataTable movimentos = Compras.Consulta("SELECT tipo, valor FROM caixa_movimento WHERE empresa_id = @e AND pedido = @p AND uso = 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(movimentos.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(3, Convert.ToInt32(movimentos.Rows[0]["tipo"]));
                Assert.Equal(45.8, Convert.ToDouble(movimentos.Rows[0]["valor"]), 2);
            }
            finally
            {
                if (financeiro != null) Compras.Fecha(financeiro);
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// An order (0003 ×2, its seller at 2%) closed through the till in Fa_10_10 with "Comissão" ticked, parameter 9 naming
        /// the commission's accounts meanwhile. Returns the order's number; the notices go to "avisos".
        /// </summary>
        internal static int PedidoComComissaoNoFinanceiro(List<string> avisos)
        {
            Func<int, object> parametro = item => Compras.Consulta("SELECT campo_string || '|' || campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = @i",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("i", item)).Rows[0][0];
            Action<string> muda9 = texto => Compras.Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 9 RETURNING 1",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("s", texto));
            string antes = parametro(9).ToString().Split('|')[0];
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                string conta = parametro(26).ToString().Split('|').Last();
                muda9(conta + "|" + conta);
                InsereProduto(busca, "0003", "2");
                Compras.Campo<Control>(tela, "txtcomissaoVendedor").Text = "2,00";
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                    Compras.Campo<CheckBox>(financeiro, "ckComissao").Checked = true;
                    Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty);
                }));
                return numero;
            }
            finally
            {
                if (financeiro != null) Compras.Fecha(financeiro);
                Compras.Fecha(tela);
                muda9(antes);
            }
        }
        /// <summary>
        /// The order's financials with the seller's commission booked (Fa_10_10, parameter 9 naming the commission's
        /// accounts, "Comissão" ticked): closing writes the commission's pair of ledger entries (− and + 2% of the total)
        /// under the seller's name, and the payable to the seller. Then the sellers' commission register (Fa_28_00, from the
        /// menu) puts seller 1 at 3% on each product: saved, it is one row per product and the ledger pair and payable follow.
        /// </summary>
        [Fact]
        public void ComissaoLancadaNoFinanceiroERepartidaPorProduto()
        {
            List<string> avisos = new List<string>();
            int numero = PedidoComComissaoNoFinanceiro(avisos);
            Form comissoes = null;
            try
            {
                DataTable lancamentos = Compras.Consulta("SELECT valor, nome_conta FROM corrente WHERE empresa_id = @e AND pedido = @p AND complemento = @c ORDER BY valor",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("c", "Comissões venda " + numero));
                Assert.True(lancamentos.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(-0.92, Convert.ToDouble(lancamentos.Rows[0]["valor"]), 2);
                Assert.Equal("MARIA VENDEDORA", lancamentos.Rows[0]["nome_conta"].ToString().Trim());
                Assert.Equal(0.92, Convert.ToDouble(lancamentos.Rows[1]["valor"]), 2);
                DataTable titulo = Compras.Consulta("SELECT t.valor FROM titulos t JOIN diversos d ON d.record_id = t.sequencia_duplicata WHERE t.empresa_id = @e AND t.complemento LIKE @c AND d.nome = 'MARIA VENDEDORA'",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", "Comissões venda-" + numero + "%"));
                Assert.True(titulo.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(0.92, Convert.ToDouble(titulo.Rows[0]["valor"]), 2);

                comissoes = Compras.Abre("Fa_28_00");
                avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<Control>(comissoes, "txtPedido").Text = numero.ToString();
                    Compras.Chama(comissoes, "txtPedido_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                    Compras.Campo<Control>(comissoes, "txtNumero").Text = "1";
                    Compras.Chama(comissoes, "txtNumero_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                    Compras.Campo<Control>(comissoes, "maskedTextBox1").Text = "3";
                    Compras.Chama(comissoes, "maskedTextBox1_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                    Compras.Chama(comissoes, "btnSalvar_Click", comissoes, EventArgs.Empty);
                });
                Assert.Contains(avisos, a => a.Contains("atualizado com sucesso"));
                DataTable porProduto = Compras.Consulta("SELECT c.produtos, c.total, d.nome FROM comissao c JOIN diversos d ON d.record_id = c.vendedor WHERE c.empresa_id = @e AND c.pedido = @p AND c.tipo = 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(porProduto.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0003", porProduto.Rows[0]["produtos"].ToString());
                Assert.Equal("MARIA VENDEDORA", porProduto.Rows[0]["nome"].ToString());
                Assert.Equal(1.37, Convert.ToDouble(porProduto.Rows[0]["total"]), 2);
                lancamentos = Compras.Consulta("SELECT valor FROM corrente WHERE empresa_id = @e AND pedido = @p AND complemento = @c ORDER BY valor",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("c", "Comissões venda " + numero));
                Assert.Equal(new[] { -1.37, 1.37 }, lancamentos.Rows.Cast<DataRow>().Select(r => Math.Round(Convert.ToDouble(r["valor"]), 2)));
            }
            finally
            {
                if (comissoes != null) Compras.Fecha(comissoes);
            }
        }
        /// <summary>
        /// The sellers' commission register (Fa_28_00, from the menu) typed as the user does: seller 1's Comissão cell, 4,00 and
        /// Enter, above the seller's ceiling (3,00, parameter 61), warns and goes back to 0,00; 2,00 and Enter gives the product's
        /// total, shown in red under Total Geral, and Salvar writes 2% and its total.
        /// </summary>
        [Fact]
        public void ComissaoDigitadaAcimaDoTetoVoltaAZero()
        {
            List<string> avisos = new List<string>();
            int numero = PedidoComComissaoNoFinanceiro(avisos);
            Form comissoes = Compras.Abre("Fa_28_00");
            try
            {
                DataGridView grade = Compras.Campo<DataGridView>(comissoes, "grid32");
                avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<Control>(comissoes, "txtPedido").Focus();
                    Janelas.Digita(numero.ToString());
                    Compras.Campo<Control>(comissoes, "txtNumero").Focus();
                    Janelas.Digita("1");
                    grade.Focus();
                    grade.CurrentCell = grade.Rows[0].Cells["comissao"];
                    Janelas.Digita("4,00{ENTER}");
                });
                Assert.Contains(avisos, a => a.Contains("acima do teto"));
                Assert.Equal("0,00", grade.Rows[0].Cells["comissao"].FormattedValue);
                avisos = Compras.Respondendo(DialogResult.OK, () => Janelas.Digita("2,00{ENTER}"));
                Label total = Compras.Campo<Label>(comissoes, "lblTotal");
                Assert.True(total.Text == "0,92" && Vermelhos(total) > 0, "\"" + total.Text + "\" " + total.Size + " " + string.Join("\n", avisos));
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(comissoes, "btnSalvar_Click", comissoes, EventArgs.Empty));
                DataTable gravada = Compras.Consulta("SELECT comissao, total FROM comissao WHERE empresa_id = @e AND pedido = @p AND tipo = 1 AND produtos = '0003'",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(gravada.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(2.0, Convert.ToDouble(gravada.Rows[0]["comissao"]), 2);
                Assert.Equal(0.92, Convert.ToDouble(gravada.Rows[0]["total"]), 2);
            }
            finally
            {
                Compras.Fecha(comissoes);
            }
        }
        /// <summary>
        /// The order's discount checked by seller (parameter 95 at 3) typed by a user who is no manager: 10% above the seller's
        /// 5% asks a manager's release; ADMIN releases, but the seller linked to ADMIN (seller 1, 5%) may not give 10% either,
        /// so the discount is refused and goes back to 0,00 (typed as a percentage and as a value).
        /// </summary>
        [Fact]
        public void DescontoAcimaDoVendedorDoAutorizadorVoltaAZero()
        {
            DataRow antes = Compras.Consulta("SELECT p.campo_valor, p.status, c.desconto, s.dados_adicionais FROM empresa_parametro p, empresa_clientes c, empresa_senhas s WHERE p.empresa_id = @e " +
                "AND p.item = 95 AND c.empresa_id = @e AND c.tipo_cadastro = 4 AND c.numero = 1 AND s.empresa_id = @e AND s.usuario = 'ADMIN'", new NpgsqlParameter("e", Empresa)).Rows[0];
            Action<object, object, object, object> muda = (valor, status, desconto, dados) => Compras.Consulta("UPDATE empresa_parametro SET campo_valor = @v, status = @s WHERE empresa_id = @e AND item = 95; " +
                "UPDATE empresa_clientes SET desconto = @d WHERE empresa_id = @e AND tipo_cadastro = 4 AND numero = 1; UPDATE empresa_senhas SET dados_adicionais = @a WHERE empresa_id = @e AND usuario = 'ADMIN' RETURNING 1",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v", valor), new NpgsqlParameter("s", status), new NpgsqlParameter("d", desconto),
                new NpgsqlParameter("a", NpgsqlTypes.NpgsqlDbType.Text) { Value = dados });
            int tipo = Janelas.Principal().TipoUsuario;
            muda(3, true, 5.0, "||1");
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                InsereProduto(busca, "0003", "2");
                Mestre.Ge_00_00.mestre.TipoUsuario = 5;
                foreach (string campo in new[] { "txtDescPerc", "txtDesconto" })
                {
                    List<string> avisos = Compras.NoDialogo("Pa_20_00", d =>
                    {
                        Compras.Campo<Control>(d, "txtUsuario").Text = "ADMIN";
                        Compras.Campo<Control>(d, "txtSenha").Text = "ADMIN";
                        Compras.Chama(d, "btnConfirmar_Click", d, EventArgs.Empty);
                    }, () =>
                    {
                        Compras.Campo<Control>(tela, campo).Text = campo == "txtDescPerc" ? "10,00" : "4,58";
                        Compras.Chama(tela, campo + "_Validating", tela, new System.ComponentModel.CancelEventArgs());
                    });
                    Assert.True(avisos.Any(a => a.Contains("usuário autorizador ADMIN")), campo + " " + string.Join("\n", avisos));
                    Assert.Equal("0,00", Compras.Campo<Control>(tela, "txtDesconto").Text);
                }
            }
            finally
            {
                Mestre.Ge_00_00.mestre.TipoUsuario = tipo;
                muda(antes["campo_valor"], antes["status"], antes["desconto"], antes["dados_adicionais"]);
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// An open order with an ingredient line (uso 33) saved again while its seller is inactive: the save is refused and
        /// the ingredient line is kept.
        /// </summary>
        [Fact]
        public void PedidoComVendedorInativoGuardaOsIngredientes()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Func<string, object> grava = sql => Compras.Consulta(sql + " RETURNING 1", new NpgsqlParameter("e", Empresa)).Rows.Count;
            try
            {
                InsereProduto(busca, "0003", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                string numero = Compras.Campo<Control>(tela, "txtPedido").Text;
                grava("UPDATE pedido SET situacao = FALSE WHERE empresa_id = @e AND uso = 1 AND pedido = " + numero);
                grava("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, tempo_produto) VALUES (@e, 33, " + numero + ", 1, '0001', 'INGREDIENTE', 1, '0003')");
                Compras.Campo<Control>(tela, "txtPedido").Text = numero;
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtPedido_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                grava("UPDATE empresa_clientes SET vendedor_ativo = FALSE WHERE empresa_id = @e AND tipo_cadastro = 4");
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("desativado")), string.Join("\n", avisos));
                Assert.Equal(1, Compras.Consulta("SELECT 1 FROM pedido_item WHERE empresa_id = @e AND uso = 33 AND pedido = " + numero, new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                grava("UPDATE empresa_clientes SET vendedor_ativo = TRUE WHERE empresa_id = @e AND tipo_cadastro = 4");
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Printing a closed order from the order screen (Ge_23_23's laser print, portrait → Fa_17_00): the report holds the
        /// order's item and its DINHEIRO payment, with the seller; each parameter holds its own value alone. A second seller on
        /// the order's commission is listed under VENDEDOR, with no representative (type 12) on it.
        /// </summary>
        [Fact]
        public void ImpressaoDoPedidoListaItemPagamentoEVendedor()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                // a second seller (JOÃO DA SILVA as seller 3) on the order's commission, and no representative (type 12)
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO empresa_clientes (empresa_id, cliente_id, tipo_cadastro, numero) VALUES (@e, 3, 4, 3) RETURNING 1", new NpgsqlParameter("e", Empresa));
                Compras.Consulta("INSERT INTO comissao (empresa_id, pedido, vendedor, uso, tipo) VALUES (@e, @p, 3, 1, 0) RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                string listagem = null;
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Chama(tela, "btnImpLaser_MouseClick", tela, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Compras.Campo<ContextMenuStrip>(tela, "contextMenuStrip1").Close();
                });
                Padrao3.NosDialogos(new Dictionary<string, Action<Form>> { ["Fa_17_00"] = d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "rptViewerPedido").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                } }, DialogResult.Yes, () => Compras.Chama(tela, "btn_retrato_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("ÓLEO LUBRIFICANTE 1L", listagem);
                Assert.Contains("DINHEIRO", listagem);
                Assert.Contains("MARIA VENDEDORA", listagem);
                Assert.Matches(@"(?m)^  vendedor = [^;\r\n]*\r?$", listagem);
                Assert.Matches(@"(?m)^  vendedor = VENDEDOR:JOÃO DA SILVA\r?$", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM empresa_clientes WHERE empresa_id = @e AND cliente_id = 3 AND tipo_cadastro = 4 RETURNING 1", new NpgsqlParameter("e", Empresa));
            }
        }
        /// <summary>
        /// Point of sale with a fiscal printer (parameter 36: 1 Daruma, 2 Bematech): the order's receipt ("cupom", with the buyer's
        /// CPF with Daruma, the default "99999", no CPF, with Bematech) opens the receipt, the product inserted is sold on it, and closing the order through the till (Fa_10_10), with
        /// the order screen still open, closes the receipt with its DINHEIRO payment.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void CupomFiscalAbreVendeOItemEFechaNoCaixa(int modelo)
        {
            List<string> comandos = modelo == 1 ? DARUMA32_CSharp.DARUMA32.Enviados : FiscalPrinterBematech.BemaFI32.Enviados;
            Action<int> impressora = valor => Compras.Consulta("UPDATE empresa_parametro SET campo_valor = @v WHERE empresa_id = @e AND item = 36 RETURNING 1",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v", valor));
            impressora(modelo);
            Form tela = null, financeiro = null;
            try
            {
                tela = Compras.Abre("Ge_23_23");
                int antes = comandos.Count;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "btn_cupom_Click", tela, EventArgs.Empty);
                    if (modelo == 1) Compras.Campo<Control>(tela, "txtCupomCpf").Text = "52998224725";   // Bematech's keeps "99999", no CPF
                    Compras.Campo<Control>(tela, "btnEnvia").Focus();
                    Application.DoEvents();
                    Compras.Chama(tela, "btnEnvia_Click", tela, EventArgs.Empty);
                });
                Form busca = Mestre.Ge_00_00.mestre.MdiChildren.FirstOrDefault(f => f.Name == "Ge_23_24");
                Assert.True(busca != null, string.Join("\n", avisos));
                InsereProduto(busca, "0003", "2");
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty)));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                    Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty);
                }));
                List<string> enviados = comandos.Skip(antes).Select(l => l.Substring(20)).ToList();
                string tudo = string.Join("\n", avisos.Concat(enviados));
                Assert.True(enviados.Count >= 5, tudo);
                Assert.True(enviados[0].StartsWith("AbreCupom") && enviados[0].Contains("52998224725") == (modelo == 1), tudo);
                Assert.StartsWith("VendeItem(0003, ÓLEO LUBRIFICANTE 1L", enviados[1]);
                Assert.Contains(enviados, l => l.StartsWith("IniciaFechamentoCupom("));
                Assert.Contains(enviados, l => l.StartsWith("EfetuaFormaPagamento(") && l.Contains("45,80"));
                Assert.Contains(enviados, l => l.StartsWith("TerminaFechamentoCupom("));
            }
            finally
            {
                if (financeiro != null) Compras.Fecha(financeiro);
                if (tela != null) Compras.Fecha(tela);
                impressora(0);
            }
        }
        /// <summary>
        /// The order's financials paid in instalments (Fa_10_10 → Fi_26_00): the sale's DINHEIRO movement removed and the total
        /// put on BOLETO (tipo 5) in 2 instalments 30 days apart, closing the order through the till keeps two movements of half
        /// the total, due in 30 and 60 days.
        /// </summary>
        [Fact]
        public void FinanceiroDoPedidoParceladoGravaAsParcelas()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });

                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0));
                Control caixas = Compras.Campo<Control>(financeiro, "group_caixas");
                DataGridView pagamentos = Compras.Campo<DataGridView>(financeiro, "grid_pagamentos");
                Func<int, int> linha = tipo => pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["tipo"].Value) == tipo).Index;
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(financeiro, "btn_caixa_Click", caixas.Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = numero.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                    Compras.Chama(financeiro, "grid_pagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(pagamentos.Columns["remover_pagto"].Index, linha(1)));
                }));
                avisos.AddRange(Compras.NoDialogo("Fi_26_00", d =>
                {
                    for (int espera = 0; espera < 400 && !d.Enabled; espera++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Compras.Campo<Control>(d, "txtValor").Text = "45,80";
                    Compras.Campo<RadioButton>(d, "radioParcelas").Checked = true;
                    Compras.Campo<Control>(d, "txtCondicao").Text = "2";
                    Compras.Campo<Control>(d, "txtIntervalo").Text = "30";
                    Compras.Chama(d, "btnGerar_Click", d, EventArgs.Empty);
                    Compras.Chama(d, "btnSalvar_Click", d, EventArgs.Empty);
                }, () => Compras.Chama(financeiro, "grid_pagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(pagamentos.Columns["valor"].Index, linha(5)))));
                Assert.True(Compras.Campo<Control>(financeiro, "lblValorDiferenca").Text == "0,00", string.Join("\n", avisos));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(financeiro, "btn_fecha_pedido_Click", financeiro, EventArgs.Empty)));

                DataTable parcelas = Compras.Consulta("SELECT tipo, valor, vencimento FROM caixa_movimento WHERE empresa_id = @e AND pedido = @p AND uso = 1 ORDER BY vencimento",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(parcelas.Rows.Count == 2, string.Join("\n", avisos));
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(5, Convert.ToInt32(r["tipo"])));
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(22.9, Convert.ToDouble(r["valor"]), 2));
                Assert.Equal(DateTime.Today.AddDays(30), Convert.ToDateTime(parcelas.Rows[0]["vencimento"]).Date);
                Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(parcelas.Rows[1]["vencimento"]).Date);
            }
            finally
            {
                if (financeiro != null) Compras.Fecha(financeiro);
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// E-mailing the order (Ge_23_23's e-mail, portrait): a closed order of COMERCIAL CLIENTE LTDA (typed by its CNPJ) goes to
        /// the customer's e-mail through the company's SMTP (parameter 58, pointed at a local sink) with the order's PDF.
        /// </summary>
        [Fact]
        public void EmailDoPedidoEnviaOPdfAoCliente()
        {
            Action<object> parametro = valor => Compras.Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58 RETURNING 1",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("s", valor));
            object antes = Compras.Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 58", new NpgsqlParameter("e", Empresa)).Rows[0][0];
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            using (var caixa = new CaixaSmtp())
            try
            {
                parametro("localhost|" + caixa.Porta + "|False|mestre@localhost||mestre@localhost");
                Compras.Campo<Control>(tela, "txtCgc").Text = "45997418000153";
                Compras.Chama(tela, "txtCgc_Validating", tela, new System.ComponentModel.CancelEventArgs());
                List<string> avisos = InsereProduto(busca, "0003", "2");
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty)));
                string numero = Compras.Campo<Control>(tela, "txtPedido").Text;
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Chama(tela, "btnEnviarEmail_MouseClick", tela, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Compras.Campo<ContextMenuStrip>(tela, "contextMenuStrip1").Close();
                    Compras.Chama(tela, "btn_retrato_Click", tela, EventArgs.Empty);
                }));
                string mensagem;
                Assert.True(caixa.Mensagens.TryDequeue(out mensagem), string.Join("\n", avisos));
                Assert.Contains("compras@cliente.com.br", mensagem);
                Assert.Contains("Pedido de Vendas " + numero, mensagem);
                Assert.Contains("Prezado Cliente COMERCIAL CLIENTE LTDA", mensagem);
                Assert.Contains("application/pdf; name=\"Pedido " + numero + " - Cliente COMERCIAL CLIENTE LTDA", mensagem);
            }
            finally
            {
                Compras.Fecha(tela);
                parametro(antes);
            }
        }
        /// <summary>
        /// Exchange (Ge_23_05, from the order screen): a sold order is loaded by its number, one unit of its item is taken
        /// back, and the new order it makes in Ge_23_23 carries the returned unit (tipo 2); with a new product added the order
        /// closes for the difference, and the returned unit goes back into stock.
        /// </summary>
        [Fact]
        public void TrocaDevolveOItemVendidoNoNovoPedidoPelaDiferenca()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                string vendido = Compras.Campo<Control>(tela, "txtPedido").Text;
                double estoque = Convert.ToDouble(Compras.Consulta("SELECT quantidade FROM estoque WHERE codigo = '0003'").Rows[0][0]);

                List<string> noDialogo = new List<string>();
                List<string> avisos = Compras.NoDialogo("Ge_23_05", d => d.BeginInvoke((Action)(() =>
                {
                    noDialogo.AddRange(Compras.Respondendo(DialogResult.Yes, () =>
                    {
                        Compras.Campo<Control>(d, "txtNumeroPedido").Text = vendido;
                        Compras.Chama(d, "txtNumeroPedido_PreviewKeyDown", d, new PreviewKeyDownEventArgs(Keys.Enter));
                        DataGridView itens = Compras.Campo<DataGridView>(d, "gridProdutoPedido");
                        itens.CurrentCell = itens.Rows[0].Cells["qtd_troca"];
                        Compras.Chama(d, "gridProdutoPedido_CellClick", itens, new DataGridViewCellEventArgs(itens.Columns["btn_troca"].Index, 0));
                        Compras.Chama(d, "btnGerarPedido_Click", d, EventArgs.Empty);
                    }));
                    d.Close();
                })), () => Compras.Chama(tela, "btnTrocar_Click", tela, EventArgs.Empty));
                DataTable novos = Compras.Campo<DataSet>(tela, "dts4").Tables["pedido_item"];
                Assert.True(novos.Rows.Count == 1, string.Join("\n", avisos.Concat(noDialogo)));
                Assert.Equal(2, Convert.ToInt32(novos.Rows[0]["tipo"]));

                InsereProduto(busca, "0004", "1");
                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int troca = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                DataTable pedido = Compras.Consulta("SELECT total_pedido FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", troca));
                Assert.True(pedido.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(127.0, Convert.ToDouble(pedido.Rows[0]["total_pedido"]), 2);
                DataTable devolvido = Compras.Consulta("SELECT quantidade FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = @p AND codigo = '0003' AND tipo = 2",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", troca));
                Assert.Equal(1.0, Convert.ToDouble(devolvido.Rows[0]["quantidade"]), 4);
                Assert.Equal(estoque + 1, Convert.ToDouble(Compras.Consulta("SELECT quantidade FROM estoque WHERE codigo = '0003'").Rows[0][0]), 4);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// The till (Fa_10_10, from the menu): two closed orders (0003 ×2 and ×1) looked up one after the other on the same
        /// screen; the second shows its own total. Its movement lost, the second looked up on the order screen (Ge_23_23) after
        /// the first gets it back with its own total.
        /// </summary>
        [Fact]
        public void FinanceiroMostraOSegundoPedidoNaMesmaTela()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            Form financeiro = null;
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int primeiro = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnNovoPedido_Click", tela, EventArgs.Empty));
                busca = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ge_23_24");
                InsereProduto(busca, "0003", "1");
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int segundo = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                // the second order without its movement, looked up while the first is on the order screen, gets it back with its own total
                Compras.Consulta("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @p RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", segundo));
                foreach (int numero in new[] { primeiro, segundo })
                {
                    Compras.Campo<Control>(tela, "txtPedido").Text = numero.ToString();
                    Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtPedido_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                }
                DataTable movimento = Compras.Consulta("SELECT valor FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", segundo));
                Assert.Equal(new[] { 22.9 }, movimento.Rows.Cast<DataRow>().Select(r => Math.Round(Convert.ToDouble(r["valor"]), 2)));
                Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, 'CAIXA 1' " +
                    "WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d) RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });

                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    financeiro = Mestre.Ge_00_00.mestre.AbrirPrograma("Fa_10_10", 0);
                    Compras.Chama(financeiro, "btn_caixa_Click", Compras.Campo<Control>(financeiro, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = primeiro.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                });
                Assert.True(Compras.Campo<Control>(financeiro, "lblValorTotal").Text == "45,80", string.Join("\n", avisos));
                avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<Control>(financeiro, "txt_pedido").Text = segundo.ToString();
                    Compras.Chama(financeiro, "pesquisa_pedido");
                });
                Assert.True(Compras.Campo<Control>(financeiro, "lblValorTotal").Text == "22,90", string.Join("\n", avisos));
            }
            finally
            {
                if (financeiro != null && !financeiro.IsDisposed) Compras.Fecha(financeiro);
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// The sellers' commission register (Fa_28_00, from the menu) for an order not yet at the till: seller 1 at 3% saved,
        /// then the order opened there again and saved once more, keeps one seller row for the product.
        /// </summary>
        [Fact]
        public void ComissaoSalvaDuasVezesGuardaUmaLinhaDoVendedor()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                InsereProduto(busca, "0003", "2");
                Compras.Campo<Control>(tela, "txtcomissaoVendedor").Text = "2,00";
                Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtPedido").Text);
                List<string> avisos = new List<string>();
                for (int vez = 1; vez <= 2; vez++)
                {
                    Form comissoes = Compras.Abre("Fa_28_00");
                    avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                    {
                        Compras.Campo<Control>(comissoes, "txtPedido").Text = numero.ToString();
                        Compras.Chama(comissoes, "txtPedido_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                        if (vez == 1)
                        {
                            Compras.Campo<Control>(comissoes, "txtNumero").Text = "1";
                            Compras.Chama(comissoes, "txtNumero_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                            Compras.Campo<Control>(comissoes, "maskedTextBox1").Text = "3";
                            Compras.Chama(comissoes, "maskedTextBox1_Validating", comissoes, new System.ComponentModel.CancelEventArgs());
                        }
                        Compras.Chama(comissoes, "btnSalvar_Click", comissoes, EventArgs.Empty);
                    }));
                    if (!comissoes.IsDisposed) Compras.Fecha(comissoes);
                }
                DataTable vendedor = Compras.Consulta("SELECT total FROM comissao WHERE empresa_id = @e AND pedido = @p AND tipo = 1 AND produtos = '0003'",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.True(vendedor.Rows.Count == 1, vendedor.Rows.Count + " " + string.Join("\n", avisos));
                Assert.Equal(1.37, Convert.ToDouble(vendedor.Rows[0]["total"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Product search (Ge_23_24, opened by a new order) in the customer's own products, with the stock filter
        /// "quantity > 100": of the customer's two products, the one holding more than 100 is listed, the other is not.
        /// </summary>
        [Fact]
        public void PesquisaPorClienteComFiltroDeEstoqueListaSoOsProdutosComSaldo()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            int cliente = Compras.Campo<int>(busca, "Cliente_id");
            try
            {
                Compras.Consulta("INSERT INTO produtos_clientes (cliente_id, codigo, codigo_fornecedor, empresa_id) VALUES (@c, '0001', '', @e), (@c, '0004', '', @e) RETURNING 1",
                    new NpgsqlParameter("c", cliente), new NpgsqlParameter("e", Empresa));
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<RadioButton>(busca, "radioPorCliente").Checked = true;
                    Compras.Campo<RadioButton>(busca, "radioQntdadeMaior").Checked = true;
                    Compras.Campo<Control>(busca, "txtQntd").Text = "100";
                    Compras.Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                });
                List<string> codigos = Compras.Campo<DataSet>(busca, "dts3").Tables["estoque"].Rows.Cast<DataRow>().Select(r => r["codigo"].ToString()).ToList();
                Assert.True(codigos.SequenceEqual(new[] { "0001" }), string.Join("\n", avisos.Concat(codigos)));
            }
            finally
            {
                Compras.Consulta("DELETE FROM produtos_clientes WHERE cliente_id = @c AND empresa_id = @e AND codigo IN ('0001', '0004') RETURNING 1",
                    new NpgsqlParameter("c", cliente), new NpgsqlParameter("e", Empresa));
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// The seller's commission (Ge_23_23, "Comissão %") changed under a manager's password: the managers listed hold
        /// no password; a wrong one is refused and puts the commission back, ADMIN's own lets the new commission stay.
        /// </summary>
        [Fact]
        public void ComissaoDoVendedorPedeASenhaDoGerente()
        {
            Form busca;
            Form tela = AbrePedidoNovo(out busca);
            try
            {
                Compras.Chama(tela, "btnOpcoesVendedor_Click", tela, EventArgs.Empty);
                Assert.All(Compras.Campo<DataSet>(tela, "dts3").Tables["empresa_senhas"].Rows.Cast<DataRow>(), r => Assert.True(r.IsNull("senha")));
                ComboBox usuario = Compras.Campo<ComboBox>(tela, "comboUsuario");
                usuario.SelectedIndex = usuario.FindStringExact("ADMIN");
                Control comissao = Compras.Campo<Control>(tela, "txtcomissaoVendedor");
                List<string> avisos = new List<string>();
                foreach (string senha in new[] { "ERRADA", "ADMIN" })
                {
                    comissao.Text = "3,00";
                    Compras.Campo<TextBox>(tela, "txtSenha").Text = senha;
                    avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtSenha_Validating", tela, new System.ComponentModel.CancelEventArgs())));
                    Assert.True((senha == "ADMIN") == (comissao.Text == "3,00"), senha + " " + comissao.Text + " " + string.Join("\n", avisos));
                }
                Assert.True(avisos.Count == 1 && avisos[0].Contains("Senha Incorreta!"), string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
    }
}
