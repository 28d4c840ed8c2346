using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The titles' screens of 003_financeiro, through the screens as the program opens them.</summary>
    [Collection("Banco")]
    public class Titulos
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Account × payment type (Fi_12_00): a row added through the navigator, with a title account and a payment type,
        /// is saved to contatitulos for the company with tipo 1.
        /// </summary>
        [Fact]
        public void ContaPorTipoDePagamentoGravaALigacao()
        {
            Form tela = Compras.Abre("Fi_12_00");
            try
            {
                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid31");
                long conta = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'CONTAS A PAGAR'", new Npgsql.NpgsqlParameter("e", Empresa)).Rows[0][0]);
                int tipo = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM tabelasitens WHERE tabela_id = 25 AND descricao = 'BOLETO'").Rows[0][0]);
                Compras.Campo<ToolStripButton>(tela, "bindingNavigatorAddNewItem").PerformClick();
                DataRowView atual = (DataRowView)Compras.Campo<BindingSource>(tela, "contatitulosBindingSource").Current;
                atual["conta"] = conta;
                atual["titulos"] = tipo;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Campo<ToolStripButton>(tela, "contatitulosBindingNavigatorSaveItem").PerformClick());

                DataTable salvo = Compras.Consulta("SELECT empresa, tipo FROM contatitulos WHERE conta = @c AND titulos = @t",
                    new Npgsql.NpgsqlParameter("c", conta), new Npgsql.NpgsqlParameter("t", tipo));
                Assert.True(salvo.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(Empresa, Convert.ToInt32(salvo.Rows[0]["empresa"]));
                Assert.Equal(1, Convert.ToInt32(salvo.Rows[0]["tipo"]));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Account × payment type (Fi_12_00): a row added through the navigator and saved, then saved again without
        /// reopening the screen, stays one contatitulos row.
        /// </summary>
        [Fact]
        public void ContaPorTipoDePagamentoSalvaDuasVezesNaoDuplica()
        {
            Form tela = Compras.Abre("Fi_12_00");
            try
            {
                long conta = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'FORNECEDORES A PAGAR'", new Npgsql.NpgsqlParameter("e", Empresa)).Rows[0][0]);
                int tipo = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM tabelasitens WHERE tabela_id = 25 AND descricao = 'CHEQUE'").Rows[0][0]);
                Compras.Campo<ToolStripButton>(tela, "bindingNavigatorAddNewItem").PerformClick();
                DataRowView atual = (DataRowView)Compras.Campo<BindingSource>(tela, "contatitulosBindingSource").Current;
                atual["conta"] = conta;
                atual["titulos"] = tipo;
                ToolStripButton salvar = Compras.Campo<ToolStripButton>(tela, "contatitulosBindingNavigatorSaveItem");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => { salvar.PerformClick(); salvar.PerformClick(); });

                DataTable salvo = Compras.Consulta("SELECT record_id FROM contatitulos WHERE empresa = @e AND conta = @c AND titulos = @t",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("c", conta), new Npgsql.NpgsqlParameter("t", tipo));
                Assert.True(salvo.Rows.Count == 1, salvo.Rows.Count + " linhas; " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Postings (Ge_44_00): a posting from an account with sub-accounts (a client of the company) to one without is
        /// written, on finishing, as the double entry in corrente: the debit leg + with the client as diversos_id, the
        /// credit leg −, both sharing the debit's number (counter 19) as nrocomum, tied by two contrapartida rows.
        /// </summary>
        [Fact]
        public void LancamentoContabilGravaAPartidaDobrada()
        {
            Form tela = Compras.Abre("Ge_44_00");
            try
            {
                ComboBox debito = Compras.Campo<ComboBox>(tela, "combo_debitar"), credito = Compras.Campo<ComboBox>(tela, "combo_creditar");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    debito.SelectedIndex = debito.FindStringExact("DESPESAS ADMINISTRATIVAS  (42)");
                    credito.SelectedIndex = credito.FindStringExact("BANCO DO BRASIL C/C  (15)");
                    ComboBox cliente = Compras.Campo<ComboBox>(tela, "combo_aux_debitar");
                    cliente.SelectedIndex = 0;
                    Compras.Campo<DateTimePicker>(tela, "date_inicio").Value = new DateTime(2026, 4, 7);
                    Compras.Campo<TextBox>(tela, "Txt_Valor").Text = "250,00";
                    Compras.Campo<TextBox>(tela, "Txt_Complemento").Text = "LANCAMENTO DO TESTE";
                    Compras.Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btn_finalizar_Click", tela, EventArgs.Empty);
                });

                DataTable corrente = Compras.Consulta("SELECT auxiliar_conta, valor, diversos_id, numero, nrocomum FROM corrente WHERE empresa_id = @e AND complemento = 'LANCAMENTO DO TESTE' ORDER BY valor DESC",
                    new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(corrente.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(42L, Convert.ToInt64(corrente.Rows[0]["auxiliar_conta"]));
                Assert.Equal(250.0, Convert.ToDouble(corrente.Rows[0]["valor"]), 2);
                Assert.True(Convert.ToInt64(corrente.Rows[0]["diversos_id"]) > 0);
                Assert.Equal(15L, Convert.ToInt64(corrente.Rows[1]["auxiliar_conta"]));
                Assert.Equal(-250.0, Convert.ToDouble(corrente.Rows[1]["valor"]), 2);
                Assert.Equal(0L, Convert.ToInt64(corrente.Rows[1]["diversos_id"]));
                long comum = Convert.ToInt64(corrente.Rows[0]["numero"]);
                Assert.Equal(comum, Convert.ToInt64(corrente.Rows[1]["nrocomum"]));
                Assert.Equal(comum + 1, Convert.ToInt64(corrente.Rows[1]["numero"]));
                Assert.Equal(2, Compras.Consulta("SELECT * FROM contrapartida WHERE empresa_id = @e AND nrocomum = @n",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", comum)).Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Launching a payable title (Fi_03_01): the supplier found by its CNPJ, one instalment generated and its value
        /// apportioned to an expense account (Fi_03_02), whose line double clicks split on two cost centres (Fi_03_30): 16,03
        /// typed on the first, the rest on the second;
        /// launched, the title is saved open (saldo = valor, posicao false) against the payables account (situacao 2) with
        /// the supplier, the expense line takes the other side, and the centres' movements hold the expense.
        /// </summary>
        [Fact]
        public void LancamentoDeTituloAPagarGravaTituloEPartidas()
        {
            Form tela = Compras.Abre("Fi_03_01");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    RadioButton aPagar = Compras.Campo<RadioButton>(tela, "rbCondicaoAPagar");
                    aPagar.Checked = true;
                    Compras.Chama(tela, "rbCondicaoAPagar_Click", aPagar, EventArgs.Empty);
                    Compras.Campo<Control>(tela, "txtCnpjCpf").Text = "60701190000104";
                    Compras.Chama(tela, "PesquisaTitular", "60701190000104");
                    Compras.Campo<RadioButton>(tela, "rbIntervaloDia").Checked = true;
                    Compras.Campo<Control>(tela, "txtValorParcela").Text = "317,45";
                    Compras.Chama(tela, "btnGerarParcela_Click", tela, EventArgs.Empty);
                });
                avisos.AddRange(Padrao3.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_03_02", f =>
                    {
                        ComboBox conta = Compras.Campo<ComboBox>(f, "cbConta");
                        conta.SelectedIndex = conta.FindStringExact("DESPESAS ADMINISTRATIVAS");
                        Compras.Campo<Control>(f, "txtValorConta").Text = "317,45";
                        Compras.Chama(f, "btnIncluirConta_Click", f, EventArgs.Empty);
                        Compras.Chama(f, "gridReceitaDespesa_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
                        Compras.Chama(f, "btnConfirmar_Click", f, EventArgs.Empty);
                    } },
                    { "Fi_03_30", f =>
                    {
                        TreeView arvore = Compras.Campo<TreeView>(f, "treeView_estrutura");
                        Compras.Chama(f, "treeView_estrutura_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(arvore.Nodes.Find("ADMINISTRATIVO", true)[0], MouseButtons.Left, 2, 0, 0));
                        // 16,03 of it on ADMINISTRATIVO, the rest (301,42) on COMERCIAL: their sum is the expense's 317,45
                        DataGridView centros = Compras.Campo<DataGridView>(f, "grid1");
                        centros.Focus();
                        centros.CurrentCell = centros.Rows[0].Cells[1];
                        Janelas.Digita("16,03{ENTER}");
                        Compras.Chama(f, "treeView_estrutura_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(arvore.Nodes.Find("COMERCIAL", true)[0], MouseButtons.Left, 2, 0, 0));
                        // the expense is now all split: a third centre is refused, not added with what is left (nothing)
                        Compras.Chama(f, "treeView_estrutura_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(arvore.Nodes[0], MouseButtons.Left, 2, 0, 0));
                        f.Close();
                    } }
                }, DialogResult.Yes, () => Compras.Chama(tela, "btnRatear_Click", tela, EventArgs.Empty)));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLancarTitulo_Click", tela, EventArgs.Empty)));

                DataTable titulo = Compras.Consulta("SELECT t.saldo, t.posicao, t.situacao, c.auxiliar_conta, c.valor, c.nrocomum FROM titulos t JOIN corrente c ON c.empresa_id = t.empresa_id AND c.numero = t.origem " +
                    "WHERE t.empresa_id = @e AND t.valor = 317.45 AND c.diversos_id = 5", new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(titulo.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(317.45, Convert.ToDouble(titulo.Rows[0]["saldo"]), 2);
                Assert.False(Convert.ToBoolean(titulo.Rows[0]["posicao"]));
                Assert.Equal(23L, Convert.ToInt64(titulo.Rows[0]["auxiliar_conta"]));
                Assert.Equal(-317.45, Convert.ToDouble(titulo.Rows[0]["valor"]), 2);
                DataTable despesa = Compras.Consulta("SELECT valor FROM corrente WHERE empresa_id = @e AND nrocomum = @n AND auxiliar_conta = 42",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", titulo.Rows[0]["nrocomum"]));
                Assert.Equal(1, despesa.Rows.Count);
                Assert.Equal(317.45, Convert.ToDouble(despesa.Rows[0]["valor"]), 2);
                DataTable centro = Compras.Consulta("SELECT auxiliar, auxiliar_c, valor FROM centro_custo_m WHERE empresa_id = @e AND nrocomum = @n",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", titulo.Rows[0]["nrocomum"]));
                Assert.True(centro.Rows.Count == 2, string.Join("\n", avisos));
                Assert.DoesNotContain(avisos, a => a.Contains("Totais não conferem"));
                Assert.Contains(avisos, a => a.Contains("valores fechados"));
                Assert.Equal(new[] { 1L, 2L }, centro.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["auxiliar"])).OrderBy(a => a));
                Assert.Equal(42L, Convert.ToInt64(centro.Rows[0]["auxiliar_c"]));
                Assert.Equal(317.45, centro.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Instalments on a fixed day (Fi_03_01, "todo dia"): from an emission in February with day 30, which February
        /// lacks, the instalments fall on the 30th of the months after the emission's (March, April).
        /// </summary>
        [Fact]
        public void ParcelasNoDiaFixoSeguemOMesDaEmissao()
        {
            Form tela = Compras.Abre("Fi_03_01");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    RadioButton aPagar = Compras.Campo<RadioButton>(tela, "rbCondicaoAPagar");
                    aPagar.Checked = true;
                    Compras.Chama(tela, "rbCondicaoAPagar_Click", aPagar, EventArgs.Empty);
                    Compras.Campo<DateTimePicker>(tela, "dataEmissao").Value = new DateTime(2026, 2, 10);
                    Compras.Campo<RadioButton>(tela, "rbTodoDia").Checked = true;
                    Compras.Campo<Control>(tela, "txtTodoDia").Text = "30";
                    Compras.Campo<ComboBox>(tela, "comboNParcela").SelectedIndex = 1;
                    Compras.Campo<Control>(tela, "txtValorParcela").Text = "100,00";
                    Compras.Chama(tela, "btnGerarParcela_Click", tela, EventArgs.Empty);
                });
                DataTable parcelas = Compras.Campo<DataTable>(tela, "dtGridGeral");
                Assert.True(parcelas.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(new[] { new DateTime(2026, 3, 30), new DateTime(2026, 4, 30) }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["vencimento"]).Date));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Settling (Fi_02_00 → Fi_02_10): an open receivable found by its number and ticked is settled in cash for its
        /// whole balance into the bank account offered first; the title is left with no balance and one settlement,
        /// and the receipt (historico 2) takes the client's account down by the title and puts the amount in the bank account, under one common number.
        /// </summary>
        [Fact]
        public void BaixaDeTituloAReceberEmDinheiroZeraOSaldo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            long contaClientes = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'CLIENTES A RECEBER'", new Npgsql.NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, nome_conta) VALUES (@e, 1, 90915, 90915, @t, @c, 5, @d, @d, 180, TRUE, TRUE, 1, 'JOÃO DA SILVA') RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("c", contaClientes), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            long tituloId = Convert.ToInt64(Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90915, 90915, 909151, 180, 180, 0, 'DUPLICATA A BAIXAR', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(10) }).Rows[0][0]);

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909151";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, titulos.Rows.Count + " títulos; " + string.Join("\n", avisos));
                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid_titulos");
                int selecionado = Compras.Campo<DataGridViewColumn>(tela, "selecionado").Index;
                grade.Rows[0].Cells[selecionado].Value = true;
                Compras.Chama(tela, "grid_titulos_CellContentClick", grade, new DataGridViewCellEventArgs(selecionado, 0));
                Assert.Equal("1", Compras.Campo<Control>(tela, "lbl_count_selecionados").Text);

                long conta = 0;
                avisos.AddRange(Compras.NoDialogo("Fi_02_10", f => f.BeginInvoke((Action)(() =>
                {
                    conta = Convert.ToInt64(Compras.Campo<ComboBox>(f, "comboconta").SelectedValue);
                    DataGridView pagamentos = Compras.Campo<DataGridView>(f, "gridPagamentos");
                    DataTable tipos = Compras.Campo<DataSet>(f, "ds").Tables["TipoPagamentos"];
                    pagamentos.CurrentCell = pagamentos.Rows[tipos.Rows.IndexOf(tipos.Select("item = 1")[0])].Cells[1];
                    Compras.Chama(f, "gridPagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(1, pagamentos.CurrentCell.RowIndex));
                    Compras.Chama(f, "btn_salva_lancamento_Click", f, EventArgs.Empty);
                    Compras.Chama(f, "btn_baixar_Click", f, EventArgs.Empty);
                    f.Close();
                })), () => Compras.Chama(tela, "btn_baixar_Click", tela, EventArgs.Empty)));

                DataTable titulo = Compras.Consulta("SELECT saldo, baixas FROM titulos WHERE record_id = @r", new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.True(Convert.ToDouble(titulo.Rows[0]["saldo"]) == 0, string.Join("\n", avisos));
                Assert.Equal(1, Convert.ToInt32(titulo.Rows[0]["baixas"]));
                DataTable baixa = Compras.Consulta("SELECT auxiliar_conta, valor, nrocomum FROM corrente WHERE empresa_id = @e AND titulo = @r AND historico_id = 2",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.Equal(1, baixa.Rows.Count);
                Assert.Equal(contaClientes, Convert.ToInt64(baixa.Rows[0]["auxiliar_conta"]));
                Assert.Equal(-180.0, Convert.ToDouble(baixa.Rows[0]["valor"]), 2);
                DataTable recebido = Compras.Consulta("SELECT valor FROM corrente WHERE empresa_id = @e AND nrocomum = @n AND auxiliar_conta = @c AND contra = TRUE AND historico_id = 2",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", baixa.Rows[0]["nrocomum"]), new Npgsql.NpgsqlParameter("c", conta));
                Assert.Equal(1, recebido.Rows.Count);
                Assert.Equal(180.0, Convert.ToDouble(recebido.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Titles enquiry (Fi_01_00): a search by the title's description finds the holder's open receivable, marked
        /// ABERTO with its balance to add up, and the holder is offered in the holders' filter.
        /// </summary>
        [Fact]
        public void ConsultaDeTitulosPeloComplementoMostraOTituloAberto()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'COMERCIAL CLIENTE LTDA'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, 90921, 90921, @t, 13, 5, @d, @d, 420, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90921, 90921, 909211, 420, 300, 1, 'CONSULTA DO TESTE', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(15) });

            Form tela = Compras.Abre("Fi_01_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "rb_complemento").Checked = true;
                Compras.Campo<Control>(tela, "txt_complemento").Text = "consulta do teste";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_pesquisar_Click", tela, EventArgs.Empty));

                DataTable titulos = Compras.Campo<DataSet>(tela, "dts4").Tables["titulos"];
                Assert.True(titulos.Rows.Count == 1, titulos.Rows.Count + " títulos; " + string.Join("\n", avisos));
                Assert.Equal("ABERTO", titulos.Rows[0]["situacao_t"].ToString());
                Assert.Equal(300.0, Convert.ToDouble(titulos.Rows[0]["saldo_soma"]), 2);
                Assert.Equal("COMERCIAL CLIENTE LTDA", titulos.Rows[0]["nome"].ToString());
                Assert.Contains("COMERCIAL CLIENTE LTDA", Compras.Campo<ComboBox>(tela, "cb_titulares").Items.Cast<object>().Select(o => o.ToString()));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Sellers' commissions (Fi_17_00 → Fi_17_10): the commissions of the orders issued in the period are summed per
        /// seller (sales and commission) and go to the summary report; an order outside the period is left out.
        /// </summary>
        [Fact]
        public void ComissaoDeVendedoresSomaOPeriodoPorVendedor()
        {
            int vendedor = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'MARIA VENDEDORA'").Rows[0][0]);
            foreach (object[] p in new[] { new object[] { 917001, new DateTime(2025, 6, 3), 1000.0, 50.0 }, new object[] { 917002, new DateTime(2025, 6, 20), 400.0, 20.0 }, new object[] { 917003, new DateTime(2025, 7, 2), 900.0, 45.0 } })
            {
                Compras.Consulta("INSERT INTO pedido (empresa_id, pedido, uso, emissao) VALUES (@e, @p, 1, @d) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("p", p[0]), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = p[1] });
                Compras.Consulta("INSERT INTO comissao (empresa_id, pedido, vendedor, total, valor, uso) VALUES (@e, @p, @v, @t, @c, 1) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("p", p[0]), new Npgsql.NpgsqlParameter("v", vendedor), new Npgsql.NpgsqlParameter("t", p[2]), new Npgsql.NpgsqlParameter("c", p[3]));
            }

            Form tela = Compras.Abre("Fi_17_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker1").Value = new DateTime(2025, 6, 1);
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker2").Value = new DateTime(2025, 6, 30);
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fi_17_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "reportComissao").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                }, () => Compras.Chama(tela, "btnVisualizar_Click", tela, EventArgs.Empty));

                Assert.True(listagem != null, string.Join("\n", avisos));
                string linha = listagem.Split('\n').FirstOrDefault(l => l.Contains("MARIA VENDEDORA"));
                Assert.True(linha != null, listagem);
                Assert.Contains("1400", linha);
                Assert.Contains("70", linha);
                Assert.DoesNotContain("2300", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Agents' commissions (Fi_27_00 → Fi_27_10), receivables by issue date: the open receivables issued in the period
        /// go to the full report with the client, the client's state and the balance.
        /// </summary>
        [Fact]
        public void ComissaoDeAgentesListaOsTitulosAReceberDoPeriodo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, pedido) VALUES (@e, 1, 90931, 90931, @t, 13, 5, @d, @d, 640, TRUE, TRUE, 1, 927001) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2025, 8, 12) });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso, numero_duplicata, sequencia_duplicata) " +
                "VALUES (@e, 90931, 90931, 909311, 640, 640, 0, 'AGENTE DO TESTE', @d, TRUE, TRUE, 1, 0, 0) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2025, 9, 12) });

            Form tela = Compras.Abre("Fi_27_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2025, 8, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2025, 8, 31);
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fi_28_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "reportViewer").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                }, () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));

                Assert.True(listagem != null, string.Join("\n", avisos));
                string linha = listagem.Split('\n').FirstOrDefault(l => l.Contains("909311"));
                Assert.True(linha != null, listagem);
                Assert.Contains("JOÃO DA SILVA", linha);
                Assert.Contains("| SP |", linha);
                Assert.Contains("640", linha);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Titles report (Fi_13_00, portrait from the report button's menu): the open receivables issued in the period go to
        /// the complete report with the holder and the balance; a receivable issued after the period is left out.
        /// </summary>
        [Fact]
        public void RelatorioDeTitulosListaOsAbertosDoPeriodo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            foreach (object[] t in new[] { new object[] { 90941L, new DateTime(2025, 10, 6), 515.0 }, new object[] { 90942L, new DateTime(2025, 11, 6), 733.0 } })
            {
                Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, @n, @n, @t, 13, 5, @d, @d, @v, TRUE, TRUE, 1) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", t[0]), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = t[1] }, new Npgsql.NpgsqlParameter("v", t[2]));
                Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                    "VALUES (@e, @n, @n, @n * 10 + 1, @v, @v, 0, 'RELATORIO DO TESTE', @d, TRUE, TRUE, 1) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", t[0]), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = ((DateTime)t[1]).AddDays(30) }, new Npgsql.NpgsqlParameter("v", t[2]));
            }

            Form tela = Compras.Abre("Fi_13_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dataInicial").Value = new DateTime(2025, 10, 1);
                Compras.Campo<DateTimePicker>(tela, "dataFinal").Value = new DateTime(2025, 10, 31);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_retrato_Click", tela, EventArgs.Empty));

                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("909411", listagem);
                Assert.Contains("JOÃO DA SILVA", listagem);
                Assert.Contains("515", listagem);
                Assert.DoesNotContain("909421", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Titles report (Fi_13_00, portrait) filtered by a department added to its list: the open receivable of an order
        /// whose seller belongs to that department is listed.
        /// </summary>
        [Fact]
        public void RelatorioDeTitulosPorDepartamentoListaOTituloDoVendedor()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            DateTime dia = new DateTime(2025, 8, 6);
            Compras.Consulta("INSERT INTO mensagens (empresa_id, tipo, sequencia, descricao) VALUES (@e, 4, 90951, 'DEPARTAMENTO DO TESTE') RETURNING record_id", new Npgsql.NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO empresa_clientes (empresa_id, numero, tipo_cadastro, id_departamento) VALUES (@e, 90951, 4, 90951) RETURNING record_id", new Npgsql.NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO pedido (empresa_id, uso, pedido, vendedor) VALUES (@e, 1, 90951, 90951) RETURNING pedido", new Npgsql.NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, pedido, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, 90951, 90951, 90951, @t, 13, 5, @d, @d, 612, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90951, 90951, 909511, 612, 612, 0, 'RELATORIO POR DEPARTAMENTO', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia.AddDays(30) });

            Form tela = Compras.Abre("Fi_13_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioEmissao").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dataInicial").Value = new DateTime(2025, 8, 1);
                Compras.Campo<DateTimePicker>(tela, "dataFinal").Value = new DateTime(2025, 8, 31);
                Compras.Campo<ComboBox>(tela, "cb_departamento").SelectedValue = 90951;
                Compras.Chama(tela, "btn_add_dpt_Click", tela, EventArgs.Empty);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_retrato_Click", tela, EventArgs.Empty));

                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("909511", listagem);
                Assert.Contains("DEPARTAMENTO DO TESTE", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
                // the seller has no registration: other tests take the company's first seller
                Compras.Consulta("DELETE FROM empresa_clientes WHERE empresa_id = @e AND numero = 90951 AND tipo_cadastro = 4 RETURNING 1", new Npgsql.NpgsqlParameter("e", Empresa));
            }
        }
        /// <summary>
        /// Customer billing parameters (Fi_19_00): the client found by its CNPJ shows its line; edited (monthly interest 2%,
        /// 5% discount until the date, protest after 10 calendar days, write-off after 30 days, 2% fine) and saved, the
        /// codes and rates are written to the client's empresa_clientes row.
        /// </summary>
        [Fact]
        public void ParametrosDeCobrancaDoClienteGravamCodigosETaxas()
        {
            Form tela = Compras.Abre("Fi_19_00");
            try
            {
                Control cnpj = Compras.Campo<Control>(tela, "txtCNPJ");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    cnpj.Text = "45997418000153";
                    Compras.Chama(tela, "txtCNPJ_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Enter));
                });
                DataGridView grade = Compras.Campo<DataGridView>(tela, "gridInfoBanco");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                grade.CurrentCell = grade.Rows[0].Cells[0];
                int editar = Compras.Campo<DataGridViewColumn>(tela, "colEditar1").Index;
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "gridInfoBanco_CellClick", grade, new DataGridViewCellEventArgs(editar, 0));
                    Compras.Campo<ComboBox>(tela, "cbJuros").SelectedIndex = 1;
                    Compras.Campo<Control>(tela, "txtJuros").Text = "2,00";
                    Compras.Campo<ComboBox>(tela, "cbDesconto").SelectedIndex = 1;
                    Compras.Campo<Control>(tela, "txtDesconto").Text = "5,00";
                    Compras.Campo<ComboBox>(tela, "cbProtesto").SelectedIndex = 0;
                    Compras.Campo<Control>(tela, "txtProtesto").Text = "10";
                    Compras.Campo<ComboBox>(tela, "cbCodBaixa").SelectedIndex = 0;
                    Compras.Campo<Control>(tela, "txtDiasBaixa").Text = "30";
                    Compras.Campo<ComboBox>(tela, "cbMulta").SelectedIndex = 2;
                    Compras.Campo<Control>(tela, "txtMulta").Text = "2,00";
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                }));

                DataTable cliente = Compras.Consulta("SELECT codigo_juro, txa_mensal_juro, codigo_desconto, txa_mensal_desconto, codigo_protesto, nro_dias_protesto, cod_dias_baixa, dias_baixa, redespacho, iss " +
                    "FROM empresa_clientes ec JOIN diversos d ON d.record_id = ec.cliente_id WHERE ec.empresa_id = @e AND d.cgc_cic = '45997418000153'", new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(Convert.ToInt32(cliente.Rows[0]["codigo_juro"]) == 2, string.Join("\n", avisos));
                Assert.Equal(2.0, Convert.ToDouble(cliente.Rows[0]["txa_mensal_juro"]), 2);
                Assert.Equal(2, Convert.ToInt32(cliente.Rows[0]["codigo_desconto"]));
                Assert.Equal(5.0, Convert.ToDouble(cliente.Rows[0]["txa_mensal_desconto"]), 2);
                Assert.Equal(1, Convert.ToInt32(cliente.Rows[0]["codigo_protesto"]));
                Assert.Equal(10, Convert.ToInt32(cliente.Rows[0]["nro_dias_protesto"]));
                Assert.Equal(1, Convert.ToInt32(cliente.Rows[0]["cod_dias_baixa"]));
                Assert.Equal(30, Convert.ToInt32(cliente.Rows[0]["dias_baixa"]));
                Assert.Equal(2, Convert.ToInt32(cliente.Rows[0]["redespacho"]));
                Assert.Equal(2.0, Convert.ToDouble(cliente.Rows[0]["iss"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Customer billing parameters (Fi_19_00), bank entries: a bank added for the client found by its CNPJ and then
        /// added again with another interest rate stays one entry of that client, holding the later rate.
        /// </summary>
        [Fact]
        public void ParametrosDeCobrancaBancoIncluidoDuasVezesAtualizaAEntrada()
        {
            Form tela = Compras.Abre("Fi_19_00");
            try
            {
                Control cnpj = Compras.Campo<Control>(tela, "txtCNPJ");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    cnpj.Text = "33000167000101";
                    Compras.Chama(tela, "txtCNPJ_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Enter));
                    Compras.Chama(tela, "btnAdd_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btnAdd_Click", tela, EventArgs.Empty);
                    Compras.Campo<ComboBox>(tela, "cbJuros").SelectedIndex = 1;
                    Compras.Campo<Control>(tela, "txtJuros").Text = "3,00";
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                });
                string banco = Compras.Campo<ComboBox>(tela, "cbBanco").Items[0].ToString().Substring(0, 3);

                DataTable bancos = Compras.Consulta("SELECT codigo_juro, txa_mensal_juro FROM empresa_clientes WHERE empresa_id = @e AND cfo = @b AND transportadora = " +
                    "(SELECT record_id FROM diversos WHERE cgc_cic = '33000167000101')", new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("b", banco));
                Assert.True(bancos.Rows.Count == 1, bancos.Rows.Count + " entradas; " + string.Join("\n", avisos));
                Assert.Equal(2, Convert.ToInt32(bancos.Rows[0]["codigo_juro"]));
                Assert.Equal(3.0, Convert.ToDouble(bancos.Rows[0]["txa_mensal_juro"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Customer billing parameters (Fi_19_00), bank entries: a bank added for the client found by its CNPJ and deleted with
        /// its "Excluir" cell is gone; the client's own line, its link to the company, clicked the same way stays.
        /// </summary>
        [Fact]
        public void ParametrosDeCobrancaBancoExcluidoSaiELinhaDoClienteFica()
        {
            Form tela = Compras.Abre("Fi_19_00");
            try
            {
                Control cnpj = Compras.Campo<Control>(tela, "txtCNPJ");
                DataGridView grade = Compras.Campo<DataGridView>(tela, "gridInfoBanco");
                int excluir = Compras.Campo<DataGridViewColumn>(tela, "colExcluir1").Index;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    cnpj.Text = "60701190000104";
                    Compras.Chama(tela, "txtCNPJ_PreviewKeyDown", cnpj, new PreviewKeyDownEventArgs(Keys.Enter));
                    Compras.Chama(tela, "btnAdd_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                    for (int linha = grade.Rows.Count - 1; linha >= 0; linha--)
                    {
                        grade.CurrentCell = grade.Rows[linha].Cells[excluir];
                        Compras.Chama(tela, "gridInfoBanco_CellClick", grade, new DataGridViewCellEventArgs(excluir, linha));
                    }
                });
                DataTable linhas = Compras.Consulta("SELECT ec.cliente_id FROM empresa_clientes ec JOIN diversos d ON d.record_id IN (ec.cliente_id, ec.transportadora) " +
                    "WHERE ec.empresa_id = @e AND d.cgc_cic = '60701190000104'", new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(linhas.Rows.Count == 1 && Convert.ToInt32(linhas.Rows[0]["cliente_id"]) > 0,
                    string.Join(", ", linhas.Rows.Cast<DataRow>().Select(r => r["cliente_id"])) + "; " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// CNAB remittance (Fi_18_00): the client's receivable launched by Fi_03_01 on BOLETO (its title and cash movement),
        /// due in the period, is listed; ticked and sent through the company's Banco do Brasil account (wallet 17), the
        /// remittance file is written in the output folder under the bank and wallet, with the title's number, its bar code
        /// made without error, and the title gets its remittance row (sispag RM).
        /// </summary>
        [Fact]
        public void RemessaCnabGravaArquivoERegistroDoTitulo()
        {
            Form lancamento = Compras.Abre("Fi_03_01");
            try
            {
                Compras.Respondendo(DialogResult.OK, () =>
                {
                    RadioButton aReceber = Compras.Campo<RadioButton>(lancamento, "rbCondicaoAReceber");
                    aReceber.Checked = true;
                    Compras.Chama(lancamento, "rbCondicaoAReceber_Click", aReceber, EventArgs.Empty);
                    Compras.Campo<Control>(lancamento, "txtCnpjCpf").Text = "45997418000153";
                    Compras.Chama(lancamento, "PesquisaTitular", "45997418000153");
                    Compras.Campo<ComboBox>(lancamento, "comboFormaLancamento").SelectedValue = 5;
                    Compras.Campo<RadioButton>(lancamento, "rbIntervaloDia").Checked = true;
                    Compras.Campo<Control>(lancamento, "txtValorParcela").Text = "880,00";
                    Compras.Chama(lancamento, "btnGerarParcela_Click", lancamento, EventArgs.Empty);
                });
                Padrao3.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_03_02", f =>
                    {
                        ComboBox conta = Compras.Campo<ComboBox>(f, "cbConta");
                        conta.SelectedIndex = conta.FindStringExact("VENDAS DE MERCADORIAS");
                        Compras.Campo<Control>(f, "txtValorConta").Text = "880,00";
                        Compras.Chama(f, "btnIncluirConta_Click", f, EventArgs.Empty);
                        Compras.Chama(f, "gridReceitaDespesa_CellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
                        Compras.Chama(f, "btnConfirmar_Click", f, EventArgs.Empty);
                    } },
                    { "Fi_03_30", f => f.Close() }
                }, DialogResult.Yes, () => Compras.Chama(lancamento, "btnRatear_Click", lancamento, EventArgs.Empty));
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(lancamento, "btnLancarTitulo_Click", lancamento, EventArgs.Empty));
            }
            finally
            {
                Compras.Fecha(lancamento);
            }
            DataTable lancado = Compras.Consulta("SELECT titulo, vencimento FROM titulos WHERE empresa_id = @e AND valor = 880 AND posicao", new Npgsql.NpgsqlParameter("e", Empresa));
            Assert.Equal(1, lancado.Rows.Count);
            string numero = lancado.Rows[0]["titulo"].ToString();
            DateTime vencimento = Convert.ToDateTime(lancado.Rows[0]["vencimento"]);
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "remessa_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);

            Form tela = null;
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_18_00"));
            try
            {
                Assert.True(tela.Visible, string.Join("\n", avisos));
                Compras.Campo<RadioButton>(tela, "rbVencimento").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = vencimento.AddDays(-1);
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = vencimento.AddDays(1);
                Compras.Campo<Control>(tela, "txt_diretorio_arquivos").Text = pasta;
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty)));
                DataTable titulos = Compras.Campo<DataSet>(tela, "dts4").Tables["titulos"];
                Assert.True(titulos.Rows.Count == 1, titulos.Rows.Count + " títulos; " + string.Join("\n", avisos));
                titulos.Rows[0]["selecionado"] = true;
                // the title's instructions: a ready-made message double-clicked goes to the client's instructions
                Compras.Chama(tela, "grid31_CellContentDoubleClick", tela, new DataGridViewCellEventArgs(0, 0));
                DataGridView mensagens = Compras.Campo<DataGridView>(tela, "gridMensagens");
                mensagens.CurrentCell = mensagens.Rows[0].Cells[0];
                Compras.Chama(tela, "gridMensagens_CellDoubleClick", mensagens, new DataGridViewCellEventArgs(0, 0));
                Compras.Chama(tela, "btnFechar_Click", tela, EventArgs.Empty);
                Assert.Equal(Compras.Campo<DataTable>(tela, "dtMensagens").Rows[0]["mensagem"].ToString(), Compras.Campo<DataGridView>(tela, "grid31").Rows[0].Cells["Column_instrucoes2"].Value.ToString().Trim());
                avisos.AddRange(Compras.Respondendo(DialogResult.No, () => Compras.Chama(tela, "toolStripButton_gerarRemessa_Click", tela, EventArgs.Empty)));

                string[] arquivos = System.IO.Directory.GetFiles(pasta, "*", System.IO.SearchOption.AllDirectories);
                Assert.True(arquivos.Length == 1, string.Join("\n", avisos));
                Assert.DoesNotContain(avisos, a => a.Contains("codigo de barras"));
                Assert.Contains(numero, System.IO.File.ReadAllText(arquivos[0]));
                Assert.Equal(1, Compras.Consulta("SELECT * FROM sispag WHERE empresa_id = @e AND titulo = @t AND tipo = 'RM'", new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", Convert.ToInt64(numero))).Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Settlements report (Fi_14_00 → Fi_14_01, receipts in portrait): a receivable sold on account and settled in cash
        /// in the period is listed with its holder, the account it was settled into, the sale's account and the amount.
        /// </summary>
        [Fact]
        public void RelatorioDeBaixasListaORecebimentoDoPeriodo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            DateTime venda = new DateTime(2025, 4, 2), baixa = new DateTime(2025, 4, 20);
            Func<string, object[], object> grava = (sql, v) => Compras.Consulta(sql, v.Select((x, i) => new Npgsql.NpgsqlParameter("p" + i, x)).ToArray()).Rows[0][0];
            string corrente = "INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, nome_conta, tipo, data, lancamento, valor, situacao, status, historico_id, contra, titulo, cartao) " +
                "VALUES (@p0, 1, @p1, @p2, @p3, @p4, @p5, 1, @p6, @p6, @p7, TRUE, TRUE, @p8, @p9, @p10, 0) RETURNING record_id";
            grava(corrente, new object[] { Empresa, 90961L, 90961L, titular, 13L, "JOÃO DA SILVA", venda, 260.0, 1, false, 0L });
            grava(corrente, new object[] { Empresa, 90962L, 90961L, 0, 31L, "VENDAS DE MERCADORIAS", venda, -260.0, 1, true, 0L });
            long titulo = Convert.ToInt64(grava("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@p0, 90961, 90961, 909611, 260, 0, 1, 'BAIXA DO RELATORIO', @p1, TRUE, TRUE, 1) RETURNING record_id", new object[] { Empresa, baixa, titular }));
            grava(corrente, new object[] { Empresa, 90963L, 90963L, 0, 12L, "BANCO CONTA MOVIMENTO", baixa, 260.0, 2, true, 0L });
            grava(corrente, new object[] { Empresa, 90964L, 90963L, titular, 13L, "JOÃO DA SILVA", baixa, -260.0, 2, false, titulo });

            Form tela = Compras.Abre("Fi_14_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "rb_recebimentos").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioRetrato").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dateInicial").Value = new DateTime(2025, 4, 1);
                Compras.Campo<DateTimePicker>(tela, "dateFinal").Value = new DateTime(2025, 4, 30);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_relatorio_Click", tela, EventArgs.Empty));

                string listagem = Financeiro2.RelatorioAberto(avisos);
                string linha = listagem.Split('\n').FirstOrDefault(l => l.Contains("BAIXA DO RELATORIO"));
                Assert.True(linha != null, listagem);
                Assert.Contains("JOÃO DA SILVA", linha);
                Assert.Contains("| DINHEIRO |", linha);
                Assert.Contains("BANCO CONTA MOVIMENTO", linha);
                Assert.Contains("VENDAS DE MERCADORIAS", linha);
                Assert.Contains("260", linha);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Reversal of a settlement (Fi_04_00, settlements): a cash receipt of the period, found by its date and ticked, is
        /// reversed: the title gets its balance back with one settlement less, and the receipt's entries are switched off.
        /// </summary>
        [Fact]
        public void EstornoDeBaixaDevolveOSaldoAoTitulo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            DateTime venda = new DateTime(2025, 5, 2), baixa = new DateTime(2025, 5, 20);
            Func<string, object[], object> grava = (sql, v) => Compras.Consulta(sql, v.Select((x, i) => new Npgsql.NpgsqlParameter("p" + i, x)).ToArray()).Rows[0][0];
            string corrente = "INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, nome_conta, tipo, data, lancamento, valor, situacao, status, historico_id, contra, titulo, cartao, pedido) " +
                "VALUES (@p0, 1, @p1, @p2, @p3, @p4, @p5, 1, @p6, @p6, @p7, TRUE, TRUE, @p8, @p9, @p10, 0, 0) RETURNING record_id";
            grava(corrente, new object[] { Empresa, 90971L, 90971L, titular, 13L, "JOÃO DA SILVA", venda, 190.0, 1, false, 0L });
            grava(corrente, new object[] { Empresa, 90972L, 90971L, 0, 31L, "VENDAS DE MERCADORIAS", venda, -190.0, 1, true, 0L });
            long titulo = Convert.ToInt64(grava("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@p0, 90971, 90971, 909711, 190, 0, 1, 'BAIXA A ESTORNAR', @p1, TRUE, TRUE, 1) RETURNING record_id", new object[] { Empresa, baixa, titular }));
            grava("INSERT INTO caixa_movimento (empresa_id, uso, titulo, nrocomum, diversos_id, data, vencimento, valor, tipo, status, pedido) VALUES (@p0, 1, 909711, 90971, @p1, @p2, @p2, 190, 1, FALSE, 0) RETURNING record_id",
                new object[] { Empresa, titular, venda });
            long banco = Convert.ToInt64(grava(corrente, new object[] { Empresa, 90973L, 90973L, 0, 12L, "BANCO CONTA MOVIMENTO", baixa, 190.0, 2, true, 0L }));
            long cliente = Convert.ToInt64(grava(corrente, new object[] { Empresa, 90974L, 90973L, titular, 13L, "JOÃO DA SILVA", baixa, -190.0, 2, false, titulo }));

            Form tela = Compras.Abre("Fi_04_00");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.Yes, () =>
                {
                    Compras.Chama(tela, "botao_bordas1_Click", tela, EventArgs.Empty);
                    Compras.Campo<RadioButton>(tela, "rb_recebimento").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rb_periodo").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rb_data_baixa").Checked = true;
                    Compras.Campo<DateTimePicker>(tela, "data1").Value = new DateTime(2025, 5, 1);
                    Compras.Campo<DateTimePicker>(tela, "data2").Value = new DateTime(2025, 5, 31);
                    Compras.Chama(tela, "btn_pesquisar_Click", tela, EventArgs.Empty);
                });
                DataTable baixas = Compras.Campo<DataTable>(tela, "dt_baixas");
                DataRow[] linha = baixas.Select("id_titulo = " + titulo);
                Assert.True(linha.Length == 1, baixas.Rows.Count + " baixas; " + string.Join("\n", avisos));
                linha[0]["selecionado"] = true;
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btn_estornar_Click", tela, EventArgs.Empty)));

                DataTable t = Compras.Consulta("SELECT saldo, baixas FROM titulos WHERE record_id = @r", new Npgsql.NpgsqlParameter("r", titulo));
                Assert.True(Convert.ToDouble(t.Rows[0]["saldo"]) == 190.0, string.Join("\n", avisos));
                Assert.Equal(0, Convert.ToInt32(t.Rows[0]["baixas"]));
                DataTable lancamentos = Compras.Consulta("SELECT record_id, situacao FROM corrente WHERE record_id IN (@b, @c) ORDER BY record_id",
                    new Npgsql.NpgsqlParameter("b", banco), new Npgsql.NpgsqlParameter("c", cliente));
                Assert.All(lancamentos.Rows.Cast<DataRow>(), r => Assert.False(Convert.ToBoolean(r["situacao"])));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Reversal of settlements (Fi_04_00, receipts): a settled payable tax title imported from elsewhere ("IMP.") is not
        /// listed among the receipts of its period.
        /// </summary>
        [Fact]
        public void EstornoDeRecebimentosNaoListaImpostoAPagar()
        {
            DateTime baixa = new DateTime(2025, 6, 10);
            long titulo = Convert.ToInt64(Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90873, 90873, 908731, 50, 0, 1, 'IMP. ISS DO TESTE', @d, TRUE, FALSE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = baixa }).Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, nome_conta, tipo, data, lancamento, valor, situacao, status, historico_id, titulo) " +
                "VALUES (@e, 1, 90874, 90873, 0, 12, 'BANCO CONTA MOVIMENTO', 1, @d, @d, -50, TRUE, TRUE, 3, @t) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = baixa }, new Npgsql.NpgsqlParameter("t", titulo));
            Compras.Consulta("INSERT INTO caixa_movimento (empresa_id, uso, titulo, nrocomum, diversos_id, auxiliar, data, vencimento, valor, tipo, status, pedido) VALUES (@e, 1, 908731, 90873, 0, 12, @d, @d, -50, 1, FALSE, 0) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = baixa });

            Form tela = Compras.Abre("Fi_04_00");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "botao_bordas1_Click", tela, EventArgs.Empty);
                    Compras.Campo<RadioButton>(tela, "rb_recebimento").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rb_periodo").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rb_data_baixa").Checked = true;
                    Compras.Campo<DateTimePicker>(tela, "data1").Value = new DateTime(2025, 6, 1);
                    Compras.Campo<DateTimePicker>(tela, "data2").Value = new DateTime(2025, 6, 30);
                    Compras.Chama(tela, "btn_pesquisar_Click", tela, EventArgs.Empty);
                });
                DataTable baixas = Compras.Campo<DataTable>(tela, "dt_baixas");
                Assert.True(baixas.Select("id_titulo = " + titulo).Length == 0, string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Reversal of titles (Fi_04_00, titles): a receivable of an order (pedido, history 6) is listed as blocked, to be
        /// reversed only through its order; "select all" leaves it unselected, as a click on it does.
        /// </summary>
        [Fact]
        public void EstornoDeTitulosSelecionarTodosDeixaOTituloBloqueado()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, pedido, nome_conta) VALUES (@e, 1, 90872, 90872, @t, 13, 1, @d, @d, 150, TRUE, TRUE, 6, 4321, 'JOÃO DA SILVA') RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90872, 90872, 908721, 150, 150, 0, 'TITULO DO PEDIDO', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(30) });

            Form tela = Compras.Abre("Fi_04_00");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "btn_titulos_Click_1", tela, EventArgs.Empty);
                    Compras.Campo<RadioButton>(tela, "rb_recebimento").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rb_filtros").Checked = true;
                    Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                    Compras.Campo<Meus_Controles.txt_help>(tela, "txt_numero_titulo").textbox_help.Text = "908721";
                    Compras.Chama(tela, "btn_pesquisar_Click", tela, EventArgs.Empty);
                });
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_baixas");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                CheckBox todos = Compras.Campo<CheckBox>(tela, "ck_selecionar");
                todos.Checked = true;
                Compras.Chama(tela, "ck_selecionar_Click", todos, EventArgs.Empty);
                Compras.Campo<DataGridView>(tela, "grid_estorno").EndEdit();
                Assert.False(Convert.ToBoolean(titulos.Rows[0]["selecionado"]));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// A title's detail (Fi_02_00 → Fi_02_01, from the list's edit column): interest typed on the open receivable is
        /// added to its total, and saved it comes back to the settling list marked as edited.
        /// </summary>
        [Fact]
        public void DetalheDoTituloSomaJurosAoTotal()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'COMERCIAL CLIENTE LTDA'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status) VALUES (@e, 1, 90981, 90981, @t, 13, 5, @d, @d, 400, TRUE, TRUE) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90981, 90981, 909811, 400, 400, 0, 'DETALHE DO TESTE', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(20) });

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909811";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid_titulos");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                int editar = Compras.Campo<DataGridViewColumn>(tela, "editar").Index;
                grade.CurrentCell = grade.Rows[0].Cells[editar];
                avisos.AddRange(Compras.NoDialogo("Fi_02_01", f => f.BeginInvoke((Action)(() =>
                {
                    Compras.Campo<TextBox>(f, "textJuro").Text = "10,00";
                    Compras.Chama(f, "textJuro_Validating", f, new System.ComponentModel.CancelEventArgs());
                    Compras.Chama(f, "btn_salvar_Click", f, EventArgs.Empty);
                    f.Close();
                })), () => Compras.Chama(tela, "grid_titulos_CellContentClick", grade, new DataGridViewCellEventArgs(editar, 0))));

                DataRow titulo = Compras.Campo<DataTable>(tela, "dt_titulos").Rows[0];
                Assert.True(Convert.ToDouble(titulo["juro"]) == 10.0, string.Join("\n", avisos));
                Assert.Equal(410.0, Convert.ToDouble(titulo["total"]), 2);
                Assert.True(Convert.ToBoolean(titulo["editado"]));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Settlement settings (Fi_02_00 → Fi_02_04): saved with Desativar and an interest rate, the setting (parameter 87)
        /// holds the typed rates and the inactive status, and the settling screen closes as its message says.
        /// </summary>
        [Fact]
        public void ConfiguracaoDeBaixasGravaOParametro87()
        {
            DataTable antes = Compras.Consulta("SELECT status, campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 87", new Npgsql.NpgsqlParameter("e", Empresa));
            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                List<string> avisos = Compras.NosDialogos(new Dictionary<string, Action<Form>> { { "Fi_02_04", f =>
                {
                    Compras.Campo<RadioButton>(f, "rbDesativar").Checked = true;
                    Compras.Campo<TextBox>(f, "txt_percentual_desconto").Text = "1,50";
                    Compras.Campo<TextBox>(f, "txt_percentual_juros").Text = "2,00";
                    Compras.Chama(f, "btnSalvarConfiguracoes_Click", f, EventArgs.Empty);
                } } }, () => Compras.Chama(tela, "btn_config_Click", tela, EventArgs.Empty));

                DataTable depois = Compras.Consulta("SELECT status, campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 87", new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(depois.Rows[0]["campo_string"].ToString().StartsWith("1,50||2,00||false|true|¥"), depois.Rows[0]["campo_string"] + "\n" + string.Join("\n", avisos));
                Assert.False(Convert.ToBoolean(depois.Rows[0]["status"]));
                Assert.True(tela.IsDisposed || !tela.Visible);
            }
            finally
            {
                if (!tela.IsDisposed) Compras.Fecha(tela);
                Compras.Consulta("UPDATE empresa_parametro SET status = @s, campo_string = @c WHERE empresa_id = @e AND item = 87 RETURNING item",
                    new Npgsql.NpgsqlParameter("s", antes.Rows[0]["status"]), new Npgsql.NpgsqlParameter("c", antes.Rows[0]["campo_string"]), new Npgsql.NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// Till settlement (Fi_02_00 → Fi_02_20): a ticked open receivable is settled in cash into the till opened today
        /// (the register's button); the title is left with no balance and the till holds the receipt.
        /// </summary>
        [Fact]
        public void BaixaParaOCaixaLancaORecebimentoNoCaixaAberto()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            long contaClientes = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'CLIENTES A RECEBER'", new Npgsql.NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, nome_conta) VALUES (@e, 1, 90982, 90982, @t, @c, 5, @d, @d, 220, TRUE, TRUE, 1, 'JOÃO DA SILVA') RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("c", contaClientes), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            long tituloId = Convert.ToInt64(Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90982, 90982, 909821, 220, 220, 0, 'DUPLICATA PARA O CAIXA', @d, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(10) }).Rows[0][0]);

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909821";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                titulos.Rows[0]["opcao"] = true;

                int caixa = 0;
                avisos.AddRange(Compras.NosDialogos(new Dictionary<string, Action<Form>> { { "Fi_02_20", f =>
                {
                    Control botao = Compras.Campo<Control>(f, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1" && b.Tag is int);
                    Compras.Chama(f, "btn_caixa_Click", botao, EventArgs.Empty);
                    caixa = Compras.Campo<int>(f, "Caixa_id");
                    DataGridView pagamentos = Compras.Campo<DataGridView>(f, "gridPagamentos");
                    int valor = Compras.Campo<DataGridViewColumn>(f, "valorDataGridViewTextBoxColumn").Index;
                    pagamentos.CurrentCell = pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 1).Cells[valor];
                    Compras.Chama(f, "gridPagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(valor, pagamentos.CurrentCell.RowIndex));
                    Compras.Chama(f, "btn_salva_lancamento_Click", f, EventArgs.Empty);
                    Compras.Chama(f, "btn_baixar_Click", f, EventArgs.Empty);
                } } }, () => Compras.Chama(tela, "btn_para_caixa_Click", tela, EventArgs.Empty)));

                DataTable titulo = Compras.Consulta("SELECT saldo, baixas FROM titulos WHERE record_id = @r", new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.True(Convert.ToDouble(titulo.Rows[0]["saldo"]) == 0, string.Join("\n", avisos));
                DataTable movimento = Compras.Consulta("SELECT valor FROM caixa_movimento WHERE empresa_id = @e AND caixa_id = @c AND diversos_id = @t AND tipo = 1 AND historico = 2",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("c", caixa), new Npgsql.NpgsqlParameter("t", titular));
                Assert.Contains(220.0, movimento.Rows.Cast<DataRow>().Select(m => Convert.ToDouble(m["valor"])));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Cheque issue (Fi_02_00 → Fi_02_10 → Fi_11_14): a ticked payable paid by cheque from the bank account, with
        /// "Imprime cheque", gets its nominal cheque numbered in Fi_11_14; saved and settled, the title has no balance
        /// and the bank's cheque row (tipo 4) is written with the amount paid out, beside the numbered nominal cheque to print.
        /// </summary>
        [Fact]
        public void EmissaoDeChequeNominalGravaOChequeDaBaixa()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE cgc_cic = '60701190000104'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, 90983, 90983, @t, 23, 5, @d, @d, -330, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            long tituloId = Convert.ToInt64(Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90983, 90983, 909831, 330, 330, 0, 'PAGO EM CHEQUE', @d, TRUE, FALSE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(5) }).Rows[0][0]);

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioPagar").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909831";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                titulos.Rows[0]["opcao"] = true;

                avisos.AddRange(Compras.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_02_10", f =>
                    {
                        ComboBox conta = Compras.Campo<ComboBox>(f, "comboconta");
                        conta.SelectedIndex = conta.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["auxiliar"]) == 12);
                        DataGridView pagamentos = Compras.Campo<DataGridView>(f, "gridPagamentos");
                        pagamentos.CurrentCell = pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 4).Cells[1];
                        Compras.Chama(f, "gridPagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(1, pagamentos.CurrentCell.RowIndex));
                        RadioButton imprime = Compras.Campo<RadioButton>(f, "rb_lancar_titulo");
                        imprime.Checked = true;
                        Compras.Chama(f, "rb_bx_direto_Click", imprime, EventArgs.Empty);
                        Compras.Chama(f, "btn_baixar_Click", f, EventArgs.Empty);
                    } },
                    { "Fi_11_14", f =>
                    {
                        Compras.Campo<DataGridView>(f, "gridCNom").Rows[0].Cells["cheque"].Value = "4321";
                        Compras.Chama(f, "tbrSalvar_Click", f, EventArgs.Empty);
                    } }
                }, () => Compras.Chama(tela, "btn_baixar_Click", tela, EventArgs.Empty)));

                DataTable titulo = Compras.Consulta("SELECT saldo FROM titulos WHERE record_id = @r", new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.True(Convert.ToDouble(titulo.Rows[0]["saldo"]) == 0, string.Join("\n", avisos));
                DataTable cheques = Compras.Consulta("SELECT cheque, valor FROM caixa_movimento WHERE empresa_id = @e AND tipo = 4 AND titulo = 909831 ORDER BY valor",
                    new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(cheques.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(-330.0, Convert.ToDouble(cheques.Rows[0]["valor"]), 2);
                Assert.Equal("4321", cheques.Rows[1]["cheque"].ToString());
                Assert.Equal(330.0, Convert.ToDouble(cheques.Rows[1]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Crossed cheques (Fi_02_00 → Fi_02_10 → Fi_11_14, one cheque per bill): two payables of two payees paid by cheque
        /// get one numbered cheque each, and each cheque row is written with its own bill's payee.
        /// </summary>
        [Fact]
        public void ChequesCruzadosGravamOTitularDeCadaTitulo()
        {
            int[] titulares = new int[2];
            string[] documentos = { "60701190000104", "33000167000101" };
            for (int k = 0; k < 2; k++)
            {
                titulares[k] = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE cgc_cic = @c", new Npgsql.NpgsqlParameter("c", documentos[k])).Rows[0][0]);
                Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, @n, @n, @t, 23, 5, @d, @d, -120, TRUE, TRUE, 1) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", 97986 + k), new Npgsql.NpgsqlParameter("t", titulares[k]), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                    "VALUES (@e, @n, @n, @n * 10 + 1, 120, 120, 0, 'CHEQUE CRUZADO', @d, TRUE, FALSE, 1) RETURNING record_id",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", 97986 + k), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(5) });
            }

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioPagar").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "979861,979871";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 2, string.Join("\n", avisos));
                foreach (DataRow titulo in titulos.Rows)
                    titulo["opcao"] = true;

                avisos.AddRange(Compras.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_02_10", f =>
                    {
                        ComboBox conta = Compras.Campo<ComboBox>(f, "comboconta");
                        conta.SelectedIndex = conta.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["auxiliar"]) == 12);
                        DataGridView pagamentos = Compras.Campo<DataGridView>(f, "gridPagamentos");
                        pagamentos.CurrentCell = pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 4).Cells[1];
                        Compras.Chama(f, "gridPagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(1, pagamentos.CurrentCell.RowIndex));
                        RadioButton imprime = Compras.Campo<RadioButton>(f, "rb_lancar_titulo");
                        imprime.Checked = true;
                        Compras.Chama(f, "rb_bx_direto_Click", imprime, EventArgs.Empty);
                        Compras.Chama(f, "btn_baixar_Click", f, EventArgs.Empty);
                    } },
                    { "Fi_11_14", f =>
                    {
                        Compras.Campo<RadioButton>(f, "rbCC").Checked = true;
                        DataTable cheques = Compras.Campo<DataTable>(f, "dsCheques");
                        for (int k = 0; k < cheques.Rows.Count; k++)
                            cheques.Rows[k]["Historico"] = (5551 + k).ToString();
                        Compras.Chama(f, "tbrSalvar_Click", f, EventArgs.Empty);
                    } }
                }, () => Compras.Chama(tela, "btn_baixar_Click", tela, EventArgs.Empty)));

                DataTable gravados = Compras.Consulta("SELECT titulo, diversos_id FROM caixa_movimento WHERE empresa_id = @e AND tipo = 4 AND cheque IN ('5551', '5552') ORDER BY titulo",
                    new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(gravados.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(979861L, Convert.ToInt64(gravados.Rows[0]["titulo"]));
                Assert.Equal(titulares[0], Convert.ToInt32(gravados.Rows[0]["diversos_id"]));
                Assert.Equal(titulares[1], Convert.ToInt32(gravados.Rows[1]["diversos_id"]));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Cheque copy (Fi_11_14 → Fi_11_17): the copy of the nominal cheque numbered for a payable lists, through the report
        /// stand-in, the cheque's number and amount and the title it pays.
        /// </summary>
        [Fact]
        public void CopiaDeChequeListaOChequeEOTitulo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE cgc_cic = '60701190000104'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, contra) VALUES (@e, 1, 90984, 90984, @t, 23, 5, @d, @d, -275, TRUE, TRUE, 1, FALSE) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90984, 90984, 909841, 275, 275, 0, 'COPIA DE CHEQUE', @d, TRUE, FALSE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(5) });

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioPagar").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909841";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                titulos.Rows[0]["opcao"] = true;

                string listagem = null;
                avisos.AddRange(Compras.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_02_10", f =>
                    {
                        ComboBox conta = Compras.Campo<ComboBox>(f, "comboconta");
                        conta.SelectedIndex = conta.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["auxiliar"]) == 12);
                        DataGridView pagamentos = Compras.Campo<DataGridView>(f, "gridPagamentos");
                        pagamentos.CurrentCell = pagamentos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == 4).Cells[1];
                        Compras.Chama(f, "gridPagamentos_CellContentClick", pagamentos, new DataGridViewCellEventArgs(1, pagamentos.CurrentCell.RowIndex));
                        RadioButton imprime = Compras.Campo<RadioButton>(f, "rb_lancar_titulo");
                        imprime.Checked = true;
                        Compras.Chama(f, "rb_bx_direto_Click", imprime, EventArgs.Empty);
                    } },
                    { "Fi_11_14", f =>
                    {
                        Compras.Campo<DataGridView>(f, "gridCNom").Rows[0].Cells["cheque"].Value = "5678";
                        Compras.Chama(f, "tsCopiaCheque_Click", f, EventArgs.Empty);
                        Form copia = Application.OpenForms.Cast<Form>().Last(c => c.Name == "Fi_11_17");
                        object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(copia, "reportCentro").ReportSource;
                        listagem = (string)relatorio.GetType().GetMethod("Listagem", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                        copia.Close();
                    } }
                }, () => Compras.Chama(tela, "btn_baixar_Click", tela, EventArgs.Empty)));

                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("5678", listagem);
                Assert.Contains("275", listagem);
                Assert.Contains("909841", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// CNAB return (Fi_20_00, from the menu): a Bradesco 400-position return paying a sent receivable (occurrence 06) is
        /// read, registered (sispag RT) and settled into the bank account: the title is left with no balance, the bank
        /// account takes the amount and the settlement account (parameter 27) gives it up, and the return is marked settled.
        /// </summary>
        [Fact]
        public void RetornoCnabBaixaOTituloPagoNoBanco()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            DateTime vencimento = DateTime.Today.AddDays(7);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, 90991, 90991, @t, 13, 5, @d, @d, 120, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            long tituloId = Convert.ToInt64(Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90991, 90991, 909911, 120, 120, 0, 'RETORNO DO TESTE', @v, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = vencimento }).Rows[0][0]);
            Compras.Consulta("INSERT INTO sispag (empresa_id, tipo, modelo, titulo, cliente_id, nosso_numero, valor, vencimento) VALUES (@e, 'RM', 'C', 909911, @t, '0', 120, @v) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = vencimento });
            Compras.Consulta("INSERT INTO caixa_movimento (empresa_id, uso, titulo, nrocomum, diversos_id, data, vencimento, valor, tipo, status, pedido) VALUES (@e, 1, 909911, 90991, @t, @d, @d, 120, 1, FALSE, 0) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Func<string, int, string> campo = (linha, tamanho) => linha.PadRight(tamanho).Substring(0, tamanho);
            string cabecalho = campo("02RETORNO01COBRANCA", 76) + "237" + campo("BRADESCO", 29) + "00001";
            string detalhe = campo("1", 22) + campo("09", 86) + "06" + campo("", 6) + "0000909911" + "00000000000000909911" + vencimento.ToString("ddMMyy") + "0000000012000";
            detalhe = campo(detalhe, 240) + "0000000000000" + "0000000012000" + "0000000000000" + campo("", 39) + "0000000000";
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N") + ".ret");
            System.IO.File.WriteAllLines(arquivo, new[] { campo(cabecalho, 400), campo(detalhe, 400) });

            Form tela = null;
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_20_00"));
            try
            {
                // the file dialog (Mono's own form, unnamed): the file's path typed in its name box, and Open
                Func<Control, IEnumerable<Control>> todos = null;
                todos = c => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(todos(f)));
                avisos.AddRange(Compras.NoDialogo("", d =>
                {
                    todos(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                    todos(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty)));
                DataTable retorno = Compras.Campo<DataSet>(tela, "ds").Tables["arquivo_retorno"];
                Assert.True(retorno.Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(Convert.ToBoolean(retorno.Rows[0]["titulo_localizado"]) && Convert.ToBoolean(retorno.Rows[0]["pode_baixar"]), string.Join("|", retorno.Rows[0].ItemArray));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnRegistrar_Click", tela, EventArgs.Empty)));
                CheckBox todosTitulos = Compras.Campo<CheckBox>(tela, "checkBox_selecionarTodos");
                todosTitulos.Checked = true;
                Compras.Chama(tela, "checkBox_selecionarTodos_Click", todosTitulos, EventArgs.Empty);
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_baixar_Click", tela, EventArgs.Empty)));
                Compras.Campo<ComboBox>(tela, "comboconta").SelectedValue = 12L;
                avisos.AddRange(Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btn_concluir_Click", tela, EventArgs.Empty)));

                DataTable titulo = Compras.Consulta("SELECT saldo, baixas FROM titulos WHERE record_id = @r", new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.True(Convert.ToDouble(titulo.Rows[0]["saldo"]) == 0, string.Join("\n", avisos));
                Assert.Equal(1, Convert.ToInt32(titulo.Rows[0]["baixas"]));
                DataTable baixa = Compras.Consulta("SELECT auxiliar_conta, valor, nrocomum FROM corrente WHERE empresa_id = @e AND titulo = @r AND historico_id = 2",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("r", tituloId));
                Assert.Equal(1, baixa.Rows.Count);
                Assert.Equal(13L, Convert.ToInt64(baixa.Rows[0]["auxiliar_conta"]));
                Assert.Equal(-120.0, Convert.ToDouble(baixa.Rows[0]["valor"]), 2);
                DataTable banco = Compras.Consulta("SELECT valor FROM corrente WHERE empresa_id = @e AND nrocomum = @n AND auxiliar_conta = 12",
                    new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", baixa.Rows[0]["nrocomum"]));
                Assert.Equal(120.0, Convert.ToDouble(banco.Rows[0]["valor"]), 2);
                DataTable registro = Compras.Consulta("SELECT baixado FROM sispag WHERE empresa_id = @e AND tipo = 'RT' AND titulo = 909911", new Npgsql.NpgsqlParameter("e", Empresa));
                Assert.True(registro.Rows.Count == 1 && Convert.ToBoolean(registro.Rows[0]["baixado"]), string.Join("\n", avisos));
            }
            finally
            {
                if (tela != null && !tela.IsDisposed) Compras.Fecha(tela);
            }
        }
        /// <summary>Inserts a sent receivable (corrente, titulos, sispag 'RM') for the CNAB return tests, number = origem = titulo.</summary>
        private static void TituloDoRetorno(int numero, double valor, bool ativo)
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, @n, @n, @t, 13, 5, @d, @d, @v, TRUE, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", numero), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("v", valor), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) VALUES (@e, @n, @n, @n, @v, @v, 0, 'RETORNO DO TESTE', @d, @a, TRUE, 1) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", numero), new Npgsql.NpgsqlParameter("v", valor), new Npgsql.NpgsqlParameter("a", ativo), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO sispag (empresa_id, tipo, modelo, titulo, cliente_id, nosso_numero, valor, vencimento) VALUES (@e, 'RM', 'C', @n, @t, '0', @v, @d) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("n", numero), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("v", valor), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
        }

        private static void ApagaTitulosDoRetorno(int de, int ate)
        {
            foreach (string tabela in new[] { "sispag WHERE titulo", "titulos WHERE titulo", "corrente WHERE numero" })
                Compras.Consulta("DELETE FROM " + tabela + " BETWEEN @de AND @ate AND empresa_id = @e RETURNING record_id",
                    new Npgsql.NpgsqlParameter("de", de), new Npgsql.NpgsqlParameter("ate", ate), new Npgsql.NpgsqlParameter("e", Empresa));
        }

        /// <summary>Loads the return file of these lines in the open Fi_20_00 through its file dialog; returns the grid's table.</summary>
        private static DataTable CarregaRetorno(Form tela, List<string> avisos, params string[] linhas)
        {
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N") + ".ret");
            System.IO.File.WriteAllLines(arquivo, linhas.Select(l => l.PadRight(linhas.Max(x => x.Length) > 240 ? 400 : 240)));
            Func<Control, IEnumerable<Control>> todos = null;
            todos = c => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(todos(f)));
            avisos.AddRange(Compras.NoDialogo("", d =>
            {
                todos(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                todos(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty)));
            return Compras.Campo<DataSet>(tela, "ds").Tables["arquivo_retorno"];
        }

        /// <summary>
        /// CNAB return (Fi_20_00): a Bradesco 400-position return line for a title the company does not have is listed as
        /// "TITULO NÃO LOCALIZADO", not left out of the grid.
        /// </summary>
        [Fact]
        public void RetornoCnab400ListaOTituloNaoLocalizado()
        {
            string detalhe = "1".PadRight(22) + "09".PadRight(86) + "06" + "".PadRight(6) + "0000091199" + "00000000000000091199" + DateTime.Today.ToString("ddMMyy") + "0000000012000";
            detalhe = detalhe.PadRight(240) + "0000000000000" + "0000000012000" + "0000000000000" + "".PadRight(39) + "0000000000";
            Form tela = null;
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_20_00"));
            try
            {
                DataTable retorno = CarregaRetorno(tela, avisos, "02RETORNO01COBRANCA".PadRight(76) + "237" + "BRADESCO".PadRight(29) + "00001", detalhe);
                Assert.True(retorno.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("TITULO NÃO LOCALIZADO", retorno.Rows[0]["nome"].ToString());
                Assert.False(Convert.ToBoolean(retorno.Rows[0]["titulo_localizado"]));
            }
            finally
            {
                if (tela != null && !tela.IsDisposed) Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// CNAB return (Fi_20_00): a Banco do Brasil 240-position return paying two titles, the first no longer active,
        /// with the return-code field left blank, is read: the inactive title is shown as "EST. SIST." and only the active
        /// one can be settled.
        /// </summary>
        [Fact]
        public void RetornoCnab240DoBrasilLiberaSoOTituloAtivo()
        {
            TituloDoRetorno(91121, 120, false);
            TituloDoRetorno(91122, 120, true);
            Func<int, string> t = n => "0010001300001T 06" + "012345" + "000000012345" + "6 " + n.ToString().PadLeft(20, '0') + "1" + n.ToString().PadLeft(15, '0') +
                DateTime.Today.ToString("ddMMyyyy") + "000000000012000" + "000000000" + n.ToString().PadLeft(25, '0');
            string u = "0010001300002U 06" + "000000000000000" + "000000000000000" + "".PadRight(30) + "000000000012000" + "000000000000000";
            Form tela = null;
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_20_00"));
            try
            {
                DataTable retorno = CarregaRetorno(tela, avisos, "00100000".PadRight(157) + "000001", t(91121), u, t(91122), u);
                Assert.True(retorno.Rows.Count == 2, string.Join("\n", avisos));
                Assert.StartsWith("EST. SIST.", retorno.Rows[0]["nome"].ToString());
                Assert.False(Convert.ToBoolean(retorno.Rows[0]["pode_baixar"]));
                Assert.True(Convert.ToBoolean(retorno.Rows[1]["titulo_localizado"]) && Convert.ToBoolean(retorno.Rows[1]["pode_baixar"]), string.Join("|", retorno.Rows[1].ItemArray));
            }
            finally
            {
                if (tela != null && !tela.IsDisposed) Compras.Fecha(tela);
                ApagaTitulosDoRetorno(91121, 91122);
            }
        }

        /// <summary>
        /// CNAB return (Fi_20_00): a Caixa 240-position return paying 10,10 plus 0,20 of interest with 10,30 matches the
        /// title to the cent, so the title can be settled.
        /// </summary>
        [Fact]
        public void RetornoCnab240DaCaixaPagoComJurosPodeSerBaixado()
        {
            TituloDoRetorno(91131, 10.10, true);
            string t = "1040001300001T 06" + "".PadRight(24) + "91131".PadLeft(15, '0') + "1 " + "91131".PadLeft(11, '0') + "".PadRight(4) +
                DateTime.Today.ToString("ddMMyyyy") + "000000000001010";
            string u = "1040001300002U 06" + "000000000000020" + "000000000000000" + "".PadRight(30) + "000000000001030" + "000000000000000";
            Form tela = null;
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_20_00"));
            try
            {
                DataTable retorno = CarregaRetorno(tela, avisos, "10400000".PadRight(157) + "000001", t, u);
                Assert.True(retorno.Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(Convert.ToBoolean(retorno.Rows[0]["titulo_localizado"]) && Convert.ToBoolean(retorno.Rows[0]["pode_baixar"]), string.Join("|", retorno.Rows[0].ItemArray));
            }
            finally
            {
                if (tela != null && !tela.IsDisposed) Compras.Fecha(tela);
                ApagaTitulosDoRetorno(91131, 91131);
            }
        }
        /// <summary>
        /// Representatives' commissions (Fi_27_00 → Fi_27_10): a representative with 5 % for the client's state in the
        /// month gets 32,00 on a 640,00 receivable of that month.
        /// </summary>
        [Fact]
        public void ComissaoDoRepresentanteAplicaOPercentualDoEstado()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'JOÃO DA SILVA'").Rows[0][0]);
            DateTime dia = new DateTime(2025, 7, 10);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id, pedido) VALUES (@e, 1, 91141, 91141, @t, 13, 5, @d, @d, 640, TRUE, TRUE, 1, 91141) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("t", titular), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso, numero_duplicata, sequencia_duplicata) " +
                "VALUES (@e, 91141, 91141, 91141, 640, 640, 0, 'REPRESENTANTE DO TESTE', @d, TRUE, TRUE, 1, 0, 0) RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia.AddDays(30) });
            Compras.Consulta("INSERT INTO centro_custo_m (empresa_id, tipo, auxiliar, auxiliar_c, data, nrocomum, pedido) SELECT @e, 10, e.record_id, d.record_id, @d, 5, 91141 FROM estados e, diversos d WHERE e.uf = 'SP' AND d.nome = 'MARIA VENDEDORA' RETURNING record_id",
                new Npgsql.NpgsqlParameter("e", Empresa), new Npgsql.NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });

            Form tela = Compras.Abre("Fi_27_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioEmissao").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioVendedor").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioRepresentante").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2025, 7, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2025, 7, 31);
                Compras.Campo<DataTable>(tela, "dsStatus").Select("nome = 'MARIA VENDEDORA'")[0]["status"] = true;
                List<string> avisos = Compras.NoDialogo("Fi_28_10", d => d.Close(), () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));

                DataRow[] titulo = Compras.Campo<DataTable>(tela, "dtTitulos").Select("pedido = 91141");
                Assert.True(titulo.Length == 1, string.Join("\n", avisos));
                Assert.Equal("MARIA VENDEDORA", titulo[0]["representante"].ToString());
                Assert.Equal(32.0, Convert.ToDouble(titulo[0]["valor_com"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM centro_custo_m WHERE empresa_id = @e AND tipo = 10 AND pedido = 91141 RETURNING record_id", new Npgsql.NpgsqlParameter("e", Empresa));
                Compras.Consulta("DELETE FROM titulos WHERE empresa_id = @e AND titulo = 91141 RETURNING record_id", new Npgsql.NpgsqlParameter("e", Empresa));
                Compras.Consulta("DELETE FROM corrente WHERE empresa_id = @e AND numero = 91141 RETURNING record_id", new Npgsql.NpgsqlParameter("e", Empresa));
            }
        }
        /// <summary>
        /// Titles report (Fi_13_00): the column choice opened and closed with its close label brings the department
        /// filter back with the other filters.
        /// </summary>
        [Fact]
        public void RelatorioDeTitulosMostraODepartamentoAoFecharAsColunas()
        {
            Form tela = Compras.Abre("Fi_13_00");
            try
            {
                Compras.Chama(tela, "btn_selecionar_colunas_Click", tela, EventArgs.Empty);
                Assert.False(Compras.Campo<Control>(tela, "painel_departamento").Visible);
                Compras.Chama(tela, "lbl_fechar_Click", tela, EventArgs.Empty);
                Assert.True(Compras.Campo<Control>(tela, "painel_departamento").Visible);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Postings (Ge_44_00): a group filter that leaves no account (a group without accounts) empties the account combo;
        /// its change (raised by hand: Mono's combo does not raise it when its list empties) disables the sub-account combo,
        /// on the debit and on the credit side, instead of failing on the empty choice.
        /// </summary>
        [Fact]
        public void LancamentoContabilFiltroSemContasDesabilitaASubConta()
        {
            Compras.Consulta("INSERT INTO tabelasitens (tabela_id, item, descricao) VALUES (35, 91300, 'GRUPO SEM CONTAS') RETURNING record_id");
            Form tela = null;
            try
            {
                tela = Compras.Abre("Ge_44_00");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<ComboBox>(tela, "cbFiltraDeb").SelectedValue = 91300;
                    Compras.Campo<ComboBox>(tela, "cbFiltraCred").SelectedValue = 91300;
                    Compras.Chama(tela, "combo_debitar_SelectedIndexChanged", tela, EventArgs.Empty);
                    Compras.Chama(tela, "combo_creditar_SelectedIndexChanged", tela, EventArgs.Empty);
                });
                Assert.Equal(0, Compras.Campo<ComboBox>(tela, "combo_debitar").Items.Count);
                Assert.False(Compras.Campo<ComboBox>(tela, "combo_aux_debitar").Enabled, string.Join("\n", avisos));
                Assert.False(Compras.Campo<ComboBox>(tela, "combo_aux_creditar").Enabled);
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM tabelasitens WHERE tabela_id = 35 AND item = 91300 RETURNING record_id");
            }
        }
        /// <summary>
        /// Postings (Ge_44_00): after a posting is removed from the grid, the next one added gets an id of its own, so the
        /// cost-centre rows (tied to a posting by that id) cannot attach to two postings.
        /// </summary>
        [Fact]
        public void LancamentoContabilRemovidoNaoRepeteOIdDoProximo()
        {
            Form tela = Compras.Abre("Ge_44_00");
            try
            {
                ComboBox debito = Compras.Campo<ComboBox>(tela, "combo_debitar"), credito = Compras.Campo<ComboBox>(tela, "combo_creditar");
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    debito.SelectedIndex = debito.FindStringExact("DESPESAS  (4)");
                    credito.SelectedIndex = credito.FindStringExact("BANCO DO BRASIL C/C  (15)");
                    Compras.Campo<TextBox>(tela, "Txt_Valor").Text = "10,00";
                    Compras.Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                    Compras.Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                    Compras.Campo<BindingSource>(tela, "lancamentosBindingSource").Position = 0;
                    Compras.Chama(tela, "grid31_CellContentClick", tela, new DataGridViewCellEventArgs(Compras.Campo<DataGridViewColumn>(tela, "remover").Index, 0));
                    Compras.Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                });
                DataTable lancamentos = Compras.Campo<DataTable>(tela, "dt_lancamentos");
                Assert.True(lancamentos.Rows.Count == 2, string.Join("\n", avisos));
                Assert.NotEqual(lancamentos.Rows[0]["id"], lancamentos.Rows[1]["id"]);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Postings (Ge_44_00): a spreadsheet row whose debit account is unknown is flagged; a valid amount typed in its
        /// value cell afterwards keeps the flag, so finishing leaves the row out.
        /// </summary>
        [Fact]
        public void LancamentoImportadoComContaInvalidaContinuaComErroAoCorrigirOValor()
        {
            string planilha = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lancamentos_" + Guid.NewGuid().ToString("N") + ".csv");
            System.IO.File.WriteAllText(planilha, "debito;credito;data;valor;complemento\n91399;15;2026-04-10;10;IMPORTADA\n");
            Form tela = Compras.Abre("Ge_44_00");
            try
            {
                Compras.Campo<OpenFileDialog>(tela, "openFileDialog").FileName = planilha;
                Func<Control, Button> abrir = null;
                abrir = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open") ?? c.Controls.Cast<Control>().Select(abrir).FirstOrDefault(b => b != null);
                List<string> avisos = Compras.NoDialogo("", d => abrir(d).PerformClick(), () => Compras.Chama(tela, "btn_importar_excel_Click", tela, EventArgs.Empty));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_importar_Click", tela, EventArgs.Empty)));
                DataTable lancamentos = Compras.Campo<DataTable>(tela, "dt_lancamentos");
                Assert.True(lancamentos.Rows.Count == 1 && (bool)lancamentos.Rows[0]["erro"], string.Join("\n", avisos));

                DataGridView grade = Compras.Campo<DataGridView>(tela, "grid31");
                int valor = Compras.Campo<DataGridViewColumn>(tela, "coluna_valor").Index;
                grade.CurrentCell = grade.Rows[0].Cells[valor];
                // leaving the cell validates it (raised by hand: its arguments' constructor is internal)
                Compras.Chama(tela, "grid31_CellValidating", grade, Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { valor, 0, "10" }, null));
                Assert.True((bool)lancamentos.Rows[0]["erro"]);
            }
            finally
            {
                Compras.Fecha(tela);
                System.IO.File.Delete(planilha);
            }
        }
    }
}
