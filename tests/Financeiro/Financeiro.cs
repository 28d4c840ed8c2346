using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of 003_financeiro, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Financeiro
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Chart of accounts (Ge_38_00): a click on the root then a double click opens Ge_38_10, where a new group typed
        /// under it is written to plano as the root's child and the tree is rebuilt with it under the root.
        /// </summary>
        [Fact]
        public void PlanoDeContasIncluiGrupoAbaixoDoNoEscolhido()
        {
            Form tela = Compras.Abre("Ge_38_00");
            try
            {
                TreeView arvore = Compras.Campo<TreeView>(tela, "treeView_estrutura");
                TreeNode raiz = arvore.Nodes[0];
                int raizId = Convert.ToInt32(raiz.Tag);
                Compras.Chama(tela, "treeView_estrutura_NodeMouseClick", arvore, new TreeNodeMouseClickEventArgs(raiz, MouseButtons.Left, 1, 0, 0));
                List<string> avisos = Compras.NoDialogo("Ge_38_10", d =>
                {
                    Compras.Campo<TextBox>(d, "txtNovoGrupo").Text = "Receitas financeiras";
                    Compras.Campo<Button>(d, "btnIncluir").PerformClick();
                }, () => Compras.Chama(tela, "treeView_estrutura_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(raiz, MouseButtons.Left, 2, 0, 0)));

                DataTable novo = Compras.Consulta("SELECT record_id, filho FROM plano WHERE empresa_id = @e AND descricao = @d",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", "RECEITAS FINANCEIRAS"));
                Assert.True(novo.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(raizId, Convert.ToInt32(novo.Rows[0]["filho"]));
                Assert.Contains(arvore.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Name == "RECEITAS FINANCEIRAS" && n.Tag.ToString() == novo.Rows[0]["record_id"].ToString());
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Account statement (Ge_46_00 → Ge_46_10): the movements (corrente, uso 0 as the program's postings) of the chosen account in the period go to
        /// the report, and the balance before the period is its "Saldo" parameter.
        /// </summary>
        [Fact]
        public void ExtratoDaContaDaAoRelatorioOsLancamentosDoPeriodoEOSaldoAnterior()
        {
            Compras.Consulta("INSERT INTO contas (empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta, financeiro) " +
                "VALUES (@e, 9461, 'CONTA DO EXTRATO', 1, 0, 1, FALSE, FALSE, '9461', TRUE) RETURNING record_id", new NpgsqlParameter("e", Empresa));
            foreach (object[] l in new[] { new object[] { new DateTime(2026, 1, 10), 1000.0, 1L }, new object[] { new DateTime(2026, 2, 5), 300.0, 2L }, new object[] { new DateTime(2026, 2, 20), -450.0, 3L } })
                Compras.Consulta("INSERT INTO corrente (empresa_id, uso, auxiliar_conta, data, valor, numero, historico) VALUES (@e, 0, 9461, @d, @v, @n, 'EXTRATO') RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = l[0] }, new NpgsqlParameter("v", l[1]), new NpgsqlParameter("n", l[2]));

            Form tela = Compras.Abre("Ge_46_00");
            try
            {
                Compras.Campo<ComboBox>(tela, "combo_conta").SelectedValue = "9461";
                Compras.Campo<DateTimePicker>(tela, "dateInicial").Value = new DateTime(2026, 2, 1);
                Compras.Campo<DateTimePicker>(tela, "dateFinal").Value = new DateTime(2026, 2, 28);
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Ge_46_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "crystalReportViewer1").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                }, () => Compras.Campo<Button>(tela, "btnVisualizar").PerformClick());

                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("Tabela corrente (2 linhas)", listagem);
                Assert.Equal("Saldo = 1000", listagem.Split('\n').Select(l => l.Trim()).First(l => l.StartsWith("Saldo = ")));
                Assert.Contains("nome_conta = ", listagem);
                Assert.Contains("CONTA DO EXTRATO", listagem);
                Assert.DoesNotContain("| 1000 |", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Cash entry (Fi_06_00): with the till opened on the day, an incoming amount against an account writes the till's
        /// movement (caixa_movimento) and the double entry in corrente: + on the cash account (parameter 26), − on the
        /// chosen account, tied by contrapartida. An entry the database refused before it is not written again with it.
        /// </summary>
        [Fact]
        public void LancamentoDeCaixaGravaMovimentoEPartidaDobrada()
        {
            DateTime dia = new DateTime(2026, 3, 10);
            long contaCaixa = Convert.ToInt64(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 26", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            long contaVendas = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'VENDAS DE MERCADORIAS'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            int caixa = Convert.ToInt32(Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia }).Rows[0][0]);

            Form tela = Compras.Abre("Fi_06_00");
            try
            {
                DataTable senhas = Compras.Campo<DataSet>(tela, "dts3").Tables["empresa_senhas"];
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Campo<ComboBox>(tela, "comboCaixas").SelectedIndex = senhas.Rows.IndexOf(senhas.Select("usuario = 'CAIXA 1'")[0]);
                    Compras.Campo<TextBox>(tela, "txtSenha").Text = "123";
                    Compras.Chama(tela, "txtSenha_Validating", tela, new System.ComponentModel.CancelEventArgs());
                    Compras.Campo<DateTimePicker>(tela, "Data").Value = dia;
                    Compras.Chama(tela, "Data_Validating", tela, new System.ComponentModel.CancelEventArgs());
                });
                DataSet dts1 = Compras.Campo<DataSet>(tela, "dts1");
                DataSet dts4 = Compras.Campo<DataSet>(tela, "dts4");
                Assert.True(dts1.Tables["caixa"].Rows.Count == 1, string.Join("\n", avisos));
                Compras.Campo<ComboBox>(tela, "comboHistorico").SelectedIndex = dts4.Tables["tabelasitens"].Rows.IndexOf(dts4.Tables["tabelasitens"].Select("item = 3")[0]);
                Compras.Campo<ComboBox>(tela, "comboContra").SelectedIndex = dts1.Tables["contas"].Rows.IndexOf(dts1.Tables["contas"].Select("auxiliar = " + contaVendas)[0]);
                Compras.Campo<ComboBox>(tela, "descricaoComboBox").SelectedIndex = 0;
                Compras.Campo<RadioButton>(tela, "radioButton2").Checked = true;
                // a first entry the database refuses is not saved again with the next one
                new Mestre.classes.comandos_sql().RetornaUpdate("ALTER TABLE corrente ADD CONSTRAINT teste_recusa CHECK (trim(complemento) <> 'RECUSADO')");
                try
                {
                    Compras.Campo<TextBox>(tela, "txtValor").Text = "90,00";
                    Compras.Campo<TextBox>(tela, "txtHistorico").Text = "RECUSADO";
                    avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnAtualiza_Click", tela, EventArgs.Empty));
                    Assert.Contains(avisos, a => a.Contains("Problemas ao atualizar"));
                }
                finally
                {
                    new Mestre.classes.comandos_sql().RetornaUpdate("ALTER TABLE corrente DROP CONSTRAINT teste_recusa");
                }
                Compras.Campo<TextBox>(tela, "txtValor").Text = "150,00";
                Compras.Campo<TextBox>(tela, "txtHistorico").Text = "SUPRIMENTO DO TESTE";
                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnAtualiza_Click", tela, EventArgs.Empty));

                DataTable corrente = Compras.Consulta("SELECT auxiliar_conta, valor, contra, nrocomum, numero FROM corrente WHERE empresa_id = @e AND caixa_id = @c ORDER BY valor DESC",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", caixa));
                Assert.True(corrente.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(contaCaixa, Convert.ToInt64(corrente.Rows[0]["auxiliar_conta"]));
                Assert.Equal(150.0, Convert.ToDouble(corrente.Rows[0]["valor"]), 2);
                Assert.Equal(contaVendas, Convert.ToInt64(corrente.Rows[1]["auxiliar_conta"]));
                Assert.Equal(-150.0, Convert.ToDouble(corrente.Rows[1]["valor"]), 2);
                long comum = Convert.ToInt64(corrente.Rows[0]["nrocomum"]);
                DataTable movimento = Compras.Consulta("SELECT valor, auxiliar, tipo, historico FROM caixa_movimento WHERE empresa_id = @e AND caixa_id = @c",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", caixa));
                Assert.Equal(1, movimento.Rows.Count);
                Assert.Equal(150.0, Convert.ToDouble(movimento.Rows[0]["valor"]), 2);
                Assert.Equal(contaVendas, Convert.ToInt64(movimento.Rows[0]["auxiliar"]));
                Assert.Equal(3, Convert.ToInt32(movimento.Rows[0]["historico"]));
                Assert.Equal(2, Compras.Consulta("SELECT * FROM contrapartida WHERE empresa_id = @e AND nrocomum = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", comum)).Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Bank account (Fa_01_00): a new account of a registered bank, with its wallet, ledger account and CNAB layout,
        /// is written to empresa_bancos with the wallet's number (not its id) as carteira and the layout in seu_numero.
        /// </summary>
        [Fact]
        public void ContaBancariaNovaGravaCarteiraContaELayout()
        {
            Compras.Consulta("INSERT INTO tabelasitens (tabela_id, item, descricao) VALUES (41, 400, 'CNAB 400 DO TESTE') RETURNING item");
            Form tela = Compras.Abre("Fa_01_00");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "tbrNovaConta_Click", tela, EventArgs.Empty);
                    Compras.Campo<TextBox>(tela, "txtBanco").Text = "237";
                    Compras.Chama(tela, "txtBanco_Validating", tela, new System.ComponentModel.CancelEventArgs());
                });
                Compras.Campo<TextBox>(tela, "txtAgencia").Text = "4321";
                Compras.Campo<TextBox>(tela, "txtConta").Text = "98765";
                Compras.Campo<TextBox>(tela, "txtDv").Text = "1";
                Compras.Campo<TextBox>(tela, "txtCedente").Text = "EMPRESA MODELO LTDA";
                Compras.Campo<TextBox>(tela, "txtLocal").Text = "PAGÁVEL EM QUALQUER BANCO";
                ComboBox especie = Compras.Campo<ComboBox>(tela, "cbEspecieDoc");
                especie.SelectedIndex = 0;
                string especieEscolhida = especie.Text.Substring(0, 2);
                Compras.Campo<ComboBox>(tela, "cbDescricao").SelectedValue = 2;
                Compras.Campo<ComboBox>(tela, "cbAuxiliar").SelectedValue = 15L;
                Compras.Campo<ComboBox>(tela, "cbCnab").SelectedValue = 400;
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "tbrSalvarConta_Click", tela, EventArgs.Empty)));

                DataTable conta = Compras.Consulta("SELECT banco, carteira, carteira_id, auxiliar, seu_numero, dac_conta, especie FROM empresa_bancos WHERE empresa_id = @e AND agencia = '4321' AND conta = '98765'",
                    new NpgsqlParameter("e", Empresa));
                Assert.True(conta.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("237", conta.Rows[0]["banco"]);
                Assert.Equal("09", conta.Rows[0]["carteira"]);
                Assert.Equal("2", conta.Rows[0]["carteira_id"].ToString());
                Assert.Equal(15L, Convert.ToInt64(conta.Rows[0]["auxiliar"]));
                Assert.Equal("400", conta.Rows[0]["seu_numero"]);
                Assert.Equal("1", conta.Rows[0]["dac_conta"]);
                Assert.Equal(especieEscolhida, conta.Rows[0]["especie"]);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Bank account from an imported OFX (Fa_01_00 given the file's data): a bank 033 ACCTID of 11 characters gives the
        /// agency (its first 4), the account (those up to the last) and the DV (the last).
        /// </summary>
        [Fact]
        public void ContaBancariaDoOfxDoBanco033ComOnzeDigitos()
        {
            DataSet ofx = new DataSet();
            ofx.Tables.Add("BANKACCTFROM").Columns.AddRange(new[] { new DataColumn("BANKID"), new DataColumn("ACCTID") });
            ofx.Tables[0].Rows.Add("33", "12340012345");
            Form tela = null;
            Janelas.Principal();
            Compras.Respondendo(DialogResult.OK, () => tela = new financeiro.Fa_01_00(ofx));
            using (tela)
            {
                Assert.Equal("1234", Compras.Campo<TextBox>(tela, "txtAgencia").Text);
                Assert.Equal("001234", Compras.Campo<TextBox>(tela, "txtConta").Text);
                Assert.Equal("5", Compras.Campo<TextBox>(tela, "txtDv").Text);
            }
        }
        /// <summary>
        /// Cost centre listing (Ge_40_00 → Ge_40_10): for the ticked centre, the period's debits (centro_custo_m tipo 3),
        /// credits (tipo 2) and forecast (tipo 4) go to the report's row, with the share of the forecast used; a centre whose
        /// record id is above 32767, ticked too, is listed with its debits.
        /// </summary>
        [Fact]
        public void ListagemDeCentroDeCustoSomaDebitosCreditosEPrevisto()
        {
            foreach (object[] m in new[] { new object[] { 3, 300.0 }, new object[] { 2, 100.0 }, new object[] { 4, 400.0 } })
                Compras.Consulta("INSERT INTO centro_custo_m (empresa_id, uso, auxiliar, tipo, valor, data) VALUES (@e, 1, 1, @t, @v, @d) RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", m[0]), new NpgsqlParameter("v", m[1]),
                    new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2026, 4, 15) });
            Compras.Consulta("INSERT INTO centro_custo (record_id, auxiliar, descricao, empresa_id, filho, grupo, sequencia) VALUES (91300, 91300, 'CENTRO DE ID GRANDE', @e, 3, 1, 9) RETURNING record_id",
                new NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO centro_custo_m (empresa_id, uso, auxiliar, tipo, valor, data) VALUES (@e, 1, 91300, 3, 45, @d) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2026, 4, 15) });

            Form tela = Compras.Abre("Ge_40_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2026, 4, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2026, 4, 30);
                CheckedListBox centros = Compras.Campo<CheckedListBox>(tela, "listaCentros");
                centros.SetItemChecked(centros.Items.Cast<DataRowView>().ToList().FindIndex(c => Convert.ToInt64(c["auxiliar"]) == 1), true);
                centros.SetItemChecked(centros.Items.Cast<DataRowView>().ToList().FindIndex(c => Convert.ToInt64(c["auxiliar"]) == 91300), true);
                DataTable linhas = null;
                List<string> avisos = Compras.NoDialogo("Ge_40_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "report_centro").ReportSource;
                    object tabela = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)relatorio).Database.Tables["comissao"];
                    linhas = (DataTable)tabela.GetType().GetProperty("Dados", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tabela);
                    d.Close();
                }, () => Compras.Campo<Button>(tela, "btnVisualizar").PerformClick());

                Assert.True(linhas != null, string.Join("\n", avisos));
                DataRow centro = linhas.Select("empresa_id = 1")[0];
                Assert.Equal("ADMINISTRATIVO", centro["produtos"].ToString().Trim());
                Assert.Equal(300.0, Convert.ToDouble(centro["valor"]), 2);
                Assert.Equal(100.0, Convert.ToDouble(centro["total"]), 2);
                Assert.Equal(400.0, Convert.ToDouble(centro["previsto"]), 2);
                Assert.Equal(50.0, Convert.ToDouble(centro["percentual_previsto"]), 2);
                Assert.Equal(45.0, Convert.ToDouble(linhas.Select("empresa_id = 91300")[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 91300 RETURNING record_id", new NpgsqlParameter("e", Empresa));
                Compras.Consulta("DELETE FROM centro_custo WHERE record_id = 91300 RETURNING record_id");
            }
        }
        /// <summary>
        /// Reversals report (Fi_16_00 → Fi_16_10): the reversed titles (situacao false) whose entry falls in the period go to
        /// the report with the holder's name, and the filter kind is its "tipo_filtro" parameter.
        /// </summary>
        [Fact]
        public void RelatorioDeEstornosListaOsTitulosEstornadosDoPeriodo()
        {
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, diversos_id, data, lancamento, valor, situacao) VALUES (@e, 1, 90701, 4, @d, @d, 500, FALSE) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2026, 7, 10) });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, titulo, valor, saldo, complemento, vencimento, situacao) VALUES (@e, 90701, 90701, 500, 500, 'ESTORNO DO TESTE', @v, FALSE) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2026, 8, 10) });

            Form tela = Compras.Abre("Fi_16_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioBaixas").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioEmissao").Checked = true;
                Compras.Campo<RadioButton>(tela, "radioTodos").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dataInicial").Value = new DateTime(2026, 7, 1);
                Compras.Campo<DateTimePicker>(tela, "dataFinal").Value = new DateTime(2026, 7, 31);
                string listagem = null;
                List<string> avisos = Compras.NoDialogo("Fi_16_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "rptEstorno").ReportSource;
                    listagem = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                    d.Close();
                }, () => Compras.Chama(tela, "button_21_Click", tela, EventArgs.Empty));

                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("Tabela titulos (1 linhas)", listagem);
                Assert.Contains("ESTORNO DO TESTE", listagem);
                Assert.Contains("COMERCIAL CLIENTE LTDA", listagem);
                Assert.Contains("tipo_filtro = Emissão", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Bills (Fi_02_00): a search of the receivables by title number lists the open title of the holder with its
        /// balance, and the screen counts it and shows the total to receive.
        /// </summary>
        [Fact]
        public void TitulosAReceberPeloNumeroListaOTituloComSaldo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE nome = 'COMERCIAL CLIENTE LTDA'").Rows[0][0]);
            long contaVendas = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'VENDAS DE MERCADORIAS'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status) VALUES (@e, 1, 90901, 90901, @t, @c, 5, @d, @d, 250, TRUE, TRUE) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titular), new NpgsqlParameter("c", contaVendas), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90901, 90901, 909011, 250, 250, 0, 'DUPLICATA DO TESTE', @d, TRUE, TRUE, 1) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titular), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(30) });

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioReceber").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909011";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));

                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(250.0, Convert.ToDouble(titulos.Rows[0]["saldo"]), 2);
                Assert.Equal("COMERCIAL CLIENTE LTDA", titulos.Rows[0]["titular"]);
                Assert.Equal("1", Compras.Campo<Control>(tela, "lbl_encontrados").Text);
                Assert.Equal("250,00", Compras.Campo<Control>(tela, "lblTotal").Text);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Trial balance of the chart of accounts (Ge_39_30 → Ge_39_20): an account's credits and debits of the period
        /// (corrente, uso 0 as the program's postings) are shown on its line and added up to the group above it and to the root.
        /// </summary>
        [Fact]
        public void BalanceteSomaAContaNoGrupoENaRaizDoPlano()
        {
            int raiz = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM plano WHERE empresa_id = @e ORDER BY filho, sequencia LIMIT 1", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            int grupo = Convert.ToInt32(Compras.Consulta("INSERT INTO plano (descricao, filho, sequencia, grupo, empresa_id) VALUES ('GRUPO DO BALANCETE', @r, 9, 1, @e) RETURNING record_id",
                new NpgsqlParameter("r", raiz), new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Compras.Consulta("INSERT INTO contas (empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta, financeiro) VALUES (@e, 9391, 'CONTA DO BALANCETE', 2, @g, 1, FALSE, FALSE, '9391', TRUE) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("g", grupo));
            foreach (double v in new[] { 700.0, -200.0 })
                Compras.Consulta("INSERT INTO corrente (empresa_id, uso, auxiliar_conta, data, valor, numero) VALUES (@e, 0, 9391, @d, @v, 93911) RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = new DateTime(2025, 5, 20) }, new NpgsqlParameter("v", v));

            Form tela = Compras.Abre("Ge_39_30");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2025, 5, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2025, 5, 31);
                DataTable linhas = null;
                List<string> avisos = Compras.NoDialogo("Ge_39_20", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "Report_plano").ReportSource;
                    object tabela = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)relatorio).Database.Tables["caixa_movimento"];
                    linhas = ((DataTable)tabela.GetType().GetProperty("Dados", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tabela)).Copy();
                    d.Close();
                }, () => Compras.Campo<Button>(tela, "btnVisualizar").PerformClick());

                Assert.True(linhas != null, string.Join("\n", avisos));
                foreach (string nome in new[] { "CONTA DO BALANCETE", "GRUPO DO BALANCETE" })
                {
                    DataRow linha = linhas.Rows.Cast<DataRow>().Single(r => r["nome_conta"].ToString().Trim() == nome);
                    Assert.Equal(700.0, Convert.ToDouble(linha["valor"]), 2);
                    Assert.Equal(-200.0, Convert.ToDouble(linha["juros_dia"]), 2);
                }
                Assert.Equal(700.0, Convert.ToDouble(linhas.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Till entries search (Fi_06_01, from the menu): a till withdrawal of the period is listed with its till's user,
        /// account and history, its amount shown positive as a RETIRADA; its receipt (Fi_06_10) prints that entry.
        /// </summary>
        [Fact]
        public void PesquisaDeLancamentosDoCaixaListaEImprimeARetirada()
        {
            DateTime dia = new DateTime(2026, 3, 17);
            int caixa = Convert.ToInt32(Compras.Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, 'CAIXA 1') RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia }).Rows[0][0]);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, caixa_id, numero, auxiliar_conta, data, valor, complemento, historico) VALUES (@e, 0, @c, 90601, 31, @d, 80, 'RETIRADA DA PESQUISA', 'SANGRIA') RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", caixa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            Compras.Consulta("INSERT INTO caixa_movimento (empresa_id, uso, caixa_id, nrocomum, auxiliar, data, hora, valor, tipo) VALUES (@e, 0, @c, 90601, 31, @d, '10:30', -80, 1) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", caixa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });

            Form tela = Compras.Abre("Fi_06_01");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia;
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                DataTable lancamentos = Compras.Campo<DataTable>(tela, "dtPesquisaLancamento");
                Assert.True(lancamentos.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("CAIXA 1", lancamentos.Rows[0]["usuario"]);
                Assert.Equal(80.0, Convert.ToDouble(lancamentos.Rows[0]["valor"]), 2);
                Assert.Equal("RETIRADA", lancamentos.Rows[0]["situacao"]);

                DataGridView grade = Compras.Campo<DataGridView>(tela, "gridPesquisaLancamento");
                int imprimir = Compras.Campo<DataGridViewColumn>(tela, "colImprimir").Index;
                grade.CurrentCell = grade.Rows[0].Cells[imprimir];
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "gridPesquisaRps_CellClick", grade, new DataGridViewCellEventArgs(imprimir, 0))));
                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("RETIRADA DA PESQUISA", listagem);
                Assert.Contains("SANGRIA", listagem);
                Assert.Contains("VENDAS DE MERCADORIAS", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Till opening (Fa_11_00, from the menu): the till user's password typed, a day with no till, the bank account the
        /// money comes from and an opening balance: the till is opened on that day, its opening movement (historico 5)
        /// holds the balance and the account, and the double entry moves the balance from the bank to the cash account.
        /// </summary>
        [Fact]
        public void AberturaDoCaixaGravaOCaixaDoDiaESeuSaldoInicial()
        {
            DateTime dia = new DateTime(2026, 5, 11);
            Form tela = Compras.Abre("Fa_11_00");
            try
            {
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    ComboBox usuario = Compras.Campo<ComboBox>(tela, "comboUsuario");
                    usuario.SelectedIndex = usuario.FindStringExact("CAIXA 1");
                    Compras.Campo<DateTimePicker>(tela, "dateTimePicker1").Value = dia;
                    Compras.Campo<TextBox>(tela, "txtSenha").Text = "123";
                    Compras.Chama(tela, "txtSenha_Validating", tela, new System.ComponentModel.CancelEventArgs());
                });
                ComboBox conta = Compras.Campo<ComboBox>(tela, "comboContaCaixa");
                conta.SelectedValue = 12L;
                conta.DataBindings["SelectedValue"].WriteValue();
                Control saldo = Compras.Campo<Control>(tela, "txtSaldo");
                saldo.Text = "50,00";
                saldo.DataBindings["Text"].WriteValue();
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "button_21_Click", tela, EventArgs.Empty)));

                DataTable caixa = Compras.Consulta("SELECT record_id, status FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
                Assert.True(caixa.Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(Convert.ToBoolean(caixa.Rows[0]["status"]));
                DataTable movimento = Compras.Consulta("SELECT valor, auxiliar, nrocomum FROM caixa_movimento WHERE empresa_id = @e AND caixa_id = @c AND historico = 5",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", caixa.Rows[0]["record_id"]));
                Assert.True(movimento.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(50.0, Convert.ToDouble(movimento.Rows[0]["valor"]), 2);
                Assert.Equal(12L, Convert.ToInt64(movimento.Rows[0]["auxiliar"]));
                long contaCaixa = Convert.ToInt64(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 26", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                DataTable corrente = Compras.Consulta("SELECT auxiliar_conta, valor FROM corrente WHERE empresa_id = @e AND nrocomum = @n ORDER BY valor",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", movimento.Rows[0]["nrocomum"]));
                Assert.Equal(2, corrente.Rows.Count);
                Assert.Equal(12L, Convert.ToInt64(corrente.Rows[0]["auxiliar_conta"]));
                Assert.Equal(-50.0, Convert.ToDouble(corrente.Rows[0]["valor"]), 2);
                Assert.Equal(contaCaixa, Convert.ToInt64(corrente.Rows[1]["auxiliar_conta"]));
            }
            finally
            {
                if (!tela.IsDisposed) Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Till opening (Fa_11_00): the till users' passwords are not loaded into the screen (the combo's value is the
        /// user's record); the password typed is checked in the database, a wrong one refused.
        /// </summary>
        [Fact]
        public void AberturaDoCaixaNaoCarregaAsSenhasDosCaixas()
        {
            Form tela = Compras.Abre("Fa_11_00");
            try
            {
                ComboBox usuario = Compras.Campo<ComboBox>(tela, "comboUsuario");
                usuario.SelectedIndex = usuario.FindStringExact("CAIXA 1");
                Assert.All(Compras.Campo<DataSet>(tela, "dts3").Tables["empresa_senhas"].Rows.Cast<DataRow>(), r => Assert.True(r.IsNull("senha")));
                Compras.Campo<TextBox>(tela, "txtSenha").Text = "124";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtSenha_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.Contains(avisos, a => a.Contains("Senha Incorreta"));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Cash entry (Fi_06_00): the tills' passwords are not loaded into the screen; the password typed for the chosen till
        /// is checked in the database, a wrong one refused.
        /// </summary>
        [Fact]
        public void LancamentoDeCaixaNaoCarregaAsSenhasDosCaixas()
        {
            Form tela = Compras.Abre("Fi_06_00");
            try
            {
                DataTable senhas = Compras.Campo<DataSet>(tela, "dts3").Tables["empresa_senhas"];
                Assert.All(senhas.Rows.Cast<DataRow>(), r => Assert.True(r.IsNull("senha")));
                Compras.Campo<ComboBox>(tela, "comboCaixas").SelectedIndex = senhas.Rows.IndexOf(senhas.Select("usuario = 'CAIXA 1'")[0]);
                Compras.Campo<TextBox>(tela, "txtSenha").Text = "124";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtSenha_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.Contains(avisos, a => a.Contains("Senha Incorreta"));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Account search (Ge_64_00, opened by the cash entry Fi_06_00 for its counter-account): the account found by the
        /// start of its name and double-clicked becomes the cash entry's counter-account.
        /// </summary>
        [Fact]
        public void PesquisaDeContaDevolveAContaAoLancamentoDeCaixa()
        {
            Form tela = null;
            string erro = "";
            List<string> avisos = Compras.Respondendo(DialogResult.OK, () => tela = Compras.Abre("Fi_06_00"));
            try
            {
                avisos.AddRange(Compras.NoDialogo("Ge_64_00", d => d.BeginInvoke((Action)(() =>
                {
                    Compras.Campo<TextBox>(d, "txtNome").Text = "VENDAS DE";
                    Compras.Chama(d, "button_21_Click", d, EventArgs.Empty);
                    try { Compras.Chama(d, "grid31_DoubleClick", d, EventArgs.Empty); }
                    catch (Exception ex) { erro = ex.ToString(); d.Close(); }
                })), () => Compras.Chama(tela, "button_22_Click", tela, EventArgs.Empty)));

                long contaVendas = Convert.ToInt64(Compras.Consulta("SELECT auxiliar FROM contas WHERE empresa_id = @e AND descricao = 'VENDAS DE MERCADORIAS'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                object escolhida = Compras.Campo<ComboBox>(tela, "comboContra").SelectedValue;
                Assert.True(escolhida != null && Convert.ToInt64(escolhida) == contaVendas, escolhida + "; " + erro + string.Join("\n", avisos));
            }
            finally
            {
                if (tela != null) Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Paying a payable from the till (Fi_02_00 → Fi_02_20) with CAIXA 1 not open today: the offer to open it is taken,
        /// and the till is opened in Fa_11_00 with a zero balance; it closes and the payment screen shows its balance, 0.
        /// </summary>
        [Fact]
        public void CaixaAbertoComSaldoZeroNoPagamentoMostraOSaldo()
        {
            int titular = Convert.ToInt32(Compras.Consulta("SELECT record_id FROM diversos WHERE cgc_cic = '60701190000104'").Rows[0][0]);
            Compras.Consulta("DELETE FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d RETURNING 1",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, numero, nrocomum, diversos_id, auxiliar_conta, tipo, data, lancamento, valor, situacao, status, historico_id) VALUES (@e, 1, 90944, 90944, @t, 23, 5, @d, @d, -70, TRUE, TRUE, 1) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("t", titular), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Compras.Consulta("INSERT INTO titulos (empresa_id, origem, nrocomum, titulo, valor, saldo, baixas, complemento, vencimento, situacao, posicao, uso) " +
                "VALUES (@e, 90944, 90944, 909441, 70, 70, 0, 'PAGO NO CAIXA', @d, TRUE, FALSE, 1) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today.AddDays(5) });

            Form tela = Compras.Abre("Fi_02_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "radioPagar").Checked = true;
                Compras.Campo<RadioButton>(tela, "rbNumeroTitulo").Checked = true;
                Compras.Campo<Control>(tela, "txtNumeroTitulo").Text = "909441";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<DataTable>(tela, "dt_titulos");
                Assert.True(titulos.Rows.Count == 1, string.Join("\n", avisos));
                titulos.Rows[0]["opcao"] = true;

                string saldo = null;
                Form abertura = null;
                avisos.AddRange(Janelas.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fi_02_20", f =>
                    {
                        Compras.Chama(f, "btn_caixa_Click", Compras.Campo<Control>(f, "group_caixas").Controls.Cast<Control>().First(b => b.Text == "CAIXA 1"), EventArgs.Empty);
                        saldo = Compras.Campo<Control>(f, "label_Controles").Text;
                    } },
                    { "Fa_11_00", f =>
                    {
                        abertura = f;
                        Compras.Campo<TextBox>(f, "txtSenha").Text = "123";
                        Compras.Chama(f, "txtSenha_Validating", f, new System.ComponentModel.CancelEventArgs());
                        ComboBox conta = Compras.Campo<ComboBox>(f, "comboContaCaixa");
                        conta.SelectedValue = 12L;
                        conta.DataBindings["SelectedValue"].WriteValue();
                        Control valor = Compras.Campo<Control>(f, "txtSaldo");
                        valor.Text = "0,00";
                        valor.DataBindings["Text"].WriteValue();
                        Compras.Chama(f, "button_21_Click", f, EventArgs.Empty);
                    } }
                }, DialogResult.Yes, () => Compras.Chama(tela, "btn_para_caixa_Click", tela, EventArgs.Empty)));
                // the till screen, shown as a dialog, is left undisposed owning its notices; Mono's finalizer would lay it out at the run's end with finalized fonts
                abertura?.Dispose();

                Assert.True(Compras.Consulta("SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d AND status",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today }).Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(saldo != null && saldo.EndsWith("SALDO =0"), saldo + " " + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Trial balance (Ge_39_30 → Ge_39_20): a movement of the account whose number equals the company's id (outside the
        /// plan's tree) is not added to the root of the plan.
        /// </summary>
        [Fact]
        public void BalanceteNaoSomaNaRaizAContaDeNumeroIgualAEmpresa()
        {
            DateTime dia = new DateTime(2019, 9, 13);
            Compras.Consulta("INSERT INTO corrente (empresa_id, uso, auxiliar_conta, data, valor, numero) VALUES (@e, 0, @e, @d, 500, 91300) RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            Form tela = Compras.Abre("Ge_39_30");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia;
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                DataTable linhas = null;
                List<string> avisos = Compras.NoDialogo("Ge_39_20", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "Report_plano").ReportSource;
                    object tabela = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)relatorio).Database.Tables["caixa_movimento"];
                    linhas = ((DataTable)tabela.GetType().GetProperty("Dados", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tabela)).Copy();
                    d.Close();
                }, () => Compras.Campo<Button>(tela, "btnVisualizar").PerformClick());

                Assert.True(linhas != null, string.Join("\n", avisos));
                Assert.Equal(0.0, Convert.ToDouble(linhas.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM corrente WHERE empresa_id = @e AND numero = 91300 AND data = @d RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            }
        }
    }
}
