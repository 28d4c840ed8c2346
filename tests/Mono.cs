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
    /// <summary>
    /// Where Mono's Windows Forms does not do what .NET does, mended once in the ground every screen passes through
    /// (the base forms, Grid3, the main window, the settings); each through a screen that showed it.
    /// </summary>
    [Collection("Banco")]
    public class Mono
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Bound combo boxes take the first row (Oc_04_00, no saved preference): the report groups by the first
        /// grouping ("hora" gets that column) and the search orders by the first ordering.
        /// </summary>
        [Fact]
        public void ComboLigadoComecaNaPrimeiraLinha()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido = 96701", "DELETE FROM pedido WHERE uso = 7 AND pedido = 96701"
            });
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, transferencia, pedido_original) " +
                "VALUES (@e, 7, 96701, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '')", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, codigo, produto, quantidade, unitario, desconto, ipi, n_os) " +
                "VALUES (@e, 7, 96701, '0001', 'PARAFUSO SEXTAVADO 1/4', 3, 10, 1, 10, 0)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Oc_04_00");
            try
            {
                ComboBox agrupar = Campo<ComboBox>(tela, "cbAgrupar");
                Assert.Equal(0, Campo<ComboBox>(tela, "cbOrdem").SelectedIndex);
                Assert.Equal(0, agrupar.SelectedIndex);
                Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Campo<TextBox>(tela, "txtPedido").Text = "96701";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.True(Campo<DataTable>(tela, "dtPedido").Rows.Count == 1, string.Join("\n", avisos));
                DataRow pedido = Campo<DataTable>(tela, "dtPedido").Rows[0];
                Assert.True(pedido["hora"].ToString() == pedido[agrupar.SelectedValue.ToString()].ToString(), string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// A BindingSource whose designer sets DataMember before the table is in the DataSet (Re_03_00): the search by
        /// number shows the requisition in the grid.
        /// </summary>
        [Fact]
        public void BindingSourceGuardaODataMemberDoDesigner()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 88701", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, entrega, cliente_id, itens, situacao, pedido_original) VALUES (@e, 3, 88701, @hoje, @hoje, 3, 0, false, 0)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            Form tela = Abre("Re_03_00");
            try
            {
                Campo<RadioButton>(tela, "rbNumero").Checked = true;
                Campo<TextBox>(tela, "txtRequisicao").Text = "88701";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataGridView grade = Campo<DataGridView>(tela, "grid1");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(88701, Convert.ToInt32(((DataRowView)grade.Rows[0].DataBoundItem)["pedido"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// A combo bound by the designer through a DataSet path ("dtCampos.Campo", OS_02_00): the search by an additional
        /// field filters on the chosen field and finds the service order.
        /// </summary>
        [Fact]
        public void ComboLigadoPeloCaminhoDoDataSetFiltraPeloCampo()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros("DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os = 97701", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO ordem_servico (empresa_id, n_os, cliente_id, data_entrada, situacao, adicional1) VALUES (@e, 97701, 3, @d, 0, 'CAMPO DO TESTE')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            Form tela = Abre("OS_02_00");
            try
            {
                Campo<RadioButton>(tela, "rbCampos").Checked = true;
                Campo<ComboBox>(tela, "cbItens").SelectedIndex = 0;
                Campo<TextBox>(tela, "txtBuscaCampo").Text = "CAMPO DO";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                Assert.True(Campo<DataSet>(tela, "dts3").Tables["ordem_servico"].Select("n_os = 97701").Length == 1, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Grid3 rows (Fi_12_00): no blank new row is read as data, and the row of the navigator's "new" is the grid's
        /// current row, which the screen fills with the company and tipo 1; "new" pressed a second time (the grid grows to
        /// fit its rows, where Mono's scroll bars took turns at every paint) does not freeze the screen.
        /// </summary>
        [Fact]
        public void LinhaNovaDaGradeEAAtual()
        {
            Form tela = Abre("Fi_12_00");
            try
            {
                BindingSource bs = Campo<BindingSource>(tela, "contatitulosBindingSource");
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                int antes = bs.Count;
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "bindingNavigatorAddNewItem").PerformClick());
                avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "bindingNavigatorAddNewItem").PerformClick()));
                Assert.True(bs.Count == antes + 2 && bs.Position == bs.Count - 1, string.Join("\n", avisos));
                Assert.Equal(bs.Count, grade.Rows.Count);
                Assert.Equal(bs.Position, grade.CurrentRow.Index);
                Assert.Equal(Empresa, Convert.ToInt32(((DataRowView)bs.Current)["empresa"]));
                Assert.Equal(1, Convert.ToInt32(((DataRowView)bs.Current)["tipo"]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// A grid's combo column bound by the designer through a DataSet path ("contas.descricao", Fi_12_00): the account and
        /// the payment type are chosen by name in their cells' lists, and the pair is saved.
        /// </summary>
        [Fact]
        public void ColunaComboPeloCaminhoDoDataSetListaATabela()
        {
            Form tela = Abre("Fi_12_00");
            try
            {
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                // the account is the list's first (another test may have taken an account off the titles' list)
                Func<string, string, string> escolhe = (coluna, nome) =>
                {
                    grade.CurrentCell = grade.CurrentRow.Cells[coluna];
                    grade.BeginEdit(true);
                    ComboBox lista = (ComboBox)grade.EditingControl;
                    lista.SelectedIndex = nome == null ? 0 : lista.FindStringExact(nome);
                    nome = lista.Text;
                    grade.EndEdit();
                    return nome;
                };
                string conta = null;
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<ToolStripButton>(tela, "bindingNavigatorAddNewItem").PerformClick();
                    conta = escolhe("contaDataGridViewTextBoxColumn1", null);
                    escolhe("titulosDataGridViewTextBoxColumn2", "DUPLICATA");
                    Campo<ToolStripButton>(tela, "contatitulosBindingNavigatorSaveItem").PerformClick();
                });
                Assert.True(Consulta("SELECT 1 FROM contatitulos t JOIN contas c ON c.auxiliar = t.conta AND c.empresa_id = t.empresa JOIN tabelasitens i ON i.record_id = t.titulos " +
                    "WHERE t.empresa = @e AND c.descricao = @c AND i.descricao = 'DUPLICATA'", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", conta)).Rows.Count == 1, conta + "\n" + string.Join("\n", avisos));
                Assert.Equal(conta, grade.CurrentRow.Cells["contaDataGridViewTextBoxColumn1"].FormattedValue);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// BindingSource.AddNew makes the new row the current one (Fa_30_00, a grid bound to the DataSet beside the
        /// BindingSource): a new plan with the conditions 30 and 60 days keeps both when saved.
        /// </summary>
        [Fact]
        public void LinhaNovaDoBindingSourceEAAtual()
        {
            Form tela = Abre("Fa_30_00");
            int plano = -1;
            try
            {
                DataGridView condicoes = Campo<DataGridView>(tela, "grid32");
                Action<string> digitaDias = dias =>
                {
                    condicoes.CurrentCell = condicoes.Rows[condicoes.Rows.Count - 1].Cells["dias"];
                    condicoes.BeginEdit(true);
                    condicoes.EditingControl.Text = dias;
                    condicoes.EndEdit();
                };
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<ToolStripButton>(tela, "btnNovoPlano").PerformClick();
                    digitaDias("30");
                    Campo<Button>(tela, "btnAdd").PerformClick();
                    digitaDias("60");
                    Campo<ToolStripButton>(tela, "btnSalvar").PerformClick();
                });
                DataGridView planos = Campo<DataGridView>(tela, "grid31");
                plano = Convert.ToInt32(planos.Rows[planos.Rows.Count - 1].Cells["planos"].Value);
                DataTable dias = Consulta("SELECT c.dias FROM planos_condicoes c JOIN planos_pagamento p ON p.record_id = c.plano_id WHERE p.empresa_id = @e AND p.plano = @p ORDER BY c.dias",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", plano));
                Assert.True(dias.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(30, Convert.ToInt32(dias.Rows[0][0]));
                Assert.Equal(60, Convert.ToInt32(dias.Rows[1][0]));
            }
            finally
            {
                Fecha(tela);
                var banco = new comandos_sql();
                banco.RetornaUpdate(comandos_sql.ComParametros("DELETE FROM planos_condicoes WHERE plano_id IN (SELECT record_id FROM planos_pagamento WHERE empresa_id = @e AND plano = @p)",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", plano)));
                banco.RetornaUpdate(comandos_sql.ComParametros("DELETE FROM planos_pagamento WHERE empresa_id = @e AND plano = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", plano)));
            }
        }

        /// <summary>
        /// A grid whose table is rebuilt with other columns (Ge_04_50, stock by branch, AutoGenerateColumns set after
        /// the rebinding): the grid shows the new columns, the product and its total stock.
        /// </summary>
        [Fact]
        public void GradeReligadaMostraAsColunasNovas()
        {
            Form tela = Abre("Ge_04_50");
            try
            {
                foreach (DataRow filial in Campo<DataTable>(tela, "dtFiltraFiliais").Rows) filial["opcao"] = true;
                Campo<RadioButton>(tela, "rd_codigoProduto").Checked = true;
                Campo<TextBox>(tela, "txt_filtroProdutos").Text = "0001";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtraProdutos_Click", tela, EventArgs.Empty));
                DataGridView grade = Campo<DataGridView>(tela, "gridFiltroProdutos");
                Assert.True(grade.Columns.Contains("Total") && grade.Rows.Count > 0, string.Join("\n", avisos));
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells["codigo"].Value.ToString() == "0001");
                double estoque = Convert.ToDouble(Consulta("SELECT COALESCE(SUM(quantidade), 0) FROM estoque WHERE codigo = '0001'").Rows[0][0]);
                Assert.Equal(estoque, Convert.ToDouble(linha.Cells["Total"].Value), 2);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Settings (Co_10_00, the NF-e download): the company's CNPJ is app.config's, though Mono reads no userSettings.</summary>
        [Fact]
        public void ConfiguracaoTemOValorDoAppConfig()
        {
            Form tela = null;
            var avisos = Respondendo(DialogResult.OK, () => tela = Janelas.Principal().AbrirPrograma("Co_10_00", 0));
            try
            {
                Assert.True(Campo<TextBox>(tela, "txtCNPJ").Text == "11222333000181", string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>The main window after a screen fails in its Load (Fi_12_00 without its table): the next screen still opens.</summary>
        [Fact]
        public void TelaQueFalhaNoLoadNaoTravaAJanelaPrincipal()
        {
            var banco = new comandos_sql();
            Mestre.Ge_00_00 principal = Janelas.Principal();
            Form segunda = null;
            try
            {
                banco.RetornaUpdate("ALTER TABLE contatitulos RENAME TO contatitulos_falta");
                var avisos = Respondendo(DialogResult.OK, () => principal.AbrirPrograma("Fi_12_00", 0));
                Assert.Contains(avisos, a => a.Contains("contatitulos"));
            }
            finally
            {
                banco.RetornaUpdate("ALTER TABLE contatitulos_falta RENAME TO contatitulos");
            }
            Janelas.FechandoDialogos(() => segunda = principal.AbrirPrograma("Fi_20_00", 0));
            Assert.False(segunda.IsDisposed);
            Assert.Contains(segunda, principal.MdiChildren);
            Fecha(segunda);
        }

        /// <summary>
        /// Re-entrance (Ge_43_00): the city grid's CellValidating and CellValueChanged call EndEdit; the code typed in a cell
        /// is still validated once and saved (no endless commit: its stack overflow left Mono's window lock held, and every
        /// BackgroundWorker of the later tests waited on it).
        /// </summary>
        [Fact]
        public void EndEditNaValidacaoDaGradeValidaUmaVez()
        {
            var banco = new comandos_sql();
            banco.RetornaUpdate("DELETE FROM cidades WHERE nome_cidade = 'BERTIOGA'");
            banco.RetornaUpdate("INSERT INTO cidades (nome_cidade, codigo_municipio, estado_id) SELECT 'BERTIOGA', '3506350', record_id FROM estados WHERE uf = 'SP'");
            Form tela = Abre("Ge_43_00");
            try
            {
                object[] argumentos = { tela, 0 };
                DataGridView grade = (DataGridView)typeof(Welnozo).GetMethod("AbreCidadesDeSP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, argumentos);
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colNomeCidade"].Value) == "BERTIOGA").Cells["codigo_municipio"];
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = "3506359";
                    grade.EndEdit();
                });
                Assert.True(Consulta("SELECT codigo_municipio FROM cidades WHERE nome_cidade = 'BERTIOGA'").Rows[0][0].ToString().Trim() == "3506359", string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                banco.RetornaUpdate("DELETE FROM cidades WHERE nome_cidade = 'BERTIOGA'");
            }
        }

        /// <summary>
        /// A time picker given its time as text (Ge_23_23 loading an order, whose hour is kept as HH:mm; Mono's DateTimePicker
        /// parses only its display format): a closed order whose hour is HH:mm, typed in a new order screen, loads with its hour.
        /// </summary>
        [Fact]
        public void PedidoCarregaComAHoraDeEntrega()
        {
            Form busca;
            Form tela = Venda.AbrePedidoNovo(out busca);
            Venda.InsereProduto(busca, "0003", "1");
            Respondendo(DialogResult.Yes, () => Chama(tela, "btnFechaPedido_Click", tela, EventArgs.Empty));
            string numero = Campo<Control>(tela, "txtPedido").Text;
            // the hour as the paper invoice (Ge_76_00) and the quote write it
            Consulta("UPDATE pedido SET hora = '14:30' WHERE empresa_id = @e AND uso = 1 AND pedido = @p RETURNING hora",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", Convert.ToInt32(numero)));
            Fecha(tela);
            tela = Abre("Ge_23_23");
            try
            {
                Campo<Control>(tela, "txtPedido").Text = numero;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtPedido_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.True(Campo<DataSet>(tela, "dts4").Tables["pedido"].Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("14:30", Campo<DateTimePicker>(tela, "dtHoraEntrega").Value.ToString("HH:mm"));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// The sales order's buttons (Ge_23_23): "Novo pedido" starts an order and opens the product search (Ge_23_24);
        /// closed, "Adicionar item" opens it again, and the product picked there is the order's item.
        /// </summary>
        [Fact]
        public void PedidoNovoEAdicionarItemPelosBotoes()
        {
            Form tela = Abre("Ge_23_23");
            try
            {
                Func<Form> busca = () => Mestre.Ge_00_00.mestre.MdiChildren.FirstOrDefault(f => f.Name == "Ge_23_24" && !f.IsDisposed);
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnNovoPedido").PerformClick());
                Assert.True(busca() != null, string.Join("\n", avisos));
                busca().Close();
                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnAddItem").PerformClick());
                Assert.True(busca() != null, string.Join("\n", avisos));
                avisos = Venda.InsereProduto(busca(), "0003", "2");
                Assert.True(Campo<DataSet>(tela, "dts4").Tables["pedido_item"].Rows.Count == 1, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// A grid sized to its rows (Grid3.Tamanho, Ge_43_00's "Incluir cidade"): the new city's row is shown and the screen
        /// settles (Mono's scroll bars took turns at every paint, and the grid repainted without end).
        /// </summary>
        [Fact]
        public void GradeDoTamanhoDasLinhasParaDePintar()
        {
            Form tela = Abre("Ge_43_00");
            try
            {
                object[] argumentos = { tela, 0 };
                DataGridView grade = (DataGridView)typeof(Welnozo).GetMethod("AbreCidadesDeSP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, argumentos);
                int linhas = grade.Rows.Count, pinturas = 0;
                // an endless repaint is cut short (it never lets DoEvents return)
                grade.Paint += (s, e) => { if (++pinturas == 100) throw new InvalidOperationException("a grade não para de se pintar"); };
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnIncluirCidade").PerformClick());
                DateTime fim = DateTime.Now.AddSeconds(1);
                while (DateTime.Now < fim) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Assert.True(grade.Rows.Count == linhas + 1, string.Join("\n", avisos));
                Assert.True(pinturas < 20, pinturas + " pinturas");
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// A search closed and disposed by the double click that picks in it (Ge_87_00's product view, Re_05_00): the product
        /// is picked and the program goes on (Mono read the disposed grid's mouse position after the event).
        /// </summary>
        [Fact]
        public void DuploCliqueQueFechaAPesquisaEscolheOProduto()
        {
            Form tela = Abre("Ge_87_00");
            try
            {
                Campo<RadioButton>(tela, "rbProduto").PerformClick();
                var avisos = Janelas.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Re_05_00"] = f =>
                    {
                        Campo<RadioButton>(f, "radioCodigo").Checked = true;
                        Campo<Control>(f, "txtPesquisa").Text = "0003";
                        Campo<Button>(f, "btnFiltrar").PerformClick();
                        DataGridView achados = Campo<DataGridView>(f, "grid31");
                        achados.CurrentCell = achados.Rows[0].Cells[0];
                        Chama(achados, "OnDoubleClick", EventArgs.Empty);
                    }
                }, DialogResult.OK, () => Campo<Button>(tela, "btnLocCliProd").PerformClick());
                Assert.True(Campo<Control>(tela, "txtCodigo").Text == "0003", string.Join("\n", avisos));
                Assert.DoesNotContain(avisos, a => a.Contains("ObjectDisposedException"));
                Assert.True(Mestre.Ge_00_00.mestre.Enabled);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// A tab selected after the screen took it away (Nt_06_00 without its settings removes the invoice's tab, and the save
        /// selects it to show the invoice): the Nota Fatura is saved with no error (Mono raised Selected with tab -1).
        /// </summary>
        [Fact]
        public void AbaTiradaDaTelaSelecionadaAoGravarANotaFatura()
        {
            Form tela = Abre("Nt_06_00");
            try
            {
                var avisos = Janelas.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Ge_63_00"] = d => ((padrao.Ge_63_00)d).drRetorno = new sql_padrao1().CarregaDiversos(" AND d.record_id = 3", new System.Collections.Generic.List<string> { "1" }).Rows[0],
                    ["Re_05_00"] = d =>
                    {
                        Campo<RadioButton>(d, "radioCodigo").Checked = true;
                        Campo<Control>(d, "txtPesquisa").Text = "0007";
                        Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                        DataGridView grade = Campo<DataGridView>(d, "grid31");
                        grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Chama(tela, "gridbusca_DoubleClick", grade, EventArgs.Empty);
                    }
                }, DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrNovo").PerformClick());
                Campo<CheckBox>(tela, "ckGerarFinanceiro").Checked = true;
                Campo<MaskedTextBox>(tela, "txtNumeroVendedor").Text = Campo<DataTable>(tela, "dtVendedores").Rows[0]["numero"].ToString();
                avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrSalvarNF").PerformClick()));
                Assert.True(avisos.Count == 1 && avisos[0].Contains("Nota Fatura gerada com sucesso"), string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// A grid bound again to its list (Cn_02_00's services, after the client's are merged): a service typed into the row
        /// that "Incluir" adds is saved (Mono dropped the grid's DataMember at the new DataSource, the grid showed the DataSet,
        /// and a blank service was saved).
        /// </summary>
        [Fact]
        public void GradeReligadaGravaOServicoDigitado()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM empresa_servicos WHERE cliente_id = 4 AND (servico = 'SERVIÇO DIGITADO' OR servico = '')");
            limpa();
            Form tela = Abre("Cn_02_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "MaskCgc");
                var avisos = Respondendo(DialogResult.OK, () => { cnpj.Focus(); cnpj.Text = "45997418000153"; Campo<Button>(tela, "btnAdd").Focus(); });
                avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnAdd").PerformClick()));
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                foreach (var celula in new[] { new[] { "servicoDataGridViewTextBoxColumn", "SERVIÇO DIGITADO" }, new[] { "valorDataGridViewTextBoxColumn", "150,00" } })
                {
                    grade.CurrentCell = grade.Rows[grade.Rows.Count - 1].Cells[celula[0]];
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = celula[1];
                    grade.EndEdit();
                }
                avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<ToolStripItem>(tela, "btnSalvar").PerformClick()));
                DataTable servico = Consulta("SELECT valor FROM empresa_servicos WHERE cliente_id = 4 AND servico = 'SERVIÇO DIGITADO'");
                Assert.True(servico.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(150.0, Convert.ToDouble(servico.Rows[0]["valor"]), 2);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>Re-entrance (Pa_15_00): a screen whose Resize sets its own size opens while another screen is maximized.</summary>
        [Fact]
        public void TelaQueSeRedimensionaAbreComOutraMaximizada()
        {
            Mestre.Ge_00_00 principal = Janelas.Principal();
            Form maximizada = null, tela = null;
            Janelas.FechandoDialogos(() => maximizada = principal.AbrirPrograma("Oc_04_00", 0));
            maximizada.WindowState = FormWindowState.Maximized;
            Application.DoEvents();
            var avisos = Respondendo(DialogResult.OK, () => tela = principal.AbrirPrograma("Pa_15_00", 0));
            Assert.True(tela != null && !tela.IsDisposed, string.Join("\n", avisos));
            Assert.Contains(tela, principal.MdiChildren);
            Fecha(tela);
            Fecha(maximizada);
        }
    }
}
