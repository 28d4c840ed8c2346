using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>More jobs of 007_padrao followed from their screen with real data.</summary>
    [Collection("Banco")]
    public class Padrao4
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>The notary slip (Fa_23_00): the order's first instalment is printed to the dot-matrix file with the client's name, address and value.</summary>
        [Fact]
        public void BoletoDeCartorioImprimeOClienteEOValorDoPedido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = 97771", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, diversos_id, valor) VALUES (@e, 1, 97771, 1, 4, 1234.5), (@e, 1, 97771, 2, 4, 99)", new NpgsqlParameter("e", Empresa)));
            string arquivo = AppDomain.CurrentDomain.BaseDirectory + "BoletoCartorio.txt";
            System.IO.File.Delete(arquivo);
            Form tela = Abre("Fa_23_00");
            try
            {
                // with no order number typed, the user is told to type it
                Assert.Contains(Respondendo(DialogResult.OK, () => Chama(tela, "button1_Click", tela, EventArgs.Empty)), a => a.Contains("Informe o número do pedido"));
                Campo<Control>(tela, "Pedido").Text = "97771";
                Campo<Control>(tela, "vencimento").Text = "10/05/2025";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "button1_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string boleto = System.IO.File.ReadAllText(arquivo, System.Text.Encoding.GetEncoding(850));
                Assert.Contains("COMERCIAL CLIENTE LTDA", boleto);
                Assert.Contains("AVENIDA B,200,JARDIM", boleto);
                Assert.Contains((1234.5).ToString("n2"), boleto);
                Assert.Contains("10/05/2025", boleto);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Receipts of the head office and branches (Pa_44_00): a day's cash movement is summed per kind of payment into the company's line.</summary>
        [Fact]
        public void RecebimentosDoDiaSomamCadaFormaDePagamento()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE empresa_id = @e AND pedido = 97781", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, caixa_id, parcela, tipo, valor, data) VALUES (@e, 1, 97781, 1, 1, 1, 100, @d), (@e, 1, 97781, 1, 2, 1, 20.5, @d), (@e, 1, 97781, 1, 3, 3, 50, @d)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", new DateTime(2019, 6, 10, 10, 0, 0))));
            Form tela = Abre("Pa_44_00");
            try
            {
                Campo<DateTimePicker>(tela, "dataInicio").Value = new DateTime(2019, 6, 10);
                Campo<DateTimePicker>(tela, "dateFinal").Value = new DateTime(2019, 6, 10);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                // valor1 is cash (kind 1), numero the credit card (kind 3)
                Assert.Contains("EMPRESA MODELO LTDA | MATRIZ | 120,5 | 0 | 0 | 50 | 0 | 0", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>
        /// Mail of a report (Pa_16_00, from the contract printing of Fn_06_00): the report is exported as PDF and sent through
        /// the company's SMTP (parameter 58) to the address typed, with the subject and the file attached.
        /// </summary>
        [Fact]
        public void EmailDoRelatorioEnviaOPdfAnexado()
        {
            var banco = new Mestre.classes.comandos_sql();
            NpgsqlParameter empresa = new NpgsqlParameter("e", Empresa);
            object smtpAntes = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 58", empresa).Rows[0][0];
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM clausuras_contratuais WHERE empresa_id = @e AND nome_documento = 'MODELO 97791';" +
                "DELETE FROM empresa_contratos WHERE empresa_id = @e AND numero = 97791; DELETE FROM pedido WHERE empresa_id = @e AND pedido = 97791", new NpgsqlParameter("e", Empresa)));
            limpa();
            // the contract 97791 (of its base order) printed with the template
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO clausuras_contratuais (empresa_id, nome_documento, descricao, logotipo) VALUES (@e, 'MODELO 97791', 'CONTRATO DE #nome_empresa', FALSE);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (@e, 1, 97791, 4, '2026-01-02');" +
                "INSERT INTO empresa_contratos (empresa_id, numero, cliente_id, clausula_id, implantacao) SELECT @e, 97791, 97791, record_id, '01/01/2026 a 31/12/2026' FROM clausuras_contratuais WHERE empresa_id = @e AND nome_documento = 'MODELO 97791'",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Fn_06_00");
            using (var caixa = new CaixaSmtp())
            try
            {
                // host|port|ssl|user|password...: the seed's account at the sink's port, with the user as Pa_16_00 reads it (it makes
                // the sender user@host; the seed holds the full address, which the other mail senders read there)
                string[] conta = smtpAntes.ToString().Split('|');
                conta[0] = "localhost";
                conta[1] = caixa.Porta.ToString();
                conta[3] = "mestre";
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58",
                    new NpgsqlParameter("s", string.Join("|", conta)), new NpgsqlParameter("e", Empresa)));
                Control numero = Campo<Control>(tela, "txtNumero");
                numero.Text = "97791";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_PreviewKeyDown", numero, new PreviewKeyDownEventArgs(Keys.Enter)));
                Assert.Equal("MODELO 97791", Campo<ComboBox>(tela, "cbModelo").Text);
                Padrao3.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Pa_16_00"] = envio =>
                    {
                        Campo<Control>(envio, "txtEmail").Text = "cliente@localhost";
                        Campo<Control>(envio, "txtAssunto").Text = "Contrato 97791";
                        Chama(envio, "tbrEmai_Click", envio, EventArgs.Empty);
                        envio.Close();
                    },
                }, DialogResult.OK, () => Campo<Button>(tela, "btnImprimir").PerformClick());
                string mensagem = caixa.Mensagens.Single();
                Assert.Contains("Subject: Contrato 97791", mensagem);
                Assert.Contains("To: cliente@localhost", mensagem);
                Assert.Contains("From: mestre@localhost", mensagem);
                Assert.Contains("Contrato 97791.pdf", mensagem);
            }
            finally
            {
                Fecha(tela);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 58",
                    new NpgsqlParameter("s", smtpAntes), new NpgsqlParameter("e", Empresa)));
                limpa();
            }
        }
            /// <summary>Direct mail (Pa_27_00): the clients listed with their e-mail each get the message with the subject, through the SMTP of parameter 71 at the port typed.</summary>
        [Fact]
        public void MalaDiretaEnviaAMensagemACadaCliente()
        {
            Form tela = Abre("Pa_27_00");
            using (var caixa = new CaixaSmtp())
            try
            {
                Assert.Equal("localhost", Campo<Control>(tela, "txtSmtp").Text);
                Campo<Control>(tela, "txtPorta").Text = caixa.Porta.ToString();
                Campo<RadioButton>(tela, "rb_todos").Checked = true;
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_listar").PerformClick());
                Campo<Control>(tela, "txtAssunto").Text = "OFERTA 97792";
                var avisos = Respondendo(DialogResult.Yes, () => Campo<Button>(tela, "btn_enviar").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("enviado(s) com sucesso")), string.Join("\n", avisos));
                string[] mensagens = caixa.Mensagens.ToArray();
                Assert.Contains(mensagens, m => m.Contains("To: joao@exemplo.com.br"));
                Assert.Contains(mensagens, m => m.Contains("To: compras@cliente.com.br"));
                Assert.All(mensagens, m => { Assert.Contains("From: mestre@localhost", m); Assert.Contains("Subject: OFERTA 97792", m); });
            }
            finally
            {
                Fecha(tela);
            }
        }
            /// <summary>Direct mail of overdue titles (Pa_27_00): a client's title due in the chosen days is listed, with the message naming it.</summary>
        [Fact]
        public void MalaDiretaDeTitulosVencidosListaOTituloNaMensagem()
        {
            var banco = new Mestre.classes.comandos_sql();
            DateTime dia = new DateTime(2025, 6, 10);
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM titulos WHERE empresa_id = @e AND titulo = 93201; DELETE FROM corrente WHERE empresa_id = @e AND numero = 93201", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO corrente (empresa_id, numero, diversos_id, situacao) VALUES (@e, 93201, 4, TRUE);" +
                "INSERT INTO titulos (empresa_id, titulo, origem, vencimento, valor, saldo, posicao, situacao, complemento) VALUES (@e, 93201, 93201, @d, 150, 150, TRUE, TRUE, 'DUPLICATA 93201')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", dia)));
            Form tela = Abre("Pa_27_00");
            try
            {
                Campo<RadioButton>(tela, "rb_titulos_vencidos").Checked = true;
                Campo<RadioButton>(tela, "rb_titulo_selecionar").Checked = true;
                Campo<DateTimePicker>(tela, "data_inicial").Value = dia;
                Campo<DateTimePicker>(tela, "data_final").Value = dia;
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_listar").PerformClick());
                DataRow cliente = Campo<DataTable>(tela, "dt_Listas").Select("record_id = 4").Single();
                Assert.Contains("DUPLICATA 93201", cliente["mensagem"].ToString());
                Assert.Contains("Vencimento: 10/06/2025", cliente["mensagem"].ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Backup (Ge_95_00): after the confirmation, each table of the company is written as its own text file into the folder named in the save dialog.</summary>
        [Fact]
        public void CopiaDeSegurancaGravaCadaTabelaNaPastaEscolhida()
        {
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backup_97793_" + Guid.NewGuid().ToString("N"));
            Form tela = Abre("Ge_95_00");
            try
            {
                Campo<Control>(tela, "txt_idEmpresa").Text = Empresa.ToString();
                Padrao3.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    // the question and the closing notice (message boxes) and the save dialog have no name
                    [""] = f =>
                    {
                        Button salvar = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                        if (salvar == null) { f.DialogResult = DialogResult.Yes; f.Close(); return; }
                        f.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("Backup_BD")).Text = pasta;
                        salvar.PerformClick();
                    },
                }, DialogResult.Yes, () =>
                {
                    Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                    for (int i = 0; i < 600 && !tela.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                });
                Assert.True(tela.IsDisposed, "the backup did not end");
                Assert.Equal(52, System.IO.Directory.GetFiles(pasta, "*.txt").Length);
                Assert.Contains("PARAFUSO SEXTAVADO 1/4", System.IO.File.ReadAllText(System.IO.Path.Combine(pasta, "estoque.txt")));
                Assert.Contains("COMERCIAL CLIENTE LTDA", System.IO.File.ReadAllText(System.IO.Path.Combine(pasta, "diversos.txt")));
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                if (System.IO.Directory.Exists(pasta)) System.IO.Directory.Delete(pasta, true);
            }
        }
            /// <summary>Wiping a branch (Ge_94_00): the company found in the search shows its rows per table; with the password and the confirmation they are all deleted, and no other company's.</summary>
        [Fact]
        public void ExclusaoDaEmpresaApagaOsRegistrosSoDela()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM estoque WHERE codigo = '97794'; DELETE FROM diversos WHERE cgc_cic = '97794000000194'");
            limpa();
            int filial = Convert.ToInt32(banco.RetornaDataSet("INSERT INTO diversos (nome, cgc_cic, razao, matriz) VALUES ('FILIAL 97794 LTDA', '97794000000194', 2, 1) RETURNING record_id").Tables[0].Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, nome) VALUES (@f, '97794', 'ITEM DA FILIAL'), (@e, '97794', 'ITEM DA MATRIZ')",
                new NpgsqlParameter("f", filial), new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Ge_94_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "FILIAL 97794";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btn_localizar_Click", tela, EventArgs.Empty));
                Assert.Equal(filial, Campo<int>(tela, "cliente_id"));
                DataTable tabelas = Campo<DataSet>(tela, "ds").Tables["tabelas"];
                Assert.Equal(1, Convert.ToInt32(tabelas.Select("tabela = 'estoque'").Single()["n_registros"]));
                Chama(tela, "btnExcluir_Click", tela, EventArgs.Empty);
                Campo<Control>(tela, "txt_senha").Text = "<SENHA_NIVEL_AVANCADO>";
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "txt_senha_KeyDown", tela, new KeyEventArgs(Keys.Return)));
                Assert.Contains(avisos, a => a.Contains("Dados excluidos com sucesso"));
                DataTable restam = Consulta("SELECT nome FROM estoque WHERE codigo = '97794'");
                Assert.Equal(new[] { "ITEM DA MATRIZ" }, restam.Rows.Cast<DataRow>().Select(r => r["nome"].ToString()).ToArray());
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
            /// <summary>Users' hierarchy (Pa_31_00): a user chosen under a supervisor's node and saved gets that supervisor (pai) and hangs under it in the tree.</summary>
        [Fact]
        public void HierarquiaGravaOSubordinadoSobOChefe()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM empresa_senhas WHERE empresa_id = @e AND usuario IN ('CHEFE97795', 'AUXILIAR97795')", new NpgsqlParameter("e", Empresa)));
            limpa();
            DataTable ids = Consulta("INSERT INTO empresa_senhas (empresa_id, usuario, senha, tipo_usuario, pai) VALUES (@e, 'CHEFE97795', '1', 1, 0), (@e, 'AUXILIAR97795', '1', 1, 0) RETURNING record_id", new NpgsqlParameter("e", Empresa));
            int chefe = Convert.ToInt32(ids.Rows[0][0]), auxiliar = Convert.ToInt32(ids.Rows[1][0]);
            Form tela = Abre("Pa_31_00");
            try
            {
                TreeView arvore = Campo<TreeView>(tela, "tvUsuarios");
                arvore.SelectedNode = arvore.Nodes.Cast<TreeNode>().Single(n => n.Name == "CHEFE97795");
                Chama(tela, "tvUsuarios_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(arvore.SelectedNode, MouseButtons.Left, 2, 0, 0));
                Campo<ComboBox>(tela, "cbUsuariosCad").SelectedValue = auxiliar;
                Chama(tela, "btnAutCNPJAut_Click", tela, EventArgs.Empty);
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                int salvar = grade.Columns["colSalvar"].Index;
                grade.CurrentCell = grade.Rows[0].Cells[salvar];
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "grid31_CellClick", grade, new DataGridViewCellEventArgs(salvar, 0)));
                Assert.Empty(avisos);
                Assert.Equal(chefe, Convert.ToInt32(Consulta("SELECT pai FROM empresa_senhas WHERE record_id = @r", new NpgsqlParameter("r", auxiliar)).Rows[0][0]));
                TreeNode noChefe = arvore.Nodes.Cast<TreeNode>().Single(n => n.Name == "CHEFE97795");
                Assert.Equal(new[] { "AUXILIAR97795" }, noChefe.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Products on the web (Pa_11_00): a product chosen in the search, priced and of a web group, is put on the web and listed.</summary>
        [Fact]
        public void ProdutosNaWebIncluiOProdutoEscolhido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET web = FALSE WHERE empresa_id = @e AND codigo = '0002'", new NpgsqlParameter("e", Empresa)));
            limpa();
            Form tela = Abre("Pa_11_00");
            try
            {
                var avisos = NoDialogo("Re_05_00", busca =>
                {
                    Campo<RadioButton>(busca, "radioCodigo").Checked = true;
                    Campo<TextBox>(busca, "txtPesquisa").Text = "0002";
                    Campo<Button>(busca, "btnFiltrar").PerformClick();
                    DataGridView achados = Campo<DataGridView>(busca, "grid31");
                    achados.CurrentCell = achados.Rows[0].Cells[0];
                    Chama(tela, "gridbusca_DoubleClick", achados, EventArgs.Empty);
                }, () => Chama(tela, "btnInsertProduto_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                Assert.True(Convert.ToBoolean(Consulta("SELECT web FROM estoque WHERE empresa_id = @e AND codigo = '0002'", new NpgsqlParameter("e", Empresa)).Rows[0][0]));
                DataTable naWeb = Campo<DataSet>(tela, "dts3").Tables["estoque"];
                Assert.Equal("PORCA SEXTAVADA 1/4", naWeb.Select("codigo = '0002'").Single()["nome"].ToString());

                // a click on the header of the remove column (to sort it) takes no product off the web (Mono's grid raises no
                // cell click for a header; .NET's raises it with row -1)
                int naWebAntes = Consulta("SELECT * FROM estoque WHERE empresa_id = @e AND web", new NpgsqlParameter("e", Empresa)).Rows.Count;
                Respondendo(DialogResult.OK, () => Chama(tela, "gridView_manual_CellClick", Campo<DataGridView>(tela, "gridView_manual"), new DataGridViewCellEventArgs(0, -1)));
                Assert.Equal(naWebAntes, Consulta("SELECT * FROM estoque WHERE empresa_id = @e AND web", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>XML integration (Fi_25_00): an electronic sale (uso 6) of the period chosen is written as the note's XML, with the company's CNPJ (SettingCnpj), the client and the item, into the zip of the output folder.</summary>
        [Fact]
        public void IntegracaoXmlGeraOZipComANotaDoPeriodo()
        {
            var banco = new Mestre.classes.comandos_sql();
            NpgsqlParameter empresa = new NpgsqlParameter("e", Empresa);
            object caminhoAntes = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 5", empresa).Rows[0][0];
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = 97796; DELETE FROM nota_item WHERE empresa_id = @e AND uso = 6 AND nota = 97796", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO nota (empresa_id, uso, nota, serie, modelo_nota, cliente_id, data_emissao, data_saida, status, estornada, mercadoria, total, total_desconto, base_icms, icms, base_icms_s, icms_s, ipi, ii, pis, cofins, csll, irrf, iss, aliquota_iss, servico, outras, frete, seguro, frete_por_conta, cidade, uf) " +
                "VALUES (@e, 6, 97796, '1', 55, 4, '2019-07-15', '2019-07-15', TRUE, FALSE, 60, 60, 0, 60, 10.8, 0, 0, 0, 0, 0.99, 4.56, 0, 0, 0, 0, 0, 0, 0, 0, 1, 'CAMPINAS', 'SP');" +
                "INSERT INTO nota_item (empresa_id, uso, nota, item, cliente_id, codigo, produto, unidade, cfo, quantidade, unitario, total, desconto, outras_despesas, status, modelo_nota, situacao_tributaria, tipo_produto, codigo_servico, " +
                "icms_percentual, ipi_percentual, r_b_icms_per, r_b_icms_valor, r_b_icms_s_per, r_b_icms_s_valor, valor_icms_st, cst_pis, cst_cofins, aliquota_pis, aliquota_cofins) " +
                "VALUES (@e, 6, 97796, 1, 4, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', '5102', 100, 0.6, 60, 0, 0, TRUE, 55, '000', 1, 0, 18, 0, 0, 0, 0, 0, 0, 1, 1, 1.65, 7.6), " +
                "(@e, 6, 97796, 2, 4, '0002', 'PORCA SEXTAVADA 1/4', 'UN', '5102', 10, 0.3, 3, 0, 0, TRUE, 55, '000', 1, 0, 18, 0, 0, 0, 0, 0, 0, 1, 3, 1.65, 7.6)",
                new NpgsqlParameter("e", Empresa)));
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xml_97796_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            Form tela = Abre("Fi_25_00");
            try
            {
                Campo<RadioButton>(tela, "radio_saida_eletronica").Checked = true;
                Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = new DateTime(2019, 7, 15);
                Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = new DateTime(2019, 7, 15);
                Campo<CheckBox>(tela, "checkBox_todas").Checked = true;
                Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty);
                Campo<Control>(tela, "txt_path_saida").Text = pasta;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_gerar_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("gerados com sucesso")), string.Join("\n", avisos));
                string zip = System.IO.Directory.GetFiles(pasta, "*.zip").Single();
                using (var arquivo = Ionic.Zip.ZipFile.Read(zip))
                {
                    var xml = arquivo.Entries.Single(a => a.FileName.EndsWith(".xml"));
                    var conteudo = new System.IO.MemoryStream();
                    xml.Extract(conteudo);
                    string texto = System.Text.Encoding.UTF8.GetString(conteudo.ToArray());
                    Assert.Equal("S45997418000153_97796.xml", System.IO.Path.GetFileName(xml.FileName));
                    Assert.Contains("<emit><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome>", texto);
                    Assert.Contains("<dest><CNPJ>45997418000153</CNPJ><xNome>COMERCIAL CLIENTE LTDA</xNome>", texto);
                    Assert.Contains("<xMun>CAMPINAS</xMun><UF>SP</UF>", texto);
                    Assert.Contains("<cProd>0001</cProd>", texto);
                    Assert.Contains("<vNF>60.00</vNF>", texto);
                    // an item whose COFINS (not PIS) code is 03 gets its COFINS group
                    Assert.Contains("<COFINS><COFINSAliq><CST>03</CST><qBCProd>10.00</qBCProd>", texto);
                }
            }
            finally
            {
                Fecha(tela);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 5",
                    new NpgsqlParameter("s", caminhoAntes), new NpgsqlParameter("e", Empresa)));
                limpa();
                System.IO.Directory.Delete(pasta, true);
            }
        }
            /// <summary>The plan of cost centres (Pa_59_00): every centre is printed in its place in the tree, a subcentre under its centre and indented by its level.</summary>
        [Fact]
        public void PlanoDeCentrosDeCustoImprimeOSubcentroSobOCentro()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM centro_custo WHERE empresa_id = @e AND descricao = 'ALMOXARIFADO 97798'", new NpgsqlParameter("e", Empresa)));
            limpa();
            int administrativo = Convert.ToInt32(Consulta("SELECT record_id FROM centro_custo WHERE empresa_id = @e AND descricao = 'ADMINISTRATIVO'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 97798, 'ALMOXARIFADO 97798', 1, @f, 1)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", administrativo)));
            Form tela = Abre("Pa_59_00");
            try
            {
                Campo<CheckBox>(tela, "ckImprimirTodos").Checked = true;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                int centro = listagem.IndexOf("| ADMINISTRATIVO |"), subcentro = listagem.IndexOf("|      ALMOXARIFADO 97798 |"), seguinte = listagem.IndexOf("| COMERCIAL |");
                Assert.True(centro > 0 && subcentro > centro && seguinte > subcentro, listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Cheques (Pa_21_00): the cheques of the period, only those received, are listed with their bank, number and kind.</summary>
        [Fact]
        public void ChequesDoPeriodoListaOsRecebidos()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 4 AND cheque IN ('977991', '977992')", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO caixa_movimento (empresa_id, uso, caixa_id, status, modelo_nota, historico, banco, agencia, conta, cheque, valor, nome_conta, vencimento) VALUES " +
                "(@e, 4, -1, FALSE, 1, 2, '341', '0123', '45678', '977991', 350, 'COMERCIAL CLIENTE LTDA', '2019-08-10'), (@e, 4, -1, FALSE, 1, 3, '001', '0456', '98765', '977992', 120, 'FORNECEDORA DE PEÇAS LTDA', '2019-08-10')",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_21_00");
            try
            {
                Campo<RadioButton>(tela, "rbPeriodo").Checked = true;
                Campo<RadioButton>(tela, "rbReceber").Checked = true;
                Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2019, 8, 10);
                Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2019, 8, 10);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("| 341 | 0123 | 45678 | 977991 | 350 |", listagem);
                Assert.Contains("RECEBIMENTO", listagem);
                Assert.DoesNotContain("977992", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>
        /// Horizontal and vertical analysis (Pa_37_00, Pa_38_00): accounts ticked under their plan show their sum per year, with the
        /// change from one year to the next (horizontal) or their share of the plan's year (vertical).
        /// </summary>
        [Fact]
        public void AnalisesHorizontalEVerticalMostramASomaPorAno()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM corrente WHERE empresa_id = @e AND auxiliar_conta IN (97799, 97800); DELETE FROM contas WHERE empresa_id = @e AND auxiliar IN (97799, 97800)", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO contas (empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta) VALUES (@e, 97799, 'ALUGUEIS 97799', 1, 1, 3, TRUE, FALSE, '97799'), (@e, 97800, 'JUROS 97800', 1, 1, 3, TRUE, FALSE, '97800');" +
                "INSERT INTO corrente (empresa_id, auxiliar_conta, nome_conta, valor, data, situacao, contra, status) VALUES (@e, 97799, 'ALUGUEIS 97799', 120, '2016-03-10', TRUE, TRUE, TRUE), (@e, 97799, 'ALUGUEIS 97799', 80, '2016-09-10', TRUE, TRUE, TRUE), " +
                "(@e, 97799, 'ALUGUEIS 97799', 300, '2017-05-10', TRUE, TRUE, TRUE), (@e, 97800, 'JUROS 97800', 600, '2016-05-10', TRUE, TRUE, TRUE), (@e, 97800, 'JUROS 97800', 100, '2017-05-10', TRUE, TRUE, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            Func<string, string> analise = programa =>
            {
                Form tela = Abre(programa);
                try
                {
                    Campo<TreeView>(tela, "treeView_planos").Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == "1").Checked = true;
                    foreach (DataGridViewRow conta in Campo<DataGridView>(tela, "gridContas").Rows)
                        conta.Cells["ck_planos"].Value = new[] { "97799", "97800" }.Contains(conta.Cells["auxiliarDataGridViewTextBoxColumn"].Value.ToString());
                    Campo<ComboBox>(tela, "cbAnoIni").SelectedItem = 2016;
                    Campo<ComboBox>(tela, "cbAnoFim").SelectedItem = 2017;
                    var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                    Assert.Empty(avisos);
                    return Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                }
                finally
                {
                    Fecha(tela);
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                        f.Close();
                }
            };
            try
            {
                string horizontal = analise("Pa_37_00");
                Assert.Contains("ano1 = 2016", horizontal);
                Assert.Contains("ano2 = 2017", horizontal);
                Assert.Contains("ALUGUEIS 97799 | 200,00 | 50,00 | 300,00 |", horizontal);
                string vertical = analise("Pa_38_00");
                // 200 of the plan's 800 in 2016, 300 of its 400 in 2017
                Assert.Contains("ALUGUEIS 97799 | PLANO CONTAS | 1.200,00 | 200,00 | 25,00 | 300,00 | 75,00 |", vertical);
            }
            finally
            {
                limpa();
            }
        }
        /// <summary>
        /// The analyses over the longest range (six years) print every year, with the cents of the sums; the horizontal change of a year
        /// is taken to the next year that has entries.
        /// </summary>
        [Theory]
        [InlineData("Pa_37_00", 93400, 2012, 2017, "ano6 = 2017", "ALUGUEIS 93400 | 100,50 | 100,00 | 201,00 | 0,00 | 201,00 | 100,00 | 402,00 | 0,00 | 402,00 | -75,00 | 100,50")]
        [InlineData("Pa_38_00", 93400, 2012, 2017, "ano6 = 2017", "ALUGUEIS 93400 | PLANO CONTAS | 1.407,00 | 100,50 | 100,00 | 201,00 | 100,00 | 201,00 | 100,00 | 402,00 | 100,00 | 402,00 | 100,00 |")]
        [InlineData("Pa_37_00", 93401, 2012, 2014, "ano2 = 2014", "JUROS 93401 | 100,00 | 25,00 | 125,00 |")]
        public void AnalisesDeSeisAnosMostramCadaAnoComOsCentavos(string programa, int conta, int anoIni, int anoFim, string ano, string linha)
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM corrente WHERE empresa_id = @e AND auxiliar_conta IN (93400, 93401); DELETE FROM contas WHERE empresa_id = @e AND auxiliar IN (93400, 93401)", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO contas (empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta) VALUES (@e, 93400, 'ALUGUEIS 93400', 1, 1, 3, TRUE, FALSE, '93400'), (@e, 93401, 'JUROS 93401', 1, 1, 3, TRUE, FALSE, '93401');" +
                "INSERT INTO corrente (empresa_id, auxiliar_conta, nome_conta, valor, data, situacao, contra, status) SELECT @e, 93400, 'ALUGUEIS 93400', v, d, TRUE, TRUE, TRUE FROM (VALUES (100.5, DATE '2012-03-10'), (201, DATE '2013-03-10'), (201, DATE '2014-03-10'), (402, DATE '2015-03-10'), (402, DATE '2016-03-10'), (100.5, DATE '2017-03-10')) AS x(v, d);" +
                "INSERT INTO corrente (empresa_id, auxiliar_conta, nome_conta, valor, data, situacao, contra, status) VALUES (@e, 93401, 'JUROS 93401', 100, '2012-05-10', TRUE, TRUE, TRUE), (@e, 93401, 'JUROS 93401', 125, '2014-05-10', TRUE, TRUE, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre(programa);
            try
            {
                Campo<TreeView>(tela, "treeView_planos").Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == "1").Checked = true;
                foreach (DataGridViewRow c in Campo<DataGridView>(tela, "gridContas").Rows)
                    c.Cells["ck_planos"].Value = c.Cells["auxiliarDataGridViewTextBoxColumn"].Value.ToString() == conta.ToString();
                Campo<ComboBox>(tela, "cbAnoIni").SelectedItem = anoIni;
                Campo<ComboBox>(tela, "cbAnoFim").SelectedItem = anoFim;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                Form relatorio = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Name == "relatorios_crystal");
                Assert.True(relatorio != null, programa + ": o relatório não abriu");
                string listagem = Padrao3.ListagemDoDialogo(relatorio);
                Assert.Contains(ano, listagem);
                Assert.Contains(linha, listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Stock per branch (Ge_04_50): a product found by its code shows its stock in the head office and in each branch, with their total.</summary>
        [Fact]
        public void EstoquePorFilialSomaOEstoqueDeCadaEmpresa()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM estoque WHERE codigo = '97801'; DELETE FROM diversos WHERE cgc_cic = '97801000000101'");
            limpa();
            int filial = Convert.ToInt32(banco.RetornaDataSet("INSERT INTO diversos (nome, cgc_cic, razao, matriz) VALUES ('FILIAL 97801 LTDA', '97801000000101', 2, 1) RETURNING record_id").Tables[0].Rows[0][0]);
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO estoque (empresa_id, codigo, nome, quantidade) VALUES (@e, '97801', 'ARRUELA 97801', 5), (@f, '97801', 'ARRUELA 97801', 7)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial)));
            Form tela = Abre("Ge_04_50");
            try
            {
                Campo<RadioButton>(tela, "rd_codigoProduto").Checked = true;
                Campo<Control>(tela, "txt_filtroProdutos").Text = "97801";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtraProdutos_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                DataRow produto = Campo<DataTable>(tela, "dtFiltraEstoque").Rows.Cast<DataRow>().Single();
                Assert.Equal("ARRUELA 97801", produto["nome"]);
                Assert.Equal(5, Convert.ToInt32(produto[Empresa.ToString()]));
                Assert.Equal(7, Convert.ToInt32(produto[filial.ToString()]));
                Assert.Equal(12.0, Convert.ToDouble(produto["Total"]));
                // a branch stock with decimals is shown as it is
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET quantidade = 7.5 WHERE empresa_id = @f AND codigo = '97801'", new NpgsqlParameter("f", filial)));
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtraProdutos_Click", tela, EventArgs.Empty));
                produto = Campo<DataTable>(tela, "dtFiltraEstoque").Rows.Cast<DataRow>().Single();
                Assert.Equal(7.5, Convert.ToDouble(produto[filial.ToString()]));
                Assert.Equal(12.5, Convert.ToDouble(produto["Total"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Movements of the period (Ge_25_00): the sales orders of the period are listed with their client, seller and items.</summary>
        [Fact]
        public void MovimentacaoDoPeriodoListaOsPedidosDeVenda()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 97802; DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = 97802", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, situacao, caixa, entregue) VALUES (@e, 1, 97802, 4, 1, '2019-09-05', TRUE, FALSE, FALSE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, tipo, cfo) VALUES (@e, 1, 97802, 1, '0002', 'PORCA SEXTAVADA 1/4', 30, 0.3, 1, '5102')",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Ge_25_00");
            try
            {
                Campo<RadioButton>(tela, "rbSaidaP").Checked = true;
                Campo<RadioButton>(tela, "rbTodosP").Checked = true;
                Campo<DateTimePicker>(tela, "dataInicial").Value = new DateTime(2019, 9, 5);
                Campo<DateTimePicker>(tela, "dataFinal").Value = new DateTime(2019, 9, 5, 23, 59, 0);
                string listagem = null;
                var avisos = NoDialogo("relatorios_crystal", d => { listagem = Padrao3.ListagemDoDialogo(d); d.Close(); }, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                string pedido = listagem.Split('\n').Single(l => l.Contains("| 97802 |"));
                Assert.StartsWith("  FECHADOS |", pedido);
                Assert.Contains("| MARIA VENDEDORA | 1 |", pedido);
                Assert.Contains("| 45997418000153 | COMERCIAL CLIENTE LTDA |", pedido);
                Assert.Contains("| PORCA SEXTAVADA 1/4 |", pedido);
                Assert.Contains("descricao_relat =  PEDIDOS(Saidas)", listagem);
                // a CFOP typed with a letter is not found
                ToolStripTextBox cfop = Campo<ToolStripTextBox>(tela, "txtCfo");
                cfop.Text = "51O2";
                Assert.Contains(Respondendo(DialogResult.OK, () => Chama(tela, "txtCfo_Validating", cfop, new System.ComponentModel.CancelEventArgs())), a => a.Contains("não localizado"));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Sales map (Pa_68_00): the closed sales of the period are counted and summed per state of the client's address.</summary>
        [Fact]
        public void MapaDeVendasSomaOsPedidosPorEstado()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido IN (97803, 97804, 97805)", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, situacao, total_pedido) VALUES (@e, 1, 97803, 4, 1, '2019-10-03', TRUE, 100), (@e, 1, 97804, 6, 1, '2019-10-03', TRUE, 250), (@e, 1, 97805, 4, 1, '2019-10-03', TRUE, 50)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_68_00");
            try
            {
                Campo<RadioButton>(tela, "rbEstado").Checked = true;
                Campo<ComboBox>(tela, "comboEstado").SelectedValue = 0;
                Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2019, 10, 3);
                Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2019, 10, 3);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  1 | 250 | RJ |", listagem);
                Assert.Contains("  2 | 150 | SP |", listagem);
                Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal").Close();
                // one state chosen: only its sales
                Campo<ComboBox>(tela, "comboEstado").SelectedIndex = Campo<ComboBox>(tela, "comboEstado").FindStringExact("SP");
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  2 | 150 | SP |", listagem);
                Assert.DoesNotContain("| RJ |", listagem);
                Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal").Close();
                // by year: the years chosen, whatever the (hidden) period says
                Campo<RadioButton>(tela, "rbAnual").Checked = true;
                Campo<ComboBox>(tela, "comboInicial").SelectedItem = 2019;
                Campo<ComboBox>(tela, "comboFinal").SelectedItem = 2019;
                Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2019, 10, 2);
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  3 | 400 | 2019 |", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Sales by net profit (Pa_10_00): an order found by its number lists each item with its price, quantity and the product's cost, its client and seller.</summary>
        [Fact]
        public void VendasPorLucroListaOsItensDoPedidoComOCusto()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 97806; DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = 97806", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, situacao, caixa) VALUES (@e, 1, 97806, 4, 1, '2019-11-12', TRUE, TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, desconto, frete) VALUES (@e, 1, 97806, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 10, 0.6, 0, 0)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_10_00");
            try
            {
                Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Chama(tela, "rbPedido_Click", tela, EventArgs.Empty);
                Campo<Control>(tela, "txtPedido").Text = "97806";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                string item = listagem.Split('\n').Single(l => l.Contains("| 97806 |"));
                Assert.Contains("| PARAFUSO SEXTAVADO 1/4 |", item);
                Assert.Contains("| 0,6 |", item);
                Assert.Contains("| FATURADOS | True | True | False | MARIA VENDEDORA | 1 |", item);
                Assert.Contains("| COMERCIAL CLIENTE LTDA |", item);
                Assert.EndsWith("| 0,25", item.TrimEnd());
                Assert.Contains("filtro = POR PEDIDO", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Products by cost centre (Pa_12_00): the material a centre took in and gave out in the period is listed per product, entries and exits side by side.</summary>
        [Fact]
        public void ProdutosPorCentroDeCustoSomaEntradasESaidas()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM centro_custo_m WHERE empresa_id = @e AND nrocomum IN (97807, 93201); DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 97807; DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 3 AND pedido = 97807;" +
                "DELETE FROM nota WHERE empresa_id = @e AND nota = 93201; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 93201", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, nrocomum, emissao, situacao) VALUES (@e, 3, 97807, 97807, '2019-12-02', TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, estoque_id, atualizou_estoque) VALUES (@e, 3, 97807, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 4, 12, 97807, TRUE);" +
                "INSERT INTO centro_custo_m (empresa_id, auxiliar, nrocomum, id_pedido, pedido, tipo, quantidade, valor, data) VALUES (@e, 2, 97807, 97807, 97807, 3, 4, 48, '2019-12-02'), (@e, 2, 97807, 97807, 97807, 2, 1, 12, '2019-12-02');" +
                // a second product, given out with cents, and also taken in through an invoice (93201)
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, estoque_id, atualizou_estoque) VALUES (@e, 3, 97807, 2, '0001', 'PARAFUSO SEXTAVADO 1/4', 10, 0.6, 93201, TRUE);" +
                "INSERT INTO centro_custo_m (empresa_id, auxiliar, nrocomum, id_pedido, pedido, tipo, quantidade, valor, data) VALUES (@e, 2, 97807, 93201, 97807, 3, 10, 6, '2019-12-02'), (@e, 2, 97807, 93201, 97807, 2, 3, 1.8, '2019-12-02'), (@e, 2, 93201, 93201, 0, 3, 5, 3, '2019-12-02');" +
                "INSERT INTO nota (empresa_id, uso, nota, modelo_nota, nrocomum, status, estornada) VALUES (@e, 2, 93201, 55, 93201, TRUE, FALSE);" +
                "INSERT INTO nota_item (empresa_id, uso, nota, modelo_nota, item, codigo, produto, quantidade, estoque_id) VALUES (@e, 2, 93201, 55, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 5, 93201)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_12_00");
            try
            {
                Campo<RadioButton>(tela, "rbTodos").Checked = true;
                Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2019, 12, 2);
                Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2019, 12, 2);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(tela);
                Assert.Contains("  2 | COMERCIAL | 0003 | ÓLEO LUBRIFICANTE 1L | 4 | 1 | 48 | 12", listagem);
                Assert.Contains("  2 | COMERCIAL | 0001 | PARAFUSO SEXTAVADO 1/4 | 15 | 3 | 9 | 1,8", listagem);
                Assert.Contains("nome_empresa = EMPRESA MODELO LTDA\n", listagem.Replace("\r", ""));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
            /// <summary>Production analysis (Pa_64_00): for a production order, each material's planned quantity and cost stand beside what the requisitions of that order consumed, with the difference.</summary>
        [Fact]
        public void AnaliseDeProducaoComparaOPrevistoComOConsumido()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND ((uso = 19 AND pedido = 97808) OR (uso = 3 AND pedido = 97809)); DELETE FROM pedido_item WHERE empresa_id = @e AND ((uso = 19 AND pedido = 97808) OR (uso = 3 AND pedido = 97809))", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, situacao) VALUES (@e, 19, 97808, '2019-12-09', TRUE);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, n_os, emissao, situacao) VALUES (@e, 3, 97809, 97808, '2019-12-10', TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, teto) VALUES (@e, 19, 97808, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 5, 12, 1);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, unidade_nro, quantidade, unitario) VALUES (@e, 3, 97809, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 5, 6, 12);" +
                // a service planned for 4 hours (desconto) and done in 5 (quantidade); a service the requisition took
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, desconto, unitario, teto) VALUES (@e, 19, 97808, 2, '0005', 'MÃO DE OBRA (HORA)', 'UN', 5, 4, 30, 7);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, unidade_nro, quantidade, unitario) VALUES (@e, 3, 97809, 2, '0007', 'SUPORTE TÉCNICO EM INFORMÁTICA', 'UN', 1, 2, 50)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_64_00");
            try
            {
                Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Campo<Control>(tela, "txtNumeroOP").Text = "97808";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                string material = listagem.Split('\n').Single(l => l.Contains("| 0003 |"));
                Assert.Contains("| 97808 |", material);
                // planned 5 at 60, consumed 6 at 72: one more, 12 dearer
                Assert.EndsWith("| 5 | 6 | 60 | 72 | 1 | 12", material.TrimEnd());
                // the service: planned 4 hours at 30, done 5: one more, 30 dearer; the service taken: as planned, at its price
                Assert.EndsWith("| 4 | 5 | 120 | 150 | 1 | 30", listagem.Split('\n').Single(l => l.Contains("| 0005 |")).TrimEnd());
                Assert.EndsWith("| 2 | 2 | 0 | 100 | 0 | 100", listagem.Split('\n').Single(l => l.Contains("| 0007 |")).TrimEnd());
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Production cost (Pa_69_00): for a production order, the planned cost of its materials (at average cost) stands beside the cost its requisitions consumed, in the listing and the chart.</summary>
        [Fact]
        public void CustoDeProducaoComparaOPrevistoComOReal()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND ((uso = 19 AND pedido IN (97810, 93410)) OR (uso = 3 AND pedido IN (97811, 93411))); DELETE FROM pedido_item WHERE empresa_id = @e AND ((uso = 19 AND pedido IN (97810, 93410)) OR (uso = 3 AND pedido IN (97811, 93411)))", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, situacao) VALUES (@e, 19, 97810, '2019-12-16', TRUE);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, n_os, emissao, situacao) VALUES (@e, 3, 97811, 97810, '2019-12-17', TRUE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, teto) VALUES (@e, 19, 97810, 1, '0004', 'CAIXA DE FERRAMENTAS', 'CX', 1, 149.9, 0), (@e, 19, 97810, 2, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 5, 12, 1);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, unidade_nro, quantidade, unitario) VALUES (@e, 3, 97811, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 'LT', 5, 6, 12)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_69_00");
            try
            {
                Campo<RadioButton>(tela, "rbOrdemProducao").Checked = true;
                Campo<Control>(tela, "txtNumeroOP").Text = "97810";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  0003 | ÓLEO LUBRIFICANTE 1L | 5 | 6 | 60 | 72 | 1 | 12 | LT | 97810", listagem);
                Assert.Contains("  Custo Previsto | 60 | 97810", listagem);
                Assert.Contains("  Custo Real | 72 | 97810", listagem);
                Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal").Close();

                // an order that finds no production order: an empty report
                Campo<Control>(tela, "txtNumeroOP").Text = "93499";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal").Close();

                // two orders of the day: each with its own costs; a planned material not taken, a material taken but not planned
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                    "INSERT INTO pedido (empresa_id, uso, pedido, emissao, situacao) VALUES (@e, 19, 93410, '2019-12-16', TRUE);" +
                    "INSERT INTO pedido (empresa_id, uso, pedido, n_os, emissao, situacao) VALUES (@e, 3, 93411, 93410, '2019-12-17', TRUE);" +
                    "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, teto) VALUES (@e, 19, 93410, 1, '0004', 'CAIXA DE FERRAMENTAS', 'CX', 1, 149.9, 0), (@e, 19, 93410, 2, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 10, 0.25, 1);" +
                    "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, unidade_nro, quantidade, unitario) VALUES (@e, 3, 93411, 1, '0002', 'PORCA SEXTAVADA 1/4', 'UN', 1, 3, 0.1)",
                    new NpgsqlParameter("e", Empresa)));
                Campo<RadioButton>(tela, "rbEmissao").Checked = true;
                Campo<DateTimePicker>(tela, "dtInicial").Value = new DateTime(2019, 12, 16);
                Campo<DateTimePicker>(tela, "dtFinal").Value = new DateTime(2019, 12, 16);
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  0001 | PARAFUSO SEXTAVADO 1/4 | 10 | 0 | 2,5 | 0 | -10 | -2,5 | UN | 93410", listagem);
                Assert.Contains("  0002 | PORCA SEXTAVADA 1/4 | 0 | 3 | 0 | 0,3 | 3 | 0,3 | UN | 93410", listagem);
                Assert.Contains("  Custo Previsto | 60 | 97810", listagem);
                Assert.Contains("  Custo Previsto | 2,5 | 93410", listagem);
                Assert.Contains("  Custo Real | 0,3 | 93410", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>Cost centre, expenses and income (Pa_74_00): a centre chosen in the tree prints its order's total, the centre's movements of the period and the balance left.</summary>
        [Fact]
        public void CentroDeCustoImprimeOPedidoEOsMovimentos()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 97812; DELETE FROM corrente WHERE empresa_id = @e AND nrocomum = 97812; DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 97812; DELETE FROM centro_custo WHERE empresa_id = @e AND auxiliar = 97812",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) SELECT @e, 97812, 'OBRA 97812', 1, record_id, 9 FROM centro_custo WHERE empresa_id = @e AND filho = 0;" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao, total_pedido) VALUES (@e, 1, 97812, 4, '2019-12-20', TRUE, 500);" +
                "INSERT INTO corrente (empresa_id, auxiliar_conta, nrocomum, valor, data, situacao, complemento) VALUES (@e, 43, 97812, 40, '2019-12-20', TRUE, 'CIMENTO');" +
                "INSERT INTO centro_custo_m (empresa_id, auxiliar, auxiliar_c, nrocomum, pedido, tipo, valor, data) VALUES (@e, 97812, 43, 97812, 97812, 2, 40, '2019-12-20')",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_74_00");
            try
            {
                Campo<DateTimePicker>(tela, "dtInicio").Value = new DateTime(2019, 12, 20);
                Campo<DateTimePicker>(tela, "dtFim").Value = new DateTime(2019, 12, 20);
                TreeView arvore = Campo<TreeView>(tela, "tvCentro");
                TreeNode obra = arvore.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => n.Text.Contains("OBRA 97812"));
                Chama(tela, "tvCentro_NodeMouseClick", arvore, new TreeNodeMouseClickEventArgs(obra, MouseButtons.Left, 1, 0, 0));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("total_pedido = 500,00", listagem);
                Assert.Contains("total_saldo = 500,00", listagem);
                Assert.Contains("numero_pedido = 97812", listagem);
                Assert.Contains("  20/12/2019 00:00:00 | 40 | CIMENTO | True | 0", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }
            /// <summary>
        /// Statement of production orders (Pa_24_00): an invoiced order of the period names the orders it gathers; each one's
        /// production order is listed with its product and quantity, the invoice that closed it, and its raw material with the purchase note.
        /// </summary>
        [Fact]
        public void ExtratoDeOrdensDeProducaoListaAOrdemDoPedidoFaturado()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND pedido IN (97813, 97814, 97815, 93201, 93202); DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 23 AND pedido IN (97815, 93202);" +
                "DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido IN (97813, 97814, 93201); DELETE FROM mensagens WHERE empresa_id = @e AND tipo = 20 AND numero = 97813",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, situacao, total_pedido) VALUES (@e, 1, 97813, 4, '2019-12-23', '2019-12-23', TRUE, 300), (@e, 1, 97814, 4, '2019-12-02', '2019-12-20', TRUE, 300), (@e, 23, 97815, 4, '2019-12-03', '2019-12-18', TRUE, 2);" +
                "INSERT INTO mensagens (empresa_id, tipo, numero, descricao) VALUES (@e, 20, 97813, '97814;93201;');" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, nome_conta, convenio_id, valor) VALUES (@e, 1, 97813, 1, 97813, 'PRENSA 2', 0, 300), (@e, 1, 97814, 1, 0, '', 97815, 300);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, teto, tipo, decimaisq, n_os) VALUES " +
                "(@e, 23, 97815, 1, '0004', 'CAIXA DE FERRAMENTAS', 2, 1, 1, 2, 0), (@e, 23, 97815, 2, '0003', 'ÓLEO LUBRIFICANTE 1L', 3, 9, 1, 4, 0), (@e, 23, 97815, 3, '0003', 'ÓLEO LUBRIFICANTE 1L', 3, 7, 1, 4, 4321);" +
                // a second order of the invoice (93201), with its own production order (93202) of another product
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, situacao, total_pedido) VALUES (@e, 1, 93201, 4, '2019-12-02', '2019-12-20', TRUE, 50), (@e, 23, 93202, 4, '2019-12-04', '2019-12-19', TRUE, 5);" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, nome_conta, convenio_id, valor) VALUES (@e, 1, 93201, 1, 0, '', 93202, 50);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, teto, tipo, decimaisq, n_os) VALUES (@e, 23, 93202, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 5, 1, 1, 2, 0)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_24_00");
            try
            {
                Campo<DateTimePicker>(tela, "dtInicial").Value = new DateTime(2019, 12, 23);
                Campo<DateTimePicker>(tela, "dtFinal").Value = new DateTime(2019, 12, 23);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                string listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  97815 | 97815 | 03/12/2019 00:00:00 | 18/12/2019 00:00:00 | 2 | 0004-CAIXA DE FERRAMENTAS | 97813 | PRENSA 2 | 97813 |", listagem);
                Assert.Contains("  97815 | 0003 | ÓLEO LUBRIFICANTE 1L | 3 |", listagem);
                Assert.Contains("| 97813 | 4321 |", listagem);
                Assert.Contains("  93202 | 93202 | 04/12/2019 00:00:00 | 19/12/2019 00:00:00 | 5 | 0001-PARAFUSO SEXTAVADO 1/4 | 97813 | PRENSA 2 | 97813 |", listagem);

                // filtered by the product 0004: only its production order is listed
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                Campo<CheckBox>(tela, "ckProduto").Checked = true;
                Campo<Control>(tela, "txtCodigo").Text = "0004";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Assert.Empty(avisos);
                listagem = Padrao3.ListagemDoDialogo(Application.OpenForms.Cast<Form>().Single(f => f.Name == "relatorios_crystal"));
                Assert.Contains("  97815 | 97815 |", listagem);
                Assert.DoesNotContain("93202 |", listagem);
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }

        /// <summary>
        /// Exporting (Pa_05_00): the orders of the period closed are written to the text file of the output folder: one with its
        /// note (modelo 9) as its note record (001) with the client, seller, CFOP and totals, its items (002), its instalment (003) and
        /// its receipt (006, negative); one without
        /// a note as its order record (004) with its value once and its items (005); then 007.
        /// </summary>
        [Fact]
        public void ExportacaoGravaONotaEItensNoArquivo()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "DELETE FROM pedido WHERE empresa_id = @e AND pedido = 97830; DELETE FROM nota WHERE empresa_id = @e AND nota = 97830; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 97830;" +
                "DELETE FROM pedido_item WHERE empresa_id = @e AND pedido = 97831; DELETE FROM pedido WHERE empresa_id = @e AND pedido = 97831; DELETE FROM caixa_movimento WHERE empresa_id = @e AND pedido IN (97830, 97831);" +
                "DELETE FROM comissao WHERE empresa_id = @e AND pedido = 97830; DELETE FROM corrente WHERE titulo IN (SELECT record_id FROM titulos WHERE empresa_id = @e AND titulo = 97830); DELETE FROM titulos WHERE empresa_id = @e AND titulo = 97830", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, pedido_original, cliente_id, vendedor, emissao, lancamento, situacao, caixa, possui_nota) VALUES (@e, 1, 97830, '97830', 4, 1, '2019-04-10', '2019-04-10', TRUE, TRUE, TRUE);" +
                "INSERT INTO nota (empresa_id, uso, nota, modelo_nota, pedido, cliente_id, data_emissao, cfop, mercadoria, total, base_icms) VALUES (@e, 1, 97830, 9, 97830, 4, '2019-04-10', '5102', 60, 60, 60);" +
                "INSERT INTO nota_item (empresa_id, uso, nota, modelo_nota, item, codigo, produto, quantidade, unitario, status) VALUES (@e, 1, 97830, 9, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 100, 0.6, TRUE), (@e, 1, 97830, 9, 2, '0002', 'PORCA SEXTAVADA 1/4', 10, 0.3, TRUE);" +
                "INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, modelo_nota, parcela, valor, vencimento, data, titulo) VALUES (@e, 1, 97830, 97830, 9, 1, 60, '2019-05-10', '2019-04-10', 97830), (@e, 1, 97831, 0, 0, 1, 6, '2019-05-10', '2019-04-10', NULL);" +
                // the seller's commission on the first item only, and the instalment received
                "INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, total) VALUES (@e, 97830, '0001', 7, 3);" +
                "INSERT INTO titulos (empresa_id, titulo, baixas) VALUES (@e, 97830, 1); INSERT INTO corrente (empresa_id, titulo, data, valor) SELECT @e, record_id, '2019-04-15', 60 FROM titulos WHERE empresa_id = @e AND titulo = 97830;" +
                // an order closed without a note, of two items
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, lancamento, situacao, caixa, possui_nota) VALUES (@e, 1, 97831, 4, 1, '2019-04-10', '2019-04-10', TRUE, TRUE, FALSE);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, status) VALUES (@e, 1, 97831, 1, '0002', 'PORCA SEXTAVADA 1/4', 10, 0.3, TRUE), (@e, 1, 97831, 2, '0001', 'PARAFUSO SEXTAVADO 1/4', 5, 0.6, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exporta_97830_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            Form tela = Abre("Pa_05_00");
            try
            {
                Campo<RadioButton>(tela, "radioButton_financeiro").Checked = true;
                Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = new DateTime(2019, 4, 10);
                Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = new DateTime(2019, 4, 10);
                Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty);
                Campo<Control>(tela, "txt_path_saida").Text = pasta;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_gerar_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("gerado com sucesso")), string.Join("\n", avisos));
                string[] linhas = System.IO.File.ReadAllLines(System.IO.Directory.GetFiles(pasta, "*.txt").Single());
                Assert.StartsWith("00109783010042019" + "45997418000153" + "00011144477735" + "00000300", linhas[0]); // the seller of the first item
                Assert.Contains("5102000060000000" + "00006000" + "00006000", linhas[0]);
                Assert.Equal(new[] { "0020978300000000001" + "010000" + "00000060" + "0000" + "0000", "0020978300000000002" + "001000" + "00000030" + "0000" + "0000" }, linhas.Skip(1).Take(2).OrderBy(l => l).ToArray());
                Assert.StartsWith("003097830011005201900006000", linhas[3]);
                Assert.Equal("0060978300115042019" + "-0006000", linhas[4]);
                Assert.StartsWith("00409783110042019" + "45997418000153", linhas[5]);
                Assert.Contains("00000600" + "00000600", linhas[5]); // the order's value once, not once per item
                Assert.Equal(new[] { "0050978310000000001" + "000500" + "00000060" + "0000" + "0000", "0050978310000000002" + "001000" + "00000030" + "0000" + "0000" }, linhas.Skip(6).Take(2).OrderBy(l => l).ToArray());
                Assert.Equal("007", linhas[8]);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
                System.IO.Directory.Delete(pasta, true);
            }
        }

        /// <summary>NCM lookup (Ge_31_40 from the product register Ge_31_00): the NCM found by the digits typed and double-clicked goes to the product's NCM.</summary>
        [Fact]
        public void ConsultaDeNCMLevaONCMAoProduto()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM classificacao_fiscal WHERE codigo = '97839999'");
            limpa();
            banco.RetornaUpdate("INSERT INTO classificacao_fiscal (empresa_id, codigo, uf, tipo) VALUES (1, '97839999', 'SP', 0)");
            Form tela = Abre("Ge_31_00");
            string peloCabecalho = null;
            try
            {
                NoDialogo("Ge_31_40", ncm =>
                {
                    // a double click on the column header takes no code
                    Chama(ncm, "gridNCM_CellDoubleClick", Campo<DataGridView>(ncm, "gridNCM"), new DataGridViewCellEventArgs(0, -1));
                    peloCabecalho = Campo<Control>(tela, "txtClassificacaoFiscal").Text;
                    Campo<Control>(ncm, "txtNCM").Text = "9783";
                    DataGridView grade = Campo<DataGridView>(ncm, "gridNCM");
                    int linha = grade.CurrentCell.RowIndex;
                    Chama(ncm, "gridNCM_CellClick", grade, new DataGridViewCellEventArgs(0, linha));
                    Chama(ncm, "gridNCM_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, linha));
                }, () => Campo<Button>(tela, "btnNCM").PerformClick());
                Assert.Equal("97839999", Campo<Control>(tela, "txtClassificacaoFiscal").Text);
                Assert.Equal("", peloCabecalho);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    }
}
