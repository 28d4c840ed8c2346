using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 007_padrao that stopped in the part's own code, each through its screen opened from the menu.</summary>
    [Collection("Banco")]
    public class Padrao3
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Stock adjustment (Ge_14_00 with Ge_55_00): a product found in the search is added to the adjustment; saving adds the typed quantity to its stock and keeps the item (uso 5).</summary>
        [Fact]
        public void AjusteDeEstoqueIncluiOProdutoESomaAQuantidade()
        {
            var banco = new Mestre.classes.comandos_sql();
            double antes = Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            // from its menu item (tipo 5)
            Mestre.Ge_00_00 principal = Janelas.Principal();
            Janelas.FechandoDialogos(() => principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "mnuGe_14_00_5").PerformClick());
            Form tela = principal.MdiChildren.Single(f => f.Name == "Ge_14_00");
            Assert.Equal("ACERTO DO ESTOQUE", tela.Text);
            Form pesquisa = null;
            try
            {
                Janelas.FechandoDialogos(() => Campo<ToolStripButton>(tela, "BtnNovoPedido").PerformClick());
                pesquisa = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Ge_55_00");
                Campo<TextBox>(pesquisa, "txtPesquisa").Text = "0003";
                DataGridView produtos = Campo<DataGridView>(pesquisa, "gridProdutos");
                produtos.CurrentCell = produtos.Rows[0].Cells[0];
                Respondendo(DialogResult.OK, () => Chama(pesquisa, "IncluirProduto"));
                DataGridView itens = Campo<DataGridView>(tela, "grid1");
                Assert.Equal(1, itens.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                itens.Rows[0].Cells["nova_quantidade"].Value = 5d;
                itens.Rows[0].Cells["custo_mercadoria"].Value = 12d;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnAtualiza_Click", tela, EventArgs.Empty));
                Assert.Equal(antes + 5, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 3);
                Assert.NotEqual(0, Consulta("SELECT * FROM pedido_item WHERE empresa_id = @e AND uso = 5 AND codigo = '0003' AND quantidade = 5", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                if (pesquisa != null) Janelas.FechandoDialogos(() => pesquisa.Close());
                Fecha(tela);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("q", antes), new NpgsqlParameter("e", Empresa)));
            }
        }

        /// <summary>
        /// Product reports: the grade listing (Pa_73_00) of the product chosen in the search lists only that product's
        /// variants; the product listing (Pa_57_00) with its default filters lists the company's active products, with the fields chosen.
        /// </summary>
        [Fact]
        public void RelatoriosDeProdutosListamOEscolhidoEOsAtivos()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM estoque WHERE empresa_id = @e AND codigo IN ('P731', 'P732'); DELETE FROM estoque_venda WHERE empresa_id = @e AND codigo IN ('P731', 'P732')", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO estoque (empresa_id, codigo, codigo_barra, nome, unidade, medida_entrada, medida_saida, quantidade, situacao, tipo, grade, data, icms, ipi) SELECT empresa_id, c, '789' || c, 'CAMISETA ' || c, unidade, medida_entrada, medida_saida, 3, TRUE, 1, 'X|AZUL ' || c, data, 17.5, 6.25 FROM estoque, (VALUES ('P731'), ('P732')) AS v(c) WHERE empresa_id = @e AND codigo = '0001';" +
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@e, 'P731', 1, 39.9), (@e, 'P732', 1, 41.9)", new NpgsqlParameter("e", Empresa)));
            Form grade = Abre("Pa_73_00");
            Form produtos = null;
            try
            {
                Campo<RadioButton>(grade, "rbEscolherProdutos").Checked = true;
                // a search that finds nothing: Enter in the empty grid chooses nothing
                var vazia = NoDialogo("Re_05_00", f =>
                {
                    Campo<RadioButton>(f, "radioCodigo").Checked = true;
                    Campo<TextBox>(f, "txtPesquisa").Text = "P93499";
                    Campo<Button>(f, "btnFiltrar").PerformClick();
                    Chama(grade, "gridbusca_PreviewKeyDown", Campo<DataGridView>(f, "grid31"), new PreviewKeyDownEventArgs(Keys.Return));
                    f.Close();
                }, () => Chama(grade, "btn_busca_Click", grade, EventArgs.Empty));
                Assert.Empty(vazia);
                Assert.Equal("", Campo<Control>(grade, "txtCodigo").Text);
                NoDialogo("Re_05_00", f =>
                {
                    Campo<RadioButton>(f, "radioCodigo").Checked = true;
                    Campo<TextBox>(f, "txtPesquisa").Text = "P731";
                    Campo<Button>(f, "btnFiltrar").PerformClick();
                    DataGridView achados = Campo<DataGridView>(f, "grid31");
                    achados.CurrentCell = achados.Rows[0].Cells[0];
                    Chama(grade, "gridbusca_DoubleClick", achados, EventArgs.Empty);
                }, () => Chama(grade, "btn_busca_Click", grade, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(grade, "btnRelatorio").PerformClick());
                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("AZUL P731", listagem);
                Assert.DoesNotContain("AZUL P732", listagem);

                produtos = Abre("Pa_57_00");
                foreach (DataRow campo in Campo<DataTable>(produtos, "dtCampos").Rows)
                    campo["selecionado"] = campo["campo_db"].ToString() == "icms" || campo["campo_db"].ToString() == "ipi";
                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(produtos, "btnRelatorio").PerformClick());
                listagem = Financeiro2.RelatorioAberto(avisos);
                // the fields chosen (ICMS and IPI) head the product's line
                Assert.Contains("campo1 = ICMS", listagem);
                Assert.Contains("  17,5 | 6,25 |", listagem);
                Assert.Contains("PARAFUSO SEXTAVADO 1/4", listagem);
                Assert.Contains("CAMISETA P732", listagem);
            }
            finally
            {
                Fecha(grade);
                if (produtos != null) Fecha(produtos);
                limpa();
            }
        }
        /// <summary>Transfer between branches (Ge_88_00): moving units of a product to a branch that has it writes a transfer order (uso 4) in each branch and moves the stock.</summary>
        [Fact]
        public void TransferenciaLevaOEstoqueParaAFilial()
        {
            var banco = new Mestre.classes.comandos_sql();
            int filial = Convert.ToInt32(banco.RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos (nome, cgc_cic, status, tipo_cliente, matriz) SELECT 'FILIAL DE TRANSFERÊNCIA', '11222333000262', TRUE, 0, matriz FROM diversos WHERE record_id = @e RETURNING record_id", new NpgsqlParameter("e", Empresa))));
            double antes = Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido_item WHERE uso = 4 AND empresa_id IN (@e, @f); DELETE FROM pedido WHERE uso = 4 AND empresa_id IN (@e, @f); DELETE FROM estoque WHERE empresa_id = @f; DELETE FROM estoque_venda WHERE empresa_id = @f;" +
                "DELETE FROM empresa_parametro WHERE empresa_id = @f; DELETE FROM diversos_enderecos WHERE empresa_id = @f; DELETE FROM diversos WHERE record_id = @f; UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = '0003'",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial), new NpgsqlParameter("q", antes)));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos_enderecos (empresa_id, tipo_endereco, item, endereco, cidade, uf) VALUES (@f, 1, 1, 'RUA DA FILIAL', 'SAO PAULO', 'SP');" +
                "INSERT INTO empresa_parametro (empresa_id, item, campo_valor) VALUES (@f, 49, 0), (@f, 9, 1);" +
                "CREATE TEMP TABLE produto_filial AS SELECT * FROM estoque WHERE empresa_id = @e AND codigo = '0003';" +
                "UPDATE produto_filial SET empresa_id = @f, quantidade = 2, record_id = nextval(pg_get_serial_sequence('estoque', 'record_id'));" +
                "INSERT INTO estoque SELECT * FROM produto_filial; DROP TABLE produto_filial;" +
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@f, '0003', 1, 22.9); UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo = '0003'",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial)));
            Form tela = null;
            try
            {
                tela = Abre("Ge_88_00");
                Campo<ComboBox>(tela, "comboBox2").SelectedValue = filial;
                Campo<TextBox>(tela, "txtCodigo").Text = "0003";
                Chama(tela, "txtCodigo_Validating", tela, new System.ComponentModel.CancelEventArgs());
                // the destination code typed without its search is found in the destination branch
                Campo<Control>(tela, "txtCodigo2").Text = "0003";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo2_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal(Campo<Control>(tela, "txtDescricao").Text, Campo<Control>(tela, "txtDescricao2").Text);
                var escolha = NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Re_05_00"] = f =>
                    {
                        Campo<RadioButton>(f, "radioCodigo").Checked = true;
                        Campo<TextBox>(f, "txtPesquisa").Text = "0003";
                        Campo<Button>(f, "btnFiltrar").PerformClick();
                        DataGridView achados = Campo<DataGridView>(f, "grid31");
                        achados.CurrentCell = achados.Rows[0].Cells[0];
                        Chama(achados, "OnDoubleClick", EventArgs.Empty); // the grid's own double click, which the screen handles
                    },
                }, DialogResult.OK, () => Chama(tela, "btnPesquisa2_Click", tela, EventArgs.Empty));
                Assert.Empty(escolha);
                Chama(tela, "txtCodigo2_Validating", tela, new System.ComponentModel.CancelEventArgs());
                Campo<TextBox>(tela, "txtQntdTransf").Text = "3";
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btnTransferir_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("atualizado com sucesso"));
                Assert.Equal(7.0, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 3);
                Assert.Equal(5.0, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @f AND codigo = '0003'", new NpgsqlParameter("f", filial)).Rows[0][0]), 3);
                Assert.Equal(2, Consulta("SELECT * FROM pedido_item WHERE uso = 4 AND codigo = '0003' AND empresa_id IN (@e, @f)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial)).Rows.Count);

                // a second transfer on the same screen writes only its own two orders
                Chama(tela, "txtCodigo_Validating", tela, new System.ComponentModel.CancelEventArgs());
                Chama(tela, "txtCodigo2_Validating", tela, new System.ComponentModel.CancelEventArgs());
                Assert.Contains(Respondendo(DialogResult.Yes, () => Chama(tela, "btnTransferir_Click", tela, EventArgs.Empty)), a => a.Contains("atualizado com sucesso"));
                Assert.Equal(4.0, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 3);
                Assert.Equal("4|4", Consulta("SELECT (SELECT COUNT(*) FROM pedido WHERE uso = 4 AND empresa_id IN (@e, @f)) || '|' || (SELECT COUNT(*) FROM pedido_item WHERE uso = 4 AND empresa_id IN (@e, @f))",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial)).Rows[0][0]);
            }
            finally
            {
                if (tela != null) Fecha(tela);
                limpa();
            }
        }
        /// <summary>Contracts (Pa_15_00, Pa_17_00): a template written in Pa_15_00 is saved; Pa_17_00 prints it for the chosen client with the client's name filled in.</summary>
        [Fact]
        public void ContratoCriadoEImpressoParaOCliente()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM clausuras_contratuais WHERE empresa_id = @e AND tipo_documento = 'LOCAÇÃO';" +
                "UPDATE empresa_parametro SET item = 48 WHERE empresa_id = @e AND item = -48", new NpgsqlParameter("e", Empresa)));
            limpa();
            object smtpAntes = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 58", new NpgsqlParameter("e", Empresa)).Rows[0][0];
            // the screen opens for a company with no logo parameter (item 48), put back (limpa) once it is open
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET item = -48 WHERE empresa_id = @e AND item = 48", new NpgsqlParameter("e", Empresa)));
            Form modelos = Abre("Pa_15_00");
            limpa();
            Form impressao = null;
            using (var caixa = new CaixaSmtp())
            try
            {
                Chama(modelos, "tbrNovo_Click", modelos, EventArgs.Empty);
                Campo<TextBox>(modelos, "txtNome").Text = "Contrato Locacao";
                Campo<TextBox>(modelos, "txtTipoDoc").Text = "LOCAÇÃO";
                Respondendo(DialogResult.OK, () => Chama(modelos, "btnSalvaConfig_Click", modelos, EventArgs.Empty));
                Campo<RichTextBox>(modelos, "txt").Text = "CONTRATO DE LOCAÇÃO D'ÁGUA COM #nome_cliente_fornecedor";
                Respondendo(DialogResult.OK, () => Chama(modelos, "tbrSalvar_Click", modelos, EventArgs.Empty));
                DataTable gravado = Consulta("SELECT nome_documento, descricao FROM clausuras_contratuais WHERE empresa_id = @e AND tipo_documento = 'LOCAÇÃO'", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal("Contrato Locacao", gravado.Rows[0]["nome_documento"].ToString());
                Assert.Contains("#nome_cliente_fornecedor", gravado.Rows[0]["descricao"].ToString());
                // the document is stored as written (accents and apostrophe), so it loads back the same
                Assert.Equal(Campo<RichTextBox>(modelos, "txt").Rtf, gravado.Rows[0]["descricao"].ToString());
                // its preview shows it (with no logo)
                Assert.Contains(@"CONTRATO DE LOCA\'C7", Financeiro2.RelatorioAberto(Respondendo(DialogResult.OK, () => Chama(modelos, "tbrVisualizar_Click", modelos, EventArgs.Empty))));
                // a click on the delete column's header (CellClick with row -1, as Windows raises it), the question answered yes, deletes nothing
                DataGridView documentos = Campo<DataGridView>(modelos, "gridTopicos");
                Respondendo(DialogResult.Yes, () => Chama(modelos, "gridTopicos_CellClick", documentos, new DataGridViewCellEventArgs(documentos.Columns["colDel"].Index, -1)));
                Assert.Equal(1, Consulta("SELECT * FROM clausuras_contratuais WHERE empresa_id = @e AND tipo_documento = 'LOCAÇÃO'", new NpgsqlParameter("e", Empresa)).Rows.Count);
                // a click on its row's header (CellClick with column -1, as Windows raises it) loads it, as on the row, and fails in nothing
                Assert.Empty(Respondendo(DialogResult.Yes, () => Chama(modelos, "gridTopicos_CellClick", documentos, new DataGridViewCellEventArgs(-1, 0))));
                documentos.Focus();
                documentos.CurrentCell = documentos.Rows[0].Cells["colNome"];
                // the name emptied in the list's cell, Save still stores the document (no message)
                Janelas.Digita(" {BS}{ENTER}");
                Assert.Empty(Respondendo(DialogResult.OK, () => Chama(modelos, "tbrSalvar_Click", modelos, EventArgs.Empty)));
                // a name typed there (Enter) and the logo flag ticked (space) are stored as changed when the cell is left
                Janelas.Digita("Contrato Aluguel{ENTER}");
                documentos.CurrentCell = documentos.Rows[0].Cells["logotipo"];
                Janelas.Digita(" ");
                documentos.CurrentCell = documentos.Rows[0].Cells["colNome"];
                Assert.Equal("CONTRATO ALUGUEL true", Consulta("SELECT nome_documento || ' ' || logotipo FROM clausuras_contratuais WHERE empresa_id = @e AND tipo_documento = 'LOCAÇÃO'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE clausuras_contratuais SET nome_documento = 'Contrato Locacao' WHERE empresa_id = @e AND tipo_documento = 'LOCAÇÃO'", new NpgsqlParameter("e", Empresa))); // its name back, for below

                // the company's SMTP (parameter 58, read as Pa_17_00 opens) at a sink's port, for the mail below
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58",
                    new NpgsqlParameter("s", "localhost|" + caixa.Porta + "|False|mestre||mestre@localhost"), new NpgsqlParameter("e", Empresa)));
                impressao = Abre("Pa_17_00");
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "COMERCIAL CLIENTE";
                    Chama(d, "Filtrar");
                    Chama(impressao, "gridbusca_DoubleClick", d, EventArgs.Empty);
                    d.Close();
                }, () => Chama(impressao, "btnLocCliente_Click", impressao, EventArgs.Empty));
                DataGridView clientes = Campo<DataGridView>(impressao, "grid");
                Assert.Equal(1, clientes.Rows.Count);
                clientes.Rows[0].Cells["colDoc"].Value = "Contrato Locacao";
                Campo<CheckBox>(impressao, "ckSelAll").Checked = true;
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(impressao, "tbrImprimir").PerformClick());
                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains(@"CONTRATO DE LOCA\'C7\'C3O D'\'C1GUA COM COMERCIAL CLIENTE LTDA", listagem); // the report's text is the document's RTF
                // sent by e-mail in PDF (the format chosen), the client's message has the PDF attached, and no other file
                Assert.Equal("PDF", Campo<ComboBox>(impressao, "cbFormatoEmail").Text);
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(impressao, "tbrEmai").PerformClick());
                string mensagem = caixa.Mensagens.Single();
                Assert.Contains("To: compras@cliente.com.br", mensagem);
                Assert.Contains(".pdf", mensagem);
                Assert.DoesNotContain(".doc", mensagem);
                // with the server gone (its port closed) the send from the row's e-mail cell fails and is told, twice: the PDF is written again,
                // with the document alone also when another client is listed
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "TRANSPORTADORA";
                    Chama(d, "Filtrar");
                    Chama(impressao, "gridbusca_DoubleClick", d, EventArgs.Empty);
                    d.Close();
                }, () => Chama(impressao, "btnLocCliente_Click", impressao, EventArgs.Empty));
                Assert.Equal(2, clientes.Rows.Count);
                clientes.Rows[0].Cells["colDoc"].Value = "Contrato Locacao";
                caixa.Dispose();
                System.Drawing.Rectangle email = clientes.GetCellDisplayRectangle(clientes.Columns["colEmail"].Index, 0, false);
                var erros = Respondendo(DialogResult.OK, () => { Janelas.Clica(clientes, email.Location + new System.Drawing.Size(5, 5), false); Janelas.Clica(clientes, email.Location + new System.Drawing.Size(5, 5), false); });
                Assert.True(erros.Count(a => a.StartsWith("Erro:")) == 2, string.Join("\n", erros));
                Assert.Contains("empresa_parametro (1 linhas)", System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos", "Contrato Locacao", "Contrato Locacao-Comercial Cliente Ltda.pdf")));
                // a click on that row's header (CellClick with column -1, as Windows raises it; the current cell stays in the e-mail column) sends nothing
                Assert.Empty(Respondendo(DialogResult.OK, () => Chama(impressao, "grid_CellClick", clientes, new DataGridViewCellEventArgs(-1, 0))));
            }
            finally
            {
                Fecha(modelos);
                if (impressao != null) Fecha(impressao);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58",
                    new NpgsqlParameter("s", smtpAntes), new NpgsqlParameter("e", Empresa)));
                limpa();
            }
        }
        /// <summary>
        /// Client documents (Pa_17_00): a client picked in the search (Ge_63_00) by double-clicking its row is listed with its
        /// data, its e-mail and the chosen document (under Mono the search's FormClosed, where Pa_17_00 loads its clients' data,
        /// ran inside its Close(), before Pa_17_00's own double-click handler had added the client). The double-click is on the
        /// first row where the grid shows it on the screen, and goes to the control there (the base's band lay over the grid's top).
        /// </summary>
        [Fact]
        public void ClienteEscolhidoComDuploCliqueVemComSeusDados()
        {
            Form tela = Abre("Pa_17_00");
            try
            {
                // a click on a column's header of the empty list (CellClick with row -1, as Windows raises it) does nothing
                DataGridView lista = Campo<DataGridView>(tela, "grid");
                Assert.Empty(Respondendo(DialogResult.OK, () => Chama(tela, "grid_CellClick", lista, new DataGridViewCellEventArgs(lista.Columns["colEmail"].Index, -1))));
                Chama(tela, "grid_CellContentClick", lista, new DataGridViewCellEventArgs(lista.Columns["status"].Index, -1)); // nor a click on its text (CellContentClick)
                var avisos = NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "COMERCIAL CLIENTE";
                    DataGridView achados = Campo<DataGridView>(d, "grid31");
                    System.Drawing.Rectangle r = achados.GetCellDisplayRectangle(0, 0, false);
                    System.Drawing.Point ponto = achados.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                    Control alvo = d.GetChildAtPoint(d.PointToClient(ponto));
                    Janelas.Clica(alvo, alvo.PointToClient(ponto), true);
                }, () => Campo<Button>(tela, "btnLocCliente").PerformClick());
                DataGridView clientes = Campo<DataGridView>(tela, "grid");
                Assert.True(clientes.Rows.Count == 1 && avisos.Count == 0, string.Join("\n", avisos));
                Assert.Equal("compras@cliente.com.br", Convert.ToString(clientes.Rows[0].Cells["colDescEmail"].Value));
                Assert.Equal(Campo<ComboBox>(tela, "cbDocs").Text, Convert.ToString(clientes.Rows[0].Cells["colDoc"].Value));
            }
            finally
            {
                Fecha(tela);
            }
        }
        /// <summary>Responsible person (Pa_70_00): for the client chosen as responsible, a person added as dependant is linked to it (titular) and listed among its dependants.</summary>
        [Fact]
        public void ResponsavelListaODependenteIncluido()
        {
            var banco = new Mestre.classes.comandos_sql();
            DataTable antes = Consulta("SELECT record_id, tipo_cadastro, titular FROM empresa_clientes WHERE empresa_id = @e AND cliente_id = 7", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Pa_70_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "JOÃO DA SILVA";
                    Chama(d, "Escolher");
                }, () => Campo<Button>(tela, "btnLocalizarCliente").PerformClick());
                Assert.Equal(1, Convert.ToInt32(Campo<ComboBox>(tela, "cbVinculo").SelectedValue));
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "MARIA VENDEDORA";
                    Chama(d, "Escolher");
                    d.Close();
                }, () => Campo<Button>(tela, "btnAddDep").PerformClick());
                Respondendo(DialogResult.Yes, () => Chama(tela, "grid31_DoubleClick", tela, EventArgs.Empty));
                Assert.Equal(3, Convert.ToInt32(Consulta("SELECT titular FROM empresa_clientes WHERE empresa_id = @e AND cliente_id = 7", new NpgsqlParameter("e", Empresa)).Rows[0][0]));
                DataGridView dependentes = Campo<DataGridView>(tela, "grid31");
                Assert.Contains(dependentes.Rows.Cast<DataGridViewRow>(), r => r.Cells["nomeDataGridViewTextBoxColumn"].Value?.ToString() == "MARIA VENDEDORA");
            }
            finally
            {
                Fecha(tela);
                foreach (DataRow r in antes.Rows)
                    banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_clientes SET tipo_cadastro = @t, titular = @ti WHERE record_id = @r",
                        new NpgsqlParameter("t", r["tipo_cadastro"]), new NpgsqlParameter("ti", r["titular"]), new NpgsqlParameter("r", r["record_id"])));
            }
        }
        /// <summary>Responsible person (Pa_70_00): a client found by CPF whose contract has no date is not cancelled, even after a client whose contract expired.</summary>
        [Fact]
        public void ResponsavelSemDataDeContratoNaoECancelado()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM empresa_clientes WHERE cliente_id IN (93421, 93422); DELETE FROM diversos WHERE record_id IN (93421, 93422)");
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (93421, 'CONTRATO VENCIDO 93421', '93421000000'), (93422, 'SEM CONTRATO 93422', '93422000000');" +
                "INSERT INTO empresa_clientes (empresa_id, cliente_id, tipo_cadastro, data_implantacao) VALUES (@e, 93421, 1, '2020-01-01'), (@e, 93422, 1, NULL)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_70_00");
            try
            {
                TextBox cpf = Campo<TextBox>(tela, "txtCPF");
                Func<string, int> procura = numero =>
                {
                    cpf.Text = numero;
                    Respondendo(DialogResult.OK, () => Chama(tela, "txtCPF_PreviewKeyDown", cpf, new PreviewKeyDownEventArgs(Keys.Return)));
                    return Convert.ToInt32(Consulta("SELECT tipo_cadastro FROM empresa_clientes WHERE empresa_id = @e AND cliente_id = @c", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", Convert.ToInt32(numero.Substring(0, 5)))).Rows[0][0]);
                };
                Assert.Equal(25, procura("93421000000"));
                Assert.Equal(1, procura("93422000000"));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>The listing of the report shown by the report screen "nome" that the program opened (its own viewer, crv); the screen is closed.</summary>
        private static string RelatorioDaTela(string nome, System.Collections.Generic.IEnumerable<string> avisos)
        {
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == nome);
            Assert.True(janela != null, nome + " não abriu: " + string.Join("\n", avisos));
            object relatorio = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(janela, "crv").ReportSource;
            string listagem = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
            Janelas.FechandoDialogos(() => janela.Close());
            return listagem;
        }

        /// <summary>
        /// Billing reports of a period: the bank slips front and back (Fa_06_00 → Fa_06_10/Fa_06_20) list the order's instalment
        /// with the client's bank account; billing by plan (Fa_07_00 → Fa_07_10) lists the day's movements; the invoices of the
        /// period (Fa_09_00 → Fa_09_20) list the invoice's items with their due dates.
        /// </summary>
        [Fact]
        public void RelatoriosDeFaturamentoListamOMovimentoDoPeriodo()
        {
            var banco = new Mestre.classes.comandos_sql();
            DateTime dia = new DateTime(2025, 3, 14);
            NpgsqlParameter[] p() => new[] { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia) };
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND pedido = 97701; DELETE FROM pedido_item WHERE empresa_id = @e AND pedido = 97701; DELETE FROM caixa_movimento WHERE empresa_id = @e AND pedido = 97701;" +
                "DELETE FROM nota WHERE empresa_id = @e AND nota = 97701; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 97701; UPDATE empresa_clientes SET conta_banco_id = NULL WHERE empresa_id = @e AND cliente_id = 4", p()));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (@e, 1, 97701, 4, @d);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario) VALUES (@e, 1, 97701, 1, '0004', 'CAIXA DE FERRAMENTAS', 2, 149.9);" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, parcela, valor, vencimento, data, tipo, diversos_id) VALUES (@e, 1, 97701, 97701, 1, 299.8, @d, @d, 1, 4);" +
                "INSERT INTO nota (empresa_id, uso, nota, pedido, cliente_id, data_emissao) VALUES (@e, 1, 97701, 97701, 4, @d);" +
                "INSERT INTO nota_item (empresa_id, uso, nota, item, codigo, produto, quantidade, unitario) VALUES (@e, 1, 97701, 1, '0004', 'CAIXA DE FERRAMENTAS', 2, 149.9);" +
                "UPDATE empresa_clientes SET conta_banco_id = (SELECT min(record_id) FROM empresa_bancos) WHERE empresa_id = @e AND cliente_id = 4", p()));
            Form boletos = null, titulos = null, notas = null;
            try
            {
                boletos = Abre("Fa_06_00");
                Campo<DateTimePicker>(boletos, "dateTimePicker1").Value = dia;
                Campo<DateTimePicker>(boletos, "dateTimePicker2").Value = dia;
                var avisos = Respondendo(DialogResult.OK, () => Chama(boletos, "btnFrente_Click", boletos, EventArgs.Empty));
                Assert.Contains("299,8", RelatorioDaTela("Fa_06_10", avisos));
                avisos = Respondendo(DialogResult.OK, () => Chama(boletos, "btnVerso_Click", boletos, EventArgs.Empty));
                Assert.Contains("COMERCIAL CLIENTE LTDA", RelatorioDaTela("Fa_06_20", avisos));

                titulos = Abre("Fa_07_00");
                Campo<DateTimePicker>(titulos, "dateTimePicker1").Value = dia;
                avisos = Respondendo(DialogResult.OK, () => Chama(titulos, "btnImprimir_Click", titulos, EventArgs.Empty));
                Assert.Contains("97701", RelatorioDaTela("Fa_07_10", avisos));

                notas = Abre("Fa_09_00");
                Campo<DateTimePicker>(notas, "dateTimePicker1").Value = dia;
                Campo<DateTimePicker>(notas, "dateTimePicker2").Value = dia;
                avisos = Respondendo(DialogResult.OK, () => Chama(notas, "btnImprimir_Click", notas, EventArgs.Empty));
                string listagem = RelatorioDaTela("Fa_09_20", avisos);
                Assert.Contains("CAIXA DE FERRAMENTAS", listagem);
                Assert.Contains("COMERCIAL CLIENTE LTDA", listagem);
            }
            finally
            {
                foreach (Form f in new[] { boletos, titulos, notas })
                    if (f != null) Fecha(f);
                limpa();
            }
        }
        /// <summary>Janelas.NosDialogos, any other dialog closed with the answer.</summary>
        internal static System.Collections.Generic.List<string> NosDialogos(System.Collections.Generic.Dictionary<string, Action<Form>> nosDialogos, DialogResult resposta, Action acao)
        {
            return Janelas.NosDialogos(nosDialogos, resposta, acao);
        }

        /// <summary>Product structure (Ge_86_00 → Ge_86_10): a component chosen in the search with its quantity is saved in the product's structure.</summary>
        [Fact]
        public void EstruturaDoProdutoGravaOComponente()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM produtos_receita WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa)));
            limpa();
            Form tela = Abre("Ge_86_00");
            try
            {
                Campo<TextBox>(tela, "txtCodigo").Text = "0004";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Ge_86_10"] = estrutura =>
                    {
                        Chama(estrutura, "tbrAdicionar_Click", estrutura, EventArgs.Empty);
                        Chama(estrutura, "tbrSalvar_Click", estrutura, EventArgs.Empty);
                        estrutura.Close();
                    },
                    ["Re_05_00"] = busca =>
                    {
                        Campo<RadioButton>(busca, "radioCodigo").Checked = true;
                        Campo<TextBox>(busca, "txtPesquisa").Text = "0001";
                        Campo<Button>(busca, "btnFiltrar").PerformClick();
                        Campo<TextBox>(busca, "txtQuantidade").Text = "4";
                        Campo<Button>(busca, "btnOk").PerformClick();
                    },
                }, DialogResult.OK, () => Campo<ToolStripButton>(tela, "toolStripButton1").PerformClick());
                DataTable gravado = Consulta("SELECT componente, quantidade FROM produtos_receita WHERE empresa_id = @e AND codigo = '0004'", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal("0001", gravado.Rows[0]["componente"].ToString());
                Assert.Equal(4.0, Convert.ToDouble(gravado.Rows[0]["quantidade"]), 3);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>TOP 10 of a product (Ge_31_00 → Ge_31_10): the product's best clients, ranked by the value they bought.</summary>
        [Fact]
        public void Top10DoProdutoOrdenaOsClientesPeloValor()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND pedido IN (97711, 97712); DELETE FROM pedido_item WHERE empresa_id = @e AND pedido IN (97711, 97712); DELETE FROM estoque WHERE empresa_id = @e AND codigo = '97711'", new NpgsqlParameter("e", Empresa)));
            limpa();
            // A product of its own, so the orders of other tests (of the seed products) do not enter its TOP 10.
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO estoque (empresa_id, codigo, nome, valor) VALUES (@e, '97711', 'ÓLEO 97711', 22.9);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 1, 97711, 3, '2025-02-01', TRUE), (@e, 1, 97712, 4, '2025-02-03', TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, cfo) VALUES (@e, 1, 97711, 1, '97711', 'ÓLEO 97711', 2, 22.9, '5102'), (@e, 1, 97712, 1, '97711', 'ÓLEO 97711', 10, 22.9, '5102')",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Ge_31_00");
            try
            {
                TextBox codigo = Campo<TextBox>(tela, "txtCodigo");
                codigo.Text = "97711";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigo_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Enter)));
                DataTable top = null;
                NoDialogo("Ge_31_10", d => { top = Campo<DataTable>(d, "dt").Copy(); d.Close(); }, () => Campo<Button>(tela, "btnTop10").PerformClick());
                Assert.Equal(new[] { "COMERCIAL CLIENTE LTDA", "JOÃO DA SILVA" }, top.Rows.Cast<DataRow>().Select(r => r["cliente"].ToString()).ToArray());
                Assert.Equal(229.0, Convert.ToDouble(top.Rows[0]["total"]), 2);
                Assert.Equal(1, Convert.ToInt32(top.Rows[0]["item"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Bank reconciliation (Pa_33_00 → Pa_33_10): a statement line read from an OFX file finds the open title of its value and due date, and the title chosen is linked to the line.</summary>
        [Fact]
        public void ConciliacaoLigaOTituloALinhaDoExtrato()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM titulos WHERE empresa_id = @e AND titulo = 97721; DELETE FROM corrente WHERE empresa_id = @e AND numero = 97721", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO corrente (empresa_id, numero, nome_conta) VALUES (@e, 97721, 'ALUGUEL RECEBIDO');" +
                "INSERT INTO titulos (empresa_id, titulo, valor, vencimento, complemento, baixas, origem, situacao, posicao) VALUES (@e, 97721, 150, '2025-04-10', 'ALUGUEL ABRIL', 0, 97721, TRUE, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "extrato_97721.ofx");
            System.IO.File.WriteAllText(arquivo, "<OFX><BANKACCTFROM><BANKID>001<ACCTID>12345</BANKACCTFROM><BANKTRANLIST>" +
                "<STMTTRN><TRNTYPE>CREDIT<DTPOSTED>20250410120000<TRNAMT>150.00<FITID>F97721<MEMO>DEPOSITO ALUGUEL</STMTTRN></BANKTRANLIST></OFX>");
            Form tela = Abre("Pa_33_00");
            try
            {
                Campo<TextBox>(tela, "txtArqOFX").Text = arquivo;
                Chama(tela, "ImportarOFX", arquivo);
                DataTable extrato = Campo<DataTable>(tela, "dtExtrato");
                Assert.Equal(1, extrato.Rows.Count);
                NoDialogo("Pa_33_10", conciliacao =>
                {
                    DataTable titulos = Campo<DataTable>(conciliacao, "dtTitulos");
                    Assert.Equal("97721", titulos.Rows.Cast<DataRow>().Single()["titulo"].ToString());
                    titulos.Rows[0]["selecionado"] = true;
                    Chama(conciliacao, "btnSelecionar_Click", conciliacao, EventArgs.Empty);
                    conciliacao.Close();
                }, () => Chama(tela, "gridExtrato_CellDoubleClick", tela, new DataGridViewCellEventArgs(0, 0)));
                Assert.Equal("97721", extrato.Rows[0]["titulo"].ToString());
                Assert.Equal(1, Convert.ToInt32(extrato.Rows[0]["conflito"]));
                Assert.Equal("ALUGUEL RECEBIDO", extrato.Rows[0]["nome_conta"].ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
                System.IO.File.Delete(arquivo);
            }
        }
        /// <summary>Bank reconciliation (Pa_33_10): with two titles of the value listed, the line gets the account, complement and due date of the title ticked, wherever the grid's current row is.</summary>
        [Fact]
        public void ConciliacaoLevaOsDadosDoTituloMarcado()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM titulos WHERE empresa_id = @e AND titulo IN (93430, 93431); DELETE FROM corrente WHERE empresa_id = @e AND numero IN (93430, 93431)", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO corrente (empresa_id, numero, nome_conta) VALUES (@e, 93430, 'ALUGUEL 93430'), (@e, 93431, 'CONDOMINIO 93431');" +
                "INSERT INTO titulos (empresa_id, titulo, valor, vencimento, complemento, baixas, origem, situacao, posicao) VALUES (@e, 93430, 93.43, '2025-04-10', 'ALUGUEL ABRIL', 0, 93430, TRUE, TRUE), (@e, 93431, 93.43, '2025-04-12', 'CONDOMINIO ABRIL', 0, 93431, TRUE, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "extrato_93430.ofx");
            System.IO.File.WriteAllText(arquivo, "<OFX><BANKACCTFROM><BANKID>001<ACCTID>12345</BANKACCTFROM><BANKTRANLIST>" +
                "<STMTTRN><TRNTYPE>CREDIT<DTPOSTED>20250410120000<TRNAMT>93.43<FITID>F93430<MEMO>DEPOSITO</STMTTRN></BANKTRANLIST></OFX>");
            Form tela = Abre("Pa_33_00");
            try
            {
                Campo<TextBox>(tela, "txtArqOFX").Text = arquivo;
                Chama(tela, "ImportarOFX", arquivo);
                DataTable extrato = Campo<DataTable>(tela, "dtExtrato");
                NoDialogo("Pa_33_10", conciliacao =>
                {
                    Campo<RadioButton>(conciliacao, "rbPorValor").Checked = true;
                    DataGridView grade = Campo<DataGridView>(conciliacao, "gridTitulos");
                    Assert.Equal(2, grade.Rows.Count);
                    DataGridViewRow outro = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["titulo"].Value.ToString() == "93431");
                    grade.CurrentCell = outro.Cells["valorDataGridViewTextBoxColumn"];
                    Campo<DataTable>(conciliacao, "dtTitulos").Rows.Cast<DataRow>().Single(r => r["titulo"].ToString() == "93430")["selecionado"] = true;
                    Chama(conciliacao, "btnSelecionar_Click", conciliacao, EventArgs.Empty);
                    conciliacao.Close();
                }, () => Chama(tela, "gridExtrato_CellDoubleClick", tela, new DataGridViewCellEventArgs(0, 0)));
                DataRow linha = extrato.Rows[0];
                Assert.Equal("93430", linha["titulo"].ToString());
                Assert.Equal("ALUGUEL 93430", linha["nome_conta"].ToString());
                Assert.Equal("ALUGUEL ABRIL", linha["complemento_titulo"].ToString());
                Assert.Equal(new DateTime(2025, 4, 10), Convert.ToDateTime(linha["data_real_titulo"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
                System.IO.File.Delete(arquivo);
            }
        }
        /// <summary>Product groups (Ge_53_00 → Ge_53_10): a subgroup added to the group double-clicked in the tree is saved under it.</summary>
        [Fact]
        public void GrupoDeProdutosGravaOSubgrupoNoGrupoEscolhido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM empresa_grupo WHERE empresa_id = @e AND descricao = 'PARAFUSOS E PORCAS'", new NpgsqlParameter("e", Empresa)));
            limpa();
            int geral = Convert.ToInt32(Consulta("SELECT record_id FROM empresa_grupo WHERE empresa_id = @e AND descricao = 'GERAL'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Abre("Ge_53_00");
            try
            {
                TreeView arvore = Campo<TreeView>(tela, "treeView_estrutura");
                TreeNode no = arvore.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == geral.ToString());
                var clique = new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0);
                Chama(tela, "treeView_estrutura_NodeMouseClick", arvore, clique);
                NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Ge_53_10"] = subgrupos =>
                    {
                        Chama(subgrupos, "tbrAdicionar_Click", subgrupos, EventArgs.Empty);
                        ((DataRowView)Campo<BindingSource>(subgrupos, "empresa_grupoBindingSource").Current)["descricao"] = "PARAFUSOS E PORCAS";
                        Chama(subgrupos, "tbrSalvar_Click", subgrupos, EventArgs.Empty);
                        subgrupos.Close();
                    },
                }, DialogResult.OK, () => Chama(tela, "treeView_estrutura_NodeMouseDoubleClick", arvore, clique));
                DataTable gravado = Consulta("SELECT filho, tipo FROM empresa_grupo WHERE empresa_id = @e AND descricao = 'PARAFUSOS E PORCAS'", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal(geral, Convert.ToInt32(gravado.Rows[0]["filho"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Product groups (Ge_53_00): a subgroup whose group sorts after it (the group moved under a later one) is still shown under its group.</summary>
        [Fact]
        public void GrupoDeProdutosMostraOSubgrupoDeGrupoMovido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM empresa_grupo WHERE empresa_id = @e AND record_id BETWEEN 93101 AND 93103", new NpgsqlParameter("e", Empresa)));
            limpa();
            int geral = Convert.ToInt32(Consulta("SELECT record_id FROM empresa_grupo WHERE empresa_id = @e AND descricao = 'GERAL'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO empresa_grupo (record_id, descricao, empresa_id, filho, grupo, numero, sequencia, tipo) VALUES " +
                "(93102, 'FERRAGENS 93102', @e, @g, 0, 93102, 0, false), (93101, 'FIXAÇÃO 93101', @e, 93102, 0, 93101, 0, false), (93103, 'PARAFUSOS 93103', @e, 93101, 0, 93103, 0, true)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("g", geral)));
            Form tela = Abre("Ge_53_00");
            try
            {
                Func<TreeNodeCollection, System.Collections.Generic.IEnumerable<TreeNode>> todos = null;
                todos = nos => nos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(todos(n.Nodes)));
                TreeNode subgrupo = todos(Campo<TreeView>(tela, "treeView_estrutura").Nodes).SingleOrDefault(n => n.Tag.ToString() == "93103");
                Assert.NotNull(subgrupo);
                Assert.Equal("93101", subgrupo.Parent.Tag.ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Product groups (Ge_53_00 → Ge_53_10): a subgroup added and deleted before it is saved leaves the list, with no error.</summary>
        [Fact]
        public void GrupoDeProdutosExcluiOSubgrupoAindaNaoGravado()
        {
            int geral = Convert.ToInt32(Consulta("SELECT record_id FROM empresa_grupo WHERE empresa_id = @e AND descricao = 'GERAL'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Abre("Ge_53_00");
            try
            {
                TreeView arvore = Campo<TreeView>(tela, "treeView_estrutura");
                TreeNode no = arvore.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == geral.ToString());
                var clique = new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0);
                Chama(tela, "treeView_estrutura_NodeMouseClick", arvore, clique);
                int antes = -1, depois = -1;
                var avisos = Janelas.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Ge_53_10"] = subgrupos =>
                    {
                        BindingSource lista = Campo<BindingSource>(subgrupos, "empresa_grupoBindingSource");
                        antes = lista.Count;
                        Chama(subgrupos, "tbrAdicionar_Click", subgrupos, EventArgs.Empty);
                        Chama(subgrupos, "tbrExcluir_Click", subgrupos, EventArgs.Empty);
                        depois = lista.Count;
                        subgrupos.Close();
                    },
                }, DialogResult.Yes, () => Chama(tela, "treeView_estrutura_NodeMouseDoubleClick", arvore, clique));
                Assert.Equal(antes, depois);
                Assert.DoesNotContain(avisos, a => a.Contains("erro"));
            }
            finally
            {
                Fecha(tela);
            }
        }
        /// <summary>Products by supplier (Ge_87_00): a product chosen for the supplier found in the search is saved as that supplier's product.</summary>
        [Fact]
        public void ProdutosDoFornecedorGravaOProdutoEscolhido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM produtos_clientes WHERE empresa_id = @e AND cliente_id = 5 AND codigo = '0002'", new NpgsqlParameter("e", Empresa)));
            limpa();
            Form tela = Abre("Ge_87_00");
            try
            {
                Campo<RadioButton>(tela, "rbFornecedor").Checked = true;
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "FORNECEDORA DE PEÇAS";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btnLocCliProd_Click", tela, EventArgs.Empty));
                NoDialogo("Re_05_00", busca =>
                {
                    Campo<RadioButton>(busca, "radioCodigo").Checked = true;
                    Campo<TextBox>(busca, "txtPesquisa").Text = "0002";
                    Campo<Button>(busca, "btnFiltrar").PerformClick();
                    DataGridView achados = Campo<DataGridView>(busca, "grid31");
                    achados.CurrentCell = achados.Rows[0].Cells[0];
                    Chama(tela, "gridbusca2_DoubleClick", achados, EventArgs.Empty);
                }, () => Chama(tela, "tbrAdicionar_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("salvos com sucesso"));
                Assert.Equal(1, Consulta("SELECT * FROM produtos_clientes WHERE empresa_id = @e AND cliente_id = 5 AND codigo = '0002'", new NpgsqlParameter("e", Empresa)).Rows.Count);
                // saved again: the link already stored is not inserted a second time
                Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                Assert.Equal(1, Consulta("SELECT * FROM produtos_clientes WHERE empresa_id = @e AND cliente_id = 5 AND codigo = '0002'", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Dispatch note (Pa_09_00 → Pa_09_10): after the carrier's note is typed, the period's notes are found and the dispatch note printed lists their items for its addressee.</summary>
        [Fact]
        public void MinutaDeDespachoListaOsItensDasNotasDoPeriodo()
        {
            var banco = new Mestre.classes.comandos_sql();
            DateTime dia = new DateTime(2025, 5, 20);
            NpgsqlParameter[] p() => new[] { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia) };
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM nota WHERE empresa_id = @e AND nota IN (97731, 97732); DELETE FROM nota_item WHERE empresa_id = @e AND nota IN (97731, 97732);" +
                "DELETE FROM caixa_movimento WHERE empresa_id = @e AND nota IN (97731, 97732); DELETE FROM pedido WHERE empresa_id = @e AND pedido IN (97731, 97732);" +
                "DELETE FROM diversos_contatos WHERE empresa_id = 8 AND descricao = 'expedicao@rapida.com.br'", p()));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO nota (empresa_id, uso, nota, modelo_nota, pedido, cliente_id, data_emissao, quantidade) VALUES (@e, 6, 97731, 55, 97731, 4, @d, 3);" +
                "INSERT INTO nota_item (empresa_id, uso, nota, modelo_nota, item, codigo, produto, quantidade, unitario) VALUES (@e, 6, 97731, 55, 1, '0004', 'CAIXA DE FERRAMENTAS', 3, 149.9);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (@e, 6, 97731, 4, @d);" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, modelo_nota, parcela, valor, vencimento, data, tipo, diversos_id) VALUES (@e, 6, 97731, 97731, 55, 1, 449.7, @d, @d, 1, 4);" +
                // the carrier's own note (modelo 9), typed first: it gives the addressee, the carrier and the representative
                "INSERT INTO nota (empresa_id, uso, nota, modelo_nota, pedido, cliente_id, data_emissao, quantidade, transportadora, total) VALUES (@e, 6, 97732, 9, 97732, 4, @d, 3, 8, 60);" +
                "INSERT INTO nota_item (empresa_id, uso, nota, modelo_nota, item, codigo, produto, quantidade, unitario) VALUES (@e, 6, 97732, 9, 1, '0005', 'FRETE', 1, 60);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, vendedor) VALUES (@e, 6, 97732, 4, @d, (SELECT numero FROM empresa_clientes WHERE empresa_id = @e AND tipo_cadastro = 4 LIMIT 1));" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, modelo_nota, parcela, valor, vencimento, data, tipo, diversos_id) VALUES (@e, 6, 97732, 97732, 9, 1, 60, @d, @d, 1, 4);" +
                "INSERT INTO diversos_contatos (empresa_id, tipo, local, descricao, complemento) VALUES (8, 3, 1, 'expedicao@rapida.com.br', '')", p()));
            Form tela = Abre("Pa_09_00");
            try
            {
                TextBox transporte = Campo<TextBox>(tela, "txtNotaTransp");
                transporte.Text = "97732";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNotaTransp_PreviewKeyDown", transporte, new PreviewKeyDownEventArgs(Keys.Enter)));
                Campo<RadioButton>(tela, "rbPeriodo").Checked = true;
                Campo<DateTimePicker>(tela, "dtInicio").Value = dia;
                Campo<DateTimePicker>(tela, "dtFim").Value = dia;
                Respondendo(DialogResult.Yes, () => Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = RelatorioDaTela("Pa_09_10", avisos);
                Assert.Contains("CAIXA DE FERRAMENTAS", listagem);
                Assert.Contains("TRANSPORTADORA RÁPIDA LTDA", listagem);
                // an addressee with no phone contact is printed too
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE nota SET cliente_id = 6 WHERE empresa_id = @e AND nota = 97732", p()));
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNotaTransp_PreviewKeyDown", transporte, new PreviewKeyDownEventArgs(Keys.Enter)));
                Respondendo(DialogResult.Yes, () => Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                Assert.Contains("razao_social = DISTRIBUIDORA NACIONAL S/A", RelatorioDaTela("Pa_09_10", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>TOP 10 of a client (Ge_04_00 → Ge_04_10): for the client found by its CNPJ, the products it bought most, with their amount and value.</summary>
        [Fact]
        public void Top10DoClienteListaOsProdutosMaisComprados()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND pedido IN (97741, 97742); DELETE FROM pedido_item WHERE empresa_id = @e AND pedido IN (97741, 97742); DELETE FROM diversos WHERE cgc_cic = '97741000000141'", new NpgsqlParameter("e", Empresa)));
            limpa();
            // A client of its own, so the orders other tests make for the seed clients do not enter its TOP 10.
            int cliente = Convert.ToInt32(banco.RetornaDataSet("INSERT INTO diversos (nome, cgc_cic, razao) VALUES ('CLIENTE DO TOP 10', '97741000000141', 2) RETURNING record_id").Tables[0].Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao) VALUES (@e, 1, 97741, @c, '2025-02-01', TRUE), (@e, 1, 97742, @c, '2025-02-03', TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario) VALUES (@e, 1, 97741, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 40, 0.6), (@e, 1, 97742, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 60, 0.6), (@e, 1, 97742, 2, '0004', 'CAIXA DE FERRAMENTAS', 1, 149.9)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", cliente)));
            Form tela = Abre("Ge_04_00");
            try
            {
                Control documento = Campo<Control>(tela, "txtCgcCic");
                documento.Text = "97741000000141";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", documento, new System.ComponentModel.CancelEventArgs()));
                DataTable top = null;
                NoDialogo("Ge_04_10", d => { top = Campo<DataTable>(d, "dtProdutos").Copy(); d.Close(); }, () => Campo<Button>(tela, "btnTOP10").PerformClick());
                Assert.Equal(new[] { "0001", "0004" }, top.Rows.Cast<DataRow>().Select(r => r["codigo"].ToString()).ToArray());
                Assert.Equal(100.0, Convert.ToDouble(top.Rows[0]["quantidade"]), 3);
                Assert.Equal(60.0, Convert.ToDouble(top.Rows[0]["valor"]), 2);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>The company's accounts (Ge_47_00): for the company chosen, the account picked in the chart for a tax is saved in its parameter 2.</summary>
        [Fact]
        public void ContasDaEmpresaGravaAContaEscolhidaParaOImposto()
        {
            var banco = new Mestre.classes.comandos_sql();
            object antes = Consulta("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0];
            Form tela = Abre("Ge_47_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "EMPRESA MODELO";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btnLocCliente_Click", tela, EventArgs.Empty));
                DataGridView impostos = Campo<DataGridView>(tela, "gridImpostos");
                impostos.CurrentCell = impostos.Rows[0].Cells[2];
                Chama(tela, "gridImpostos_CellContentClick", impostos, new DataGridViewCellEventArgs(2, 0));
                int ultimo = Campo<int>(tela, "ultimoauxiliar");
                TreeNode conta = null;
                foreach (TreeNode raiz in Campo<TreeView>(tela, "tvDespesas").Nodes)
                    foreach (TreeNode no in raiz.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())))
                        if (conta == null && Convert.ToInt32(no.Tag) > ultimo) conta = no;
                Assert.NotNull(conta);
                Respondendo(DialogResult.OK, () => Chama(tela, "tvDespesas_NodeMouseDoubleClick", tela, new TreeNodeMouseClickEventArgs(conta, MouseButtons.Left, 2, 0, 0)));
                string auxiliar = Consulta("SELECT auxiliar FROM contas WHERE record_id = @r", new NpgsqlParameter("r", Convert.ToInt32(conta.Tag) - ultimo)).Rows[0][0].ToString();
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("atualizado com sucesso"));
                string gravado = Consulta("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
                Assert.StartsWith(auxiliar + "|", gravado);
            }
            finally
            {
                Fecha(tela);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("s", antes), new NpgsqlParameter("e", Empresa)));
            }
        }
        /// <summary>The company's accounts (Ge_47_00): with the taxes' payees left unset (0), the stored purchase accounts are still loaded, and saving keeps them.</summary>
        [Fact]
        public void ContasDaEmpresaMantemAsContasDeCompraComFavorecidoNaoEscolhido()
        {
            var banco = new Mestre.classes.comandos_sql();
            object antes = Consulta("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0];
            Action<object> grava = s => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("s", s), new NpgsqlParameter("e", Empresa)));
            grava("22|22|22|22|22|22|22|0|0|0|0|0|0;41|42|43");
            Form tela = Abre("Ge_47_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "EMPRESA MODELO";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btnLocCliente_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("atualizado com sucesso"));
                string gravado = Consulta("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
                Assert.EndsWith(";41|42|43", gravado);
            }
            finally
            {
                Fecha(tela);
                grava(antes);
            }
        }
        /// <summary>The cash register choice (Pa_08_00): the till chosen, with its password (checked in the database, none loaded), is taken when it was opened for the day; a wrong password is refused.</summary>
        [Fact]
        public void EscolhaDoCaixaAceitaOCaixaAbertoComASenha()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            limpa();
            int aberto = Convert.ToInt32(banco.RetornaScalar(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) VALUES (@e, 'CAIXA 1', @d, TRUE, '') RETURNING record_id",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today))));
            Form tela = Abre("Pa_08_00");
            try
            {
                ComboBox caixas = Campo<ComboBox>(tela, "comboCaixa");
                caixas.SelectedIndex = caixas.FindStringExact("CAIXA 1");
                Assert.All(Campo<DataSet>(tela, "dts3").Tables["empresa_senhas"].Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["senha"]));
                TextBox senha = Campo<TextBox>(tela, "txtSenha");
                senha.Text = "999";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnConfirmaCaixa_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Senha Incorreta"));
                senha.Text = "123";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnConfirmaCaixa_Click", tela, EventArgs.Empty));
                Assert.Equal(aberto, Campo<int>(tela, "caixa_id"));
                Assert.StartsWith("CAIXA 1|", Mestre.Ge_00_00.mestre.primeira_entrada_caixa);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
        /// <summary>Copying to a branch (Pa_32_00): the products the branch lacks are compared and copied to it, with no stock and with their sale prices.</summary>
        [Fact]
        public void CopiaParaAFilialCadastraOsProdutosQueFaltam()
        {
            var banco = new Mestre.classes.comandos_sql();
            int filial = Convert.ToInt32(banco.RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos (nome, cgc_cic, status, tipo_cliente, matriz) SELECT 'FILIAL DE CÓPIA', '11222333000343', TRUE, 0, CASE WHEN matriz = 0 THEN record_id ELSE matriz END FROM diversos WHERE record_id = @e RETURNING record_id",
                new NpgsqlParameter("e", Empresa))));
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM estoque WHERE empresa_id = @f; DELETE FROM estoque_venda WHERE empresa_id = @f; DELETE FROM diversos WHERE record_id = @f", new NpgsqlParameter("f", filial)));
            Form tela = null;
            object markup = null;
            object[] impostos = null;
            try
            {
                tela = Abre("Pa_32_00");
                Campo<ComboBox>(tela, "combOrigem").SelectedValue = Empresa;
                Campo<ComboBox>(tela, "combDestino").SelectedValue = filial;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnComparar_Click", tela, EventArgs.Empty));
                DataTable faltam = Campo<DataTable>(tela, "dtProdutos");
                int produtos = Consulta("SELECT * FROM estoque WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows.Count;
                Assert.Equal(produtos, faltam.Rows.Count);
                foreach (DataRow linha in faltam.Rows)
                    linha["selecionar"] = linha["codigo"].ToString() == "0003";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnCadastrarProduto_Click", tela, EventArgs.Empty));
                DataTable copiado = Consulta("SELECT e.quantidade, v.valor FROM estoque e LEFT JOIN estoque_venda v ON v.empresa_id = e.empresa_id AND v.codigo = e.codigo AND v.tabela = 1 WHERE e.empresa_id = @f", new NpgsqlParameter("f", filial));
                Assert.Equal(1, copiado.Rows.Count);
                Assert.Equal(0.0, Convert.ToDouble(copiado.Rows[0]["quantidade"]), 3);
                Assert.Equal(22.9, Convert.ToDouble(copiado.Rows[0]["valor"]), 2);

                // a new comparison, another product registered: only it is added, the first is not copied again
                Respondendo(DialogResult.OK, () => Chama(tela, "btnComparar_Click", tela, EventArgs.Empty));
                foreach (DataRow linha in faltam.Rows)
                    linha["selecionar"] = linha["codigo"].ToString() == "0001";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnCadastrarProduto_Click", tela, EventArgs.Empty));
                Assert.Equal(2, Consulta("SELECT * FROM estoque WHERE empresa_id = @f", new NpgsqlParameter("f", filial)).Rows.Count);

                // aligning the branch to the origin, whose products leave number fields empty (the sale price's markup too):
                // the branch's changed name, supplier, weight and markup come back, and what the origin leaves empty is emptied;
                // the origin's ICMS and IPI rates with decimals come too
                markup = Consulta("SELECT markup FROM estoque_venda WHERE empresa_id = @e AND codigo = '0001' AND tabela = 1", new NpgsqlParameter("e", Empresa)).Rows[0][0];
                impostos = Consulta("SELECT icms, ipi FROM estoque WHERE empresa_id = @e AND codigo = '0001'", new NpgsqlParameter("e", Empresa)).Rows[0].ItemArray;
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET nome = 'OUTRO', id_fornecedor = NULL, peso = 3, id_lojavirtual = 9 WHERE empresa_id = @f AND codigo = '0001';" +
                    "UPDATE estoque_venda SET markup = 50 WHERE empresa_id = @f AND codigo = '0001'; UPDATE estoque_venda SET markup = NULL WHERE empresa_id = @e AND codigo = '0001' AND tabela = 1;" +
                    "UPDATE estoque SET icms = 17.5, ipi = 6.5 WHERE empresa_id = @e AND codigo = '0001'",
                    new NpgsqlParameter("f", filial), new NpgsqlParameter("e", Empresa)));
                Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "tbrAlinharCadastro").PerformClick());
                DataTable alinhado = Consulta("SELECT e.nome, e.id_fornecedor, e.peso, e.id_lojavirtual, v.markup, e.icms, e.ipi FROM estoque e JOIN estoque_venda v ON v.empresa_id = e.empresa_id AND v.codigo = e.codigo AND v.tabela = 1 WHERE e.empresa_id IN (@e, @f) AND e.codigo = '0001' ORDER BY e.empresa_id = @f",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial));
                Assert.Equal(alinhado.Rows[0].ItemArray, alinhado.Rows[1].ItemArray);
                Assert.Equal(DBNull.Value, alinhado.Rows[1]["id_lojavirtual"]);
                Assert.Equal(DBNull.Value, alinhado.Rows[1]["markup"]);
                Assert.Equal(17.5, Convert.ToDouble(alinhado.Rows[1]["icms"]), 3);
            }
            finally
            {
                if (tela != null) Fecha(tela);
                if (markup != null) banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque_venda SET markup = @m WHERE empresa_id = @e AND codigo = '0001' AND tabela = 1", new NpgsqlParameter("m", markup), new NpgsqlParameter("e", Empresa)));
                if (impostos != null) banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET icms = @i, ipi = @p WHERE empresa_id = @e AND codigo = '0001'", new NpgsqlParameter("i", impostos[0]), new NpgsqlParameter("p", impostos[1]), new NpgsqlParameter("e", Empresa)));
                limpa();
            }
        }
        /// <summary>The listing of a report shown in the modal window "nome" (its viewer "crv" or the report window's viewer).</summary>
        internal static string ListagemDoDialogo(Form janela)
        {
            var visor = janela.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().FirstOrDefault()
                ?? Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(janela, "crv");
            object relatorio = visor.ReportSource;
            return (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
        }

        /// <summary>
        /// Registration reports: the logs of the period (Pa_07_00 → Pa_07_10) list a change with its screen's menu name;
        /// the clients and suppliers listing (Ge_65_00) lists the company's partners with their contacts.
        /// </summary>
        [Fact]
        public void RelatoriosDeLogsEDeClientesListamOsRegistros()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM logs WHERE empresa_id = @e AND campo_principal = 'P97751'", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO logs (empresa_id, formulario, usuario, data_hora, campo_principal, campos_alterados, tabela) VALUES (@e, 'Ge_74_00-0', 'ADMIN', @d, 'P97751', 'descricao', 'cfo')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today.AddHours(10))));
            Form logs = null, cadastros = null;
            try
            {
                logs = Abre("Pa_07_00");
                string listagem = null;
                // the user option comes chosen: its first user (ADMIN) is reported without clicking it
                NoDialogo("Pa_07_10", d => { listagem = ListagemDoDialogo(d); d.Close(); }, () => Chama(logs, "btnRelatorio_Click", logs, EventArgs.Empty));
                Assert.Contains("P97751", listagem);
                Campo<RadioButton>(logs, "radioButton_todos").Checked = true;
                NoDialogo("Pa_07_10", d => { listagem = ListagemDoDialogo(d); d.Close(); }, () => Chama(logs, "btnRelatorio_Click", logs, EventArgs.Empty));
                Assert.Contains("P97751", listagem);
                Assert.Contains("CADASTRO CFO", listagem);

                cadastros = Abre("Ge_65_00");
                listagem = null;
                NoDialogo("relatorios_crystal", d => { listagem = ListagemDoDialogo(d); d.Close(); }, () => Chama(cadastros, "btnMostraRel_Click", cadastros, EventArgs.Empty));
                Assert.Contains("COMERCIAL CLIENTE LTDA", listagem);
                Assert.Contains("compras@cliente.com.br", listagem);

                // birthdays by month only, from November to May of the next year: May's is listed, August's is not
                Campo<RadioButton>(cadastros, "rbDataNascimento").Checked = true;
                Campo<CheckBox>(cadastros, "ckSomenteMes").Checked = true;
                Campo<RadioButton>(cadastros, "rbPessoaFisica").Checked = true;
                Campo<DateTimePicker>(cadastros, "dtInicio").Value = new DateTime(2026, 11, 1);
                Campo<DateTimePicker>(cadastros, "dtFim").Value = new DateTime(2027, 5, 31);
                listagem = null;
                NoDialogo("relatorios_crystal", d => { listagem = ListagemDoDialogo(d); d.Close(); }, () => Chama(cadastros, "btnMostraRel_Click", cadastros, EventArgs.Empty));
                Assert.Contains("JOÃO DA SILVA", listagem);
                Assert.DoesNotContain("MARIA VENDEDORA", listagem);
            }
            finally
            {
                foreach (Form f in new[] { logs, cadastros })
                    if (f != null) Fecha(f);
                limpa();
            }
        }
    }
}
