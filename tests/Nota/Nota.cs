using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 005_nota: the NFS-e report through its screen, and the RPS XML the NFS-e emission builds.</summary>
    [Collection("Banco")]
    public class Nota
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        internal static void Executa(string sql, params NpgsqlParameter[] p)
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(sql, p));
        }

        private static void RPS(int rps, int nfse, bool status)
        {
            Executa("INSERT INTO nota (empresa_id, nota, numero, uso, modelo_nota, data_emissao, cliente_id, servico, total, iss, status, estornada) " +
                    "VALUES (@e, @rps, @nfse, 12, 12, @hoje, 3, 1000, 950, 50, @status, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("rps", rps), new NpgsqlParameter("nfse", nfse),
                new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("status", status));
        }

        /// <summary>NFS-e report (Ns_03_00): "transmitidas" of the period lists the issued NFS-e (numero &gt; 0, not cancelled) in Ns_03_10.</summary>
        [Fact]
        public void RelatorioDeNFSeListaAsTransmitidasDoPeriodo()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 12", new NpgsqlParameter("e", Empresa));
            RPS(9101, 7001, true);
            RPS(9102, 7002, false);
            RPS(9103, 0, true);
            Form tela = Abre("Ns_03_00");
            try
            {
                Campo<RadioButton>(tela, "radioTransmitidas").Checked = true;
                Campo<DateTimePicker>(tela, "dateInicial").Value = DateTime.Today;
                Campo<DateTimePicker>(tela, "dateFinal").Value = DateTime.Today;
                DataTable listadas = null;
                NoDialogo("Ns_03_10", d =>
                {
                    listadas = Campo<DataSet>(d, "dts3").Tables["nota"].Copy();
                    d.Close();
                }, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.NotNull(listadas);
                Assert.Single(listadas.Rows);
                Assert.Equal(7001, Convert.ToInt32(listadas.Rows[0]["numero"]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Invoice search (Nt_07_10): by access key it finds the issued NF-e (uso 6, modelo 9); a key that is not 44 digits is refused.</summary>
        [Fact]
        public void PesquisaDeNotaPelaChaveDeAcesso()
        {
            const string chave = "35261211222333000181550010000881231000881234";
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nfe_chave_acesso = @c", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", chave));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, nfe_chave_acesso, status, estornada) VALUES (@e, 88123, 6, 9, @hoje, 3, @c, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", chave));
            Form tela = Abre("Nt_07_10");
            try
            {
                Campo<RadioButton>(tela, "rbChave").Checked = true;
                TextBox txt = Campo<TextBox>(tela, "txtChaveNota");
                txt.Text = chave.Substring(0, 40);
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("44 caracteres"));
                txt.Text = chave;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                var achadas = Campo<BindingSource>(tela, "bsNotas").List.Cast<DataRowView>().ToList();
                Assert.Equal(1, achadas.Count);
                Assert.Equal(88123, Convert.ToInt32(achadas[0]["nota"]));
                Assert.Equal("JOÃO DA SILVA", achadas[0]["cliente"].ToString());
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS emission (Ns_04_00): a service for a taker is saved as the next RPS (parameter 39) with ISS withheld and the
        /// net value, its item and its XML; an RPS not yet sent can then be reversed (estornado).
        /// </summary>
        [Fact]
        public void EmissaoDeRPSGravaONumeroSeguinteEEstorna()
        {
            int ultimo = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
            Form tela = Abre("Ns_04_00");
            try
            {
                tela.GetType().GetField("GeradorXML").SetValue(tela, 1);
                Chama(tela, "CarregaTomador", 3);
                Campo<ComboBox>(tela, "cbCodServico").SelectedIndex = 0;
                Campo<TextBox>(tela, "txtCodServicoPadrao").Text = "1";
                Campo<TextBox>(tela, "txtDescServPadrao").Text = "SUPORTE TECNICO";
                Campo<TabControl>(tela, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                Campo<Button>(tela, "btnServico").PerformClick();
                Campo<DataTable>(tela, "dtServicos").Rows[0]["valor"] = 1000.0;
                Campo<TextBox>(tela, "txtAliquotaISS").Text = 5.ToString("n2");
                Campo<ComboBox>(tela, "cbISSRetido").SelectedIndex = 0;
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrSalvar").PerformClick());
                Assert.Empty(avisos);

                int rps = ultimo + 1;
                DataTable nota = Consulta("SELECT servico, iss, total, nota_paulista, base_icms_s, cliente_id, estornada FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", rps));
                Assert.Equal(1, nota.Rows.Count);
                Assert.Equal(1000.0, Convert.ToDouble(nota.Rows[0]["servico"]), 2);
                Assert.Equal(50.0, Convert.ToDouble(nota.Rows[0]["iss"]), 2);
                Assert.Equal(950.0, Convert.ToDouble(nota.Rows[0]["total"]), 2);
                Assert.True(Convert.ToBoolean(nota.Rows[0]["nota_paulista"]));
                Assert.Equal(3, Convert.ToInt32(nota.Rows[0]["cliente_id"]));
                Assert.Equal(1, Consulta("SELECT * FROM nota_item WHERE empresa_id = @e AND uso = 12 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", rps)).Rows.Count);
                Assert.Equal(rps, Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]));

                Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "tbrEstornarRPS").PerformClick());
                Assert.True(Convert.ToBoolean(Consulta("SELECT estornada FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", rps)).Rows[0]["estornada"]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Price formation rules (Ge_79_50): a new rule (number 2; 1 is "1-NENHUMA") with its ICMS CST, rate and the NCM and
        /// CFOP it applies to is written to nota_calculos (tipo 16) with the index of its percentages and read back as a rule;
        /// a CFOP that is not registered is refused; the screen opens again over the saved rule.
        /// </summary>
        [Fact]
        public void RegraDeFormacaoDePrecoEGravadaELidaDeVolta()
        {
            Executa("DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 16", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Ge_79_50");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<Button>(tela, "btnNovaRegra").PerformClick();
                    Campo<TextBox>(tela, "txtNomeRegra").Text = "REVENDA SP";
                    Campo<ComboBox>(tela, "cbSTICMS").SelectedIndex = 0;
                    Campo<TextBox>(tela, "txtICMS").Text = 18.ToString("n2");
                    // the NCM, CFOP and rule pages are opened as a user would before their buttons are pressed
                    Campo<TabControl>(tela, "tabPage").SelectedTab = Campo<TabPage>(tela, "tabNCM");
                    Campo<TextBox>(tela, "txtNCMInclui").Text = "73181500";
                    Campo<Button>(tela, "btnIncluiNCM").PerformClick();
                    Campo<TabControl>(tela, "tabPage").SelectedTab = Campo<TabPage>(tela, "tabCFOP");
                    Campo<TextBox>(tela, "txtCFOPInclui").Text = "9999";
                    Campo<Button>(tela, "btnIncluirCFOP").PerformClick();
                    Campo<TextBox>(tela, "txtCFOPInclui").Text = "5102";
                    Campo<Button>(tela, "btnIncluirCFOP").PerformClick();
                    Campo<TabControl>(tela, "tabPage").SelectedTab = Campo<TabPage>(tela, "tabOutros");
                    Campo<Button>(tela, "btnSalvar").PerformClick();
                });
                Assert.Contains(avisos, a => a.Contains("CFOP não existente"));
                Assert.Contains(avisos, a => a.Contains("Regra salva com sucesso"));
                DataTable salvas = Consulta("SELECT numero, nome_calculo FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 16", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, salvas.Rows.Count);
                Assert.Equal(2, Convert.ToInt32(salvas.Rows[0]["numero"]));
                DataRow regra = Campo<DataTable>(tela, "dtTabela").Rows[0];
                Assert.Equal("REVENDA SP", regra["nome"]);
                Assert.Equal("00", regra["cst_icms"]);
                Assert.Equal(18.0, Convert.ToDouble(regra["icms"]));
                Assert.Equal("73181500", regra["NCM_incluir"]);
                Assert.Equal("5102", regra["CFOP_incluir"]);
                Assert.Equal(0.82, Convert.ToDouble(regra["indice"]), 4);
            }
            finally
            {
                Fecha(tela);
            }
            // the screen opens again over the saved rule
            tela = null;
            Assert.Empty(Respondendo(DialogResult.OK, () => tela = Janelas.Principal().AbrirPrograma("Ge_79_50", 0)));
            Assert.Equal(1, Campo<DataTable>(tela, "dtTabela").Rows.Count);
            Fecha(tela);
        }

        /// <summary>
        /// NFS-e settings (Ns_01_00 → Ns_01_20): the tax combos offer their codes; what is chosen is saved in parameter 66
        /// and taken back by the emission screen, which starts from it when opened again.
        /// </summary>
        [Fact]
        public void ConfiguracaoDaNFSeEGravadaEVoltaParaAEmissao()
        {
            Executa("UPDATE empresa_parametro SET campo_string = '' WHERE empresa_id = @e AND item = 66", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Ns_01_00");
            try
            {
                Assert.Equal("1 - Tributação no município", Campo<ComboBox>(tela, "combo_operacao").Text);
                List<string> avisos = null;
                NoDialogo("Ns_01_20", d =>
                {
                    Campo<ComboBox>(d, "combo_operacao").SelectedIndex = 2;
                    Campo<ComboBox>(d, "combo_opcao_simples").SelectedIndex = 0;
                    avisos = Respondendo(DialogResult.OK, () => Chama(d, "btnSalvar_Click", d, EventArgs.Empty));
                    if (!d.IsDisposed) d.Close();
                }, () => Chama(tela, "imgConfig_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Dados salvos com sucesso"));
                Assert.Equal("3 - Isenção", Campo<ComboBox>(tela, "combo_operacao").Text);
                Assert.StartsWith("0,2,0,0,", Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 66", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString());
            }
            finally
            {
                Fecha(tela);
            }
            tela = Abre("Ns_01_00");
            try
            {
                Assert.Equal("3 - Isenção", Campo<ComboBox>(tela, "combo_operacao").Text);
                Assert.Equal("1 - Sim", Campo<ComboBox>(tela, "combo_opcao_simples").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// CT-e entry (Cp_04_00): importing a CT-e's XML takes its emission date, the tomador of toma3 (here the recipient)
        /// and every NF-e key it carries, each with the note number that the key holds (nNF, 9 digits from position 25).
        /// </summary>
        [Fact]
        public void EntradaDeCTeImportaDataTomadorEAsNotasDoXML()
        {
            string chave1 = "35261211222333000181550010000012341000012345", chave2 = "35261211222333000181550010000056781000056789";
            string xml = "<cteProc xmlns=\"http://www.portalfiscal.inf.br/cte\"><CTe><infCte versao=\"3.00\" Id=\"CTe35261260701190000104570010000004561000004567\"><ide><cUF>35</cUF><CFOP>5353</CFOP><natOp>PRESTACAO DE SERVICO</natOp><mod>57</mod><serie>1</serie><nCT>456</nCT><dhEmi>2026-12-10T09:30:00-03:00</dhEmi><tpCTe>0</tpCTe><tpServ>0</tpServ><UFIni>SP</UFIni><xMunIni>SAO PAULO</xMunIni><UFFim>SP</UFFim><xMunFim>CAMPINAS</xMunFim><toma3><toma>3</toma></toma3></ide>" +
                "<emit><CNPJ>60701190000104</CNPJ><xNome>FORNECEDORA DE PECAS LTDA</xNome></emit><rem><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome></rem><dest><CPF>52998224725</CPF><xNome>JOAO DA SILVA</xNome></dest>" +
                "<vPrest><vTPrest>150.00</vTPrest><vRec>150.00</vRec></vPrest><imp><ICMS><ICMS00><CST>00</CST><vBC>150.00</vBC><pICMS>12.00</pICMS><vICMS>18.00</vICMS></ICMS00></ICMS></imp>" +
                "<infCTeNorm><infCarga><vCarga>1000.00</vCarga><proPred>PECAS</proPred><infQ><cUnid>01</cUnid><tpMed>PESO</tpMed><qCarga>50.0000</qCarga></infQ></infCarga><infDoc><infNFe><chave>" + chave1 + "</chave></infNFe><infNFe><chave>" + chave2 + "</chave></infNFe></infDoc><infModal versaoModal=\"3.00\"><rodo><RNTRC>12345678</RNTRC></rodo></infModal></infCTeNorm></infCte></CTe><protCTe><infProt><nProt>135260000000001</nProt></infProt></protCTe></cteProc>";
            string arq = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cte456.xml");
            System.IO.File.WriteAllText(arq, xml);
            Form tela = Abre("Cp_04_00");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "ImportarXML", arq));
                Assert.Empty(avisos);
                Assert.Equal(new DateTime(2026, 12, 10), Campo<DateTimePicker>(tela, "dtEmissao").Value.Date);
                Assert.Equal("52998224725", Campo<TextBox>(tela, "txtCgcCicTomador").Text);
                Assert.Equal("JOAO DA SILVA", Campo<TextBox>(tela, "txtTomador").Text);
                DataTable notas = Campo<DataTable>(tela, "dtNotas");
                Assert.Equal(new[] { 1234, 5678 }, notas.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["nota"])).ToArray());
                Assert.Equal(chave2, notas.Rows[1]["chave_acesso"]);

                // a waterway CT-e, whose modal group holds a vPrest of its own (and a container's infDoc with a key again): the
                // service's total comes from infCte's vPrest, and each note is taken once
                System.IO.File.WriteAllText(arq, xml.Replace("<rodo><RNTRC>12345678</RNTRC></rodo>",
                    "<aquav><vPrest>150.00</vPrest><vAFRMM>37.50</vAFRMM><xNavio>NAVIO ALFA</xNavio><direc>N</direc><irin>PP1234</irin>" +
                    "<detCont><nCont>CONT1234567</nCont><infDoc><infNFe><chave>" + chave1 + "</chave></infNFe></infDoc></detCont></aquav>"));
                Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                avisos = Respondendo(DialogResult.Cancel, () => Chama(tela, "ImportarXML", arq));
                Assert.Empty(avisos);
                Assert.Equal("NAVIO ALFA", Campo<TextBox>(tela, "txtIdNavio").Text);
                Assert.Equal("150,00", Campo<TextBox>(tela, "txtTotalPrestServico").Text);
                Assert.Equal(new[] { 1234, 5678 }, notas.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["nota"])).ToArray());

                // a CT-e issued in contingency, whose ide holds dhCont and xJust
                System.IO.File.WriteAllText(arq, xml.Replace("</toma3>", "</toma3><dhCont>2026-12-10T09:00:00-03:00</dhCont><xJust>FALHA DE COMUNICACAO COM A SEFAZ</xJust>"));
                Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                avisos = Respondendo(DialogResult.Cancel, () => Chama(tela, "ImportarXML", arq));
                Assert.Empty(avisos);
                Assert.Equal("JOAO DA SILVA", Campo<TextBox>(tela, "txtTomador").Text);

                // "Importar XML" clicked again and its file dialog cancelled: the CT-e on screen stays
                avisos = Respondendo(DialogResult.Cancel, () => Campo<Button>(tela, "btn_importXML").PerformClick());
                Assert.Single(avisos);
                Assert.Equal("JOAO DA SILVA", Campo<TextBox>(tela, "txtTomador").Text);
                Assert.Equal(2, notas.Rows.Count);

                // the payer is another party (toma4) identified by a CPF
                System.IO.File.WriteAllText(arq, xml.Replace("<toma3><toma>3</toma></toma3>", "<toma4><toma>4</toma><CPF>11144477735</CPF><xNome>MARIA SOUZA</xNome></toma4>"));
                Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                avisos = Respondendo(DialogResult.Cancel, () => Chama(tela, "ImportarXML", arq));
                Assert.Empty(avisos);
                Assert.Equal("11144477735", Campo<TextBox>(tela, "txtCgcCicTomador").Text);
                Assert.Equal("MARIA SOUZA", Campo<TextBox>(tela, "txtTomador").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// DANFE (Ge_79_22 → Ge_79_10 portrait, Ge_79_20 landscape): the DANFE of an authorized NF-e is built with the note's
        /// item and the client's data, and its print is offered (the report stand-in's listing holds them).
        /// </summary>
        [Fact]
        public void DanfeRetratoEPaisagemDaNotaAutorizada()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = 77001 AND uso = 6; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 77001 AND uso = 6; " +
                    "DELETE FROM caixa_movimento WHERE empresa_id = @e AND nota = 77001 AND modelo_nota = 9", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, transportadora, frete_por_conta, nota, uso, modelo_nota, data_emissao, data_saida, hora_saida, cliente_id, nfe_chave_acesso, " +
                    " protocolo_nfe, tipo_notapaulista, duplicata, status, estornada, total, mercadoria, cfop, descricao_cfop, serie) VALUES (@e, 0, 0, 77001, 6, 9, @hoje, @hoje, '10:00', 3, " +
                    " '35261211222333000181550010000770011000770012', '135260000000001', 0, true, true, false, 100, 100, 5102, 'VENDA', '1')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO caixa_movimento (empresa_id, nota, modelo_nota, uso, pedido, parcela, tipo, valor, vencimento, auxiliar) VALUES (@e, 77001, 9, 1, 0, 1, 1, 100, @hoje, 0)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade, unitario, total, cfo, unidade, ncm, situacao_tributaria, cst_pis, cst_cofins, cst_ipi) " +
                    "VALUES (@e, 77001, 6, 9, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 10, 10, 100, '5102', 'UN', '73181500', '000', 1, 1, '99')", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Ge_79_22");
            try
            {
                tela.GetType().GetField("Nota", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(tela, 77001);
                // with the carrier 0, then without a carrier at all
                foreach (object transportadora in new object[] { 0, DBNull.Value })
                foreach (var danfe in new[] { new[] { "Ge_79_10", "btn_retrato_Click" }, new[] { "Ge_79_20", "btn_paisagem_Click" } })
                {
                    Executa("UPDATE nota SET transportadora = @t WHERE empresa_id = @e AND nota = 77001 AND uso = 6", new NpgsqlParameter("e", Empresa),
                        new NpgsqlParameter("t", NpgsqlTypes.NpgsqlDbType.Integer) { Value = transportadora });
                    string listagem = null;
                    bool imprime = false;
                    string arquivo = System.IO.Path.GetTempFileName();
                    var avisos = NoDialogo(danfe[0], d =>
                    {
                        Application.DoEvents();
                        var crv = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "crv");
                        imprime = crv.ShowPrintButton;
                        var relatorio = crv.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                        if (relatorio != null)
                        {
                            relatorio.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, arquivo);
                            listagem = System.IO.File.ReadAllText(arquivo);
                        }
                        d.Close();
                    }, () => Chama(tela, danfe[1], tela, EventArgs.Empty));
                    Assert.True(listagem != null, danfe[0] + ": " + string.Join("\n", avisos));
                    Assert.True(imprime);
                    Assert.Contains("PARAFUSO SEXTAVADO 1/4", listagem);
                    Assert.Contains("JOÃO DA SILVA", listagem);
                }
            }
            finally
            {
                Fecha(tela);
            }
        }

        private static string NFeEntrada(int numero, string chave)
        {
            return "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\"><ide><serie>1</serie><nNF>" + numero + "</nNF><dEmi>2026-12-10</dEmi></ide>" +
                "<emit><CNPJ>60701190000104</CNPJ><xNome>Fornecedora de Pecas Ltda</xNome></emit><dest><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome></dest>" +
                "<total><ICMSTot><vNF>250.50</vNF></ICMSTot></total></infNFe></NFe><protNFe><infProt><nProt>135260000000" + numero + "</nProt></infProt></protNFe></nfeProc>";
        }

        /// <summary>
        /// NF-e entry manager (Df_01_00): of the entry folder's XMLs (parameter 45), the chosen one is moved away and recorded
        /// as an entry note (uso 10) with its key, protocol and value; the one left unchosen stays in the folder and the list.
        /// </summary>
        [Fact]
        public void GerenciadorDeEntradaIntegraSoAsNotasEscolhidas()
        {
            string lote = Guid.NewGuid().ToString("N");
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "entrada_nfe_" + lote);
            System.IO.Directory.CreateDirectory(pasta);
            const string chave1 = "35261260701190000104550010000043211000043217", chave2 = "35261260701190000104550010000043221000043222";
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "nfe4321_" + lote + ".xml"), NFeEntrada(4321, chave1));
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "nfe4322_" + lote + ".xml"), NFeEntrada(4322, chave2));
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 10", new NpgsqlParameter("e", Empresa));
            Executa("UPDATE empresa_parametro SET campo_string = @p WHERE empresa_id = @e AND item = 45", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pasta));
            Form tela = Abre("Df_01_00");
            try
            {
                DataTable entrada = Campo<DataSet>(tela, "ds").Tables["entrada"];
                Assert.Equal(2, entrada.Rows.Count);
                entrada.Select("numero = '4322'")[0]["integra"] = false;
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btn_integrar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Notas integradas com sucesso"));
                DataTable notas = Consulta("SELECT nota, nfe_chave_acesso, protocolo_nfe, total, cliente_id FROM nota WHERE empresa_id = @e AND uso = 10", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, notas.Rows.Count);
                Assert.Equal(4321, Convert.ToInt32(notas.Rows[0]["nota"]));
                Assert.Equal(chave1, notas.Rows[0]["nfe_chave_acesso"].ToString().Trim());
                Assert.Equal("1352600000004321", notas.Rows[0]["protocolo_nfe"].ToString().Trim());
                Assert.Equal(250.5, Convert.ToDouble(notas.Rows[0]["total"]), 2);
                Assert.Equal(new[] { "nfe4322_" + lote + ".xml" }, System.IO.Directory.GetFiles(pasta).Select(System.IO.Path.GetFileName).ToArray());
                Assert.Single(entrada.Rows);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// File monitor (Nt_04_00): the company's NF-e XMLs waiting in the sending folder are listed with their number, key,
        /// client and value, highest number first; a note of another issuer is not listed.
        /// </summary>
        [Fact]
        public void MonitorDeArquivosListaAsNFeAEnviarDaEmpresa()
        {
            Form tela = Abre("Nt_04_00");
            string envio = Campo<string>(tela, "envio_nfe");
            System.IO.Directory.CreateDirectory(envio);
            var arquivos = new List<string>();
            Func<int, string, string> nfe = (numero, cnpj) =>
            {
                string chave = "352612" + cnpj + "55001" + numero.ToString("D9") + "1" + numero.ToString("D8") + "0";
                string arquivo = System.IO.Path.Combine(envio, chave + "-nfe.xml");
                System.IO.File.WriteAllText(arquivo, "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\"><ide><nNF>" + numero +
                    "</nNF><dhEmi>2026-12-10T09:00:00-03:00</dhEmi></ide><emit><CNPJ>" + cnpj + "</CNPJ></emit><dest><CPF>52998224725</CPF><xNome>JOAO DA SILVA</xNome></dest>" +
                    "<total><ICMSTot><vNF>" + numero + ".00</vNF></ICMSTot></total></infNFe></NFe>");
                arquivos.Add(arquivo);
                return chave;
            };
            try
            {
                nfe(990001, "11222333000181");
                string maior = nfe(990002, "11222333000181");
                nfe(990003, "60701190000104");
                Respondendo(DialogResult.OK, () =>
                {
                    Campo<ToolStripComboBox>(tela, "cbModelo").SelectedIndex = 0;
                    Campo<ToolStripComboBox>(tela, "cbTipoMonitoracao").SelectedIndex = 0;
                });
                var lista = Campo<BindingSource>(tela, "bsArquivos").List.Cast<DataRowView>().Where(r => r["nota"].ToString().StartsWith("99000")).ToList();
                Assert.Equal(new[] { "990002", "990001" }, lista.Select(r => r["nota"].ToString()).ToArray());
                Assert.Equal(maior, lista[0]["chave"].ToString());
                Assert.Equal("JOAO DA SILVA", lista[0]["cliente"].ToString());
            }
            finally
            {
                arquivos.ForEach(System.IO.File.Delete);
                Fecha(tela);
            }
        }

        /// <summary>
        /// Fiscal settings (Nt_03_00): on a fresh database the NF-e settings are filled in and saved (nota_calculos tipo 10,
        /// number 50); opened again, the screen shows them, each choice in its own group (regime, PIS, COFINS).
        /// </summary>
        [Fact]
        public void ConfiguracaoFiscalEGravadaEVoltaAoAbrir()
        {
            Executa("DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 10 AND numero = 50", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Nt_03_00");
            try
            {
                Campo<TextBox>(tela, "txtSerie").Text = "1";
                Campo<TextBox>(tela, "txtSerieNFCe").Text = "1";
                Campo<TextBox>(tela, "txtCFOP").Text = "5102";
                foreach (string t in new[] { "txtPercICMSPF", "txtAliquotaICMS", "txtPercISSQN", "txtPercINSS", "txtPercCSLL", "txtIRRF" })
                    Campo<TextBox>(tela, t).Text = 0.ToString("n2");
                Campo<RadioButton>(tela, "rbSimples").Checked = true;
                Campo<RadioButton>(tela, "rbCalcPIS").Checked = true;
                Campo<RadioButton>(tela, "rbNaoCalcCofins").Checked = true;
                // a CFOP with credit permission, added by its button and typed in its grid
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Campo<Control>(tela, "btnAddCFOPerm"), new object[] { EventArgs.Empty });
                DataGridView permissoes = Campo<DataGridView>(tela, "gridCFOPPerm");
                permissoes.Rows[0].Cells["dataGridViewTextBoxColumn1"].Value = "5102";
                permissoes.Rows[0].Cells["gridCFOPPerm_percentual"].Value = "1,25";
                permissoes.EndEdit();
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvaConfig_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("salvas com sucesso"));
            }
            finally
            {
                Fecha(tela);
            }
            // opened again by a company whose e-mail was never configured (no parameter 58 row, parameter 35 there)
            DataTable email = Consulta("SELECT * FROM empresa_parametro WHERE empresa_id = @e AND item = 58", new NpgsqlParameter("e", Empresa));
            Executa("DELETE FROM empresa_parametro WHERE empresa_id = @e AND item = 58", new NpgsqlParameter("e", Empresa));
            try
            {
                tela = Abre("Nt_03_00");
            }
            finally
            {
                foreach (DataRow linha in email.Rows)
                    Executa("INSERT INTO empresa_parametro (" + string.Join(", ", email.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ") VALUES (" +
                        string.Join(", ", email.Columns.Cast<DataColumn>().Select(c => "@" + c.ColumnName)) + ")",
                        email.Columns.Cast<DataColumn>().Select(c => new NpgsqlParameter(c.ColumnName, linha[c])).ToArray());
            }
            try
            {
                Assert.Equal("5102", Campo<TextBox>(tela, "txtCFOP").Text);
                Assert.True(Campo<RadioButton>(tela, "rbSimples").Checked);
                Assert.True(Campo<RadioButton>(tela, "rbCalcPIS").Checked);
                Assert.True(Campo<RadioButton>(tela, "rbNaoCalcCofins").Checked);
                Assert.Equal("5102", Campo<DataGridView>(tela, "gridCFOPPerm").Rows.Cast<DataGridViewRow>().Single().Cells["dataGridViewTextBoxColumn1"].Value.ToString());
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>The party picker (Ge_63_00) opened by one of Cp_01_00's search buttons: the registration named is chosen.</summary>
        private static void Participante(Form tela, string botao, string nome)
        {
            NoDialogo("Ge_63_00", d =>
            {
                Campo<TextBox>(d, "txtPesquisa").Text = nome;
                Chama(d, "Escolher");
            }, () => Chama(tela, "btnLocRemetente_Click", Campo<Control>(tela, botao), EventArgs.Empty));
        }

        /// <summary>
        /// Fills a CT-e in Cp_01_00 as a user would: remetente and destinatário from the picker, series, CFOP, the route
        /// São Paulo → Campinas, a service of 150,00 to receive, the NF-e it carries, the cargo and one payment.
        /// </summary>
        private static void PreencheCTe(Form tela)
        {
            Participante(tela, "btnLocRemetente", "FORNECEDORA");
            Participante(tela, "btnLocDest", "JOÃO DA SILVA");
            Respondendo(DialogResult.OK, () =>
            {
                Campo<TextBox>(tela, "txtSerie").Text = "1";
                Campo<TextBox>(tela, "txtCFOP").Text = "5353";
                foreach (string lado in new[] { "Inicio", "Termino" })
                {
                    Campo<ComboBox>(tela, "cbUF" + (lado == "Inicio" ? "InicioPrest" : "Termino")).Text = "SP";
                    ComboBox cidade = Campo<ComboBox>(tela, "cbCidade" + lado);
                    Chama(tela, "cbCidade" + lado + "_Click", cidade, EventArgs.Empty);
                    cidade.SelectedIndex = cidade.Items.IndexOf(lado == "Inicio" ? "SAO PAULO" : "CAMPINAS");
                }
                Campo<TextBox>(tela, "txtTotalPrestServico").Text = 150.ToString("n2");
                Campo<TextBox>(tela, "txtValReceber").Text = 150.ToString("n2");
                Campo<ToolStripTextBox>(tela, "txtNotaAdd").Text = "35261260701190000104550010000043211000043217";
                Chama(tela, "tbrAddNota_Click", tela, EventArgs.Empty);
                Campo<TextBox>(tela, "txtProdutoPred").Text = "PECAS";
                Campo<TextBox>(tela, "txtRNTRC").Text = "12345678";
                DataTable financeiro = Campo<DataTable>(tela, "dtFinanceiro");
                DataRow parcela = financeiro.NewRow();
                parcela["parcela"] = 1;
                parcela["vencimento"] = DateTime.Today.AddDays(30);
                parcela["valor"] = 150.0;
                parcela["tipo"] = 8;
                parcela["tipo_string"] = "DUPLICATAS";
                parcela["auxiliar"] = 0;
                financeiro.Rows.Add(parcela);
            });
        }

        /// <summary>
        /// CT-e emission (Cp_01_00): a CT-e with its parties, route, service value, the NF-e it carries and one payment is
        /// saved as the next CT-e (nota uso 11) with its XML (nota_calculos tipo 14) and its receivable (caixa_movimento
        /// uso 11); typed again, it loads back with its payment.
        /// </summary>
        [Fact]
        public void EmissaoDeCTeGravaEVoltaComOFinanceiro()
        {
            Form tela = Abre("Cp_01_00");
            try
            {
                PreencheCTe(tela);
                int numero = 1 + Convert.ToInt32(Consulta("SELECT COALESCE(MAX(nota), 0) FROM nota WHERE empresa_id = @e AND uso = 11", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripItem>(tela, "tbrSalvarCTe").PerformClick());
                DataTable cte = Consulta("SELECT nota, cliente_id, transportadora FROM nota WHERE empresa_id = @e AND uso = 11 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Assert.True(cte.Rows.Count == 1, string.Join("\n", avisos) + "\n" + string.Join("\n", Campo<DataTable>(tela, "dtErros").Rows.Cast<DataRow>().Select(r => r["descricao"])));
                Assert.Equal(3, Convert.ToInt32(cte.Rows[0]["cliente_id"]));
                Assert.Equal(5, Convert.ToInt32(cte.Rows[0]["transportadora"]));
                Assert.Equal(1, Consulta("SELECT * FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 14 AND numero = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero)).Rows.Count);
                DataTable receber = Consulta("SELECT valor, tipo FROM caixa_movimento WHERE empresa_id = @e AND uso = 11 AND pedido = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Assert.Equal(1, receber.Rows.Count);
                Assert.Equal(150.0, Convert.ToDouble(receber.Rows[0]["valor"]), 2);

                avisos = Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "Novo");
                    Campo<TextBox>(tela, "txtCTe").Text = numero.ToString();
                    Chama(tela, "CarregarCTe");
                });
                Assert.Equal("JOÃO DA SILVA", Campo<TextBox>(tela, "txtDestinatario").Text.Trim());
                DataTable recarregado = Campo<DataTable>(tela, "dtFinanceiro");
                Assert.True(recarregado.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(150.0, Convert.ToDouble(recarregado.Rows[0]["valor"]), 2);

                // a number with no CT-e typed after it (Enter) only says so and clears the screen
                Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 11 AND nota = 92499", new NpgsqlParameter("e", Empresa));
                TextBox txtCTe = Campo<TextBox>(tela, "txtCTe");
                txtCTe.Text = "92499";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCTe_PreviewKeyDown", txtCTe, new PreviewKeyDownEventArgs(Keys.Enter)));
                Assert.Contains(avisos, a => a.Contains("CT-e não encontrado"));
                Assert.Equal("", Campo<TextBox>(tela, "txtDestinatario").Text.Trim());
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// CT-e other data (Cp_01_00 → Cp_01_30): the vehicle and the driver given there are written in the CT-e's XML
        /// and load back with it.
        /// </summary>
        [Fact]
        public void OutrosDadosDoCTeVoltamComOVeiculoEOMotorista()
        {
            Form tela = Abre("Cp_01_00");
            try
            {
                PreencheCTe(tela);
                List<string> avisos = NoDialogo("Cp_01_30", d =>
                {
                    Chama(d, "btnAddVeiculo_Click", d, EventArgs.Empty);
                    DataRow veiculo = Campo<DataTable>(d, "dtVeicPrincipal").Rows[0];
                    veiculo["RENAVAM"] = "12345678901";
                    veiculo["placa"] = "ABC1D23";
                    Campo<DataTable>(d, "dtMotorista").Rows.Add("JOAO DA SILVA", "52998224725");
                    d.Close();
                }, () => Chama(tela, "btnOutrosDados_Click", tela, EventArgs.Empty));
                int numero = 1 + Convert.ToInt32(Consulta("SELECT COALESCE(MAX(nota), 0) FROM nota WHERE empresa_id = @e AND uso = 11", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                avisos.AddRange(Respondendo(DialogResult.OK, () => Campo<ToolStripItem>(tela, "tbrSalvarCTe").PerformClick()));
                Fecha(tela);
                tela = Abre("Cp_01_00");
                avisos.AddRange(Respondendo(DialogResult.OK, () =>
                {
                    Campo<TextBox>(tela, "txtCTe").Text = numero.ToString();
                    Chama(tela, "CarregarCTe");
                }));
                DataTable veiculos = Campo<DataTable>(tela, "dtVeicPrincipal"), motoristas = Campo<DataTable>(tela, "dtMotorista");
                Assert.True(veiculos.Rows.Count == 1 && motoristas.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("ABC1D23", veiculos.Rows[0]["placa"]);
                Assert.Equal("12345678901", veiculos.Rows[0]["RENAVAM"]);
                Assert.Equal("52998224725", motoristas.Rows[0]["CPF"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// NFS-e search (Ns_05_10): the services taken (nota uso 28) of the provider chosen in the picker, in the period,
        /// are listed with their situation (closed, cancelled); another provider's are not.
        /// </summary>
        [Fact]
        public void PesquisaDeNFSeTomadaPorPrestador()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 28", new NpgsqlParameter("e", Empresa));
            foreach (var n in new[] { new object[] { 5, 501, true }, new object[] { 5, 502, false }, new object[] { 8, 503, true } })
                Executa("INSERT INTO nota (empresa_id, nota, numero, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, @n, @n, 28, 28, @hoje, @c, 100, @s, false)",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", n[1]), new NpgsqlParameter("hoje", DateTime.Today),
                    new NpgsqlParameter("c", n[0]), new NpgsqlParameter("s", n[2]));
            Form tela = Abre("Ns_05_10");
            try
            {
                // a double-click on a column header of the still empty grid (row -1, as the grid raises it on Windows) opens nothing
                Chama(tela, "gridPesquisaRps_CellDoubleClick", Campo<DataGridView>(tela, "gridPesquisaRps"), new DataGridViewCellEventArgs(0, -1));
                Assert.False(tela.IsDisposed);
                Campo<RadioButton>(tela, "rbPrestador").Checked = true;
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "FORNECEDORA";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btnPesquisarPrestador_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                var lista = Campo<BindingSource>(tela, "bsPesquisa").List.Cast<DataRowView>().ToList();
                Assert.True(lista.Count == 2, string.Join("\n", avisos));
                Assert.Equal("FECHADA", lista.Single(r => Convert.ToInt32(r["RPS"]) == 501)["Situação"]);
                Assert.Equal("CANCELADA", lista.Single(r => Convert.ToInt32(r["RPS"]) == 502)["Situação"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Extension requests (Nt_07_01): the requests of the period (nota uso 26) of the kind chosen (1st term, event 111500)
        /// are listed with their situation; the 2nd-term request is left out.
        /// </summary>
        [Fact]
        public void PedidosDeProrrogacaoDoPeriodoPorTipo()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 26", new NpgsqlParameter("e", Empresa));
            foreach (var n in new[] { new object[] { 601, "111500", true }, new object[] { 602, "111500", false }, new object[] { 603, "111501", true } })
                Executa("INSERT INTO nota (empresa_id, nota, numero, uso, modelo_nota, data_emissao, cliente_id, especie, status, estornada) VALUES (@e, @n, @n, 26, 26, @hoje, 3, @ev, @s, false)",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", n[0]), new NpgsqlParameter("hoje", DateTime.Today),
                    new NpgsqlParameter("ev", n[1]), new NpgsqlParameter("s", n[2]));
            Form tela = Abre("Nt_07_01");
            try
            {
                Campo<RadioButton>(tela, "rbPeriodo").Checked = true;
                Campo<ComboBox>(tela, "cbSituacao").SelectedIndex = 1;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                var lista = Campo<BindingSource>(tela, "bsNotas").List.Cast<DataRowView>().ToList();
                Assert.True(lista.Count == 2, string.Join("\n", avisos));
                Assert.Equal("Fechada", lista.Single(r => Convert.ToInt32(r["nota"]) == 601)["situacao"]);
                Assert.Equal("Cancelada", lista.Single(r => Convert.ToInt32(r["nota"]) == 602)["situacao"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Help centre (Nt_01_00): a new question with its answer is saved (mensagens tipo 6) after the existing ones.</summary>
        [Fact]
        public void CentralDeAjudaGravaPerguntaEResposta()
        {
            Executa("DELETE FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND descricao LIKE 'TESTE %'");
            int ultima = Convert.ToInt32(Consulta("SELECT COALESCE(MAX(sequencia), 0) FROM mensagens WHERE empresa_id = 1 AND tipo = '6'").Rows[0][0]);
            Form tela = Abre("Nt_01_00");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "btn_add_cabecalho_Click", tela, EventArgs.Empty);
                    DataTable cabecalho = Campo<DataSet>(tela, "ds").Tables["cabecalho"];
                    cabecalho.Rows[cabecalho.Rows.Count - 1]["descricao"] = "TESTE COMO EMITIR A NFS-E?";
                    DataTable respostas = Campo<DataSet>(tela, "ds").Tables["respostas"];
                    respostas.Rows[respostas.Rows.Count - 1]["descricao_r"] = "TESTE PELO MENU NOTA DE SERVICO.";
                    Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                });
                Assert.Contains(avisos, a => a.Contains("Dados salvos com sucesso"));
                DataTable salvas = Consulta("SELECT numero, descricao FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND sequencia = @s ORDER BY numero",
                    new NpgsqlParameter("s", ultima + 1));
                Assert.Equal(new[] { "TESTE COMO EMITIR A NFS-E?", "TESTE PELO MENU NOTA DE SERVICO." }, salvas.Rows.Cast<DataRow>().Select(r => r["descricao"].ToString()).ToArray());
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
            }
        }

        /// <summary>
        /// Help centre (Nt_01_00): Salvar keeps each answer of a question that has two; Excluir, after a question with answers
        /// and then one without answers are picked in the grid, deletes the one picked last.
        /// </summary>
        [Fact]
        public void CentralDeAjudaGuardaAsRespostasEExcluiAPerguntaEscolhida()
        {
            Executa("DELETE FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND sequencia IN (92000, 92001)");
            Executa("INSERT INTO mensagens (empresa_id, tipo, modelo_nota, sequencia, numero, descricao) VALUES (1, 6, 0, 92000, 0, 'TESTE PERGUNTA COM DUAS RESPOSTAS'), " +
                "(1, 6, 0, 92000, 1, 'TESTE RESPOSTA UM'), (1, 6, 0, 92000, 2, 'TESTE RESPOSTA DOIS'), (1, 6, 0, 92001, 0, 'TESTE PERGUNTA SEM RESPOSTA')");
            Func<int, string[]> textos = sequencia => Consulta("SELECT descricao FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND sequencia = @s ORDER BY numero",
                new NpgsqlParameter("s", sequencia)).Rows.Cast<DataRow>().Select(r => r["descricao"].ToString()).ToArray();
            Form tela = Abre("Nt_01_00");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<DataSet>(tela, "ds").Tables["cabecalho"].Select("sequencia = 92000")[0]["descricao"] = "TESTE PERGUNTA COM DUAS RESPOSTAS?";
                    Chama(tela, "btn_salvar_Click", tela, EventArgs.Empty);
                });
                Assert.Contains(avisos, a => a.Contains("Dados salvos com sucesso"));
                Assert.Equal(new[] { "TESTE PERGUNTA COM DUAS RESPOSTAS?", "TESTE RESPOSTA UM", "TESTE RESPOSTA DOIS" }, textos(92000));
                if (!tela.IsDisposed) Fecha(tela);

                tela = Abre("Nt_01_00");
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                foreach (int sequencia in new[] { 92000, 92001 })
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[1].Value) == sequencia).Cells[0];
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_excluir_cabecalho_Click", tela, EventArgs.Empty));
                Assert.Empty(textos(92001));
                Assert.Equal(3, textos(92000).Length);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                Executa("DELETE FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND sequencia IN (92000, 92001)");
            }
        }

        /// <summary>
        /// NFC-e (Nt_08_00 → Nt_08_20): a note typed by its number loads with its item and client, and its payment plan
        /// opens over the note's totals (no discount, freight, insurance or other costs typed: zero).
        /// </summary>
        [Fact]
        public void NFCeAbreOPlanoDePagamentoComOsTotaisDaNota()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = 77065; DELETE FROM nota_item WHERE empresa_id = @e AND nota = 77065", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 77065, 22, 65, @hoje, 3, 45.8, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, item, codigo, produto, quantidade, unitario, total, cfo) VALUES (@e, 77065, 22, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 2, 22.9, 45.8, '5102')",
                new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Nt_08_00");
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    Campo<TextBox>(tela, "txtNota").Text = "77065";
                    Chama(tela, "txtNota_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter));
                });
                Assert.Equal("JOÃO DA SILVA", Campo<TextBox>(tela, "txtRazaoDestinatario").Text);
                string produtos = null, outros = null, final = null;
                var avisos = NoDialogo("Nt_08_20", d =>
                {
                    produtos = Campo<Label>(d, "lblTotalProdutos").Text;
                    outros = Campo<Label>(d, "lblOutrosCustos").Text;
                    final = Campo<Label>(d, "lblTotalFinal").Text;
                    d.Close();
                }, () => Campo<Button>(tela, "btnFinanceiro").PerformClick());
                Assert.True(final != null, string.Join("\n", avisos));
                Assert.Equal(45.8m.ToString("n2"), produtos);
                Assert.Equal(0m.ToString("n2"), outros);
                Assert.Equal(45.8m.ToString("n2"), final);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>NFS-e monitor (Ns_04_20): an RPS searched by its number is listed with its series and situation.</summary>
        [Fact]
        public void MonitorDeNFSeAchaORpsPeloNumero()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = 9201", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, numero, serie, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 9201, 0, '1', 12, 12, @hoje, 3, 950, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Form tela = Abre("Ns_04_20");
            try
            {
                Campo<ToolStripComboBox>(tela, "cbTipoPesquisa").SelectedIndex = 1;
                Campo<ToolStripTextBox>(tela, "txtBusca").Text = "9201";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnPesquisar_Click", tela, EventArgs.Empty));
                DataTable monitor = Campo<DataTable>(tela, "monitoracao");
                Assert.True(monitor.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("1", monitor.Rows[0]["serie"].ToString());
                Assert.Equal("FECHADA", monitor.Rows[0]["situacao"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// NFS-e monitor (Ns_04_00 → Ns_04_20): a click on the header of the Enviar column, with an RPS not yet sent as the
        /// current row, sends nothing (no lot number is taken, nothing is stored on the RPS, no message).
        /// </summary>
        [Fact]
        public void MonitorDeNFSeNaoEnviaORpsPeloCabecalho()
        {
            Sefaz.Prepara();
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = 92001", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, numero, serie, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 92001, 0, '1', 12, 12, @hoje, 3, 950, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            string lote = Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 50", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
            Form tela = Abre("Ns_04_00");
            try
            {
                Chama(tela, "tbrMonitor_Click", tela, EventArgs.Empty);
                Form monitor = nota.Ns_04_20.ns_04_20;
                Campo<ToolStripComboBox>(monitor, "cbTipoPesquisa").SelectedIndex = 1;
                Campo<ToolStripTextBox>(monitor, "txtBusca").Text = "92001";
                Respondendo(DialogResult.OK, () => Chama(monitor, "btnPesquisar_Click", monitor, EventArgs.Empty));
                DataGridView grade = Campo<DataGridView>(monitor, "grid_monitoracao");
                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // the click on a column header, as the grid raises it on Windows (row -1); Mono raises only ColumnHeaderMouseClick
                var avisos = Respondendo(DialogResult.Yes, () => Chama(monitor, "grid_monitoracao_CellClick", grade, new DataGridViewCellEventArgs(grade.Columns["colEnviar"].Index, -1)));
                Assert.Empty(avisos);
                DataTable rps = Consulta("SELECT lote_nfe, recibo_nfe, motivo_erro_retorno_nfe FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = 92001", new NpgsqlParameter("e", Empresa));
                Assert.Equal("", rps.Rows[0]["lote_nfe"].ToString() + rps.Rows[0]["recibo_nfe"] + rps.Rows[0]["motivo_erro_retorno_nfe"]);
                Assert.Equal(lote, Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 50", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString());
            }
            finally
            {
                if (nota.Ns_04_20.ns_04_20 != null && !nota.Ns_04_20.ns_04_20.IsDisposed) Fecha(nota.Ns_04_20.ns_04_20);
                Fecha(tela);
                Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = 92001", new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// CT-e correction letter (Cp_03_00): for a CT-e saved and sent from Cp_01_00 (authorized by the stand-in), a new
        /// value of one of its fields (ide/natOp) is sent as a correction event and accepted.
        /// </summary>
        [Fact]
        public void CartaDeCorrecaoDoCTeAutorizado()
        {
            Sefaz.Prepara();
            Form tela = Abre("Cp_01_00");
            int numero;
            try
            {
                PreencheCTe(tela);
                Respondendo(DialogResult.OK, () => Campo<ToolStripItem>(tela, "tbrSalvarCTe").PerformClick());
                Respondendo(DialogResult.OK, () => Chama(tela, "tbrEnviarCTe_Click", tela, EventArgs.Empty));
                numero = Convert.ToInt32(Campo<TextBox>(tela, "txtCTe").Text);
                Assert.NotEqual("", Consulta("SELECT protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 11 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero)).Rows[0][0].ToString());
            }
            finally
            {
                Fecha(tela);
            }
            tela = Abre("Cp_03_00");
            try
            {
                ComboBox grupo = Campo<ComboBox>(tela, "cbGrupo");
                ComboBox campo = Campo<ComboBox>(tela, "cbCampo");
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "CarregarPedido", numero);
                    grupo.SelectedIndex = grupo.Items.IndexOf("ide");
                    Chama(tela, "cbGrupo_SelectionChangeCommitted", grupo, EventArgs.Empty);
                    campo.SelectedIndex = campo.Items.IndexOf("natOp");
                    Campo<TextBox>(tela, "txtAlterar").Text = "TRANSPORTE DE CARGA";
                    Chama(tela, "btnSalvaNCM_Click", tela, EventArgs.Empty);
                    Chama(tela, "btnEnviar_Click", tela, EventArgs.Empty);
                });
                Assert.Contains(avisos, a => a.Contains("Carta de correção vinculada com sucesso"));
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
            }
        }

        /// <summary>
        /// NF-e entry report (Df_01_20 → Df_01_30): the entry notes (nota uso 10) of the period are consulted and their
        /// report lists them with the company's name and the period; their DANFE (Ge_79_20) is built from the stored XML.
        /// </summary>
        [Fact]
        public void RelatorioDasNotasDeEntradaDoPeriodo()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 10", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, nfe_chave_acesso, total, status, estornada) VALUES (@e, 4321, 10, 0, @hoje, 5, @c, 250.5, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", "35261260701190000104550010000043211000043217"));
            Form tela = Abre("Df_01_20");
            try
            {
                Campo<DateTimePicker>(tela, "dateTimePicker_inicial").Value = DateTime.Today;
                Campo<DateTimePicker>(tela, "dateTimePicker_final").Value = DateTime.Today;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnConsultar_Click", tela, EventArgs.Empty));
                string listagem = null;
                string arquivo = System.IO.Path.GetTempFileName();
                var avisos = NoDialogo("Df_01_30", d =>
                {
                    Application.DoEvents();
                    var relatorio = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "crv").ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    if (relatorio != null)
                    {
                        relatorio.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, arquivo);
                        listagem = System.IO.File.ReadAllText(arquivo);
                    }
                    d.Close();
                }, () => Chama(tela, "btnRelatorio_Click", tela, EventArgs.Empty));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("4321", listagem);
                Assert.Contains("35261260701190000104550010000043211000043217", listagem);
                Assert.Contains("EMPRESA MODELO LTDA", listagem);

                // "DANFE" (Ge_79_20 from the note's stored XML in integradas) while no order screen was opened
                Sefaz.Prepara();
                string pasta = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_eletronica", "integradas");
                System.IO.Directory.CreateDirectory(pasta);
                System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "nfe4321.xml"), "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe versao=\"4.00\"><ide><natOp>COMPRA</natOp><serie>1</serie><nNF>4321</nNF>" +
                    "<dhEmi>2026-12-10T10:00:00-03:00</dhEmi><tpNF>1</tpNF></ide><emit><CNPJ>60701190000104</CNPJ><xNome>FORNECEDORA DE PECAS LTDA</xNome><enderEmit><xLgr>RUA A</xLgr><nro>1</nro><xBairro>CENTRO</xBairro>" +
                    "<xMun>SAO PAULO</xMun><UF>SP</UF><CEP>01001000</CEP></enderEmit><IE>111111111111</IE></emit><dest><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome><enderDest><xLgr>RUA B</xLgr>" +
                    "<nro>2</nro><xBairro>CENTRO</xBairro><xMun>CAMPINAS</xMun><UF>SP</UF></enderDest></dest><det nItem=\"1\"><prod><cProd>0001</cProd><xProd>PARAFUSO SEXTAVADO 1/4</xProd><NCM>73181500</NCM>" +
                    "<CFOP>5102</CFOP><uCom>UN</uCom><qCom>10.0000</qCom><vUnCom>25.05</vUnCom><vProd>250.50</vProd></prod><imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST></ICMS00></ICMS></imposto></det>" +
                    "<total><ICMSTot><vBC>0.00</vBC><vICMS>0.00</vICMS><vBCST>0.00</vBCST><vST>0.00</vST><vProd>250.50</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vIPI>0.00</vIPI>" +
                    "<vOutro>0.00</vOutro><vNF>250.50</vNF></ICMSTot></total></infNFe></NFe></nfeProc>");
                Executa("UPDATE nota SET protocolo_nfe = '135260000004321', motivo_erro_retorno_nfe = 'nfe4321.xml' WHERE empresa_id = @e AND uso = 10", new NpgsqlParameter("e", Empresa));
                Respondendo(DialogResult.OK, () => Chama(tela, "btnConsultar_Click", tela, EventArgs.Empty));
                listagem = null;
                avisos = NoDialogo("Ge_79_20", d =>
                {
                    Application.DoEvents();
                    var relatorio = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "crv").ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    if (relatorio != null)
                    {
                        relatorio.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, arquivo);
                        listagem = System.IO.File.ReadAllText(arquivo);
                    }
                    d.Close();
                }, () => Chama(tela, "btnDanfe_Click", tela, EventArgs.Empty));
                System.IO.File.Delete(System.IO.Path.Combine(pasta, "nfe4321.xml"));
                Assert.True(listagem != null, string.Join("\n", avisos));
                Assert.Contains("PARAFUSO SEXTAVADO 1/4", listagem);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Runs the action answering the "Save As" dialog it opens with the file given (Mono's file dialog: name, then Save); other dialogs get OK.</summary>
        private static List<string> SalvandoComo(string arquivo, Action acao)
        {
            Timer vigia = new Timer { Interval = 30 };
            vigia.Tick += (s, e) =>
            {
                Form salvar = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "Save As");
                if (salvar == null) return;
                vigia.Stop();
                List<Control> controles = new List<Control>();
                Action<Control> junta = null;
                junta = c => { foreach (Control x in c.Controls) { controles.Add(x); junta(x); } };
                junta(salvar);
                controles.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList && !(c.Text.Contains("*"))).Text = arquivo;
                controles.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            vigia.Start();
            try { return Respondendo(DialogResult.OK, acao); }
            finally { vigia.Stop(); vigia.Dispose(); }
        }

        /// <summary>
        /// Nota Fiscal Paulista file (Ge_77_00): the cancellation file of the period carries the company (type 10), each
        /// cancelled note with its reason, number and client with the city and UF of its address (type 20) and the count of
        /// notes (type 90); a consumer's note (CONSUMIDOR, '99999') carries the company's own address.
        /// </summary>
        [Fact]
        public void ArquivoDaNotaFiscalPaulistaDeCancelamento()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 1 AND status = false", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, data_saida, hora_saida, serie, cfop, descricao_cfop, motivo_cancelamento, " +
                    " cliente_id, total, mercadoria, status, estornada, nota_paulista, transportadora, tipo) VALUES (@e, 88801, 1, 1, @hoje, @hoje, '10:00', '1', 5102, 'VENDA', " +
                    " 'DESISTENCIA DO CLIENTE', 3, 100, 100, false, false, false, 0, 2), (@e, 88802, 1, 1, @hoje, @hoje, '11:00', '1', 5102, 'VENDA', 'ERRO DE DIGITACAO', 2, 50, 50, false, false, false, 0, 2)",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nfp_" + Guid.NewGuid().ToString("N") + ".txt");
            Form tela = Abre("Ge_77_00");
            try
            {
                Campo<RadioButton>(tela, "radioButton_cancelamento").Checked = true;
                Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "btn_confirmar_Click", tela, EventArgs.Empty);
                    Chama(tela, "button_Filtrar_Click", tela, EventArgs.Empty);
                });
                var avisos = SalvandoComo(arquivo, () => Chama(tela, "btn_gerar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("ARQUIVO GERADO COM SUCESSO"));
                string[] linhas = System.IO.File.ReadAllLines(arquivo);
                Assert.StartsWith("10|1,00|11222333000181|", linhas[0]);
                string[] nota = linhas.Single(l => l.StartsWith("20|C|DESISTENCIA")).Split('|');
                Assert.Equal(new[] { "20", "C", "DESISTENCIA DO CLIENTE", "VENDA", "1", "88801" }, nota.Take(6).ToArray());
                Assert.Equal("52998224725", nota[12]);
                Assert.True(nota.Contains("SP") && nota.Any(c => c.Contains("PAULO")), string.Join("|", nota));
                // the consumer's note carries the company's address (the store's)
                string[] consumidor = linhas.Single(l => l.StartsWith("20|C|ERRO DE DIGITACAO")).Split('|');
                Assert.True(consumidor.Contains("RUA DAS FLORES") && consumidor.Contains("CENTRO"), string.Join("|", consumidor));
                Assert.Equal("90|00002|00000|00000|00000|00000", linhas.Last());
            }
            finally
            {
                Fecha(tela);
            }
        }

        private static XmlDocument Rps(nota.classes.monta_xml_municipio m, int gerador, string cpf_cnpj_tomador, string iss_retido, string tributacao)
        {
            DataTable itens = new DataTable();
            itens.Columns.Add("codigo_servico", typeof(string));
            itens.Columns.Add("produto", typeof(string));
            itens.Rows.Add("0107", "SUPORTE TECNICO EM INFORMATICA");
            m.cria_xml("11222333000181", "EMPRESA MODELO LTDA", "SAO PAULO", "1133334444", "12345678", "1", "15", "1 - RPS",
                new DateTime(2026, 12, 14, 10, 30, 0), tributacao, "1", "2", "2",
                cpf_cnpj_tomador, "JOAO DA SILVA", "", "RUA A", "10", "", "CENTRO", "", "SP", "01002-000", "joao@exemplo.com.br", "11999998888",
                1000, 1000, 950, 0, 0, 0, 0, 50, 0, 0, 0, 0, 0, 5, 0, 0, 0, 0, 0,
                iss_retido, iss_retido == "true" ? 50 : 0, "N", itens, "620230000", "", 0, "3550308", "", "", false, gerador, "6202300", 1,
                "3550308", "", 50, 1000, 1000, 1000, 1000, 1000, 1000, "BRASIL", false, "", "", 0, new DataTable(),
                "", "", "", "", "", "SAO PAULO", "SP", null);
            Assert.True(string.IsNullOrEmpty(m.msg_erro), m.msg_erro);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(m.xml_assinado);
            return doc;
        }

        /// <summary>
        /// NF-e of an order (Nt_02_50 "nfe" → Ge_79_00 → Ge_79_60): the closed order's item is the DIFAL row (code, base = item
        /// total, interstate rate = item's rate); the destination's internal rate typed with Enter recalculates it, and Save hands
        /// the rows and the destination's share back to the invoice.
        /// </summary>
        [Fact]
        public void NFeDoPedidoCalculaODIFALDoItemNoGe_79_60()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form escolha = null, nfe = null;
            try
            {
                Executa("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa));
                Venda.InsereProduto(busca, "0003", "2");
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                escolha = Abre("Nt_02_50");
                ListView lista = Campo<ListView>(escolha, "lvItens");
                ListViewItem item = lista.Items.Cast<ListViewItem>().First(i => i.Tag.ToString() == "nfe");
                Respondendo(DialogResult.OK, () => Chama(escolha, "lvItens_MouseClick", lista, new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0)));
                nfe = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ge_79_00");
                nota.Ge_79_00 ge_79_00 = (nota.Ge_79_00)nfe;

                DataTable linhas = null;
                List<string> avisos = NoDialogo("Ge_79_60", d =>
                {
                    linhas = Campo<DataTable>(d, "dtICMSUFDest").Copy();
                    TextBox interna = Campo<TextBox>(d, "txtAliqInterna");
                    interna.Text = "20";
                    Chama(d, "txtPerComPob_PreviewKeyDown", interna, new PreviewKeyDownEventArgs(Keys.Return));
                    Chama(d, "btnSalvar_Click", d, EventArgs.Empty);
                }, () => Chama(nfe, "btnDifal_Click", nfe, EventArgs.Empty));

                Assert.True(linhas != null && linhas.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0003", linhas.Rows[0]["codigo"]);
                Assert.Equal(45.8m, Convert.ToDecimal(linhas.Rows[0]["vBCUFDest"]));
                decimal inter = Convert.ToDecimal(linhas.Rows[0]["pICMSInter"]);
                Assert.Equal(1, ge_79_00.dtICMSUFDest.Rows.Count);
                Assert.Equal(20m, Convert.ToDecimal(ge_79_00.dtICMSUFDest.Rows[0]["pICMSUFDest"]));
                Assert.Equal(Math.Round(45.8m * (20m - inter) / 100m, 2), Math.Round(ge_79_00.totalICMSPartUFDest, 2));
                // a fund percentage above 2 is refused, and the invoice keeps the totals it had
                decimal parte = ge_79_00.totalICMSPartUFDest;
                avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Ge_79_60", d =>
                {
                    Campo<DataTable>(d, "dtICMSUFDest").Rows[0]["pFCPUFDest"] = 3m;
                    Chama(d, "btnSalvar_Click", d, EventArgs.Empty);
                } } }, () => Chama(nfe, "btnDifal_Click", nfe, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("não pode ser maior que 2%"));
                Assert.Equal(parte, ge_79_00.totalICMSPartUFDest);
            }
            finally
            {
                if (nfe != null) Fecha(nfe);
                if (escolha != null && !escolha.IsDisposed) Fecha(escolha);
                Fecha(pedido);
            }
        }

        /// <summary>
        /// The NF-e of a closed sales order (Ge_23_23 → Nt_02_50 "NF-e" → Ge_79_00): the order is loaded, the note computed by
        /// Calculos_Nota and saved under the next number with its items, built, signed and sent to the stand-in, and the
        /// protocol it answers is stored in the note and written with it as the procNFe the DANFE reads.
        /// </summary>
        [Fact]
        public void NFeDoPedidoEmitidaVoltaAutorizadaComProtocolo()
        {
            Sefaz.Prepara();
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form escolha = null, nfe = null;
            string antes = Mestre.Ge_00_00.mestre.primeira_entrada_caixa;
            try
            {
                Executa("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa));
                Venda.InsereProduto(busca, "0003", "2");
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                // "Gerar financeiro": the order's instalment due in 30 days becomes a receivable (account 13), in the till open today
                int numero = Convert.ToInt32(Campo<Control>(pedido, "txtPedido").Text);
                Executa("UPDATE caixa_movimento SET vencimento = @v WHERE empresa_id = @e AND uso = 1 AND pedido = @p; INSERT INTO contatitulos (conta, empresa, tipo, titulos) SELECT 13, @e, 2, 5 WHERE NOT EXISTS (SELECT 1 FROM contatitulos WHERE empresa = @e AND tipo = 2 AND titulos = 5); " +
                    "INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, '' WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("v", DateTime.Today.AddDays(30)), new NpgsqlParameter("d", DateTime.Today));
                escolha = Abre("Nt_02_50");
                ListView lista = Campo<ListView>(escolha, "lvItens");
                ListViewItem item = lista.Items.Cast<ListViewItem>().First(i => i.Tag.ToString() == "nfe");
                Respondendo(DialogResult.OK, () => Chama(escolha, "lvItens_MouseClick", lista, new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0)));
                nfe = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ge_79_00");
                nota.Ge_79_00 ge_79_00 = (nota.Ge_79_00)nfe;
                ge_79_00.masked_cfo.Text = "5102";
                ge_79_00.masked_cfo_Validating(ge_79_00.masked_cfo, new System.ComponentModel.CancelEventArgs());
                ge_79_00.checkBox_GeraFinanceiro.Checked = true;
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "CAIXA 1|" + DateTime.Today;
                int proxima = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 44", new NpgsqlParameter("e", Empresa)).Rows[0][0]) + 1;

                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(nfe, "btnGerarNFe_Click", nfe, EventArgs.Empty));

                DataTable nota = Consulta("SELECT n.nfe_chave_acesso, n.protocolo_nfe, n.total, (SELECT count(*) FROM nota_item i WHERE i.empresa_id = n.empresa_id AND i.nota = n.nota AND i.modelo_nota = 9) AS itens " +
                    "FROM nota n WHERE n.empresa_id = @e AND n.nota = @n AND n.modelo_nota = 9 AND n.uso = 6", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", proxima));
                Assert.True(nota.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(1L, Convert.ToInt64(nota.Rows[0]["itens"]));
                Assert.Equal(45.8, Convert.ToDouble(nota.Rows[0]["total"]), 2);
                var autorizada = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[nota.Rows[0]["nfe_chave_acesso"].ToString()];
                Assert.Equal(autorizada.Protocolo, nota.Rows[0]["protocolo_nfe"].ToString());
                Assert.NotEmpty(System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, nota.Rows[0]["nfe_chave_acesso"] + "-procNFe.xml", System.IO.SearchOption.AllDirectories));
                Assert.Equal(45.8, Convert.ToDouble(Consulta("SELECT sum(t.valor) FROM titulos t JOIN caixa_movimento c ON c.empresa_id = t.empresa_id AND c.titulo = t.titulo WHERE c.empresa_id = @e AND c.uso = 1 AND c.pedido = @p AND c.nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("n", proxima)).Rows[0][0]), 2);
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = antes;
                if (nfe != null) Fecha(nfe);
                if (escolha != null && !escolha.IsDisposed) Fecha(escolha);
                Fecha(pedido);
            }
        }

        /// <summary>
        /// Import additions (Nt_02_30 in the NF-e Nt_02_00's export/import tab → Nt_02_10 "tabAdicionaisImp"): the additions icon
        /// of a DI opens the additions tab; an addition added and filled there is handed back by Salvar Dados to the DI's additions in Nt_02_30.
        /// </summary>
        [Fact]
        public void AdicaoDeImportacaoVoltaDoNt_02_10ParaONt_02_30()
        {
            var nfe = (nota.Nt_02_00)Abre("Nt_02_00");
            Form tela = null;
            try
            {
                nfe.tabMae.SelectedTab = nfe.tabExportacao;
                tela = nfe.nt_02_30;
                DataTable dis = Campo<DataTable>(tela, "dtImportacao");
                DataRow di = dis.NewRow();
                di["item"] = 1;
                di["nDI"] = "2612345678";
                dis.Rows.Add(di);
                DataGridView grade = Campo<DataGridView>(tela, "gridImportacao");
                grade.CurrentCell = grade.Rows[0].Cells[1];

                bool salvarNaFaixa = false;
                List<string> avisos = NoDialogo("Nt_02_10", d =>
                {
                    Chama(d, "btnAddAdicoes_Click", d, EventArgs.Empty);
                    DataGridView adicoes = Campo<DataGridView>(d, "gridImportacaoAdicioanis");
                    adicoes.Rows[0].Cells["nAdicaoDataGridViewTextBoxColumn"].Value = 1;
                    adicoes.Rows[0].Cells["nSeqAdicCDataGridViewTextBoxColumn"].Value = 1;
                    adicoes.Rows[0].Cells["cFabricanteDataGridViewTextBoxColumn"].Value = "FAB01";
                    Control salvar = Campo<Control>(d, "btnSalvaDados");
                    salvarNaFaixa = salvar.Parent == ((Meus_Controles.Form_pai2)d).painelGradiente_Controles;
                    Chama(d, "btnSalvaDados_Click", salvar, EventArgs.Empty);
                }, () => Chama(tela, "gridImportacao_CellClick", grade, new DataGridViewCellEventArgs(1, 0)));

                Assert.True(salvarNaFaixa, string.Join("\n", avisos));
                DataTable voltou = Campo<DataTable>(tela, "dtAdicoesImp");
                Assert.True(voltou.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("FAB01", voltou.Rows[0]["cFabricante"]);
                Assert.Equal(1, Convert.ToInt32(voltou.Rows[0]["item"]));

                // opened again, the saved addition is removed (delete icon, Yes) and Salvar Dados hands back none
                avisos = Janelas.NosDialogos(new Dictionary<string, Action<Form>> { { "Nt_02_10", d =>
                {
                    DataGridView adicoes = Campo<DataGridView>(d, "gridImportacaoAdicioanis");
                    adicoes.CurrentCell = adicoes.Rows[0].Cells["nAdicaoDataGridViewTextBoxColumn"];
                    Chama(d, "gridImportacao_CellClick", adicoes, new DataGridViewCellEventArgs(0, 0));
                    Chama(d, "btnSalvaDados_Click", Campo<Control>(d, "btnSalvaDados"), EventArgs.Empty);
                } } }, DialogResult.Yes, () => Chama(tela, "gridImportacao_CellClick", grade, new DataGridViewCellEventArgs(1, 0)));
                Assert.True(voltou.Rows.Count == 0, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(nfe);
            }
        }

        /// <summary>
        /// Export (Nt_02_30 in the NF-e Nt_02_00's export/import tab): with a domestic note loaded the export is refused; with the
        /// note of a client abroad (diversos.pais) the country follows the client, and the export panel, started afresh for that
        /// note, opens with its first row, covering the whole invoice (item 0) with quantity 0.
        /// </summary>
        [Fact]
        public void ExportacaoSoParaClienteDoExterior()
        {
            int cliente = Convert.ToInt32(new Mestre.classes.comandos_sql().RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos (nome, cgc_cic, status, tipo_cliente, matriz, pais) VALUES ('IMPORTER INC', '', TRUE, 0, 0, 'ESTADOS UNIDOS') RETURNING record_id")));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 98711, 21, 55, @hoje, 3, 10, true, false), (@e, 98712, 21, 55, @hoje, @c, 10, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", cliente));
            var nfe = (nota.Nt_02_00)Abre("Nt_02_00");
            try
            {
                TextBox nota = Campo<TextBox>(nfe, "txtNota");
                nota.Text = "98711";
                Respondendo(DialogResult.OK, () => Chama(nfe, "txtNota_PreviewKeyDown", nota, new PreviewKeyDownEventArgs(Keys.Enter)));
                nfe.tabMae.SelectedTab = nfe.tabExportacao;
                Form tela = nfe.nt_02_30;
                CheckBox exportacao = Campo<CheckBox>(tela, "ckExportacao");
                DataTable linhas = Campo<DataTable>(tela, "dtExportacao");
                exportacao.Checked = true;
                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(tela, "ckExportacao_Click", exportacao, EventArgs.Empty));
                Assert.False(exportacao.Checked);
                Assert.Contains(avisos, a => a.Contains("não é do exterior"));
                Assert.Equal(0, linhas.Rows.Count);

                nota.Text = "98712";
                Respondendo(DialogResult.OK, () => Chama(nfe, "txtNota_PreviewKeyDown", nota, new PreviewKeyDownEventArgs(Keys.Enter)));
                Assert.Equal("ESTADOS UNIDOS", Campo<ComboBox>(nfe, "cbPaisDestinatario").Text);
                tela = nfe.nt_02_30;
                exportacao = Campo<CheckBox>(tela, "ckExportacao");
                linhas = Campo<DataTable>(tela, "dtExportacao");
                exportacao.Checked = true;
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "ckExportacao_Click", exportacao, EventArgs.Empty));
                Assert.True(exportacao.Checked, string.Join("\n", avisos));
                Assert.Equal(1, linhas.Rows.Count);
                Assert.Equal(0, Convert.ToInt32(linhas.Rows[0]["item_produto"]));
                Assert.Equal(0.0, Convert.ToDouble(linhas.Rows[0]["qExport"]));
                Assert.Equal(300, Campo<Panel>(tela, "pnExportacao").Height);

                // per product, on a note without items (no product to tie a row to), Adicionar adds no row
                CheckBox porProduto = Campo<CheckBox>(tela, "ckPorProdExp");
                porProduto.Checked = true;
                avisos = Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "ckPorProdExp_Click", porProduto, EventArgs.Empty);
                    Chama(tela, "btnAddExp_Click", Campo<Control>(tela, "btnAddExp"), EventArgs.Empty);
                });
                Assert.True(linhas.Rows.Count == 0, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(nfe);
                Executa("DELETE FROM nota WHERE empresa_id = @e AND nota IN (98711, 98712) AND uso = 21", new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// RPS batch (Ns_04_00 → Ns_04_50): with the standard service configured on Ns_04_00's settings as a user would (the
        /// labour service 0005, whose LC 116 code is 14.01), the batch lists the contracted client ready, and Salvar saves its RPS
        /// with the contract's value and that service code.
        /// </summary>
        [Fact]
        public void LoteDeRPSComServicoPadraoGravaORPSDoContrato()
        {
            Sefaz.Prepara();
            Form tela = Abre("Ns_04_00");
            Form lote = null;
            try
            {
                Campo<TextBox>(tela, "txtCodServicoPadrao").Text = "0005";
                Campo<TextBox>(tela, "txtDescServPadrao").Text = "MANUTENCAO MENSAL";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarConfig_Click", tela, EventArgs.Empty));
                int ultimo = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);

                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrLote_Click", tela, EventArgs.Empty));
                lote = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ns_04_50");
                DataTable notas = Campo<DataTable>(lote, "dtNotas");
                DataRow linha = notas.Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["id_cliente"]) == 4);
                string erros = linha["dtErros"] is DataTable ? string.Join("; ", ((DataTable)linha["dtErros"]).Rows.Cast<DataRow>().Select(r => r[0].ToString())) : "";
                Assert.True(Convert.ToBoolean(linha["pode_importar"]), erros + string.Join("\n", avisos));

                avisos = Respondendo(DialogResult.OK, () => Chama(lote, "btnSalvar_Click", lote, EventArgs.Empty));
                DataTable rps = Consulta("SELECT n.cliente_id, n.servico, i.codigo_servico FROM nota n JOIN nota_item i ON i.empresa_id = n.empresa_id AND i.uso = n.uso AND i.nota = n.nota " +
                    "WHERE n.empresa_id = @e AND n.uso = 12 AND n.nota > @u", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("u", ultimo));
                Assert.True(rps.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(4, Convert.ToInt32(rps.Rows[0]["cliente_id"]));
                Assert.Equal(500.0, Convert.ToDouble(rps.Rows[0]["servico"]), 2);
                Assert.Equal("1401", rps.Rows[0]["codigo_servico"].ToString().Replace(".", "").Trim());
            }
            finally
            {
                if (lote != null && !lote.IsDisposed) Fecha(lote);
                Fecha(tela);
            }
        }

        /// <summary>
        /// NFS-e entry (Ns_05_00): a service NFS-e of a provider (Ge_63_00) with its item (Re_05_00), numbers and values, paid
        /// by a non-cash form in one instalment (Ns_04_10 → Fi_26_00), is saved with the NFS-e number and its payable.
        /// </summary>
        [Fact]
        public void EntradaDeNFSeGravaANotaComOFinanceiro()
        {
            Executa("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, '' WHERE NOT EXISTS (SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today));
            Form tela = Abre("Ns_05_00");
            string antes = Mestre.Ge_00_00.mestre.primeira_entrada_caixa;
            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "CAIXA 1|" + DateTime.Today;
            var ns = (nota.Ns_05_00)tela;
            try
            {
                List<string> avisos = NoDialogo("Ge_63_00", d =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = new Mestre.classes.sql_padrao1().CarregaDiversos(" AND d.record_id = 5", new List<string> { "1" }).Rows[0];
                    d.Close();
                }, () => Chama(tela, "btnNovaNFSe_Click", tela, EventArgs.Empty));
                ns.txtCodigoItem.Text = "0007";
                ns.txtNRPS.Text = "7701";
                ns.txtNNFSe.Text = "8801";
                ns.txtCodigoServico.Text = "107";
                ns.txtDescricaoServico.Text = "SUPORTE TECNICO";
                ns.txtTotalServico.Text = ns.txtValorLiquido.Text = ns.txtTotalPagar.Text = "300,00";
                ns.combISSRetido.SelectedIndex = 1;
                if (ns.combDespesa.Items.Count > 0) ns.combDespesa.SelectedIndex = 0;
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Ns_04_10", plano =>
                        {
                            DataGridView formas = plano.Controls.OfType<DataGridView>().First(g => g.DataSource is DataTable && ((DataTable)g.DataSource).Columns.Contains("lanca"));
                            formas.CurrentCell = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["tipo"]) != 1).Cells[1];
                            Func<string, Button> botao = texto => plano.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == texto);
                            botao("Definir forma").PerformClick();
                            botao("Confirmar").PerformClick();
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").Checked = true;
                            Campo<Control>(pagamento, "txtCondicao").Text = "30";
                            Chama(pagamento, "btnGerar_Click", pagamento, EventArgs.Empty);
                            Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty);
                        } },
                }, () => Chama(tela, "btnDefinirFinanceiro_Click", tela, EventArgs.Empty)));
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarNFSe_Click", tela, EventArgs.Empty)));

                DataTable nf = Consulta("SELECT numero, total, nrocomum FROM nota WHERE empresa_id = @e AND uso = 28 AND nota = 7701 AND cliente_id = 5", new NpgsqlParameter("e", Empresa));
                Assert.True(nf.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(8801, Convert.ToInt32(nf.Rows[0]["numero"]));
                Assert.Equal(300.0, Convert.ToDouble(nf.Rows[0]["total"]), 2);
                DataTable titulos = Consulta("SELECT valor FROM titulos WHERE empresa_id = @e AND nrocomum = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", Convert.ToInt64(nf.Rows[0]["nrocomum"])));
                Assert.Equal(300.0, titulos.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
            }
            finally
            {
                Fecha(tela);
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = antes;
                Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 28 AND nota = 7701", new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// NFS-e entry (Ns_05_00) of an RPS a provider (diversos 5) issued to the company: a click on its number in the list
        /// of received RPS loads its numbers, date and values, the CSLL rate from the RPS's CSLL rate (ii), not its series, and
        /// the deduction from its deduction (outras).
        /// </summary>
        [Fact]
        public void EntradaDeNFSeCarregaORpsRecebidoComSuasAliquotas()
        {
            Executa("INSERT INTO nota (empresa_id, nota, serie, numero, uso, modelo_nota, data_emissao, cliente_id, servico, base_icms, total, mercadoria, " +
                    "iss, aliquota_iss, pis, peso_bruto, cofins, peso_liquido, imposto_renda, irrf, inss, aliquota_inss, csll, ii, outras, icms_s, icms, ipi, " +
                    "nota_paulista, base_icms_s, local_embarque, status, estornada) VALUES (5, 7702, '3', 8802, 12, 12, @dia, @e, 1000, 1000, 885, 885, " +
                    "50, 5, 6.5, 0.65, 30, 3, 15, 1.5, 0, 0, 10, 1, 25, 0, 0, 0, false, 0, 'SUPORTE TECNICO', true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("dia", DateTime.Today.AddDays(-10)));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, unitario, quantidade, unidade, codigo_servico, status) " +
                    "VALUES (5, 7702, 12, 12, 1, '0007', 'SUPORTE TECNICO', 1000, 1, 'UN', 107, true)");
            Form tela = Abre("Ns_05_00");
            try
            {
                var ns = (nota.Ns_05_00)tela;
                DataGridView grade = Campo<DataGridView>(tela, "gridNotas");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["nota"]) == 7702);
                int coluna = Campo<DataGridViewColumn>(tela, "colNota").Index;
                grade.CurrentCell = linha.Cells[coluna];
                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(tela, "gridNotas_CellClick", grade, new DataGridViewCellEventArgs(coluna, linha.Index)));
                Assert.True(ns.txtNNFSe.Text == "8802" && ns.txtTotalPagar.Text == 885.0.ToString("n2"), string.Join("\n", avisos));
                Assert.Equal(DateTime.Today.AddDays(-10), ns.dataEmissaoCompetencia.Value.Date);
                Assert.Equal(10.0.ToString("n2"), ns.txtValorCSLL.Text);
                Assert.Equal(1.0.ToString("n2"), ns.txtAliquotaCSLL.Text);
                Assert.Equal(25.0.ToString("n2"), ns.txtDeducao.Text);
            }
            finally
            {
                Fecha(tela);
                Executa("DELETE FROM nota_item WHERE empresa_id = 5 AND uso = 12 AND nota = 7702");
                Executa("DELETE FROM nota WHERE empresa_id = 5 AND uso = 12 AND nota = 7702");
            }
        }

        /// <summary>
        /// Nota Fatura (Nt_06_00): Novo picks the client (Ge_63_00) and the service 0007 (Re_05_00); with a seller and no
        /// financial plan asked, Salvar writes the invoice under the next number (parameter 54) with the service's item and total.
        /// </summary>
        [Fact]
        public void NotaFaturaGravaOServicoDoCliente()
        {
            int ultimo = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 54", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
            Form tela = Abre("Nt_06_00");
            try
            {
                List<string> avisos = NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Ge_63_00", d => ((padrao.Ge_63_00)d).drRetorno = new Mestre.classes.sql_padrao1().CarregaDiversos(" AND d.record_id = 3", new List<string> { "1" }).Rows[0] },
                    { "Re_05_00", d =>
                        {
                            Campo<RadioButton>(d, "radioCodigo").Checked = true;
                            Campo<RadioButton>(d, "rbExatamente").Checked = true;
                            Campo<TextBox>(d, "txtPesquisa").Text = "0007";
                            Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                            DataGridView grade = Campo<DataGridView>(d, "grid31");
                            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            Chama(tela, "gridbusca_DoubleClick", grade, EventArgs.Empty);
                        } },
                }, () => Chama(tela, "tbrNovo_Click", tela, EventArgs.Empty));
                Campo<MaskedTextBox>(tela, "txtNumeroVendedor").Text = Campo<DataTable>(tela, "dtVendedores").Rows[0]["numero"].ToString();
                // with a payment plan to the till and the till's dialog (Pa_08_00) closed without opening one, nothing is saved
                DataTable plano = Campo<DataTable>(tela, "dtFinanceiro");
                plano.Rows.Add(plano.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "parcela" ? (object)(short)1 : c.ColumnName == "vencimento" ? (object)DateTime.Today
                    : c.ColumnName == "valor" ? (object)150.0 : c.ColumnName == "tipo" ? (object)1 : c.ColumnName == "tipo_string" ? "DINHEIRO" : c.ColumnName == "auxiliar" ? (object)0 : DBNull.Value).ToArray());
                List<string> semCaixa = Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvarNF_Click", tela, EventArgs.Empty));
                Assert.True(Consulta("SELECT 1 FROM nota WHERE empresa_id = @e AND uso = 20 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", ultimo + 1)).Rows.Count == 0,
                    string.Join("\n", semCaixa));
                Assert.Contains(semCaixa, a => a.Contains("Caixa não Aberto"));
                plano.Rows.Clear();
                Campo<CheckBox>(tela, "ckGerarFinanceiro").Checked = true;
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvarNF_Click", tela, EventArgs.Empty)));

                DataTable nf = Consulta("SELECT n.cliente_id, n.total, i.produto FROM nota n JOIN nota_item i ON i.empresa_id = n.empresa_id AND i.uso = n.uso AND i.nota = n.nota " +
                    "WHERE n.empresa_id = @e AND n.uso = 20 AND n.nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", ultimo + 1));
                Assert.True(nf.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(3, Convert.ToInt32(nf.Rows[0]["cliente_id"]));
                Assert.Equal(150.0, Convert.ToDouble(nf.Rows[0]["total"]), 2);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Nota Fatura (Nt_06_00) of an existing order with two services: a click on the header of the delete column deletes no
        /// line, a service without a price in table 1 is added at zero with its own unit, and Salvar keeps each order item with
        /// its own service and price (not every item overwritten by the last line).
        /// </summary>
        [Fact]
        public void NotaFaturaDoPedidoGravaCadaItemComSeuServico()
        {
            Executa("INSERT INTO estoque (record_id, empresa_id, codigo, nome, tipo, unidade, codigo_servico) VALUES (92202, @e, '92202', 'VISITA TECNICA', 3, 2, 1401)",
                new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO pedido (empresa_id, pedido, uso, em_uso, cliente_id, emissao, situacao, status, caixa, vendedor, total_pedido) VALUES (@e, 92201, 1, false, 3, @hoje, true, true, true, 0, 230)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO pedido_item (empresa_id, pedido, uso, item, codigo, produto, estoque_id, produto_id, quantidade, unitario, unidade, unidade_nro) VALUES " +
                    "(@e, 92201, 1, 1, '0005', 'MÃO DE OBRA (HORA)', 5, 5, 1, 80, 'UN', 1), (@e, 92201, 1, 2, '0007', 'SUPORTE TÉCNICO EM INFORMÁTICA', 6, 6, 1, 150, 'UN', 1)",
                new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, modelo_nota, parcela, parcelas, tipo, valor, saldo, vencimento, data, status) VALUES (@e, 1, 92201, 0, 0, 1, 1, 1, 230, 230, @hoje, @hoje, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Form tela = Abre("Nt_06_00");
            try
            {
                TextBox pedido = Campo<TextBox>(tela, "txtPesqPedido");
                pedido.Text = "92201";
                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtPesqPedido_PreviewKeyDown", pedido, new PreviewKeyDownEventArgs(Keys.Enter)));
                DataGridView servicos = Campo<DataGridView>(tela, "gridServicos");
                Assert.True(servicos.Rows.Count == 2, string.Join("\n", avisos));
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "gridServicos_CellClick", servicos, new DataGridViewCellEventArgs(servicos.Columns["colExcluirProduto"].Index, -1))));
                Assert.Equal(2, servicos.Rows.Count);
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>> { { "Re_05_00", d =>
                    {
                        Campo<RadioButton>(d, "radioCodigo").Checked = true;
                        Campo<RadioButton>(d, "rbExatamente").Checked = true;
                        Campo<TextBox>(d, "txtPesquisa").Text = "92202";
                        Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                        DataGridView grade = Campo<DataGridView>(d, "grid31");
                        grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Chama(tela, "gridbusca_DoubleClick", grade, EventArgs.Empty);
                    } } }, () => Chama(tela, "btnLocServico_Click", tela, EventArgs.Empty)));
                Assert.True(servicos.Rows.Count == 3, string.Join("\n", avisos));
                Campo<CheckBox>(tela, "ckGerarFinanceiro").Checked = true;
                Campo<MaskedTextBox>(tela, "txtNumeroVendedor").Text = Campo<DataTable>(tela, "dtVendedores").Rows[0]["numero"].ToString();
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvarNF_Click", tela, EventArgs.Empty)));

                DataTable itens = Consulta("SELECT codigo, produto, unitario, unidade, unidade_nro FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = 92201 ORDER BY item", new NpgsqlParameter("e", Empresa));
                Assert.True(itens.Rows.Count == 3, string.Join("\n", avisos));
                Assert.Equal("MÃO DE OBRA (HORA)", itens.Rows[0]["produto"]);
                Assert.Equal(80.0, Convert.ToDouble(itens.Rows[0]["unitario"]), 2);
                Assert.Equal("SUPORTE TÉCNICO EM INFORMÁTICA", itens.Rows[1]["produto"]);
                Assert.Equal(150.0, Convert.ToDouble(itens.Rows[1]["unitario"]), 2);
                Assert.Equal(0.0, Convert.ToDouble(itens.Rows[2]["unitario"]), 2);
                Assert.Equal("CX", itens.Rows[2]["unidade"]);
                Assert.Equal(2, Convert.ToInt32(itens.Rows[2]["unidade_nro"]));
            }
            finally
            {
                Fecha(tela);
                Executa("DELETE FROM nota_item WHERE empresa_id = @e AND uso = 20 AND nota IN (SELECT nota FROM nota WHERE empresa_id = @e AND uso = 20 AND pedido = 92201)", new NpgsqlParameter("e", Empresa));
                Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 20 AND pedido = 92201", new NpgsqlParameter("e", Empresa));
                Executa("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = 92201", new NpgsqlParameter("e", Empresa));
                Executa("DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = 92201", new NpgsqlParameter("e", Empresa));
                Executa("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = 92201", new NpgsqlParameter("e", Empresa));
                Executa("DELETE FROM estoque WHERE record_id = 92202");
            }
        }

        /// <summary>
        /// RPS batch sent (Ns_04_00 → Ns_04_50, Enviar): the contracted client's RPS is saved and sent through the monitor
        /// (Ns_04_20) to the tax authority's stand-in, which turns it into an NFS-e whose number and code are stored.
        /// </summary>
        [Fact]
        public void LoteDeRPSEnviadoVoltaComANFSe()
        {
            Sefaz.Prepara();
            Form tela = Abre("Ns_04_00");
            Form lote = null;
            try
            {
                Campo<TextBox>(tela, "txtCodServicoPadrao").Text = "0005";
                Campo<TextBox>(tela, "txtDescServPadrao").Text = "MANUTENCAO MENSAL";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarConfig_Click", tela, EventArgs.Empty));
                int ultimo = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
                List<string> avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrLote_Click", tela, EventArgs.Empty));
                lote = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ns_04_50");

                avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(lote, "btnEnviar_Click", lote, EventArgs.Empty)));
                DataTable rps = Consulta("SELECT cliente_id, numero, protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 12 AND nota > @u",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("u", ultimo));
                Assert.True(rps.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(4, Convert.ToInt32(rps.Rows[0]["cliente_id"]));
                Assert.True(Convert.ToInt64(rps.Rows[0]["numero"]) > 0, string.Join("\n", avisos));
                Assert.Equal(8, rps.Rows[0]["protocolo_nfe"].ToString().Length);
            }
            finally
            {
                if (lote != null && !lote.IsDisposed) Fecha(lote);
                if (nota.Ns_04_20.ns_04_20 != null && !nota.Ns_04_20.ns_04_20.IsDisposed) Fecha(nota.Ns_04_20.ns_04_20);
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS batch (Ns_04_00 → Ns_04_50 → Ns_04_51): the services column of the contracted client's row opens its services
        /// with the contract's value in Ns_04_51's grid.
        /// </summary>
        [Fact]
        public void LoteDeRPSMostraOsServicosDoClienteNoNs_04_51()
        {
            Sefaz.Prepara();
            Form tela = Abre("Ns_04_00");
            Form lote = null;
            try
            {
                Respondendo(DialogResult.OK, () => Chama(tela, "tbrLote_Click", tela, EventArgs.Empty));
                lote = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ns_04_50");
                DataGridView grid = Campo<DataGridView>(lote, "gridServAtividade");
                DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["id_cliente"]) == 4);
                int coluna = Campo<DataGridViewColumn>(lote, "colListaServico").Index;
                grid.CurrentCell = linha.Cells[coluna];
                List<string> servicos = new List<string>();
                NoDialogo("Nt_04_51", d =>
                {
                    DataGridView g = Campo<Meus_Controles.Grid3>(d, "gridServAtividade");
                    foreach (DataGridViewRow r in g.Rows)
                        servicos.Add(r.Cells[0].FormattedValue + "|" + r.Cells[1].FormattedValue);
                    d.Close();
                }, () => Chama(lote, "gridServAtividade_CellClick", grid, new DataGridViewCellEventArgs(coluna, linha.Index)));
                Assert.Equal(new[] { "MANUTENÇÃO MENSAL DE EQUIPAMENTOS|500,00" }, servicos);
            }
            finally
            {
                if (lote != null && !lote.IsDisposed) Fecha(lote);
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS emission (Ns_01_00): the service 0007 found by code in the service search (Re_05_00) and double-clicked is the
        /// RPS's item, at its sale price and with its LC 116 code; with the taker picked (Ge_63_00) and no receivable, Gerar
        /// saves it under the next RPS number (parameter 39) and writes its signed XML (GINFES) to the sending folder; found in
        /// the monitor (Ns_04_20) of a company on GINFES and sent, the stand-in's protocol and NFS-e number are stored.
        /// </summary>
        [Fact]
        public void EmissaoDeRPSIncluiOServicoEscolhidoNoRe_05_00()
        {
            Sefaz.Prepara();
            int ultimo = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
            Form tela = Abre("Ns_01_00"), emissao = null;
            try
            {
                List<string> avisos = NoDialogo("Re_05_00", d =>
                {
                    Campo<RadioButton>(d, "radioCodigo").Checked = true;
                    Campo<RadioButton>(d, "rbExatamente").Checked = true;
                    Campo<TextBox>(d, "txtPesquisa").Text = "0007";
                    Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                    DataGridView grade = Campo<DataGridView>(d, "grid31");
                    grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chama(tela, "gridbusca_DoubleClick", grade, EventArgs.Empty);
                    if (!d.IsDisposed) d.Close();
                }, () => Chama(tela, "btn_add_servico_Click", tela, EventArgs.Empty));

                DataTable itens = Campo<DataSet>(tela, "dts3").Tables["nota_item"];
                Assert.True(itens.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0007", itens.Rows[0]["codigo"]);
                Assert.Equal(150.0, Convert.ToDouble(itens.Rows[0]["unitario"]), 2);
                Assert.Equal(107, Convert.ToInt32(itens.Rows[0]["codigo_servico"]));

                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "JOÃO DA SILVA";
                    Chama(d, "Escolher");
                }, () => Chama(tela, "btn_localizar_tomador_Click", tela, EventArgs.Empty));
                Campo<TextBox>(tela, "txt_discriminacao_servico").Text = "SUPORTE TECNICO";
                Campo<CheckBox>(tela, "checkBox_gera_financeiro").Checked = false;
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_gerar_nota_Click", tela, EventArgs.Empty));
                DataTable rps = Consulta("SELECT cliente_id, servico FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", ultimo + 1));
                Assert.True(rps.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(3, Convert.ToInt32(rps.Rows[0]["cliente_id"]));
                Assert.Equal(150.0, Convert.ToDouble(rps.Rows[0]["servico"]), 2);
                Assert.Contains("<tipos:Numero>" + (ultimo + 1) + "</tipos:Numero>", System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_servico", "envio", (ultimo + 1) + "-env-RPS.xml")));

                // sent from the monitor (Ns_04_00 → Ns_04_20) of a company whose city is on GINFES, the layout Ns_01_00 writes
                Executa("UPDATE cidades SET sistema_nfse = 1 WHERE record_id = 1");
                emissao = Abre("Ns_04_00");
                Chama(emissao, "tbrMonitor_Click", emissao, EventArgs.Empty);
                Form monitor = nota.Ns_04_20.ns_04_20;
                Campo<ToolStripComboBox>(monitor, "cbTipoPesquisa").SelectedIndex = 1;
                Campo<ToolStripTextBox>(monitor, "txtBusca").Text = (ultimo + 1).ToString();
                Chama(monitor, "btnPesquisar_Click", monitor, EventArgs.Empty);
                avisos = Respondendo(DialogResult.Yes, () => Chama(monitor, "tbrEnviar_Click", monitor, EventArgs.Empty));
                // the NFS-e is consulted by the monitor's worker (ten seconds after the protocol, as GINFES asks)
                System.ComponentModel.BackgroundWorker consulta = Campo<System.ComponentModel.BackgroundWorker>(monitor, "bgW1");
                for (DateTime limite = DateTime.Now.AddSeconds(60); consulta.IsBusy && DateTime.Now < limite; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
                Application.DoEvents();
                rps = Consulta("SELECT numero, recibo_nfe FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", ultimo + 1));
                Assert.True(Convert.ToInt64(rps.Rows[0]["numero"]) > 0, string.Join("\n", avisos) + "\n" + Campo<string>(monitor, "msg_erro") + "\n" + string.Join("\n", Campo<DataTable>(emissao, "dtErrosXML").Rows.Cast<DataRow>().Select(r => r["descricao"])));
                Assert.NotEqual("", rps.Rows[0]["recibo_nfe"].ToString());
            }
            finally
            {
                Executa("UPDATE cidades SET sistema_nfse = 2 WHERE record_id = 1");
                if (nota.Ns_04_20.ns_04_20 != null && !nota.Ns_04_20.ns_04_20.IsDisposed) Fecha(nota.Ns_04_20.ns_04_20);
                if (emissao != null) Fecha(emissao);
                Fecha(tela);
            }
        }

        private static string Valor(XmlDocument doc, string tag)
        {
            XmlNodeList l = doc.GetElementsByTagName(tag);
            return l.Count > 0 ? l[0].InnerText : null;
        }

        /// <summary>RPS for GINFES (ABRASF 1, tipos: prefix): ISS withheld, rate as a fraction, a CPF taker, the service code and description from the items.</summary>
        [Fact]
        public void RpsGinfesLevaIssRetidoAliquotaEmFracaoETomadorPorCpf()
        {
            nota.classes.monta_xml_municipio m = new nota.classes.monta_xml_municipio();
            XmlDocument doc = Rps(m, 1, "529.982.247-25", "true", "0");
            Assert.StartsWith("<tipos:Rps", m.xml_assinado);
            Assert.Equal("http://www.ginfes.com.br/tipos_v03.xsd", doc.DocumentElement.NamespaceURI);
            Assert.Equal("15", Valor(doc, "tipos:Numero"));
            Assert.Equal("1", Valor(doc, "tipos:IssRetido"));
            Assert.Equal("50.00", Valor(doc, "tipos:ValorIssRetido"));
            Assert.Equal("0.0500", Valor(doc, "tipos:Aliquota"));
            Assert.Equal("52998224725", Valor(doc, "tipos:Cpf"));
            Assert.Equal("11222333000181", Valor(doc, "tipos:Cnpj"));
            Assert.Equal("0107", Valor(doc, "tipos:ItemListaServico"));
            Assert.Equal("SUPORTE TECNICO EM INFORMATICA", Valor(doc, "tipos:Discriminacao"));
            Assert.Equal("3550308", Valor(doc, "tipos:CodigoMunicipio"));
            Assert.Null(Valor(doc, "tipos:RegimeEspecialTributacao"));
            Assert.Equal("rps15", ((XmlElement)doc.GetElementsByTagName("tipos:InfRps")[0]).GetAttribute("Id"));
        }

        /// <summary>RPS for 4R (ABRASF 2): ISS not withheld goes under Servico, no withheld value, the special regime when one is chosen.</summary>
        [Fact]
        public void RpsAbrasf2SemRetencaoERegimeEspecial()
        {
            nota.classes.monta_xml_municipio m = new nota.classes.monta_xml_municipio();
            XmlDocument doc = Rps(m, 5, "11222333000181", "false", "6");
            Assert.Equal("InfDeclaracaoPrestacaoServico", doc.DocumentElement.FirstChild.LocalName);
            Assert.Equal("2", doc.DocumentElement["InfDeclaracaoPrestacaoServico"]["Servico"]["IssRetido"].InnerText);
            Assert.Null(Valor(doc, "ValorIssRetido"));
            Assert.Equal("5.00", Valor(doc, "Aliquota"));
            Assert.Equal("6", Valor(doc, "RegimeEspecialTributacao"));
            Assert.Equal("1", Valor(doc, "ExigibilidadeISS"));
            Assert.Equal("11222333000181", doc.GetElementsByTagName("Tomador")[0]["IdentificacaoTomador"]["CpfCnpj"]["Cnpj"].InnerText);
        }

        /// <summary>The São Paulo RPS carries a signature of its fields: without the company's certificate no RPS is made, and the reason is given.</summary>
        [Fact]
        public void RpsPaulistanoSemCertificadoNaoEGerado()
        {
            nota.classes.monta_xml_municipio m = new nota.classes.monta_xml_municipio();
            DataTable itens = new DataTable();
            itens.Columns.Add("codigo_servico", typeof(string));
            itens.Columns.Add("produto", typeof(string));
            m.cria_xml("11222333000181", "EMPRESA", "SAO PAULO", "", "12345678", "1", "16", "1 - RPS", DateTime.Now, "T", "1", "2", "2",
                "52998224725", "JOAO", "", "RUA A", "10", "", "CENTRO", "SAO PAULO", "SP", "01002000", "", "",
                100, 100, 100, 0, 0, 0, 0, 5, 0, 0, 0, 0, 0, 5, 0, 0, 0, 0, 0, "false", 0, "N", itens, "", "", 0, "3550308", "", "", false, 2, "", 1,
                "", "", 0, 0, 0, 0, 0, 0, 0, "", false, "", "", 0, null, "", "", "", "", "", "", "", null);
            Assert.Contains("Certificado", m.msg_erro);
            Assert.Equal("", m.xml_assinado);
        }

        /// <summary>
        /// CT-e as a model (Cp_01_00 "Importar CT-e"): a stored CT-e whose cargo has two quantities (weight and units) is
        /// taken as the model, and each quantity comes back with its own unit and amount.
        /// </summary>
        [Fact]
        public void CTeImportadoComoModeloTrazCadaQuantidadeDaCarga()
        {
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 11 AND nota = 91500; DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 14 AND numero = 91500; " +
                    "INSERT INTO nota (empresa_id, nota, uso, iss, cliente_id, transportadora, csll, sequencia_duplicata, ii, nota_paulista, tipo_notapaulista, outras, telefone, data_emissao) " +
                    "VALUES (@e, 91500, 11, 0, 3, 5, 0, 0, 0, false, 0, 0, '', @hoje); " +
                    "INSERT INTO nota_calculos (empresa_id, tipo_nota, numero, descricao) VALUES (@e, 14, 91500, @xml)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today),
                new NpgsqlParameter("xml", "<CTe xmlns=\"http://www.portalfiscal.inf.br/cte\"><infCte versao=\"3.00\"><ide><CFOP>5353</CFOP><natOp>PRESTACAO DE SERVICO</natOp><mod>57</mod><tpCTe>0</tpCTe><tpServ>0</tpServ>" +
                    "<UFIni>SP</UFIni><xMunIni>SAO PAULO</xMunIni><UFFim>SP</UFFim><xMunFim>CAMPINAS</xMunFim></ide><infCTeNorm><infCarga><vCarga>1000.00</vCarga><proPred>PECAS</proPred>" +
                    "<infQ><cUnid>01</cUnid><tpMed>PESO BRUTO</tpMed><qCarga>50.0000</qCarga></infQ><infQ><cUnid>03</cUnid><tpMed>CAIXAS</tpMed><qCarga>3.0000</qCarga></infQ></infCarga></infCTeNorm></infCte></CTe>"));
            Form tela = Abre("Cp_01_00");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "ImportarCTe", 91500));
                DataTable carga = Campo<DataTable>(tela, "dtQtdCarga");
                Assert.True(carga.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(new[] { "01-KG|PESO BRUTO|50", "03-UNIDADE|CAIXAS|3" },
                    carga.Rows.Cast<DataRow>().Select(r => r["cod_unid_medido"] + "|" + r["unid_medida"] + "|" + Convert.ToDouble(r["qtd_carga"])).ToArray());
            }
            finally
            {
                Fecha(tela);
                Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 11 AND nota = 91500; DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 14 AND numero = 91500",
                    new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// CT-e entry (Cp_04_00): an entry saved from its XML whose payer (index 4, another party) was since removed loads
        /// again with the payer left blank, and the DACTE's data carry its NF-e once.
        /// </summary>
        [Fact]
        public void EntradaDeCTeComTomadorRemovidoCarregaComAsNotasUmaVez()
        {
            string xml = "<cteProc xmlns=\"http://www.portalfiscal.inf.br/cte\"><CTe><infCte versao=\"3.00\" Id=\"CTe35261260701190000104570010000915001000915006\"><ide><cUF>35</cUF><CFOP>5353</CFOP><natOp>PRESTACAO DE SERVICO</natOp><mod>57</mod><serie>1</serie><nCT>91500</nCT><dhEmi>2026-12-10T09:30:00-03:00</dhEmi><tpCTe>0</tpCTe><tpServ>0</tpServ><UFIni>SP</UFIni><xMunIni>SAO PAULO</xMunIni><UFFim>SP</UFFim><xMunFim>CAMPINAS</xMunFim><toma3><toma>3</toma></toma3></ide>" +
                "<emit><CNPJ>60701190000104</CNPJ><xNome>FORNECEDORA DE PECAS LTDA</xNome></emit><rem><CNPJ>11222333000181</CNPJ><xNome>EMPRESA MODELO LTDA</xNome></rem><dest><CPF>52998224725</CPF><xNome>JOAO DA SILVA</xNome></dest>" +
                "<vPrest><vTPrest>150.00</vTPrest><vRec>150.00</vRec></vPrest><imp><ICMS><ICMS00><CST>00</CST><vBC>150.00</vBC><pICMS>12.00</pICMS><vICMS>18.00</vICMS></ICMS00></ICMS></imp>" +
                "<infCTeNorm><infCarga><vCarga>1000.00</vCarga><proPred>PECAS</proPred><infQ><cUnid>01</cUnid><tpMed>PESO</tpMed><qCarga>50.0000</qCarga></infQ></infCarga><infDoc><infNFe><chave>35261211222333000181550010000012341000012345</chave></infNFe></infDoc><infModal versaoModal=\"3.00\"><rodo><RNTRC>12345678</RNTRC></rodo></infModal></infCTeNorm></infCte></CTe><protCTe><infProt><nProt>135260000000001</nProt></infProt></protCTe></cteProc>";
            string arq = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cte91500.xml");
            System.IO.File.WriteAllText(arq, xml);
            string limpa = "DELETE FROM nota WHERE empresa_id = @e AND uso = 29 AND nota = 91500; DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 29 AND numero = 91500; " +
                "DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 29 AND pedido = 91500";
            Executa(limpa, new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Cp_04_00");
            try
            {
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Chama(tela, "ImportarXML", arq);
                    Campo<CheckBox>(tela, "chNaoGeraFinanceiro").Checked = true;
                    Chama(tela, "SalvarDados");
                });
                Executa("UPDATE nota SET iss = 4, csll = 91599 WHERE empresa_id = @e AND uso = 29 AND nota = 91500", new NpgsqlParameter("e", Empresa));
                Assert.True(Consulta("SELECT 1 FROM nota WHERE empresa_id = @e AND uso = 29 AND nota = 91500", new NpgsqlParameter("e", Empresa)).Rows.Count == 1, string.Join("\n", avisos));

                avisos = Respondendo(DialogResult.OK, () =>
                {
                    Campo<TextBox>(tela, "txtCTe").Text = "91500";
                    Chama(tela, "CarregarCTe");
                });
                Assert.True(avisos.Count == 0, string.Join("\n", avisos));
                Assert.Equal(4, Campo<ComboBox>(tela, "cbTomador").SelectedIndex);
                Assert.Equal("", Campo<TextBox>(tela, "txtTomador").Text);
                Mestre.classes.DadosCTe dados = (Mestre.classes.DadosCTe)Chama(tela, "MontaDadosCTe");
                Assert.Equal(1, dados.dtNotas.Rows.Count);
            }
            finally
            {
                Fecha(tela);
                Executa(limpa, new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// NF-e of an order (Ge_23_23 → Nt_02_50 "nfe" → Ge_79_00): the order's freight of 10,01 typed on two items is split
        /// 5,00 and 5,01, and the note's calculation gives each item its own share.
        /// </summary>
        [Fact]
        public void NFeDoPedidoDaACadaItemSeuFrete()
        {
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form escolha = null, nfe = null;
            int numero = 0;
            DataTable estoque = Consulta("SELECT codigo, quantidade FROM estoque WHERE empresa_id = @e AND codigo IN ('0003', '0004')", new NpgsqlParameter("e", Empresa));
            try
            {
                Executa("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo IN ('0003', '0004')", new NpgsqlParameter("e", Empresa));
                Venda.InsereProduto(busca, "0003", "2");
                Venda.InsereProduto(busca, "0004", "1");
                Campo<TextBox>(pedido, "txtFrete").Text = "10,01";
                Chama(pedido, "txtFrete_Validating", pedido, new System.ComponentModel.CancelEventArgs());
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                numero = Convert.ToInt32(Campo<Control>(pedido, "txtPedido").Text);
                escolha = Abre("Nt_02_50");
                ListView lista = Campo<ListView>(escolha, "lvItens");
                ListViewItem item = lista.Items.Cast<ListViewItem>().First(i => i.Tag.ToString() == "nfe");
                Respondendo(DialogResult.OK, () => Chama(escolha, "lvItens_MouseClick", lista, new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0)));
                nfe = Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ge_79_00");
                nota.Ge_79_00 ge_79_00 = (nota.Ge_79_00)nfe;
                ge_79_00.masked_cfo.Text = "5102";
                ge_79_00.masked_cfo_Validating(ge_79_00.masked_cfo, new System.ComponentModel.CancelEventArgs());
                DataSet dts4 = Campo<DataSet>(pedido, "dts4");
                List<string> avisos = Respondendo(DialogResult.OK, () => ge_79_00.calc_nota.calculos(Empresa, 9, dts4.Tables["pedido"], dts4.Tables["pedido_item"],
                    Consulta("SELECT * FROM empresa_parametro WHERE empresa_id = @e AND item = 44", new NpgsqlParameter("e", Empresa)), 6, "Ge_79_00"));
                Assert.True(ge_79_00.calc_nota.NotaItem3.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(new[] { "0003|5", "0004|5,01" }, ge_79_00.calc_nota.NotaItem3.Rows.Cast<DataRow>().Select(r => r["codigo"] + "|" + Convert.ToDouble(r["frete"])).ToArray());
            }
            finally
            {
                if (nfe != null) Fecha(nfe);
                if (escolha != null && !escolha.IsDisposed) Fecha(escolha);
                Fecha(pedido);
                Executa("DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 1 AND pedido = @p; DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @p; " +
                        "DELETE FROM comissao WHERE empresa_id = @e AND pedido = @p; DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                foreach (DataRow r in estoque.Rows)
                    Executa("UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = @c",
                        new NpgsqlParameter("e", Empresa), new NpgsqlParameter("q", r["quantidade"]), new NpgsqlParameter("c", r["codigo"]));
            }
        }

        /// <summary>
        /// NFS-e settings (Ns_01_00 → Ns_01_20): a click on the header of the delete column, with a saved
        /// work/ART code selected, deletes nothing.
        /// </summary>
        [Fact]
        public void CliqueNoCabecalhoDaExclusaoNaoApagaOCodigoDaObra()
        {
            int id = Convert.ToInt32(Consulta("INSERT INTO mensagens (empresa_id, tipo, descricao) VALUES (@e, 23, '91700|91701|OBRA DE TESTE') RETURNING record_id",
                new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Abre("Ns_01_00");
            try
            {
                NoDialogo("Ns_01_20", d =>
                {
                    DataGridView grade = Campo<DataGridView>(d, "gridART");
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["colID"].Value) == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // the grid of Windows raises CellClick with row -1 for a header click (Mono's raises none)
                    Chama(d, "gridART_CellClick", grade, new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(d, "dataGridViewImageColumn5").Index, -1));
                    if (!d.IsDisposed) d.Close();
                }, () => Chama(tela, "imgConfig_Click", tela, EventArgs.Empty));
                Assert.Single(Consulta("SELECT record_id FROM mensagens WHERE record_id = @r", new NpgsqlParameter("r", id)).Rows);
            }
            finally
            {
                Fecha(tela);
                Executa("DELETE FROM mensagens WHERE record_id = @r", new NpgsqlParameter("r", id));
            }
        }
    }
}
