using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of 001_compras, each through its screen opened from the menu as the program opens it. The screens are
    /// reached by name (fields, handlers), so the tests build whether or not a screen is in the build yet.
    /// </summary>
    [Collection("Banco")]
    public class Compras
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        internal static DataTable Consulta(string sql, params NpgsqlParameter[] p)
        {
            return new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(sql, p)).Tables[0];
        }

        /// <summary>Opens the screen from the main window (closing the dialogs it shows on the way).</summary>
        internal static Form Abre(string programa)
        {
            Form tela = null;
            Janelas.FechandoDialogos(() => tela = Janelas.Principal().AbrirPrograma(programa, 0));
            Assert.NotNull(tela);
            return tela;
        }

        /// <summary>Runs the action answering every modal dialog (question or notice) with the given result; returns their texts.</summary>
        internal static List<string> Respondendo(DialogResult resposta, Action acao)
        {
            List<string> dialogos = new List<string>();
            Timer vigia = new Timer { Interval = 150 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogos.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)))));
                    f.DialogResult = resposta;
                    f.Close();
                }
            };
            vigia.Start();
            try { acao(); Application.DoEvents(); }
            finally { vigia.Stop(); vigia.Dispose(); }
            return dialogos;
        }

        /// <summary>
        /// Runs the action; when the modal dialog named "nome" opens, "noDialogo" works in it (as the user would) once;
        /// any other dialog (a notice) is closed with OK. Returns the notices' texts.
        /// </summary>
        internal static List<string> NoDialogo(string nome, Action<Form> noDialogo, Action acao)
        {
            List<string> dialogos = new List<string>();
            Form feito = null;
            int aberto = 0;
            Timer vigia = new Timer { Interval = 150 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // the dialog is worked once; opened again, it is closed as a notice (a test never waits on it)
                    if (f.Name == nome && (feito == null || feito == f))
                    {
                        if (feito == null) { feito = f; noDialogo(f); }
                        // still open and idle three ticks after it was worked, it refuses to close: hidden, it ends its
                        // ShowDialog (under Mono), and the test is told
                        else if (f.Enabled && f.Visible && f.DialogResult == DialogResult.None && ++aberto == 3)
                        {
                            dialogos.Add(nome + ": ficou aberto");
                            f.Hide();
                        }
                        continue;
                    }
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogos.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            vigia.Start();
            try { acao(); Application.DoEvents(); }
            finally { vigia.Stop(); vigia.Dispose(); }
            return dialogos;
        }

        /// <summary>Janelas.NosDialogos, any other dialog (a notice) closed with OK.</summary>
        internal static List<string> NosDialogos(Dictionary<string, Action<Form>> nos, Action acao)
        {
            return Janelas.NosDialogos(nos, DialogResult.OK, acao);
        }

        internal static T Campo<T>(object tela, string nome)
        {
            FieldInfo f = tela.GetType().GetField(nome, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(f != null, nome + " não existe em " + tela.GetType().Name);
            return (T)f.GetValue(tela);
        }

        internal static object Chama(object tela, string metodo, params object[] argumentos)
        {
            MethodInfo m = tela.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(m != null, metodo + " não existe em " + tela.GetType().Name);
            return m.Invoke(tela, argumentos);
        }

        internal static void Fecha(Form tela)
        {
            Mestre.Ge_00_00 principal = Janelas.Principal();
            principal.Fechar = true;
            Janelas.FechandoDialogos(() => tela.Close());
            principal.Fechar = false;
        }

        /// <summary>
        /// Quotation (Ct_06_00): two suppliers quote a product, the save writes a request per supplier (pedido uso 8) and
        /// their prices (cotacao), the best price is chosen, and closing the quotation makes the purchase order (uso 7) of
        /// the chosen supplier at the chosen price.
        /// </summary>
        [Fact]
        public void CotacaoEscolheOMenorPrecoEFechaGerandoOPedidoDeCompra()
        {
            Form tela = Abre("Ct_06_00");
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "IncluirFornecedor", 5, "FORNECEDORA DE PEÇAS LTDA", "60701190000104");
                    Chama(tela, "IncluirFornecedor", 6, "DISTRIBUIDORA NACIONAL S/A", "33000167000101");
                    Chama(tela, "IncluirProduto", 1, "0001", "PARAFUSO SEXTAVADO 1/4", 100.0);
                });
                DataTable itens = Campo<DataTable>(tela, "dtCotacaoItens");
                Assert.Equal(2, itens.Rows.Count);
                // the prices each supplier gave, typed in the item grid
                itens.Select("fornecedor_id = 5")[0]["valor"] = 0.30;
                itens.Select("fornecedor_id = 6")[0]["valor"] = 0.25;

                List<string> avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvarRequisicao").PerformClick());
                int cotacao = Convert.ToInt32(Campo<TextBox>(tela, "txtNumero").Text);
                Assert.True(cotacao > 0, string.Join("\n", avisos));
                DataTable pedidos = Consulta("SELECT pedido, cliente_id FROM pedido WHERE empresa_id = @e AND uso = 8 AND n_os = @c ORDER BY cliente_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao));
                Assert.Equal(new[] { 5, 6 }, pedidos.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["cliente_id"])).ToArray());
                Assert.Equal(2, Consulta("SELECT * FROM cotacao WHERE empresa_id = @e AND cotacao = @c", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao)).Rows.Count);

                Campo<Button>(tela, "btnMelhorPreco").PerformClick();
                // the user is on the first supplier's row when closing
                Campo<BindingSource>(tela, "fornecedoresBindingSource").Position = 0;
                avisos = Respondendo(DialogResult.Yes, () => Campo<Button>(tela, "btnFechar").PerformClick());

                DataTable compra = Consulta("SELECT p.pedido, p.cliente_id, pi.codigo, pi.quantidade, pi.unitario FROM pedido p JOIN pedido_item pi " +
                    " ON pi.empresa_id = p.empresa_id AND pi.pedido = p.pedido AND pi.uso = p.uso WHERE p.empresa_id = @e AND p.uso = 7 AND p.n_os = @c",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao));
                Assert.True(compra.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(6, Convert.ToInt32(compra.Rows[0]["cliente_id"]));
                Assert.Equal("0001", compra.Rows[0]["codigo"]);
                Assert.Equal(100.0, Convert.ToDouble(compra.Rows[0]["quantidade"]));
                Assert.Equal(0.25, Convert.ToDouble(compra.Rows[0]["unitario"]), 4);
                // the order's payable (caixa_movimento uso 7) is the order's total: 100 × 0,25
                DataTable pagar = Consulta("SELECT valor, diversos_id FROM caixa_movimento WHERE empresa_id = @e AND uso = 7 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", Convert.ToInt32(compra.Rows[0]["pedido"])));
                Assert.Equal(1, pagar.Rows.Count);
                Assert.Equal(6, Convert.ToInt32(pagar.Rows[0]["diversos_id"]));
                Assert.Equal(25.0, Convert.ToDouble(pagar.Rows[0]["valor"]), 2);
                // the quotation's requests are closed
                Assert.Equal(0, Consulta("SELECT * FROM pedido WHERE empresa_id = @e AND uso = 8 AND n_os = @c AND situacao",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Quotation (Ct_06_00): the price one supplier types for an item, and the line total the other types, make each supplier's total.</summary>
        [Fact]
        public void CotacaoTotalDoFornecedorSomaOsPrecosDigitados()
        {
            Form tela = Abre("Ct_06_00");
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "IncluirFornecedor", 5, "FORNECEDORA DE PEÇAS LTDA", "60701190000104");
                    Chama(tela, "IncluirFornecedor", 6, "DISTRIBUIDORA NACIONAL S/A", "33000167000101");
                    Chama(tela, "IncluirProduto", 1, "0001", "PARAFUSO SEXTAVADO 1/4", 100.0);
                });
                DataGridView grade = Campo<DataGridView>(tela, "cotacaoGrid3");
                BindingSource fornecedores = Campo<BindingSource>(tela, "fornecedoresBindingSource");
                DataTable totais = Campo<DataTable>(tela, "dtFornecedores");
                foreach (var digitado in new[] { Tuple.Create(0, "valor", 0.30, 30.0), Tuple.Create(1, "colTotal", 25.0, 25.0) })
                {
                    fornecedores.Position = digitado.Item1;
                    int coluna = grade.Columns[digitado.Item2].Index;
                    grade.CurrentCell = grade.Rows[0].Cells[coluna];
                    grade.Rows[0].Cells[coluna].Value = digitado.Item3;
                    var validando = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                        BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new object[] { coluna, 0, digitado.Item3.ToString() }, null);
                    Respondendo(DialogResult.OK, () => Chama(tela, "cotacaoGrid3_CellValidating", grade, validando));
                    Assert.Equal(digitado.Item4, Convert.ToDouble(totais.Rows[digitado.Item1]["Total"]), 2);
                }
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Price comparison map (Ct_06_00): one supplier quoted only the screw, the other only the nut; the map lists both
        /// items, each supplier's price on the row of its own item.
        /// </summary>
        [Fact]
        public void MapaComparativoPoeCadaPrecoNoSeuItem()
        {
            Form tela = Abre("Ct_06_00");
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "IncluirFornecedor", 5, "FORNECEDORA DE PEÇAS LTDA", "60701190000104");
                    Chama(tela, "IncluirFornecedor", 6, "DISTRIBUIDORA NACIONAL S/A", "33000167000101");
                    Chama(tela, "IncluirProduto", 1, "0001", "PARAFUSO SEXTAVADO 1/4", 10.0);
                    Chama(tela, "IncluirProduto", 2, "0002", "PORCA SEXTAVADA 1/4", 10.0);
                });
                DataTable itens = Campo<DataTable>(tela, "dtCotacaoItens");
                itens.Select("fornecedor_id = 6 AND codigo = '0001'")[0]["valor"] = 3.0;
                itens.Select("fornecedor_id = 5 AND codigo = '0002'")[0]["valor"] = 2.0;
                List<string> avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvarRequisicao").PerformClick());
                int cotacao = Convert.ToInt32(Campo<TextBox>(tela, "txtNumero").Text);
                // the item each supplier did not quote is not in its answer
                new comandos_sql().RetornaUpdate(comandos_sql.ComParametros("DELETE FROM cotacao c USING pedido p WHERE p.empresa_id = c.empresa_id AND p.pedido = c.pedido " +
                    " AND p.uso = 8 AND c.empresa_id = @e AND c.cotacao = @c AND c.valor = 0", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao)));

                avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripMenuItem>(tela, "mapaComparativoDePreçosToolStripMenuItem").PerformClick());
                string listagem = Financeiro2.RelatorioAberto(avisos);
                string[] linhas = listagem.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith("  ")).Select(l => l.Substring(2)).ToArray();
                string[] colunas = linhas.First(l => l.StartsWith("item | ")).Split(new[] { " | " }, StringSplitOptions.None);
                Func<string, string, string> mapa = (codigo, coluna) => linhas.Select(l => l.Split(new[] { " | " }, StringSplitOptions.None))
                    .Where(l => l.Length == colunas.Length && l[Array.IndexOf(colunas, "codigo")] == codigo).Select(l => l[Array.IndexOf(colunas, coluna)]).FirstOrDefault();
                // slot 1 is the supplier of the first item (6), slot 2 the other (5)
                Assert.Equal(new[] { "3,00", "" }, new[] { mapa("0001", "vunitario1"), mapa("0001", "vunitario2") });
                Assert.Equal(new[] { "", "2,00" }, new[] { mapa("0002", "vunitario1"), mapa("0002", "vunitario2") });
                // the terms of supplier 6 are on the map, though the last row is the nut it did not quote
                Assert.Contains("prazo1 = (  ) Imed. 0 Dias", listagem);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>E-mail list (Ct_06_10, from a supplier of the quotation): the addresses put in the list become the supplier's e-mail, lower case, ';'-joined.</summary>
        [Fact]
        public void ListaDeEmailsPoeOsEnderecosNoFornecedorDaCotacao()
        {
            Form tela = Abre("Ct_06_00");
            try
            {
                Respondendo(DialogResult.OK, () => Chama(tela, "IncluirFornecedor", 5, "FORNECEDORA DE PEÇAS LTDA", "60701190000104"));
                DataGridView grade = Campo<DataGridView>(tela, "gridFornecedores");
                int coluna = grade.Columns["colListaEmails"].Index;
                NoDialogo("Ct_06_10", d =>
                {
                    Campo<TextBox>(d, "txtEmail").Text = "Vendas@Fornecedora.com.br";
                    Campo<Button>(d, "btnInsereEmailLivre").PerformClick();
                    Campo<TextBox>(d, "txtEmail").Text = "cotacao@fornecedora.com.br";
                    Campo<Button>(d, "btnInsereEmailLivre").PerformClick();
                    Campo<Button>(d, "btnSalvar").PerformClick();
                }, () => Chama(tela, "gridFornecedores_CellContentClick", grade, new DataGridViewCellEventArgs(coluna, 0)));
                Assert.Equal("vendas@fornecedora.com.br;cotacao@fornecedora.com.br", Campo<DataTable>(tela, "dtFornecedores").Rows[0]["email"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Quotation (Ct_06_00) authorized by a manager: the manager's password typed (Enter) is checked in the database,
        /// and the managers' list on screen holds no password; a wrong one is refused ("Senha incorreta!").
        /// </summary>
        [Fact]
        public void CotacaoAutorizadaComASenhaDoGerenteSemTrazerAsSenhas()
        {
            Form tela = Abre("Ct_06_00");
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "IncluirFornecedor", 5, "FORNECEDORA DE PEÇAS LTDA", "60701190000104");
                    Chama(tela, "IncluirProduto", 1, "0001", "PARAFUSO SEXTAVADO 1/4", 10.0);
                    Campo<Button>(tela, "btnSalvarRequisicao").PerformClick();
                });
                int cotacao = Convert.ToInt32(Campo<TextBox>(tela, "txtNumero").Text);
                Campo<Button>(tela, "btnAutorizar").PerformClick();
                DataTable gerentes = Campo<DataTable>(tela, "dtSenha");
                Assert.True(gerentes.Rows.Count > 0 && !gerentes.Columns.Contains("senha"));
                var avisos = Respondendo(DialogResult.OK, () => Janelas.Digita("ERRADA{ENTER}"));
                Assert.Contains(avisos, a => a.Contains("Senha incorreta!"));
                avisos = Respondendo(DialogResult.OK, () => { Campo<Control>(tela, "txtSenha").Focus(); Janelas.Digita("ADMIN{ENTER}"); });
                Assert.True(Consulta("SELECT * FROM pedido WHERE empresa_id = @e AND uso = 8 AND n_os = @c AND transferencia = 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cotacao)).Rows.Count == 1, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Purchase of goods (Co_06_00): an item of a product group with its cost and sale price closes as a purchase order
        /// (pedido uso 2) of the default supplier and creates the product (estoque: cost, quantity) with its sale price.
        /// </summary>
        [Fact]
        public void CompraDeMercadoriaGravaOPedidoECriaOProdutoComCustoEPreco()
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO empresa_grupo (empresa_id, descricao, numero, tipo, grupo, sequencia, filho) SELECT @e, 'ARRUELAS', 77, true, 1, 9, 2 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @e AND numero = 77)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_06_00");
            try
            {
                ComboBox grupos = Campo<ComboBox>(tela, "comboProdutos");
                grupos.SelectedValue = 77;
                Campo<RadioButton>(tela, "radioNova").PerformClick();
                Campo<TextBox>(tela, "txtMarca").Text = "GENÉRICA";
                Campo<TextBox>(tela, "txtUnitario").Text = "2,50";
                Campo<TextBox>(tela, "txtVenda").Text = "4,90";
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnInserir").PerformClick());
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnFechaPedido").PerformClick());

                int pedido = Convert.ToInt32(Campo<TextBox>(tela, "txtPedido").Text);
                Assert.True(pedido > 0, string.Join("\n", avisos));
                DataTable item = Consulta("SELECT pi.codigo, pi.unitario, pi.estoque_id, p.cliente_id, p.vendedor FROM pedido p JOIN pedido_item pi ON pi.empresa_id = p.empresa_id " +
                    " AND pi.uso = p.uso AND pi.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 2 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.Equal(1, item.Rows.Count);
                Assert.Equal(2.50, Convert.ToDouble(item.Rows[0]["unitario"]), 2);
                // the order is the default supplier's (parameter 13), bought by the default buyer (parameter 17)
                Assert.Equal(5, Convert.ToInt32(item.Rows[0]["cliente_id"]));
                Assert.Equal(1, Convert.ToInt32(item.Rows[0]["vendedor"]));
                DataTable produto = Consulta("SELECT e.codigo, e.custo_mercadoria, e.quantidade, v.valor FROM estoque e JOIN estoque_venda v ON v.empresa_id = e.empresa_id " +
                    " AND v.codigo = e.codigo AND v.tabela = 1 WHERE e.record_id = @id", new NpgsqlParameter("id", Convert.ToInt32(item.Rows[0]["estoque_id"])));
                Assert.Equal(item.Rows[0]["codigo"], produto.Rows[0]["codigo"]);
                Assert.Equal(2.50, Convert.ToDouble(produto.Rows[0]["custo_mercadoria"]), 2);
                Assert.Equal(1.0, Convert.ToDouble(produto.Rows[0]["quantidade"]));
                Assert.Equal(4.90, Convert.ToDouble(produto.Rows[0]["valor"]), 2);
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Payment conditions (Co_05_00), opened by the purchase of goods (Co_06_00) for the order it closed: paid in cash
        /// (Co_05_01) for its whole value, the close writes the order's payment (caixa_movimento uso 2), marks the order's
        /// financial part closed and clears the purchase screen for the next one.
        /// </summary>
        [Fact]
        public void CondicoesDePagamentoGravamOPagamentoDaCompra()
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO empresa_grupo (empresa_id, descricao, numero, tipo, grupo, sequencia, filho) SELECT @e, 'ARRUELAS', 77, true, 1, 9, 2 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @e AND numero = 77)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_06_00");
            try
            {
                Campo<ComboBox>(tela, "comboProdutos").SelectedValue = 77;
                Campo<RadioButton>(tela, "radioNova").PerformClick();
                Campo<TextBox>(tela, "txtMarca").Text = "GENÉRICA";
                Campo<TextBox>(tela, "txtUnitario").Text = "2,50";
                Campo<TextBox>(tela, "txtVenda").Text = "4,90";
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnInserir").PerformClick());
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnFechaPedido").PerformClick());
                int pedido = Convert.ToInt32(Campo<TextBox>(tela, "txtPedido").Text);

                compras.Co_05_00 condicoes = compras.Co_05_00.Condicoes;
                Assert.Equal(pedido.ToString(), condicoes.txtPedido.Text);
                Assert.Equal("2,50", condicoes.lblValorDiferenca.Text);
                // the cash row (payment type 1) opens Co_05_01, where the user gives the amount
                DataGridViewRow dinheiro = condicoes.grid31.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 1);
                condicoes.grid31.CurrentCell = dinheiro.Cells[1];
                NoDialogo("Co_05_01", d => d.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        Campo<TextBox>(d, "txtValor").Text = "2,50";
                        Chama(d, "btnAtualiza_Click", d, EventArgs.Empty);
                    }
                    finally
                    {
                        if (!d.IsDisposed) d.Close();
                    }
                })), () => Chama(condicoes, "grid31_CellContentClick", condicoes.grid31, new DataGridViewCellEventArgs(1, dinheiro.Index)));
                Assert.Equal("0,00", condicoes.lblValorDiferenca.Text);
                var avisos = Respondendo(DialogResult.OK, () => condicoes.btnFecha.PerformClick());

                DataTable pagamento = Consulta("SELECT tipo, valor FROM caixa_movimento WHERE empresa_id = @e AND uso = 2 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.True(pagamento.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(1, Convert.ToInt32(pagamento.Rows[0]["tipo"]));
                Assert.Equal(2.50, Convert.ToDouble(pagamento.Rows[0]["valor"]), 2);
                Assert.True(Convert.ToBoolean(Consulta("SELECT caixa FROM pedido WHERE empresa_id = @e AND uso = 2 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido)).Rows[0][0]));
                Assert.Equal("", Campo<TextBox>(tela, "txtUnitario").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Trade bills (Co_05_06, payment type 8 of Co_05_00): the purchase's value in two monthly instalments from a
        /// given day; the instalments are computed (their sum read back from the grid's value column) and saved as the
        /// order's two type-8 payments.
        /// </summary>
        [Fact]
        public void DuplicatasDaCompraGravamAsParcelas()
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO empresa_grupo (empresa_id, descricao, numero, tipo, grupo, sequencia, filho) SELECT @e, 'ARRUELAS', 77, true, 1, 9, 2 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @e AND numero = 77)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_06_00");
            try
            {
                Campo<ComboBox>(tela, "comboProdutos").SelectedValue = 77;
                Campo<RadioButton>(tela, "radioNova").PerformClick();
                Campo<TextBox>(tela, "txtMarca").Text = "GENÉRICA";
                Campo<TextBox>(tela, "txtUnitario").Text = "3,00";
                Campo<TextBox>(tela, "txtVenda").Text = "5,00";
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnInserir").PerformClick());
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnFechaPedido").PerformClick());
                int pedido = Convert.ToInt32(Campo<TextBox>(tela, "txtPedido").Text);

                compras.Co_05_00 condicoes = compras.Co_05_00.Condicoes;
                DataGridViewRow duplicata = condicoes.grid31.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 8);
                condicoes.grid31.CurrentCell = duplicata.Cells[1];
                NoDialogo("Co_05_06", d => d.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        Campo<Control>(d, "txtMes_").Text = DateTime.Today.Month.ToString("00");
                        Campo<Control>(d, "txtDiaBom").Text = "10";
                        Campo<Control>(d, "txtCondicao").Text = "2";
                        Chama(d, "btnGerar_Click", d, EventArgs.Empty);
                        Chama(d, "btnAtualiza_Click", d, EventArgs.Empty);
                    }
                    finally
                    {
                        if (!d.IsDisposed) d.Close();
                    }
                })), () => Chama(condicoes, "grid31_CellContentClick", condicoes.grid31, new DataGridViewCellEventArgs(1, duplicata.Index)));
                Assert.Equal("0,00", condicoes.lblValorDiferenca.Text);
                var avisos = Respondendo(DialogResult.OK, () => condicoes.btnFecha.PerformClick());

                DataTable parcelas = Consulta("SELECT parcela, valor FROM caixa_movimento WHERE empresa_id = @e AND uso = 2 AND tipo = 8 AND pedido = @p ORDER BY parcela",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.True(parcelas.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(3.0, parcelas.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Cheque (Co_05_04, payment type 4) and card (Co_05_05, type 6) share the purchase's value: each dialog's amount,
        /// and the cheque's bank and number, are saved as the order's payments.
        /// </summary>
        [Fact]
        public void ChequeECartaoDividemOPagamentoDaCompra()
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO empresa_grupo (empresa_id, descricao, numero, tipo, grupo, sequencia, filho) SELECT @e, 'ARRUELAS', 77, true, 1, 9, 2 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @e AND numero = 77)", new NpgsqlParameter("e", Empresa)));
            // payment form 6 among the company's forms (the seed's need is with the dados helper)
            DataTable forma6 = Consulta("INSERT INTO empresa_pagamentos (empresa_id, item, status, opcao) SELECT @e, 6, TRUE, TRUE " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_pagamentos WHERE empresa_id = @e AND item = 6) RETURNING record_id", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Co_06_00");
            try
            {
                Campo<ComboBox>(tela, "comboProdutos").SelectedValue = 77;
                Campo<RadioButton>(tela, "radioNova").PerformClick();
                Campo<TextBox>(tela, "txtMarca").Text = "GENÉRICA";
                Campo<TextBox>(tela, "txtUnitario").Text = "3,00";
                Campo<TextBox>(tela, "txtVenda").Text = "5,00";
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnInserir").PerformClick());
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnFechaPedido").PerformClick());
                int pedido = Convert.ToInt32(Campo<TextBox>(tela, "txtPedido").Text);

                compras.Co_05_00 condicoes = compras.Co_05_00.Condicoes;
                Action<int, string, Action<Form>> paga = (tipo, dialogo, noDialogo) =>
                {
                    DataGridViewRow linha = condicoes.grid31.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == tipo);
                    condicoes.grid31.CurrentCell = linha.Cells[1];
                    NoDialogo(dialogo, d => d.BeginInvoke((Action)(() =>
                    {
                        try { noDialogo(d); Chama(d, "btnAtualiza_Click", d, EventArgs.Empty); }
                        finally { if (!d.IsDisposed) d.Close(); }
                    })), () => Chama(condicoes, "grid31_CellContentClick", condicoes.grid31, new DataGridViewCellEventArgs(1, linha.Index)));
                };
                paga(4, "Co_05_04", d =>
                {
                    Campo<TextBox>(d, "txtValor").Text = "1,00";
                    Campo<TextBox>(d, "txtBanco").Text = "341";
                    Campo<TextBox>(d, "txtCheque").Text = "123456";
                });
                paga(6, "Co_05_05", d => { });  // the rest of the value, as the dialog offers it
                Assert.Equal("0,00", condicoes.lblValorDiferenca.Text);
                var avisos = Respondendo(DialogResult.OK, () => condicoes.btnFecha.PerformClick());

                DataTable pagamentos = Consulta("SELECT tipo, valor, banco, cheque FROM caixa_movimento WHERE empresa_id = @e AND uso = 2 AND pedido = @p ORDER BY tipo",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.True(pagamentos.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(new[] { 4, 6 }, pagamentos.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["tipo"])).ToArray());
                Assert.Equal(new[] { 1.0, 2.0 }, pagamentos.Rows.Cast<DataRow>().Select(r => Math.Round(Convert.ToDouble(r["valor"]), 2)).ToArray());
                Assert.Equal(341, Convert.ToInt32(pagamentos.Rows[0]["banco"]));
                Assert.Equal(123456, Convert.ToInt32(pagamentos.Rows[0]["cheque"]));
                // one payable per payment, not one per payment for each payment type
                DataTable titulos = Consulta("SELECT valor FROM titulos WHERE empresa_id = @e AND complemento = @c ORDER BY valor",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", "Compra - " + pedido));
                Assert.Equal(new[] { 1.0, 2.0 }, titulos.Rows.Cast<DataRow>().Select(r => Math.Round(Convert.ToDouble(r["valor"]), 2)).ToArray());
            }
            finally
            {
                Fecha(tela);
                if (forma6.Rows.Count > 0)
                    new comandos_sql().RetornaUpdate(comandos_sql.ComParametros("DELETE FROM empresa_pagamentos WHERE record_id = @r", new NpgsqlParameter("r", forma6.Rows[0][0])));
            }
        }
    }
}
