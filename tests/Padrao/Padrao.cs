using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 007_padrao, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Padrao
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Currency table (Pa_28_00): a new rate is saved as codes (de 2 → para 1); the same currency twice is refused.</summary>
        [Fact]
        public void TabelaDeMoedasGravaACotacaoERecusaAMoedaRepetida()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM moedas WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_28_00");
            try
            {
                DataTable moedas = Campo<DataTable>(tela, "dtMoedas");
                Campo<ToolStripButton>(tela, "btnNovaMoeda").PerformClick();
                moedas.Rows[0]["de"] = "2 - DÓLAR(US$)";
                moedas.Rows[0]["valor"] = 5.25;
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnSalvar").PerformClick());
                DataTable gravadas = Consulta("SELECT de, para, valor FROM moedas WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravadas.Rows.Count);
                Assert.Equal(2, Convert.ToInt32(gravadas.Rows[0]["de"]));
                Assert.Equal(1, Convert.ToInt32(gravadas.Rows[0]["para"]));
                Assert.Equal(5.25, Convert.ToDouble(gravadas.Rows[0]["valor"]), 4);

                // the dollar again: refused, nothing written
                Campo<ToolStripButton>(tela, "btnNovaMoeda").PerformClick();
                moedas.Rows[moedas.Rows.Count - 1]["de"] = "2 - DÓLAR(US$)";
                moedas.Rows[moedas.Rows.Count - 1]["valor"] = 5.30;
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btnSalvar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("não pode se repetir"));
                Assert.Equal(1, Consulta("SELECT * FROM moedas WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Cost centres (Ge_57_00): clicking a centre opens it (Ge_57_10), where a subcentre is added under it with the next auxiliary.</summary>
        [Fact]
        public void CentroDeCustoIncluiUmSubcentroNoCentroClicado()
        {
            Form tela = Abre("Ge_57_00");
            try
            {
                TreeView arvore = Campo<TreeView>(tela, "treeView_estrutura");
                TreeNode raiz = arvore.Nodes[0];
                int pai = Convert.ToInt32(raiz.Tag);
                long maior = Convert.ToInt64(Consulta("SELECT MAX(auxiliar) AS m FROM centro_custo WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0]["m"]);
                long ultimo = Convert.ToInt64(Consulta("SELECT MAX(record_id) AS m FROM centro_custo", new NpgsqlParameter[0]).Rows[0]["m"]);
                NoDialogo("Ge_57_10", d =>
                {
                    Campo<TextBox>(d, "txtNovo").Text = "MANUTENÇÃO";
                    Campo<Button>(d, "btnAdicionar").PerformClick();
                }, () => Chama(tela, "treeView_estrutura_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(raiz, MouseButtons.Left, 1, 0, 0)));
                DataTable novo = Consulta("SELECT descricao, auxiliar, filho FROM centro_custo WHERE empresa_id = @e AND record_id > @r",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("r", (int)ultimo));
                Assert.Equal(1, novo.Rows.Count);
                Assert.Equal("MANUTENÇÃO", novo.Rows[0]["descricao"]);
                Assert.Equal(pai, Convert.ToInt32(novo.Rows[0]["filho"]));
                Assert.Equal(maior + 1, Convert.ToInt64(novo.Rows[0]["auxiliar"]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// NCM register (Pa_30_00): a new NCM of a state is saved with its rates; saving the same NCM and state again
        /// updates that row (no second row).
        /// </summary>
        [Fact]
        public void CadastroDeNCMGravaEAtualizaOMesmoNCMDoEstado()
        {
            Form tela = Abre("Pa_30_00");
            try
            {
                Action salva = () =>
                {
                    Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                    Campo<TextBox>(tela, "txtNCMAdd").Text = "84713012";
                    Campo<ComboBox>(tela, "cbUFAdd").SelectedItem = "SP";
                    Campo<ComboBox>(tela, "cbTipoAdd").SelectedItem = "0";
                    Campo<TextBox>(tela, "txtAliquotaImp").Text = "0,00";
                    Campo<TextBox>(tela, "txtAliquotaEst").Text = "18,00";
                    Campo<TextBox>(tela, "txtAliquotaMun").Text = "0,00";
                    Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvaNCM").PerformClick());
                };
                Campo<TextBox>(tela, "txtAliquotaFed").Text = "13,45";
                new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM classificacao_fiscal WHERE codigo = '84713012'"));
                salva();
                DataTable ncm = Consulta("SELECT percentual, aliq_estadual FROM classificacao_fiscal WHERE codigo = '84713012' AND uf = 'SP'");
                Assert.Equal(1, ncm.Rows.Count);
                Assert.Equal(13.45, Convert.ToDouble(ncm.Rows[0]["percentual"]), 2);
                Assert.Equal(18.0, Convert.ToDouble(ncm.Rows[0]["aliq_estadual"]), 2);

                Campo<TextBox>(tela, "txtAliquotaFed").Text = "15,10";
                salva();
                ncm = Consulta("SELECT percentual FROM classificacao_fiscal WHERE codigo = '84713012' AND uf = 'SP'");
                Assert.Equal(1, ncm.Rows.Count);
                Assert.Equal(15.10, Convert.ToDouble(ncm.Rows[0]["percentual"]), 2);

                // listed by its code, its delete cell clicked and the question cancelled: nothing is removed
                int gravados = Consulta("SELECT * FROM classificacao_fiscal WHERE codigo = '84713012'").Rows.Count;
                Control codigo = Campo<Control>(tela, "txtNCM");
                codigo.Text = "84713012";
                Chama(tela, "txtCFOP_PreviewKeyDown", codigo, new PreviewKeyDownEventArgs(Keys.Enter));
                DataGridView grade = Campo<DataGridView>(tela, "gridNCMS");
                System.Drawing.Rectangle excluir = grade.GetCellDisplayRectangle(Campo<DataGridViewColumn>(tela, "colExcluir").Index, 0, false);
                Respondendo(DialogResult.Cancel, () => Janelas.Clica(grade, new System.Drawing.Point(excluir.X + excluir.Width / 2, excluir.Y + excluir.Height / 2), false));
                Assert.Equal(gravados, Consulta("SELECT * FROM classificacao_fiscal WHERE codigo = '84713012'").Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Product structure report (Pa_23_00): with the layer box left empty every layer is listed (0004 → 0001 → 0002);
        /// with 1 layer only the direct components.
        /// </summary>
        [Fact]
        public void EstruturaDeProdutosListaAsCamadasPedidas()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM produtos_receita WHERE empresa_id = @e AND codigo IN ('0004', '0001')", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO produtos_receita (empresa_id, codigo, componente, quantidade, custo, tipo) VALUES (@e, '0004', '0001', 4, 0.25, 1), (@e, '0001', '0002', 2, 0.10, 1)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_23_00");
            try
            {
                Func<string, int> porcas = camadas =>
                {
                    Campo<TextBox>(tela, "txtLimite").Text = camadas;
                    string listagem = Financeiro2.RelatorioAberto(Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnRelatorio").PerformClick()));
                    return listagem.Split('\n').Count(l => l.Contains("PORCA SEXTAVADA"));
                };
                // 0002 under 0001 (layer 1) and under 0004 (layer 2)
                Assert.Equal(2, porcas(""));
                Assert.Equal(1, porcas("1"));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Branches (Ge_04_40): the head office and a branch chosen in the registration search are linked (the branch's
        /// matriz) and listed; removing it from the list unlinks it.
        /// </summary>
        [Fact]
        public void FiliaisLigaAFilialAMatrizERemoveOVinculo()
        {
            Form tela = Abre("Ge_04_40");
            try
            {
                Action<string> escolhe = nome => NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = nome;
                    Chama(d, "Escolher");
                }, () => Campo<Button>(tela, nome == "EMPRESA MODELO" ? "btn_busca_matriz" : "btn_busca_filial").PerformClick());
                escolhe("EMPRESA MODELO");
                escolhe("COMERCIAL CLIENTE");
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_add_filial").PerformClick());

                Assert.Equal(1, Convert.ToInt32(Consulta("SELECT matriz FROM diversos WHERE record_id = 4").Rows[0]["matriz"]));
                DataGridView filiais = Campo<DataGridView>(tela, "gridFiliais");
                DataGridViewRow linha = filiais.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colID"].Value) == 4);

                filiais.CurrentCell = linha.Cells["colDel"];
                Respondendo(DialogResult.OK, () => Chama(tela, "gridFiliais_CellClick", filiais, new DataGridViewCellEventArgs(filiais.Columns["colDel"].Index, linha.Index)));
                Assert.Equal(0, Convert.ToInt32(Consulta("SELECT matriz FROM diversos WHERE record_id = 4").Rows[0]["matriz"]));
                Assert.DoesNotContain(filiais.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["colID"].Value) == 4);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Users (Ge_08_00): a new user of the chosen company is saved with its password; renaming it carries its menus
        /// (empresa_menu_item) to the new name.
        /// </summary>
        [Fact]
        public void UsuariosCriaOUsuarioEAoRenomearLevaOsMenus()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM empresa_senhas WHERE usuario IN ('TESTE_P2', 'TESTE_P2B')",
                "DELETE FROM empresa_menu_item WHERE usuario IN ('TESTE_P2', 'TESTE_P2B')"
            });
            Form tela = Abre("Ge_08_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "EMPRESA MODELO";
                    Chama(d, "Escolher");
                }, () => Campo<Button>(tela, "btnTitular").PerformClick());
                Campo<Button>(tela, "btnNovo").PerformClick();
                DataGridView grade = Campo<DataGridView>(tela, "gridPedidos");
                DataTable usuarios = Campo<DataTable>(tela, "dtUsuarios");
                DataRow novo = usuarios.Rows[usuarios.Rows.Count - 1];
                novo["usuario"] = "TESTE_P2";
                novo["senha"] = "1234";
                Action salva = () =>
                {
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["usuarioDataGridViewTextBoxColumn"].Value.ToString().Trim().StartsWith("TESTE_P2"));
                    grade.CurrentCell = linha.Cells[1];
                    Respondendo(DialogResult.OK, () => Chama(tela, "gridPedidos_CellClick", grade, new DataGridViewCellEventArgs(1, linha.Index)));
                };
                salva();
                DataTable gravado = Consulta("SELECT senha, empresa_id FROM empresa_senhas WHERE usuario = 'TESTE_P2'");
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal("1234", gravado.Rows[0]["senha"].ToString().Trim());
                Assert.Equal(Empresa, Convert.ToInt32(gravado.Rows[0]["empresa_id"]));

                // the user gets a menu, then is renamed on the screen
                new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                    "INSERT INTO empresa_menu_item (empresa_id, usuario, menu_item, status) VALUES (@e, 'TESTE_P2', 1, TRUE)", new NpgsqlParameter("e", Empresa)));
                usuarios.Select("usuario = 'TESTE_P2'").Single()["usuario"] = "TESTE_P2B";
                salva();
                Assert.Equal(0, Consulta("SELECT * FROM empresa_senhas WHERE usuario = 'TESTE_P2'").Rows.Count);
                Assert.Equal(1, Consulta("SELECT * FROM empresa_senhas WHERE usuario = 'TESTE_P2B'").Rows.Count);
                Assert.Equal(1, Consulta("SELECT * FROM empresa_menu_item WHERE usuario = 'TESTE_P2B'").Rows.Count);
            }
            finally
            {
                Fecha(tela);
                new Mestre.classes.comandos_sql().RetornaUpdate(new System.Collections.Generic.List<string>
                {
                    "DELETE FROM empresa_senhas WHERE usuario IN ('TESTE_P2', 'TESTE_P2B')",
                    "DELETE FROM empresa_menu_item WHERE usuario IN ('TESTE_P2', 'TESTE_P2B')"
                });
            }
        }

        /// <summary>
        /// Clients (Ge_04_00): a new CNPJ typed with its name, address and contacts is saved as a client of the company (diversos,
        /// its main address and contacts, empresa_clientes); cloning it (Ge_04_70) registers another document with the same address.
        /// </summary>
        [Fact]
        public void CadastroDeClienteGravaONovoClienteEOClone()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM diversos_enderecos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN ('97820000000120', '97821000000121'));" +
                "DELETE FROM diversos_contatos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN ('97820000000120', '97821000000121'));" +
                "DELETE FROM empresa_clientes WHERE cliente_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN ('97820000000120', '97821000000121'));" +
                "DELETE FROM diversos WHERE cgc_cic IN ('97820000000120', '97821000000121')");
            limpa();
            Form tela = Abre("Ge_04_00");
            try
            {
                Control documento = Campo<Control>(tela, "txtCgcCic");
                documento.Text = "97820000000120";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", documento, new System.ComponentModel.CancelEventArgs()));
                Campo<Control>(tela, "txtNome").Text = "CLIENTE NOVO 97820 LTDA";
                Campo<ComboBox>(tela, "cbVinculo").SelectedValue = 1;
                Campo<Control>(tela, "txtCep").Text = "13010000";
                Campo<Control>(tela, "txtEndereco").Text = "RUA NOVA";
                Campo<Control>(tela, "txtNumero").Text = "97";
                Campo<Control>(tela, "txtBairro").Text = "CENTRO";
                Campo<ComboBox>(tela, "cbEstado").SelectedValue = "SP";
                Chama(tela, "comboCidade_Click", tela, EventArgs.Empty);
                ComboBox cidade = Campo<ComboBox>(tela, "cbCidade");
                cidade.SelectedIndex = cidade.FindStringExact("CAMPINAS");
                Campo<Control>(tela, "txtFone").Text = "1932329782";
                Campo<Control>(tela, "txtEmail").Text = "novo@cliente97820.com.br";
                Button salvar = Campo<Button>(tela, "tbrSalvarDados");
                Assert.True(salvar.Enabled);
                var avisos = Respondendo(DialogResult.OK, () => salvar.PerformClick());
                Assert.Contains(avisos, a => a.Contains("atualizados"));
                DataTable cliente = Consulta("SELECT d.record_id, d.nome, d.razao, e.cidade, e.estado, e.cep, ec.tipo_cadastro, ec.vencimento FROM diversos d " +
                    "JOIN diversos_enderecos e ON e.empresa_id = d.record_id AND e.tipo_endereco = 1 JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = @e WHERE d.cgc_cic = '97820000000120'",
                    new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, cliente.Rows.Count);
                Assert.Equal("CLIENTE NOVO 97820 LTDA", cliente.Rows[0]["nome"]);
                Assert.Equal(2, Convert.ToInt32(cliente.Rows[0]["razao"]));
                Assert.Equal("CAMPINAS|SP|13010000", cliente.Rows[0]["cidade"] + "|" + cliente.Rows[0]["estado"] + "|" + cliente.Rows[0]["cep"]);
                Assert.Equal(1, Convert.ToInt32(cliente.Rows[0]["tipo_cadastro"]));
                Assert.Equal(new[] { "1:1932329782", "3:novo@cliente97820.com.br" }, Consulta("SELECT tipo || ':' || descricao AS c FROM diversos_contatos WHERE empresa_id = @d AND local = 1 ORDER BY tipo",
                    new NpgsqlParameter("d", Convert.ToInt32(cliente.Rows[0]["record_id"]))).Rows.Cast<DataRow>().Select(r => r["c"].ToString()).ToArray());

                // the existing registration, typed again in a new screen: its city is shown, and it saves with a new e-mail
                Fecha(tela);
                tela = Abre("Ge_04_00");
                documento = Campo<Control>(tela, "txtCgcCic");
                documento.Text = "97820000000120";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", documento, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal("CAMPINAS", Campo<ComboBox>(tela, "cbCidade").Text);
                salvar = Campo<Button>(tela, "tbrSalvarDados");
                Campo<Control>(tela, "txtEmail").Text = "outro@cliente97820.com.br";
                Assert.Contains(Respondendo(DialogResult.OK, () => salvar.PerformClick()), a => a.Contains("atualizados"));
                Assert.Equal(1, Consulta("SELECT * FROM diversos_contatos WHERE descricao = 'outro@cliente97820.com.br'").Rows.Count);
                Assert.Equal(1, Convert.ToInt32(Consulta("SELECT tipo_cadastro FROM empresa_clientes WHERE cliente_id = @d", new NpgsqlParameter("d", Convert.ToInt32(cliente.Rows[0]["record_id"]))).Rows.Cast<DataRow>().Single()[0]));

                // its financial record (Fi_01_00), asked for twice, opens once in the main window
                Control ficha = Campo<Control>(tela, "btnFichaFinanceira");
                Assert.True(ficha.Enabled);
                Respondendo(DialogResult.OK, () => Chama(tela, "btnTOP10_Click", ficha, EventArgs.Empty));
                Respondendo(DialogResult.OK, () => Chama(tela, "btnTOP10_Click", ficha, EventArgs.Empty));
                Form[] fichas = Application.OpenForms.Cast<Form>().Where(f => f.Name == "Fi_01_00").ToArray();
                foreach (Form f in fichas) Fecha(f);
                Assert.Single(fichas);
                Assert.NotNull(fichas[0].MdiParent);

                // the clone: another document, same address and contacts
                Padrao3.NosDialogos(new System.Collections.Generic.Dictionary<string, Action<Form>>
                {
                    ["Ge_04_70"] = clone =>
                    {
                        Chama(clone, "btnInserirImagem_Click", clone, EventArgs.Empty);
                        DataRow novo = Campo<DataTable>(clone, "dtClientes").Rows[0];
                        novo["cnpj"] = "97821000000121";
                        novo["nome"] = "CLONE 97821 LTDA";
                        Chama(clone, "tbrSalvarClientes_Click", clone, EventArgs.Empty);
                    },
                }, DialogResult.Yes, () => Campo<Button>(tela, "btnClonar").PerformClick());
                DataTable clonado = Consulta("SELECT e.cidade, e.endereco, ec.tipo_cadastro FROM diversos d JOIN diversos_enderecos e ON e.empresa_id = d.record_id AND e.tipo_endereco = 1 " +
                    "JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = @e WHERE d.cgc_cic = '97821000000121'", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, clonado.Rows.Count);
                Assert.Equal("CAMPINAS|RUA NOVA|1", clonado.Rows[0]["cidade"] + "|" + clonado.Rows[0]["endereco"] + "|" + clonado.Rows[0]["tipo_cadastro"]);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>A rural producer (Ge_04_00, a CPF of activity 9): its producer's registration is kept when the person is saved again.</summary>
        [Fact]
        public void ProdutorRuralMantemAInscricaoAoGravarDeNovo()
        {
            var banco = new Mestre.classes.comandos_sql();
            const string sub = "(SELECT record_id FROM diversos WHERE cgc_cic = '92800000120')";
            Action limpa = () => banco.RetornaUpdate("DELETE FROM diversos_enderecos WHERE empresa_id IN " + sub + "; DELETE FROM diversos_contatos WHERE empresa_id IN " + sub +
                "; DELETE FROM diversos_fisica WHERE empresa_id IN " + sub + "; DELETE FROM diversos_juridica WHERE empresa_id IN " + sub +
                "; DELETE FROM empresa_clientes WHERE cliente_id IN " + sub + "; DELETE FROM diversos WHERE cgc_cic = '92800000120'");
            limpa();
            Form tela = null;
            try
            {
                for (int vez = 0; vez < 2; vez++)
                {
                    tela = Abre("Ge_04_00");
                    Control documento = Campo<Control>(tela, "txtCgcCic");
                    documento.Text = "92800000120";
                    Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", documento, new System.ComponentModel.CancelEventArgs()));
                    if (vez == 0)
                    {
                        Campo<Control>(tela, "txtNome").Text = "PRODUTOR 92800";
                        Campo<ComboBox>(tela, "cbVinculo").SelectedValue = 1;
                        Campo<ComboBox>(tela, "cbAtividade").SelectedValue = 9;
                        Campo<Control>(tela, "txtInsricaoProdRural").Text = "928000";
                        Campo<Control>(tela, "txtCep").Text = "13010000";
                        Campo<Control>(tela, "txtEndereco").Text = "SITIO 92800";
                        Campo<Control>(tela, "txtNumero").Text = "1";
                        Campo<Control>(tela, "txtBairro").Text = "RURAL";
                        Campo<ComboBox>(tela, "cbEstado").SelectedValue = "SP";
                        Chama(tela, "comboCidade_Click", tela, EventArgs.Empty);
                        ComboBox cidade = Campo<ComboBox>(tela, "cbCidade");
                        cidade.SelectedIndex = cidade.FindStringExact("CAMPINAS");
                    }
                    Assert.Contains(Respondendo(DialogResult.OK, () => Campo<Button>(tela, "tbrSalvarDados").PerformClick()), a => a.Contains("atualizados"));
                    Assert.Equal(new object[] { "928000" }, Consulta("SELECT inscricao_estadual FROM diversos_juridica WHERE empresa_id IN " + sub).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
                    Fecha(tela);
                    tela = null;
                }
            }
            finally
            {
                if (tela != null) Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// The issuer of an entry NF-e (Df_01_00, its row double clicked, "cadastrar" answered yes) opens the client registration
        /// (Ge_04_00) filled from the XML, its city chosen among the state's cities, and it saves as typed.
        /// </summary>
        [Fact]
        public void EmitenteDaNotaDeEntradaAbreOCadastroComACidade()
        {
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "emitente_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "nfe97822.xml"), "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe versao=\"4.00\" Id=\"NFe35261297822000000122550010000978221000978220\">" +
                "<ide><serie>1</serie><nNF>97822</nNF><dEmi>2026-12-10</dEmi></ide><emit><CNPJ>97822000000122</CNPJ><xNome>EMITENTE 97822 LTDA</xNome><enderEmit><xLgr>RUA DO EMITENTE</xLgr>" +
                "<nro>978</nro><xBairro>CENTRO</xBairro><cMun>3509502</cMun><xMun>CAMPINAS</xMun><UF>SP</UF><CEP>13010000</CEP><fone>1932329782</fone></enderEmit><IE>244999999999</IE></emit>" +
                "<dest><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome></dest><total><ICMSTot><vNF>10.00</vNF></ICMSTot></total></infNFe></NFe><protNFe><infProt><nProt>135260000097822</nProt></infProt></protNFe></nfeProc>");
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM diversos_enderecos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '97822000000122');" +
                "DELETE FROM diversos_contatos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '97822000000122');" +
                "DELETE FROM empresa_clientes WHERE cliente_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '97822000000122'); DELETE FROM diversos WHERE cgc_cic = '97822000000122'");
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @p WHERE empresa_id = @e AND item = 45",
                new NpgsqlParameter("p", pasta), new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Df_01_00");
            try
            {
                DataGridView notas = Campo<DataGridView>(tela, "grid31");
                notas.CurrentCell = notas.Rows[0].Cells[0];
                Respondendo(DialogResult.Yes, () => Chama(tela, "grid31_CellDoubleClick", notas, new DataGridViewCellEventArgs(0, 0)));
                Form cadastro = Mestre.Ge_00_00.mestre.MdiChildren.Single(f => f.Name == "Ge_04_00");
                Assert.Equal("RUA DO EMITENTE|SP|CAMPINAS", Campo<Control>(cadastro, "txtEndereco").Text + "|" + Campo<ComboBox>(cadastro, "cbEstado").Text + "|" + Campo<ComboBox>(cadastro, "cbCidade").Text);
                Assert.Contains(Respondendo(DialogResult.OK, () => Campo<Button>(cadastro, "tbrSalvarDados").PerformClick()), a => a.Contains("atualizados"));
                Assert.Equal("CAMPINAS", Consulta("SELECT e.cidade FROM diversos d JOIN diversos_enderecos e ON e.empresa_id = d.record_id AND e.tipo_endereco = 1 WHERE d.cgc_cic = '97822000000122'").Rows[0][0]);
            }
            finally
            {
                Fecha(tela);
                limpa();
                System.IO.Directory.Delete(pasta, true);
            }
        }
    }
}
