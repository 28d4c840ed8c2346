using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of 004_financeiro2, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Financeiro2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>The text listing of the report shown in the last report window the program opened (relatorios_crystal).</summary>
        internal static string RelatorioAberto(IEnumerable<string> avisos)
        {
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == "relatorios_crystal");
            Assert.True(janela != null, "nenhum relatório foi aberto: " + string.Join("\n", avisos));
            object relatorio = janela.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().First().ReportSource;
            string listagem = (string)relatorio.GetType().GetMethod("Listagem", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
            janela.Close();
            return listagem;
        }

        /// <summary>
        /// Promissory note (Fn_14_00): the company is proposed as issuer; with creditor, analyst, city, amount and due date
        /// filled, the text names the creditor and the amount in words, and printing hands the note (titulos) to Fn_14_10.
        /// </summary>
        [Fact]
        public void NotaPromissoriaImprimeComCredorValorPorExtensoEVencimento()
        {
            // the screen lists the states of Brazil (pais_id 31) and the cities of the chosen state
            int estado = Convert.ToInt32(Compras.Consulta("INSERT INTO estados (uf, nome_estado, icms, pais_id) VALUES ('TS', 'ESTADO DO TESTE', 18, 31) RETURNING record_id").Rows[0][0]);
            Compras.Consulta("INSERT INTO cidades (codigo_municipio, nome_cidade, estado_id, sistema_nfse) VALUES ('9999999', 'CIDADE DO TESTE', @e, 0) RETURNING record_id", new NpgsqlParameter("e", estado));
            Form tela = Compras.Abre("Fn_14_00");
            try
            {
                Assert.NotEqual("", Compras.Campo<TextBox>(tela, "txtCNPJEmitente").Text);
                Compras.Campo<TextBox>(tela, "txtCNPJCredor").Text = "60701190000104";
                Compras.Campo<TextBox>(tela, "txtRazaoNomeCredor").Text = "FORNECEDORA DE PECAS LTDA";
                Compras.Campo<TextBox>(tela, "txtCgcCic").Text = "33000167000101";
                Compras.Campo<TextBox>(tela, "txtRazaoNomeAnalista").Text = "ANALISTA DE CREDITO";
                Compras.Campo<ComboBox>(tela, "cbEstado").SelectedValue = estado;
                Compras.Chama(tela, "cbCidade_Click", tela, EventArgs.Empty);
                Compras.Campo<ComboBox>(tela, "cbCidade").SelectedIndex = 0;
                Compras.Campo<DateTimePicker>(tela, "dtVencimento").Value = new DateTime(2026, 5, 20);
                Compras.Campo<TextBox>(tela, "txtValor").Text = "1500,00";
                Compras.Chama(tela, "txtCNPJCredor_Validating", tela, new System.ComponentModel.CancelEventArgs());
                Assert.Contains("FORNECEDORA DE PECAS LTDA", Compras.Campo<RichTextBox>(tela, "txtDescricao").Text);

                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = RelatorioAberto(avisos);
                Assert.True(listagem.Contains("Tabela titulos (1 linhas)"), string.Join("\n", avisos) + listagem);
                Assert.Contains("CIDADE DO TESTE", listagem);
                Assert.Contains("20 de ", listagem);
                Assert.Contains("quinhentos", listagem.ToLowerInvariant());
                Assert.Contains("33000167000101 ", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Forecast for cost centres (Fn_19_30): a centre below a group, double-clicked on the tree, comes to the grid for
        /// the current month; with its amount typed, "Lançar previsto" writes it to centro_custo_m as a forecast (tipo 4).
        /// </summary>
        [Fact]
        public void PrevistoDoCentroDeCustoGravaOValorDoMes()
        {
            int centro = Convert.ToInt32(Compras.Consulta("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 1901, 'MANUTENCAO DO TESTE', 1, 1, 3) RETURNING record_id",
                new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Compras.Abre("Fn_19_30");
            try
            {
                TreeView arvore = Compras.Campo<TreeView>(tela, "tvCentro");
                Func<TreeNodeCollection, TreeNode> acha = null;
                acha = nos => nos.Cast<TreeNode>().Select(n => n.Tag?.ToString() == centro.ToString() ? n : acha(n.Nodes)).FirstOrDefault(n => n != null);
                TreeNode no = acha(arvore.Nodes);
                Assert.NotNull(no);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0)));
                DataTable grade = Compras.Campo<DataTable>(tela, "dtGridCentroCusto");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                grade.Rows[0]["valor"] = 250.5;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLancarPrevisto_Click", tela, EventArgs.Empty));

                DataTable previsto = Compras.Consulta("SELECT valor, tipo, data FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 1901", new NpgsqlParameter("e", Empresa));
                Assert.True(previsto.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(4, Convert.ToInt32(previsto.Rows[0]["tipo"]));
                Assert.Equal(250.5, Convert.ToDouble(previsto.Rows[0]["valor"]), 2);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Convert.ToDateTime(previsto.Rows[0]["data"]));
                Assert.Equal(0, grade.Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Contract (Fn_06_00): a sales order typed as the contract's base brings its client and total; saving writes the
        /// contract (empresa_contratos) with the next number, the order, the client and the period.
        /// </summary>
        [Fact]
        public void ContratoSalvoDoPedidoGravaClienteEPeriodo()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(new List<string> { "DELETE FROM empresa_contratos WHERE cliente_id = 90601",
                "DELETE FROM pedido_item WHERE pedido = 90601 AND uso = 1", "DELETE FROM pedido WHERE pedido = 90601 AND uso = 1" });
            Compras.Consulta("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, situacao, emissao) VALUES (@e, 1, 90601, 4, 1, TRUE, now()) RETURNING record_id",
                new NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, quantidade, unitario) VALUES (@e, 1, 90601, 1, '0001', 12, 100) RETURNING record_id",
                new NpgsqlParameter("e", Empresa));
            Form tela = Compras.Abre("Fn_06_00");
            try
            {
                Compras.Campo<Control>(tela, "txtPedido").Text = "90601";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLocPedido_Click", tela, EventArgs.Empty));
                Assert.True(Compras.Campo<Control>(tela, "lblCliente").Text == "COMERCIAL CLIENTE LTDA", string.Join("\n", avisos));
                Assert.Equal("1.200,00", Compras.Campo<Control>(tela, "lblTotal").Text);
                Compras.Campo<Control>(tela, "txtDescricao").Text = "LOCAÇÃO DE EQUIPAMENTOS";
                Compras.Campo<DateTimePicker>(tela, "dtEntrada").Value = new DateTime(2026, 6, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFinal").Value = new DateTime(2027, 5, 31);
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Campo<Button>(tela, "btnSalvarContrato").PerformClick());

                DataTable contrato = Compras.Consulta("SELECT numero, nome, cgc_cic, observacao, implantacao FROM empresa_contratos WHERE empresa_id = @e AND cliente_id = 90601",
                    new NpgsqlParameter("e", Empresa));
                Assert.True(contrato.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(Compras.Campo<Control>(tela, "txtNumero").Text, contrato.Rows[0]["numero"].ToString());
                Assert.Equal("COMERCIAL CLIENTE LTDA", contrato.Rows[0]["nome"]);
                Assert.Equal("45997418000153", contrato.Rows[0]["cgc_cic"]);
                Assert.Equal("LOCAÇÃO DE EQUIPAMENTOS", contrato.Rows[0]["observacao"]);
                Assert.Equal("01/06/2026 a 31/05/2027", contrato.Rows[0]["implantacao"]);

                // the contract search (Fn_06_20, Localizar): found by its period, a double click loads it back
                Compras.Chama(tela, "Novo");
                bool emJaneiro = true, naVirada = false;
                avisos = Compras.NoDialogo("Fn_06_20", busca =>
                {
                    // the period is compared as dates, not as text: January 2025 does not list it, 25/05 to 05/06/2026 does
                    Func<DateTime, DateTime, bool> lista = (inicio, fim) =>
                    {
                        Compras.Campo<DateTimePicker>(busca, "dtInicio").Value = inicio;
                        Compras.Campo<DateTimePicker>(busca, "dtFim").Value = fim;
                        Compras.Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                        return Compras.Campo<DataGridView>(busca, "grid1").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["colContrato"].Value) == contrato.Rows[0]["numero"].ToString());
                    };
                    emJaneiro = lista(new DateTime(2025, 1, 1), new DateTime(2025, 1, 31));
                    naVirada = lista(new DateTime(2026, 5, 25), new DateTime(2026, 6, 5));
                    Compras.Campo<DateTimePicker>(busca, "dtInicio").Value = new DateTime(2026, 6, 1);
                    Compras.Campo<DateTimePicker>(busca, "dtFim").Value = new DateTime(2026, 6, 2);
                    Compras.Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                    DataGridView contratos = Compras.Campo<DataGridView>(busca, "grid1");
                    contratos.CurrentCell = contratos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colContrato"].Value) == contrato.Rows[0]["numero"].ToString()).Cells["colContrato"];
                    Compras.Chama(busca, "grid1_DoubleClick", contratos, EventArgs.Empty);
                }, () => Compras.Chama(tela, "btnLocContrato_Click", tela, EventArgs.Empty));
                Assert.True(Compras.Campo<Control>(tela, "lblCliente").Text == "COMERCIAL CLIENTE LTDA", string.Join("\n", avisos));
                Assert.Equal("LOCAÇÃO DE EQUIPAMENTOS", Compras.Campo<Control>(tela, "txtDescricao").Text);
                Assert.False(emJaneiro);
                Assert.True(naVirada);

                // the search's client lookup closed with no client found (no choice): no client is taken, nothing fails
                string cliente = null;
                avisos = Compras.NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Fn_06_20", busca => { Compras.Campo<RadioButton>(busca, "rbCliente").Checked = true; Compras.Campo<Button>(busca, "botaoGrad21").PerformClick(); cliente = Compras.Campo<Control>(busca, "txtClienteNome").Text; } },
                    { "Ge_63_00", d => { Compras.Campo<TextBox>(d, "txtPesquisa").Text = "NENHUM CLIENTE COM ESTE NOME"; d.Close(); } }
                }, () => Compras.Chama(tela, "btnLocContrato_Click", tela, EventArgs.Empty));
                Assert.True(cliente == "" && avisos.Count == 0, cliente + "\n" + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// PDV (Fn_19_00): a product code typed with its quantity and Enter comes into the sale at the price of the
        /// selected price table, and the sale's total shows quantity × price.
        /// </summary>
        [Fact]
        public void PdvIncluiProdutoPeloCodigoComPrecoDaTabelaESomaAVenda()
        {
            Form tela = Compras.Abre("Fn_19_00");
            try
            {
                Compras.Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                Compras.Campo<Control>(tela, "txt_codigo").Text = "0001";
                Compras.Campo<Control>(tela, "txt_qtd").Text = "3,00";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "txt_qtd_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));

                DataTable itens = Compras.Campo<DataTable>(tela, "dtItens");
                Assert.True(itens.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", itens.Rows[0]["codigo"].ToString());
                Assert.Equal(3.0, Convert.ToDouble(itens.Rows[0]["quantidade"]), 2);
                Assert.Equal(1.80, Convert.ToDouble(itens.Rows[0]["total"]), 2);
                Assert.Equal((1.80).ToString("C2"), Compras.Campo<Label>(tela, "lbl_total_vendas").Text);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// PDV (Fn_19_00): the client over its credit limit released ("Liberar") with a manager's password typed, checked in
        /// the database; the managers' list on screen holds no password, and a wrong one is refused.
        /// </summary>
        [Fact]
        public void PdvLiberaOClienteComASenhaDoGerenteSemTrazerAsSenhas()
        {
            Form tela = Compras.Abre("Fn_19_00");
            try
            {
                // the client's credit panel, as the sale over the client's limit shows it
                Compras.Campo<Control>(tela, "painelDadosCliente").Visible = true;
                Compras.Campo<Button>(tela, "btnLiberar").PerformClick();
                DataTable gerentes = Compras.Campo<DataTable>(tela, "dtEmpresaSenhas");
                Assert.True(gerentes.Rows.Count > 0 && gerentes.Rows.Cast<DataRow>().All(r => r.IsNull("senha")));
                foreach (string senha in new[] { "ERRADA", "ADMIN" })
                {
                    Compras.Campo<Control>(tela, "txtSenha").Focus();
                    Janelas.Digita(senha);
                    var avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Campo<Button>(tela, "btnOK").PerformClick());
                    Assert.True(Compras.Campo<bool>(tela, "Bloqueio") == (senha == "ERRADA") && avisos.Any(a => a.Contains("inválida")) == (senha == "ERRADA"), senha + ": " + string.Join("\n", avisos));
                }
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// PDV sale (Fn_19_00) from the start: an item, then money (F1) asks for the till (Pa_08_00); its day is not open,
        /// so the till is opened there (Fa_11_00) and the money paid (Fi_26_00); closing the sale writes the order with
        /// its item and the till's payment.
        /// </summary>
        [Fact]
        public void PdvFechaAVendaAbrindoOCaixaDoDia()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () =>
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                string doDia = "(SELECT record_id FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)";
                foreach (string apaga in new[] { "DELETE FROM contrapartida WHERE nrocomum IN (SELECT nrocomum FROM corrente WHERE caixa_id IN " + doDia + ")",
                    "DELETE FROM corrente WHERE caixa_id IN " + doDia, "DELETE FROM caixa_movimento WHERE caixa_id IN " + doDia })
                    banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(apaga, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa WHERE record_id IN " + doDia, new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            };
            Form tela = Compras.Abre("Fn_19_00");
            try
            {
                limpa();
                Compras.Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                Compras.Campo<Control>(tela, "txt_codigo").Text = "0001";
                Compras.Campo<Control>(tela, "txt_qtd").Text = "2,00";
                Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "txt_qtd_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                int pedido = Convert.ToInt32(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 5", new NpgsqlParameter("e", Empresa)).Rows[0][0]) + 1;

                List<string> avisos = new List<string>();
                HashSet<Form> feitos = new HashSet<Form>(), vistas = new HashSet<Form>();
                int confirmacoes = 0;
                bool abriu = false;
                Timer vigia = new Timer { Interval = 200 };
                vigia.Tick += (s, e) =>
                {
                    vistas.UnionWith(Application.OpenForms.Cast<Form>());
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (topo == null || !topo.Enabled) return;
                    if (topo.Name == "Pa_08_00" && confirmacoes < 3)
                    {
                        if (feitos.Contains(topo) && Application.OpenForms.Cast<Form>().Any(f => f.Modal && f != topo)) return;
                        feitos.Add(topo); confirmacoes++;
                        topo.BeginInvoke((Action)(() =>
                        {
                            Compras.Campo<ComboBox>(topo, "comboCaixa").Text = "CAIXA 1";
                            Compras.Campo<Control>(topo, "txtSenha").Text = "123";
                            Compras.Chama(topo, "btnConfirmaCaixa_Click", topo, EventArgs.Empty);
                        }));
                    }
                    else if (topo.Name == "Fa_11_00" && feitos.Add(topo))
                        topo.BeginInvoke((Action)(() =>
                        {
                            Control senha = Compras.Campo<Control>(topo, "txtSenha");
                            senha.Focus();
                            senha.Text = "123";
                            Compras.Chama(topo, "txtSenha_PreviewKeyDown", senha, new PreviewKeyDownEventArgs(Keys.Return));
                        }));
                    else if (topo.Name == "Fa_11_00" && !abriu)
                        topo.BeginInvoke((Action)(() =>
                        {
                            if (abriu) return; abriu = true;
                            Compras.Campo<ComboBox>(topo, "comboContaCaixa").SelectedIndex = 0;
                            Compras.Campo<Control>(topo, "txtSaldo").Text = "50,00";
                            Compras.Chama(topo, "button_21_Click", topo, EventArgs.Empty);
                            if (topo.Visible) { avisos.Add("Fa_11_00 ficou aberta"); topo.Close(); }
                        }));
                    else if (topo.Name == "Pa_08_00") topo.Close();
                    else if (topo.Name == "Fi_26_00" && feitos.Add(topo))
                        topo.BeginInvoke((Action)(() => Compras.Chama(topo, "btnSalvar_Click", topo, EventArgs.Empty)));
                    else if (topo.Name != "Pa_08_00" && topo.Name != "Fa_11_00" && topo.Name != "Fi_26_00")
                    {
                        FieldInfo texto = topo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        avisos.Add(topo.Text + ": " + (texto != null ? texto.GetValue(topo) : ""));
                        topo.DialogResult = DialogResult.Yes;
                        topo.Close();
                    }
                };
                vigia.Start();
                try { Compras.Chama(tela, "SelecionaFormas", 1); Application.DoEvents(); }
                finally
                {
                    vigia.Stop(); vigia.Dispose();
                    // the till's screens (Pa_08_00, Fa_11_00) are left undisposed, owning their notices; at the end of the run Mono's
                    // finalizer, taking a notice from its owner, lays the owner out with finalized fonts and ends the run
                    foreach (Form f in vistas.Where(f => f.GetType().Assembly == tela.GetType().Assembly && f != tela && !(f is Mestre.Ge_00_00) && !f.IsDisposed)) f.Dispose();
                }
                Assert.True(Compras.Campo<DataTable>(tela, "dtFinanceiro").Rows.Count == 1, string.Join("\n", avisos));

                avisos.AddRange(Compras.Respondendo(DialogResult.No, () => Compras.Chama(tela, "btn_fechar_venda_Click", tela, EventArgs.Empty)));
                DataTable venda = Compras.Consulta("SELECT p.total_pedido, i.codigo, i.quantidade FROM pedido p, pedido_item i WHERE p.empresa_id = @e AND p.pedido = @p AND p.uso = 1 " +
                    " AND i.empresa_id = p.empresa_id AND i.pedido = p.pedido AND i.uso = p.uso", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.True(venda.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", venda.Rows[0]["codigo"].ToString());
                Assert.Equal(1.20, Convert.ToDouble(venda.Rows[0]["total_pedido"]), 2);
                DataTable caixa = Compras.Consulta("SELECT m.valor FROM caixa_movimento m, caixa c WHERE m.empresa_id = @e AND m.pedido = @p AND c.record_id = m.caixa_id " +
                    " AND c.usuario = 'CAIXA 1' AND c.abertura_dia::date = CURRENT_DATE", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.Equal(1.20, caixa.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
                Assert.Equal(1, Compras.Consulta("SELECT m.record_id FROM caixa_movimento m, caixa c WHERE m.empresa_id = @e AND m.historico = 5 AND c.record_id = m.caixa_id " +
                    " AND c.usuario = 'CAIXA 1' AND c.abertura_dia::date = CURRENT_DATE", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// PDV settings (Fn_19_20, from the PDV's configuration button): with none saved yet every payment form is offered
        /// checked; Salvar writes them to parameter 78 and hands them to the open PDV.
        /// </summary>
        [Fact]
        public void ConfiguracoesDoPdvGravamAsFormasDePagamento()
        {
            Form tela = Compras.Abre("Fn_19_00");
            try
            {
                List<string> avisos = Compras.NoDialogo("Fn_19_20", configuracoes => configuracoes.BeginInvoke((Action)(() =>
                    Compras.Chama(configuracoes, "btn_salvarAlteracoes_Click", configuracoes, EventArgs.Empty))),
                    () => Compras.Chama(tela, "btn_config_Click", tela, EventArgs.Empty));
                string formas = Compras.Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 78", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
                List<string> oferecidas = Compras.Consulta("SELECT e.item FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item AND t.tabela_id = 25 AND e.empresa_id = @e AND e.opcao = 'true' " +
                    " AND t.item NOT IN (7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20) ORDER BY e.item", new NpgsqlParameter("e", Empresa)).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                Assert.True(oferecidas.Count > 0 && formas.Split('|')[0] == string.Join(",", oferecidas), string.Join("\n", avisos) + " " + formas);
                Assert.Equal(oferecidas, (List<string>)tela.GetType().GetField("FormasDisponiveis").GetValue(tela));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>Billing by invoice (Fn_16_00): an authorised NF-e of a till sale in the period is listed, and the NF-e total sums it.</summary>
        [Fact]
        public void FaturamentoPorNotaSomaANotaDoPeriodo()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM caixa_movimento WHERE pedido = 96161 AND uso = 1",
                "DELETE FROM nota WHERE nota = 96161 AND uso = 1", "DELETE FROM pedido WHERE pedido = 96161 AND uso = 1" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, hora, caixa, situacao) VALUES (@e, 1, 96161, 4, @d, '10:00', TRUE, TRUE)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO nota (empresa_id, uso, nota, numero, modelo_nota, cliente_id, data_emissao, total, cfop, status, estornada, protocolo_nfe) " +
                " VALUES (@e, 1, 96161, 96161, 55, 4, @d, 150, 5102, TRUE, FALSE, '135260000000001')", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, modelo_nota, caixa_id, valor, parcela, vencimento) VALUES (@e, 1, 96161, 96161, 55, 1, 150, 1, @d)", p()));
            Form tela = Compras.Abre("Fn_16_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dataInicial").Value = DateTime.Today.AddDays(-1);
                Compras.Campo<DateTimePicker>(tela, "dataFinal").Value = DateTime.Today.AddDays(1);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_pesquisar_Click", tela, EventArgs.Empty));
                DataGridView notas = Compras.Campo<DataGridView>(tela, "grid_notas");
                Assert.True(notas.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["nfe"].Value) == "96161") == 1, string.Join("\n", avisos));
                Assert.Equal(150.0, double.Parse(Compras.Campo<Label>(tela, "lbl_tot_nfe").Text), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>ABC curve (Fn_04_00): the products sold in the period, by value, ranked with their share in the report.</summary>
        [Fact]
        public void CurvaAbcClassificaOsProdutosVendidosPorValor()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM pedido_item WHERE pedido = 96041 AND uso = 1", "DELETE FROM pedido WHERE pedido = 96041 AND uso = 1" });
            limpa();
            DateTime dia = new DateTime(2019, 6, 12); // a day of its own: the other tests' sales of today stay out of the curve
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 1, 96041, 4, @d, TRUE)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, operacao, atualizou_estoque, cfo) VALUES " +
                "(@e, 1, 96041, 1, '0002', 'PORCA SEXTAVADA 1/4', 1000, 0.8, FALSE, TRUE, '5102'), (@e, 1, 96041, 2, '0001', 'PARAFUSO SEXTAVADO 1/4', 100, 2, FALSE, TRUE, '5102')", p()));
            Form tela = Compras.Abre("Fn_04_00");
            try
            {
                Compras.Campo<TabControl>(tela, "flatTabControl1").SelectedTab = Compras.Campo<TabPage>(tela, "tabCurva");
                Compras.Campo<RadioButton>(tela, "rbValor").Checked = true;
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia.AddDays(-1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Form relatorio = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Any());
                Assert.True(relatorio != null, string.Join("\n", avisos));
                relatorio.Close();
                DataTable curva = Compras.Campo<System.Data.DataSet>(tela, "dts3").Tables["nota_item"];
                Assert.Equal("0002", curva.Rows[0]["dado1"].ToString());
                Assert.Equal(80.0, Convert.ToDouble(curva.Rows[0]["valor_ipi"]), 2);
                Assert.Equal("0001", curva.Rows[1]["dado1"].ToString());
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>Cost-centre search (Fn_09_00): the centre's postings of the period (tipo 2 in, tipo 3 out) are listed with their total.</summary>
        [Fact]
        public void PesquisaDoCentroDeCustoListaOsLancamentosDoPeriodo()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM centro_custo_m WHERE auxiliar = 1909", "DELETE FROM centro_custo WHERE auxiliar = 1909",
                "DELETE FROM corrente WHERE numero = 96091" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 1909, 'OFICINA DO TESTE', 1, 1, 9)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO corrente (empresa_id, numero, diversos_id, auxiliar_conta, valor, data) VALUES (@e, 96091, 4, 11, 300, @d)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO centro_custo_m (empresa_id, auxiliar, auxiliar_c, data, nrocomum, tipo, valor, pedido, nota) VALUES " +
                "(@e, 1909, 11, @d, 96091, 2, 300, 1, 0), (@e, 1909, 11, @d, 96091, 3, 120, 2, 0)", p()));
            Form tela = Compras.Abre("Fn_09_00");
            try
            {
                Compras.Campo<TextBox>(tela, "txtGrupo").Text = "1909 - OFICINA DO TESTE";
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = DateTime.Today.AddDays(-1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = DateTime.Today;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                Assert.True(Compras.Campo<DataTable>(tela, "dtDetalhes").Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(420.0, double.Parse(Compras.Campo<Label>(tela, "lblTotal").Text), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>Planned entry of a cost centre (Fn_17_00): the centre picked in its tree, the month and the amount are saved as a planned expense of the month's first day.</summary>
        [Fact]
        public void LancamentoPrevistoGravaOCentroNoMes()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM centro_custo_m WHERE auxiliar = 1717", "DELETE FROM centro_custo WHERE auxiliar = 1717" });
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 1717, 'FROTA DO TESTE', 1, 1, 7)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Compras.Abre("Fn_17_00");
            try
            {
                object centro = Compras.Campo<object>(tela, "cbCentro");
                TreeView arvore = (TreeView)centro.GetType().GetProperty("Arvore").GetValue(centro);
                Func<TreeNodeCollection, TreeNode> acha = null;
                acha = nos => nos.Cast<TreeNode>().Select(n => n.Text.StartsWith("1717 - ") ? n : acha(n.Nodes)).FirstOrDefault(n => n != null);
                Assert.NotNull(acha(arvore.Nodes));
                ((Control)centro.GetType().GetProperty("CaixaTexto").GetValue(centro)).Text = acha(arvore.Nodes).Text.Trim();
                Compras.Campo<TextBox>(tela, "txtValor").Text = "75,00";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvarDados_Click", tela, EventArgs.Empty));
                DataTable previsto = Compras.Consulta("SELECT tipo, valor, data FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 1717", new NpgsqlParameter("e", Empresa));
                Assert.True(previsto.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(75.0, Convert.ToDouble(previsto.Rows[0]["valor"]), 2);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Convert.ToDateTime(previsto.Rows[0]["data"]));
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>Income statement (Fn_20_00): a revenue (a credit) of the period on an account of a group of the plan is summed under that group, and is the period's profit.</summary>
        [Fact]
        public void DreSomaOLancamentoNoGrupoDoPlano()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM corrente WHERE numero = 96201", "DELETE FROM contas WHERE auxiliar = 3901",
                "DELETE FROM plano WHERE descricao = 'RECEITAS DO TESTE'" });
            limpa();
            DateTime dia = new DateTime(2019, 6, 12); // a day of its own: the other tests' postings of today stay out of the statement
            int grupo = Convert.ToInt32(Compras.Consulta("INSERT INTO plano (empresa_id, descricao, grupo, filho, sequencia) VALUES (@e, 'RECEITAS DO TESTE', 2, 1, 9) RETURNING record_id",
                new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO contas (empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta, financeiro) " +
                " VALUES (@e, 3901, 'VENDAS DO TESTE', 3, @g, 1, TRUE, FALSE, '3901', TRUE)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("g", grupo)));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO corrente (empresa_id, numero, auxiliar_conta, nome_conta, valor, data, historico_id, situacao, status) " +
                " VALUES (@e, 96201, 3901, 'VENDAS DO TESTE', -543.21, @d, 2, TRUE, TRUE)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia)));
            Form tela = Compras.Abre("Fn_20_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia.AddDays(-1);
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = RelatorioAberto(avisos);
                // a revenue is a credit (negative): it is summed under its group and is the period's profit
                Assert.True(listagem.Contains("RECEITAS DO TESTE") && listagem.Contains("lucro_prejuizo = 543,21"), listagem);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }
        /// <summary>Payment booklet (Fn_18_00): the open titles of an order are found, and the chosen ones become the booklet (the report stand-in).</summary>
        [Fact]
        public void CarneDoPedidoImprimeOsTitulosEscolhidos()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM caixa_movimento WHERE pedido = 96181 AND uso = 1", "DELETE FROM titulos WHERE titulo IN (961811, 961812)" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v1", DateTime.Today.AddMonths(1)), new NpgsqlParameter("v2", DateTime.Today.AddMonths(2)), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO titulos (empresa_id, titulo, valor, vencimento, situacao, baixas, posicao, parcela, complemento) VALUES " +
                "(@e, 961811, 250, @v1, TRUE, 0, TRUE, 1, 'PEDIDO 96181 1/2'), (@e, 961812, 250, @v2, TRUE, 0, TRUE, 2, 'PEDIDO 96181 2/2')", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa_movimento (empresa_id, uso, pedido, titulo, diversos_id, valor, vencimento, data, parcela, parcelas, tipo) VALUES " +
                "(@e, 1, 96181, 961811, 4, 250, @v1, @d, 1, 2, 4), (@e, 1, 96181, 961812, 4, 250, @v2, @d, 2, 2, 4)", p()));
            Form tela = Compras.Abre("Fn_18_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Compras.Campo<TextBox>(tela, "txtPedido").Text = "96181";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLocalizar_Click", tela, EventArgs.Empty));
                DataTable titulos = Compras.Campo<System.Data.DataSet>(tela, "dts4").Tables["titulos"];
                Assert.True(titulos.Rows.Count == 2, string.Join("\n", avisos));
                foreach (DataRow titulo in titulos.Rows)
                    titulo["selecionado"] = true;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "tbrGerarCarne_Click", tela, EventArgs.Empty));
                string listagem = RelatorioAberto(avisos);
                Assert.True(listagem.Contains("Tabela nota (2 linhas)") && listagem.Contains("/961811") && listagem.Contains("/961812"), listagem);
                Assert.Contains("AVENIDA B, 200", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Tax accounts (Fn_02_00), opened from the menu: the service-invoice accounts of parameter 2 come to the grid; for
        /// ISS an account double-clicked on the tree and a counterparty picked (Ge_63_00) replace the stored ones, and
        /// "Salvar Contas" writes the 7 accounts and 6 counterparties, keeping the purchase accounts after ';'.
        /// </summary>
        [Fact]
        public void ContasImpostosGravaAContaEOTitularDoIss()
        {
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa) };
            Func<string> gravado = () => Compras.Consulta("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
            string antes = gravado();
            Compras.Consulta("UPDATE empresa_parametro SET campo_string = '22|22|22|22|22|22|22|5|5|5|5|5|5;41|42|43' WHERE item = 2 AND empresa_id = @e RETURNING item", e);
            Form tela = Compras.Abre("Fn_02_00");
            try
            {
                DataTable impostos = Compras.Campo<DataTable>(tela, "dtImpostos");
                Assert.Equal(7, impostos.Rows.Count);
                Assert.Equal("IMPOSTOS RETIDOS A RECOLHER", impostos.Rows[0]["conta"].ToString());
                DataGridView grade = Compras.Campo<DataGridView>(tela, "gridImpostos");
                grade.CurrentCell = grade.Rows[1].Cells[0];
                Func<TreeNodeCollection, TreeNode> acha = null;
                int ultimo = Compras.Campo<int>(tela, "ultimoauxiliar");
                acha = nos => nos.Cast<TreeNode>().Select(n => Convert.ToInt32(n.Tag) > ultimo ? n : acha(n.Nodes)).FirstOrDefault(n => n != null);
                TreeView arvore = Compras.Campo<TreeView>(tela, "tvDespesas");
                TreeNode no = acha(arvore.Nodes);
                Compras.Chama(tela, "tvDespesas_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0));
                string conta = Compras.Consulta("SELECT auxiliar FROM contas WHERE record_id = @r", new NpgsqlParameter("r", Convert.ToInt32(no.Tag) - ultimo)).Rows[0][0].ToString();
                Compras.NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Compras.Consulta("SELECT * FROM diversos WHERE record_id = 6").Rows[0];
                    d.Close();
                })), () => Compras.Chama(tela, "gridImpostos_CellContentClick", grade, new DataGridViewCellEventArgs(4, 1)));
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvaContas_Click", tela, EventArgs.Empty));
                Assert.True(gravado() == "22|" + conta + "|22|22|22|22|22|6|5|5|5|5|5;41|42|43", gravado() + "\n" + string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE item = 2 AND empresa_id = @e RETURNING item", new NpgsqlParameter("s", antes), new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>Promissory note (Fn_14_00): an issuer chosen through the search prints with its own address, not the company's.</summary>
        [Fact]
        public void NotaPromissoriaDeOutroEmitenteImprimeOEnderecoDele()
        {
            Form tela = Compras.Abre("Fn_14_00");
            try
            {
                Compras.NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Compras.Consulta("SELECT * FROM diversos WHERE record_id = 4").Rows[0];
                    d.Close();
                })), () => Compras.Chama(tela, "btnPesquisa_Click", tela, EventArgs.Empty));
                Compras.Campo<TextBox>(tela, "txtCNPJCredor").Text = "60701190000104";
                Compras.Campo<TextBox>(tela, "txtCgcCic").Text = "33000167000101";
                Compras.Campo<ComboBox>(tela, "cbEstado").SelectedValue = 1;
                Compras.Chama(tela, "cbCidade_Click", tela, EventArgs.Empty);
                Compras.Campo<ComboBox>(tela, "cbCidade").SelectedIndex = 0;
                Compras.Campo<TextBox>(tela, "txtValor").Text = "100,00";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = RelatorioAberto(avisos);
                Assert.Contains("AVENIDA B, 200", listagem);
                Assert.DoesNotContain("RUA DAS FLORES", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Contract (Fn_06_00): "Pedido fatura" maps the order's product codes through the codes of the order's client
        /// (produtos_clientes) and makes the invoice order with the company's product.
        /// </summary>
        [Fact]
        public void PedidoFaturaDoContratoUsaOsCodigosDoClienteDoPedido()
        {
            var banco = new Mestre.classes.comandos_sql();
            List<string> avisos = new List<string>();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM produtos_clientes WHERE codigo = 'PC91401'",
                "DELETE FROM pedido_item WHERE uso = 1 AND (pedido = 91401 OR codigo = '0001' AND pedido IN (SELECT pedido FROM pedido WHERE uso = 1 AND pedido_original = 'CT0000'))",
                "DELETE FROM pedido WHERE uso = 1 AND (pedido = 91401 OR pedido_original = 'CT0000' AND cliente_id = 4)" });
            limpa();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, situacao, emissao) VALUES (@e, 1, 91401, 4, 1, TRUE, now())", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, quantidade, unitario) VALUES (@e, 1, 91401, 1, 'PC91401', 3, 10)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO produtos_clientes (empresa_id, cliente_id, codigo, codigo_fornecedor) VALUES (@e, 4, 'PC91401', '0001')", p()));
            Form tela = Compras.Abre("Fn_06_00");
            try
            {
                Compras.Campo<Control>(tela, "txtPedido").Text = "91401";
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLocPedido_Click", tela, EventArgs.Empty)));
                avisos.AddRange(Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnPedidoFatura_Click", tela, EventArgs.Empty)));
                DataTable fatura = Compras.Consulta("SELECT pi.codigo, pi.quantidade FROM pedido p JOIN pedido_item pi ON pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido " +
                    "WHERE p.empresa_id = @e AND p.uso = 1 AND p.pedido_original = 'CT0000' AND p.cliente_id = 4", p());
                Assert.True(fatura.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", fatura.Rows[0]["codigo"].ToString());
                Assert.Equal(3.0, Convert.ToDouble(fatura.Rows[0]["quantidade"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Forecast for cost centres (Fn_19_30): a centre with forecasts of two months already stored gets the current
        /// month's one updated with the new amount, not a second forecast of the month.
        /// </summary>
        [Fact]
        public void PrevistoDoCentroDeCustoAtualizaOMesJaLancado()
        {
            DateTime mes = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Action limpa = () => new Mestre.classes.comandos_sql().RetornaUpdate(new List<string> { "DELETE FROM centro_custo_m WHERE auxiliar = 91401", "DELETE FROM centro_custo WHERE auxiliar = 91401" });
            limpa();
            int centro = Convert.ToInt32(Compras.Consulta("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 91401, 'PREVISTO DO TESTE', 1, 3, 4) RETURNING record_id",
                new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            foreach (DateTime data in new[] { mes.AddMonths(-1), mes })
                Compras.Consulta("INSERT INTO centro_custo_m (empresa_id, auxiliar, valor, data, tipo) VALUES (@e, 91401, 100, @d, 4) RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", data));
            Form tela = Compras.Abre("Fn_19_30");
            try
            {
                TreeView arvore = Compras.Campo<TreeView>(tela, "tvCentro");
                Func<TreeNodeCollection, TreeNode> acha = null;
                acha = nos => nos.Cast<TreeNode>().Select(n => n.Tag?.ToString() == centro.ToString() ? n : acha(n.Nodes)).FirstOrDefault(n => n != null);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(acha(arvore.Nodes), MouseButtons.Left, 2, 0, 0)));
                DataTable grade = Compras.Campo<DataTable>(tela, "dtGridCentroCusto");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                grade.Rows[0]["valor"] = 250.5;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLancarPrevisto_Click", tela, EventArgs.Empty));

                DataTable previsto = Compras.Consulta("SELECT valor FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 91401 AND data = @d",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", mes));
                Assert.True(previsto.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(250.5, Convert.ToDouble(previsto.Rows[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>ABC curve (Fn_04_00): with the CFOP list emptied, the curve is made of every CFOP.</summary>
        [Fact]
        public void CurvaAbcSemCfopsNaListaGeraORelatorio()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string> { "DELETE FROM pedido_item WHERE pedido = 91402 AND uso = 1", "DELETE FROM pedido WHERE pedido = 91402 AND uso = 1" });
            limpa();
            DateTime dia = new DateTime(2019, 7, 14);
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 1, 91402, 4, @d, TRUE)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, operacao, atualizou_estoque, cfo) VALUES " +
                "(@e, 1, 91402, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 10, 2, FALSE, TRUE, '5102')", p()));
            Form tela = Compras.Abre("Fn_04_00");
            try
            {
                Compras.Campo<TabControl>(tela, "flatTabControl1").SelectedTab = Compras.Campo<TabPage>(tela, "tabCurva");
                Compras.Campo<RadioButton>(tela, "rbValor").Checked = true;
                Compras.Campo<ListBox>(tela, "lstFiltroCFOP").Items.Clear();
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia;
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Form relatorio = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Any());
                Assert.True(relatorio != null, string.Join("\n", avisos));
                relatorio.Close();
                Assert.Equal("0001", Compras.Campo<System.Data.DataSet>(tela, "dts3").Tables["nota_item"].Rows[0]["dado1"].ToString());
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// PDV (Fn_19_00): an open order paid in cash, found by its number (lower than the order counter) and closed, keeps its
        /// number, and the order counter (parameter 5) stays where it was, so the next sale takes no used number.
        /// </summary>
        [Fact]
        public void PdvFechaPedidoLancadoSemVoltarOContadorDePedidos()
        {
            var banco = new Mestre.classes.comandos_sql();
            NpgsqlParameter[] e = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today) };
            Func<NpgsqlParameter[]> p = () => e.Select(x => new NpgsqlParameter(x.ParameterName, x.Value)).ToArray();
            Func<int> contador = () => Convert.ToInt32(Compras.Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 5", p()).Rows[0][0]);
            int antes = contador();
            double estoque = Convert.ToDouble(Compras.Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0001'", p()).Rows[0][0]);
            Action limpa = () => banco.RetornaUpdate(new List<string> {
                "DELETE FROM contrapartida WHERE empresa_id = " + Empresa + " AND nrocomum IN (SELECT nrocomum FROM corrente WHERE empresa_id = " + Empresa + " AND pedido = 91410)",
                "DELETE FROM corrente WHERE empresa_id = " + Empresa + " AND pedido = 91410", "DELETE FROM caixa_movimento WHERE empresa_id = " + Empresa + " AND uso = 1 AND pedido = 91410",
                "DELETE FROM mensagens WHERE empresa_id = " + Empresa + " AND tipo = 7 AND numero = 91410",
                "DELETE FROM pedido_item WHERE uso = 1 AND pedido = 91410", "DELETE FROM pedido WHERE uso = 1 AND pedido = 91410" });
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, '' " +
                "WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, situacao, status, emissao, total_pedido, valor_troco, comissao_vendedor, atualizou_estoque) " +
                "VALUES (@e, 1, 91410, 233, 0, FALSE, TRUE, now(), 1.2, 0, 0, FALSE)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, unidade, unidade_nro, tipo, outras_despesas, frete, desconto, atualizou_estoque) " +
                "VALUES (@e, 1, 91410, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 2, 0.6, 'UN', 1, 1, 0, 0, 0, FALSE)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, parcelas, tipo, valor, auxiliar, diversos_id, cnpj_cic, nome_conta, cupom, data, vencimento) " +
                "VALUES (@e, 1, 91410, 1, 1, 1, 1.2, 11, 233, '99999', 'CONSUMIDOR-99999', 0, now(), @d)", p()));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = 91499 WHERE empresa_id = @e AND item = 5", p()));
            Form tela = Compras.Abre("Fn_19_00");
            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "CAIXA 1|" + DateTime.Today;
            try
            {
                Compras.Campo<Control>(tela, "txt_loc_pedido").Text = "91410";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txt_loc_pedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                Assert.True(Compras.Campo<DataTable>(tela, "dtItens").Rows.Count == 1, string.Join("\n", avisos));
                avisos.AddRange(Compras.Respondendo(DialogResult.No, () => Compras.Chama(tela, "btn_fechar_venda_Click", tela, EventArgs.Empty)));
                Assert.True(Convert.ToBoolean(Compras.Consulta("SELECT situacao FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 91410", p()).Rows[0][0]), string.Join("\n", avisos));
                Assert.Equal(91499, contador());
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                Compras.Fecha(tela);
                limpa();
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = " + antes + " WHERE empresa_id = @e AND item = 5", p()));
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = '0001'", p().Concat(new[] { new NpgsqlParameter("q", estoque) }).ToArray()));
            }
        }
    }
}
