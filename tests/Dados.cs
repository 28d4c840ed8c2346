using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data layer under the screens (db/, dataset/, comandos_sql, sql_padrao1), each through a screen that once stopped on it:
    /// new typed rows' keys, types that follow the code's casts, columns with defaults, and SQL that PostgreSQL 15 reads.
    /// </summary>
    [Collection("Banco")]
    public class Dados
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        private static NpgsqlParameter E { get { return new NpgsqlParameter("e", Empresa); } }

        /// <summary>
        /// A new typed row counts its record_id down from -1, and Pa_15_00 writes the rows whose key is below zero:
        /// saving a new document inserts it.
        /// </summary>
        [Fact]
        public void NovoDocumentoDeContratoEGravado()
        {
            Action limpa = () => Compras.Consulta("DELETE FROM clausuras_contratuais WHERE nome_documento = 'TERMO DE TESTE' RETURNING record_id");
            limpa();
            Form tela = Compras.Abre("Pa_15_00");
            try
            {
                Compras.Campo<TextBox>(tela, "txtNome").Text = "TERMO DE TESTE";
                Compras.Campo<TextBox>(tela, "txtTipoDoc").Text = "CONTRATO";
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvaConfig_Click", tela, EventArgs.Empty));

                DataTable gravado = Compras.Consulta("SELECT tipo_documento, empresa_id FROM clausuras_contratuais WHERE nome_documento = 'TERMO DE TESTE'");
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal("CONTRATO", gravado.Rows[0]["tipo_documento"].ToString());
                Assert.Equal(Empresa, Convert.ToInt32(gravado.Rows[0]["empresa_id"]));
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// The sales order (Ge_23_23) reads the default client's price table and payment plan as smallint (its casts): on
        /// opening it takes them from the client of parameter 11, and its start logs no error.
        /// </summary>
        [Fact]
        public void PedidoDeVendaAbreComATabelaEOPlanoDoClientePadrao()
        {
            int erros = Convert.ToInt32(Compras.Consulta("SELECT COUNT(*) AS n FROM log_erros").Rows[0]["n"]);
            DataRow padrao = Compras.Consulta("SELECT ec.cliente_id, ec.tabela, ec.plano_pagamento FROM empresa_clientes ec, empresa_parametro ep " +
                "WHERE ep.empresa_id = @e AND ep.item = 11 AND ec.empresa_id = ep.empresa_id AND ec.cliente_id = ep.campo_valor AND ec.tipo_cadastro != 7", E).Rows[0];
            Form tela = Compras.Abre("Ge_23_23");
            try
            {
                Assert.Equal(Convert.ToInt32(padrao["cliente_id"]), Compras.Campo<int>(tela, "Cliente_id"));
                Assert.Equal(Convert.ToInt16(padrao["tabela"]), Compras.Campo<short>(tela, "TabelaCliente"));
                Assert.Equal(Convert.ToDouble(padrao["plano_pagamento"]), Compras.Campo<double>(tela, "plano_pagamento_id"));
                DataTable novos = Compras.Consulta("SELECT formulario, mensagem FROM log_erros ORDER BY record_id OFFSET @n", new NpgsqlParameter("n", erros));
                Assert.True(novos.Rows.Count == 0, string.Join("\n", novos.Rows.Cast<DataRow>().Select(r => r["formulario"] + ": " + r["mensagem"])));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// A note saved without the e-mail flag has it false (the column's default), which the e-mail screen (Ge_92_00) reads as
        /// a bool: its search for the notes not yet e-mailed (nota.email = false) lists the note.
        /// </summary>
        [Fact]
        public void NotaSemMarcaDeEmailApareceNaTelaDeEnvio()
        {
            Action limpa = () => Compras.Consulta("DELETE FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = 96621 RETURNING record_id", E);
            limpa();
            int cliente = Convert.ToInt32(Compras.Consulta("SELECT empresa_id FROM diversos_contatos WHERE tipo = 3 AND local = 1 AND empresa_id <> @e AND descricao <> '' ORDER BY empresa_id LIMIT 1", E).Rows[0]["empresa_id"]);
            Compras.Consulta("INSERT INTO nota (empresa_id, uso, nota, cliente_id, status, protocolo_nfe, data_emissao, modelo_nota) VALUES (@e, 6, 96621, @c, TRUE, '135000000000001', @d, 55) RETURNING record_id",
                E, new NpgsqlParameter("c", cliente), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
            Form tela = Compras.Abre("Ge_92_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                Compras.Campo<RadioButton>(tela, "radioButton_nao_email").PerformClick();
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));

                DataRow[] notas = ((DataSet)Compras.Campo<dataset.dts3>(tela, "dts3")).Tables["nota"].Select("nota = 96621");
                Assert.True(notas.Length == 1, string.Join("\n", avisos));
                Assert.Equal(cliente, Convert.ToInt32(notas[0]["cliente_id"]));
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// The ABC curve by client and quantity (Fn_04_00) glues the order kind to its next filter ("p.uso = 1AND ..."), which
        /// PostgreSQL 15 refuses; comandos_sql spaces it as older servers read it, so the client's consumption is listed.
        /// </summary>
        [Fact]
        public void CurvaAbcPorClienteSomaAQuantidadeVendida()
        {
            Action limpa = () => Compras.Consulta("DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = 96631 RETURNING record_id", E);
            Action limpaPedido = () => Compras.Consulta("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 96631 RETURNING record_id", E);
            limpa();
            limpaPedido();
            DataRow cliente = Compras.Consulta("SELECT d.record_id, d.nome FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = @e AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = 1 " +
                "AND NOT EXISTS (SELECT 1 FROM pedido p WHERE p.empresa_id = @e AND p.cliente_id = d.record_id AND p.emissao >= @d) ORDER BY d.record_id LIMIT 1", E, new NpgsqlParameter("d", DateTime.Today)).Rows[0];
            string produto = Compras.Consulta("SELECT e.codigo FROM estoque e, estoque_venda ev WHERE e.empresa_id = @e AND ev.empresa_id = e.empresa_id AND ev.codigo = e.codigo AND ev.tabela = 1 ORDER BY e.codigo LIMIT 1", E).Rows[0]["codigo"].ToString();
            Compras.Consulta("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, situacao, emissao) VALUES (@e, 1, 96631, @c, TRUE, @d) RETURNING record_id",
                E, new NpgsqlParameter("c", cliente["record_id"]), new NpgsqlParameter("d", DateTime.Today));
            Compras.Consulta("INSERT INTO pedido_item (empresa_id, uso, pedido, codigo, quantidade, unitario, cfo, atualizou_estoque, operacao) VALUES (@e, 1, 96631, @p, 7, 2, '5102', TRUE, FALSE) RETURNING record_id",
                E, new NpgsqlParameter("p", produto));
            Form tela = Compras.Abre("Fn_04_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "rbClientes").PerformClick();
                Compras.Campo<RadioButton>(tela, "rbQtde").PerformClick();
                Compras.Campo<RadioButton>(tela, "rbExibir").PerformClick();
                Compras.Campo<ComboBox>(tela, "cbTipoCliente").SelectedIndex = 0;
                ListBox cfops = Compras.Campo<ListBox>(tela, "lstFiltroCFOP");
                cfops.Items.Clear();
                cfops.Items.Add("5102");
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = DateTime.Today;
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = DateTime.Today;
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));

                DataRow[] linhas = ((DataSet)Compras.Campo<dataset.dts3>(tela, "dts3")).Tables["nota_item"].Select("dado2 = '" + cliente["nome"].ToString().Replace("'", "''") + "'");
                Assert.True(linhas.Length == 1, string.Join("\n", avisos));
                Assert.Equal(7.0, Convert.ToDouble(linhas[0]["pis"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
                limpaPedido();
            }
        }

        /// <summary>
        /// pedido and diversos_enderecos both carry tipo_endereco (the code writes both): the sellers' commissions by order
        /// (Fa_17_03) qualify the address's, and list the order's commission with its client.
        /// </summary>
        [Fact]
        public void ComissaoDoPedidoListaOClienteComOEndereco()
        {
            Action limpa = () => Compras.Consulta("WITH c AS (DELETE FROM comissao WHERE empresa_id = @e AND pedido = 96617 RETURNING record_id) " +
                "DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 96617 RETURNING record_id", E);
            limpa();
            Compras.Consulta("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, situacao, caixa, tipo_endereco) VALUES (@e, 1, 96617, 4, 7, @d, TRUE, TRUE, 1) RETURNING record_id",
                E, new NpgsqlParameter("d", DateTime.Today));
            Compras.Consulta("INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total) VALUES (@e, 96617, '0001', 7, 5, 100, 5) RETURNING record_id", E);
            Form tela = Compras.Abre("Fa_17_03");
            try
            {
                Compras.Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Compras.Campo<TextBox>(tela, "txtPedido").Text = "96617";
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnGerar_Click", tela, EventArgs.Empty));

                DataTable comissao = ((DataSet)Compras.Campo<dataset.dts1>(tela, "dts1")).Tables["comissao"];
                Assert.True(comissao.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("COMERCIAL CLIENTE LTDA", comissao.Rows[0]["nome_cliente"].ToString());
                Assert.Equal(5.0, Convert.ToDouble(comissao.Rows[0]["total"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// The client register (Ge_04_00) writes the due day typed (txtDiaVencimento, a number) into empresa_clientes.vencimento:
        /// a new client found by an unknown CPF is saved with its address and the day.
        /// </summary>
        [Fact]
        public void NovoClienteEGravadoComODiaDeVencimento()
        {
            Action limpa = () => Compras.Consulta("WITH d AS (SELECT record_id FROM diversos WHERE cgc_cic = '39053344705'), " +
                "a AS (DELETE FROM empresa_clientes WHERE cliente_id IN (SELECT record_id FROM d)), b AS (DELETE FROM diversos_enderecos WHERE empresa_id IN (SELECT record_id FROM d)), " +
                "c AS (DELETE FROM diversos_contatos WHERE empresa_id IN (SELECT record_id FROM d)), f AS (DELETE FROM diversos_fisica WHERE empresa_id IN (SELECT record_id FROM d)) " +
                "DELETE FROM diversos WHERE record_id IN (SELECT record_id FROM d) RETURNING record_id");
            limpa();
            Form tela = Compras.Abre("Ge_04_00");
            try
            {
                Control documento = Compras.Campo<Control>(tela, "txtCgcCic");
                documento.Text = "39053344705";
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtCgcCic_Validating", documento, new System.ComponentModel.CancelEventArgs()));
                Compras.Campo<Control>(tela, "txtNome").Text = "CLIENTE NOVO DO CADASTRO";
                ComboBox estado = Compras.Campo<ComboBox>(tela, "cbEstado");
                estado.SelectedIndex = Enumerable.Range(0, estado.Items.Count).First(i => estado.GetItemText(estado.Items[i]).Trim() == "SP");
                Compras.Chama(tela, "comboCidade_Click", tela, EventArgs.Empty);
                Compras.Campo<ComboBox>(tela, "cbCidade").SelectedIndex = 0;
                Compras.Campo<Control>(tela, "txtCep").Text = "13010000";
                Compras.Campo<Control>(tela, "txtEndereco").Text = "RUA A";
                Compras.Campo<Control>(tela, "txtNumero").Text = "10";
                Compras.Campo<Control>(tela, "txtBairro").Text = "CENTRO";
                Compras.Campo<Control>(tela, "txtDiaVencimento").Text = "15";
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnAtualizaBanco_Click", tela, EventArgs.Empty));

                DataTable gravado = Compras.Consulta("SELECT ec.vencimento, de.endereco FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = @e " +
                    "JOIN diversos_enderecos de ON de.empresa_id = d.record_id WHERE d.cgc_cic = '39053344705'", E);
                Assert.True(gravado.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(15, Convert.ToInt32(gravado.Rows[0]["vencimento"]));
                Assert.Equal("RUA A", gravado.Rows[0]["endereco"].ToString());
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// The sellers' commission (Fa_28_00): the seller typed by number is found with the phone and the e-mail
        /// (diversos_contatos tipo 1 and 3, local 1) its lookup joins.
        /// </summary>
        [Fact]
        public void ComissaoAchaOVendedorPeloNumero()
        {
            Form tela = Compras.Abre("Fa_28_00");
            try
            {
                Compras.Campo<Control>(tela, "txtNumero").Text = "1";
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtNumero_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                DataTable vendedor = Compras.Campo<DataTable>(tela, "dsVendedor");
                Assert.True(vendedor.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("MARIA VENDEDORA", vendedor.Rows[0]["nome"].ToString());
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// The service order (OS_01_00) reads its client's CEP and name from the join (ordem_servico has no address of its
        /// own): a saved order shows them, its product goes into the order's sale, and Finalizar makes the sale (uso 1).
        /// </summary>
        [Fact]
        public void OrdemDeServicoGravadaMostraOClienteEFinalizaAVenda()
        {
            Compras.Consulta("UPDATE empresa_parametro SET campo_valor = GREATEST(campo_valor, (SELECT COALESCE(MAX(n_os), 0) FROM pedido WHERE empresa_id = @e), " +
                "(SELECT COALESCE(MAX(n_os), 0) FROM ordem_servico WHERE empresa_id = @e)) WHERE empresa_id = @e AND item = 65 RETURNING record_id", E);
            Form tela = Compras.Abre("OS_01_00");
            int os = 0;
            try
            {
                Compras.NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Compras.Consulta("SELECT * FROM diversos WHERE record_id = 4").Rows[0];
                    d.Close();
                })), () => Compras.Chama(tela, "tbrNovo_Click", tela, EventArgs.Empty));
                Compras.Campo<Control>(tela, "txtLaudo").Text = "TROCA DO PARAFUSO";
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                os = Convert.ToInt32(Compras.Campo<Control>(tela, "txt_numeroOS").Text);
                Assert.True(Compras.Campo<Label>(tela, "label_cep").Text == "13010-000", string.Join("\n", avisos));
                Assert.Equal("COMERCIAL CLIENTE LTDA", Compras.Campo<Label>(tela, "label_nome_cliente").Text);

                Compras.NoDialogo("Re_05_00", d => d.BeginInvoke((Action)(() =>
                {
                    var busca = (padrao.Re_05_00)d;
                    busca.radioCodigo.Checked = true;
                    busca.txtPesquisa.Text = "0001";
                    busca.btnFiltrar.PerformClick();
                    busca.grid31.CurrentCell = busca.grid31.Rows[0].Cells[0];
                    Compras.Chama(tela, "gridbusca_DoubleClick", busca.grid31, EventArgs.Empty);
                    busca.txtQuantidade.Text = "1";
                    busca.btnOk.PerformClick();
                    busca.Close();
                })), () => Compras.Chama(tela, "btnAddProduto_Click", tela, EventArgs.Empty));
                Compras.Campo<ComboBox>(tela, "combo_vendedor").SelectedIndex = 0;
                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btn_finalizar_os_Click", tela, EventArgs.Empty));

                Assert.True(Compras.Consulta("SELECT record_id FROM ordem_servico WHERE empresa_id = @e AND n_os = @os", E, new NpgsqlParameter("os", os)).Rows.Count == 1, string.Join("\n", avisos));
                DataTable venda = Compras.Consulta("SELECT i.codigo FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido " +
                    "WHERE p.empresa_id = @e AND p.uso = 1 AND p.n_os = @os AND p.pedido > 0", E, new NpgsqlParameter("os", os));
                Assert.True(venda.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", venda.Rows[0]["codigo"]);
            }
            finally
            {
                Compras.Fecha(tela);
                // its sale carries the order's number in n_os, which other jobs number from 1 too (a production order's sale)
                Compras.Consulta("WITH i AS (DELETE FROM pedido_item i USING pedido p WHERE p.empresa_id = @e AND p.uso IN (1, 9) AND p.n_os = @os AND i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido), " +
                    "o AS (DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os = @os) " +
                    "DELETE FROM pedido WHERE empresa_id = @e AND uso IN (1, 9) AND n_os = @os RETURNING record_id", E, new NpgsqlParameter("os", os));
            }
        }

        /// <summary>
        /// The quotation's purchase order (Ct_06_00 closing) is written without em_uso, nrocomum and the supplier's name: its
        /// partial invoice (Co_07_00 → Co_07_10, 4 of 10) is saved, and the order opens in Oc_02_00 with the supplier of the
        /// join and the invoiced item (nota_pedido joined to nota_item on the series and the saved item's id).
        /// </summary>
        [Fact]
        public void PedidoDaCotacaoFaturadoEmParteAbreComFornecedorENota()
        {
            int nota = 96641;
            Action limpa = () => Compras.Consulta("WITH a AS (DELETE FROM titulos WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 96641)), " +
                "b AS (DELETE FROM nota_item WHERE empresa_id = @e AND uso = 7 AND nota = 96641), c AS (DELETE FROM nota_pedido WHERE empresa_id = @e AND uso = 7 AND nota = 96641) " +
                "DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 96641 RETURNING record_id", E);
            limpa();
            Form tela = Compras.Abre("Ct_06_00");
            int pedido;
            try
            {
                Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "IncluirFornecedor", 6, "DISTRIBUIDORA NACIONAL S/A", "33000167000101");
                    Compras.Chama(tela, "IncluirProduto", 1, "0001", "PARAFUSO SEXTAVADO 1/4", 10.0);
                });
                Compras.Campo<DataTable>(tela, "dtCotacaoItens").Rows[0]["valor"] = 0.25;
                Compras.Respondendo(DialogResult.OK, () => Compras.Campo<Button>(tela, "btnSalvarRequisicao").PerformClick());
                int cotacao = Convert.ToInt32(Compras.Campo<TextBox>(tela, "txtNumero").Text);
                Compras.Campo<Button>(tela, "btnMelhorPreco").PerformClick();
                Compras.Campo<BindingSource>(tela, "fornecedoresBindingSource").Position = 0;
                Compras.Respondendo(DialogResult.Yes, () => Compras.Campo<Button>(tela, "btnFechar").PerformClick());
                pedido = Convert.ToInt32(Compras.Consulta("SELECT pedido FROM pedido WHERE empresa_id = @e AND uso = 7 AND n_os = @c", E, new NpgsqlParameter("c", cotacao)).Rows[0]["pedido"]);
            }
            finally
            {
                Compras.Fecha(tela);
            }

            tela = Compras.Abre("Co_07_00");
            try
            {
                Compras.Campo<Control>(tela, "txtPedido").Text = pedido.ToString();
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtPedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter)));
                Compras.Campo<Control>(tela, "txtNumeroNota").Text = nota.ToString();
                DataRow item = Compras.Campo<DataTable>(tela, "dsNotas").Rows[0];
                item["quantidade"] = 4.0;
                item["qtd_entrada_estoque"] = 4.0;
                item["total"] = 1.0;
                System.Collections.Generic.List<string> avisos = Compras.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    { "Co_07_10", contas =>
                        {
                            DataGridView formas = Compras.Campo<DataGridView>(contas, "grid31");
                            int linha = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) != 1).Index;
                            formas.CurrentCell = formas.Rows[linha].Cells[1];
                            Compras.Chama(contas, "grid31_CellContentClick", formas, new DataGridViewCellEventArgs(1, linha));
                            Compras.Chama(contas, "btnSalvar_Click", contas, EventArgs.Empty);
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Compras.Campo<RadioButton>(pagamento, "radioParcelas").Checked = true;
                            Compras.Campo<Control>(pagamento, "txtCondicao").Text = "30";
                            Compras.Chama(pagamento, "btnGerar_Click", pagamento, EventArgs.Empty);
                            Compras.Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty);
                        } },
                }, () => Compras.Campo<Button>(tela, "btnContasPagar").PerformClick());
                Assert.True(Compras.Consulta("SELECT record_id FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = @n", E, new NpgsqlParameter("n", nota)).Rows.Count == 1, string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }

            tela = Compras.Abre("Oc_02_00");
            try
            {
                Compras.Campo<Control>(tela, "txtNumero").Text = pedido.ToString();
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtNumero_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.True(Compras.Campo<Control>(tela, "txtFornecedor").Text == "DISTRIBUIDORA NACIONAL S/A", string.Join("\n", avisos));
                DataTable faturado = ((DataSet)compras.Oc_01_00.oc_01_00.dts3).Tables["nota_pedido"];
                Assert.Equal(1, faturado.Rows.Count);
                Assert.Equal(4.0, Convert.ToDouble(faturado.Rows[0]["quantidade"]));
                // the order's position: 6 of the 10 still to come
                Assert.Equal(6.0, Convert.ToDouble(Compras.Campo<DataTable>(tela, "dtSaldo").Rows.Cast<DataRow>().Single()["saldo"]));
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// User menus (Pa_14_00): giving a user a menu he doesn't have writes its empresa_menu_item with an empty shortcut
        /// (tecla_atalho is text: the screen writes "" there).
        /// </summary>
        [Fact]
        public void MenuNovoDoUsuarioEGravado()
        {
            Action limpa = () => Compras.Consulta("WITH i AS (DELETE FROM empresa_menu_item WHERE empresa_id = @e AND usuario = 'VENDAS 2'), " +
                "m AS (DELETE FROM empresa_menu_mestre WHERE empresa_id = @e AND usuario = 'VENDAS 2') DELETE FROM empresa_senhas WHERE empresa_id = @e AND usuario = 'VENDAS 2' RETURNING record_id", E);
            limpa();
            Compras.Consulta("INSERT INTO empresa_senhas (empresa_id, usuario, senha, tipo_usuario, tipo_senha, data) VALUES (@e, 'VENDAS 2', '123', 2, 0, @d) RETURNING record_id",
                E, new NpgsqlParameter("d", DateTime.Today));
            Form tela = Compras.Abre("Pa_14_00");
            try
            {
                ComboBox usuario = Compras.Campo<ComboBox>(tela, "cbUsuario");
                usuario.SelectedIndex = usuario.Items.IndexOf("VENDAS 2");
                DataGridView grade = Compras.Campo<DataGridView>(tela, "gridRelatorios");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colIDRelatorios"].Value) == 1);
                grade.CurrentCell = linha.Cells["colRelatoriosAtivar"];
                grade.CancelEdit();
                ((DataRowView)linha.DataBoundItem)["ativar"] = true;
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "gridRelatorios_CellContentClick", grade,
                    new DataGridViewCellEventArgs(linha.Cells["colRelatoriosAtivar"].ColumnIndex, linha.Index)));

                DataTable menu = Compras.Consulta("SELECT status, tecla_atalho FROM empresa_menu_item WHERE empresa_id = @e AND usuario = 'VENDAS 2' AND menu_item = 1", E);
                Assert.True(menu.Rows.Count == 1, string.Join("\n", avisos));
                Assert.True(Convert.ToBoolean(menu.Rows[0]["status"]));
                Assert.Equal("", menu.Rows[0]["tecla_atalho"]);

                // the menu's row is off and the user has no row for its group (RELATÓRIOS): ticking it writes the group and turns the menu on
                Compras.Consulta("WITH m AS (DELETE FROM empresa_menu_mestre WHERE empresa_id = @e AND usuario = 'VENDAS 2') " +
                    "UPDATE empresa_menu_item SET status = FALSE WHERE empresa_id = @e AND usuario = 'VENDAS 2' RETURNING record_id", E);
                usuario.SelectedIndex = usuario.Items.IndexOf("ADMIN");
                usuario.SelectedIndex = usuario.Items.IndexOf("VENDAS 2");
                grade.CurrentCell = linha.Cells["colRelatoriosAtivar"];
                grade.CancelEdit();
                ((DataRowView)linha.DataBoundItem)["ativar"] = true;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "gridRelatorios_CellContentClick", grade,
                    new DataGridViewCellEventArgs(linha.Cells["colRelatoriosAtivar"].ColumnIndex, linha.Index)));
                menu = Compras.Consulta("SELECT status FROM empresa_menu_item WHERE empresa_id = @e AND usuario = 'VENDAS 2' AND menu_item = 1", E);
                Assert.True(Convert.ToBoolean(menu.Rows[0]["status"]), string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Purchase requisition (Re_08_00): saved, it shows its requester again (the join's name and CNPJ, not pedido's own) and
        /// Fechar closes it; the item UPDATE writes the columns its INSERT left to the table's defaults.
        /// </summary>
        [Fact]
        public void RequisicaoDeCompraGravadaFecha()
        {
            Form tela = Compras.Abre("Re_08_00");
            try
            {
                Compras.Campo<RadioButton>(tela, "rbCodigo").Checked = true;
                Compras.Campo<TextBox>(tela, "txtCodigoBarras").Text = "0002";
                Compras.Campo<TextBox>(tela, "txtQntdBarra").Text = "4";
                Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "txtCodigoBarras_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                Compras.Campo<Control>(tela, "txtCgcReq").Text = "01027058000191";
                Compras.Respondendo(DialogResult.Cancel, () => Compras.Chama(tela, "txtCgcComp_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                System.Collections.Generic.List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnSalvarRequisicao_Click", tela, EventArgs.Empty));
                int numero = Convert.ToInt32(Compras.Campo<Control>(tela, "txtNumero").Text);
                Assert.True(Compras.Campo<Control>(tela, "txtComprador").Text.Trim() == "OPERADORA DE CARTÕES S/A", string.Join("\n", avisos));

                avisos = Compras.Respondendo(DialogResult.Yes, () => Compras.Chama(tela, "btnFechar_Click", tela, EventArgs.Empty));
                DataTable fechada = Compras.Consulta("SELECT situacao FROM pedido WHERE empresa_id = @e AND uso = 18 AND pedido = @p", E, new NpgsqlParameter("p", numero));
                Assert.True(Convert.ToBoolean(fechada.Rows[0]["situacao"]), string.Join("\n", avisos));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }

        /// <summary>
        /// Cost centres (Ge_40_00 → Ge_40_10): with two sibling centres ticked, the root (filho 0, the one Ge_57_00 makes) heads
        /// the listing and each centre keeps its own debits; without the root the second was added into the first.
        /// </summary>
        [Fact]
        public void CentrosDeCustoIrmaosTemCadaUmSeusDebitos()
        {
            DateTime dia = new DateTime(2025, 3, 12);
            foreach (object[] m in new[] { new object[] { 1, 70.0 }, new object[] { 2, 30.0 } })
                Compras.Consulta("INSERT INTO centro_custo_m (empresa_id, uso, auxiliar, tipo, valor, data) VALUES (@e, 1, @a, 3, @v, @d) RETURNING record_id",
                    E, new NpgsqlParameter("a", m[0]), new NpgsqlParameter("v", m[1]), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            Form tela = Compras.Abre("Ge_40_00");
            try
            {
                Compras.Campo<DateTimePicker>(tela, "dtInicio").Value = dia;
                Compras.Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                CheckedListBox centros = Compras.Campo<CheckedListBox>(tela, "listaCentros");
                foreach (long auxiliar in new long[] { 1, 2 })
                    centros.SetItemChecked(centros.Items.Cast<DataRowView>().ToList().FindIndex(c => Convert.ToInt64(c["auxiliar"]) == auxiliar), true);
                DataTable linhas = null;
                System.Collections.Generic.List<string> avisos = Compras.NoDialogo("Ge_40_10", d =>
                {
                    object relatorio = Compras.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "report_centro").ReportSource;
                    object tabela = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)relatorio).Database.Tables["comissao"];
                    linhas = (DataTable)tabela.GetType().GetProperty("Dados", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tabela);
                    d.Close();
                }, () => Compras.Campo<Button>(tela, "btnVisualizar").PerformClick());

                Assert.True(linhas != null, string.Join("\n", avisos));
                Assert.Equal("EMPRESA MODELO LTDA", linhas.Rows[0]["produtos"].ToString().Trim());
                Assert.Equal(70.0, Convert.ToDouble(linhas.Select("empresa_id = 1")[0]["valor"]), 2);
                Assert.Equal(30.0, Convert.ToDouble(linhas.Select("empresa_id = 2")[0]["valor"]), 2);
            }
            finally
            {
                Compras.Fecha(tela);
                Compras.Consulta("DELETE FROM centro_custo_m WHERE empresa_id = @e AND data = @d RETURNING record_id", E, new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = dia });
            }
        }
    }
}
