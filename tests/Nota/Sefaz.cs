using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>
    /// The 005_nota jobs that end at the tax authority: each document is built from the screen, signed with the company's
    /// test certificate (stubs/certificado) and sent to the tax authority's stand-in (stubs/sefaz), and the protocol it
    /// answers is stored and shown.
    /// </summary>
    [Collection("Banco")]
    public class Sefaz
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        private static void Executa(string sql, params NpgsqlParameter[] p)
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(sql, p));
        }

        /// <summary>The certificate in this run's (empty) home folder and the stand-in at SettingUrlSefaz, once per run.</summary>
        internal static void Prepara()
        {
            // The program's folder ends with "/" as Mono gives it to Mestre.exe, and the screens append "mdfe\\enviados\\" to it;
            // the test runner's domain gives it without.
            if (!AppDomain.CurrentDomain.BaseDirectory.EndsWith("/"))
                ((AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(AppDomain.CurrentDomain)).ApplicationBase = AppDomain.CurrentDomain.BaseDirectory + "/";
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !File.Exists(Path.Combine(raiz, "stubs", "certificado", "certificado.sh")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            Assert.NotNull(raiz);
            using (Process p = Process.Start(new ProcessStartInfo("bash", "stubs/certificado/certificado.sh") { WorkingDirectory = raiz, UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            // The stand-in on a free port of this machine, where the setting points for this run (other runs on the
            // machine keep their own).
            if (Stubs.Sefaz.ServidorSefaz.Atual == null)
            {
                var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                livre.Start();
                int porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                string endereco = "http://localhost:" + porta + "/sefaz/";
                Assert.NotNull(Stubs.Sefaz.ServidorSefaz.Inicia(endereco));
                Mestre.Properties.Settings.Default["SettingUrlSefaz"] = endereco;
            }
        }

        /// <summary>
        /// MDF-e (Md_01_00): a new manifest with its loading and unloading cities, an NF-e and a driver is saved under the
        /// next number, signed and sent; the stand-in authorizes it and the protocol is stored with the manifest and
        /// listed in its monitor (Md_02_00).
        /// </summary>
        [Fact]
        public void MDFeEnviadoVoltaAutorizadoComProtocolo()
        {
            Prepara();
            Form tela = Abre("Md_01_00");
            try
            {
                var md = (nota.Md_01_00)tela;
                // the loading and unloading cities added from their combos, the driver and the NF-e key typed in their grids
                Respondendo(DialogResult.OK, () =>
                {
                    foreach (var lado in new[] { new[] { "cbUFDestinatario", "cbCidadeDestinatario", "SAO PAULO", "btnAddLocPercurso_Click" }, new[] { "cbUFDesc", "cbCidadeDesc", "CAMPINAS", "btnAddLocDesc_Click" } })
                    {
                        Campo<ComboBox>(tela, lado[0]).Text = "SP";
                        ComboBox cidade = Campo<ComboBox>(tela, lado[1]);
                        Chama(tela, lado[1] + "_Click", cidade, EventArgs.Empty);
                        cidade.SelectedIndex = cidade.Items.IndexOf(lado[2]);
                        Chama(tela, lado[3], tela, EventArgs.Empty);
                    }
                    Chama(tela, "btnAddCondutor_Click", tela, EventArgs.Empty);
                    Chama(tela, "btnAddNF_Click", tela, EventArgs.Empty);
                });
                DataGridView condutores = Campo<DataGridView>(tela, "gridCondutores"), notas = Campo<DataGridView>(tela, "gridNFe");
                condutores.Rows[0].Cells["colCPFCond"].Value = "52998224725";
                condutores.Rows[0].Cells["colNomeCond"].Value = "JOAO DA SILVA";
                notas.Rows[0].Cells["dataGridViewTextBoxColumn4"].Value = "35261211222333000181550010000881231000881234";
                Assert.Equal(new[] { "SAO PAULO", "CAMPINAS", "52998224725" }, new[] { md.dtLocCarr.Rows[0]["cidade"], md.dtLocDesc.Rows[0]["cidade"], condutores.Rows[0].Cells["colCPFCond"].Value });
                // a plate of its own: a manifest not closed for the same plate and states blocks another
                Campo<TextBox>(tela, "txtPlacaRodo").Text = "TST" + (DateTime.Now.Ticks % 10000).ToString("0000");
                Respondendo(DialogResult.OK, () => md.ChamandoValidacao_Validating(tela, new System.ComponentModel.CancelEventArgs()));
                Assert.True(md.dtErrosXML.Rows.Count == 0, string.Join(" | ", md.dtErrosXML.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray))));
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrEnviarMDFe_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("MDF-e Enviado com sucesso"));

                // the manifest is stored under its number with the protocol the stand-in gave, and is sent (percentual 3)
                DataTable salvo = Consulta("SELECT numero, percentual, descricao FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 12 AND numero = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", md.numero_mdfe));
                Assert.Single(salvo.Rows);
                Assert.True(md.numero_mdfe > 0);
                Assert.Equal(3, Convert.ToInt32(salvo.Rows[0]["percentual"]));
                var autorizado = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[md.chave_mdfe];
                Assert.Contains("<nProt>" + autorizado.Protocolo + "</nProt>", salvo.Rows[0]["descricao"].ToString());
                Assert.Equal(autorizado.Protocolo, md.protocolo_mdfe);

                // its monitor (Md_02_00, "Enviados") lists it with that protocol
                var monitor = Campo<Form>(tela, "md_02_00");
                Respondendo(DialogResult.OK, () => Campo<ToolStripComboBox>(monitor, "cbTipoMonitoracao").SelectedItem = "Enviados");
                TreeView meses = Campo<TreeView>(monitor, "tvMesAno");
                TreeNode mes = meses.Nodes[0].Nodes[0];
                Respondendo(DialogResult.OK, () => Chama(monitor, "tvMesAno_NodeMouseClick", meses, new TreeNodeMouseClickEventArgs(mes, MouseButtons.Left, 1, 0, 0)));
                Assert.Contains(Campo<BindingSource>(monitor, "bsArquivos").List.Cast<DataRowView>(), r => r["chave"].ToString() == md.chave_mdfe && r["protocolo"].ToString() == autorizado.Protocolo);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Like Compras.NoDialogo, answering every other dialog (question or notice) with Yes.</summary>
        private static System.Collections.Generic.List<string> NoDialogoRespondendo(string nome, Action<Form> noDialogo, Action acao)
        {
            var dialogos = new System.Collections.Generic.List<string>();
            bool feito = false;
            Timer vigia = new Timer { Interval = 150 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.Name == nome)
                    {
                        // its work runs after this tick, so that the dialogs it opens are answered too
                        if (!feito) { feito = true; Form dialogo = f; f.BeginInvoke((Action)(() => noDialogo(dialogo))); }
                        continue;
                    }
                    var texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    dialogos.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            vigia.Start();
            try { acao(); Application.DoEvents(); }
            finally { vigia.Stop(); vigia.Dispose(); }
            return dialogos;
        }

        /// <summary>An NF-e (4.00) of the company to the client 4 (or of emit to dest), signed with the test certificate, as the invoice screens leave it in the send folder.</summary>
        private static string NFeAssinada(int numero, double total, out string chave, bool assinar = true, string emit = "11222333000181", string dest = "45997418000153")
        {
            string c43 = "35" + DateTime.Now.ToString("yyMM") + emit + "55" + "001" + numero.ToString("000000000") + "1" + (numero % 100000000).ToString("00000000");
            int soma = 0, peso = 2;
            for (int i = c43.Length - 1; i >= 0; i--) { soma += (c43[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            chave = c43 + (soma % 11 < 2 ? 0 : 11 - soma % 11);
            string vNF = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            var doc = new System.Xml.XmlDocument { PreserveWhitespace = true };
            doc.LoadXml("<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\"><ide><cUF>35</cUF><cNF>" + chave.Substring(35, 8) +
                "</cNF><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>" + numero + "</nNF><dhEmi>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") +
                "</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>3550308</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>" + chave.Substring(43) +
                "</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>0</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>Mestre</verProc></ide>" +
                "<emit><CNPJ>" + emit + "</CNPJ><xNome>EMPRESA MODELO LTDA</xNome><IE>110042490114</IE></emit>" +
                "<dest><CNPJ>" + dest + "</CNPJ><xNome>COMERCIAL CLIENTE LTDA</xNome><enderDest><xLgr>AVENIDA B</xLgr><nro>200</nro><xMun>CAMPINAS</xMun><UF>SP</UF><xPais>BRASIL</xPais></enderDest></dest>" +
                "<det nItem=\"1\"><prod><cProd>0001</cProd><xProd>PARAFUSO</xProd><qCom>1.0000</qCom><vProd>" + vNF + "</vProd></prod></det>" +
                "<total><ICMSTot><vProd>" + vNF + "</vProd><vNF>" + vNF + "</vNF></ICMSTot></total></infNFe></NFe>");
            if (assinar)
                Mestre.classes.servico_sefaz.Assinar(doc, "infNFe", new Mestre.classes.monta_nfe().pega_certificado());
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + doc.DocumentElement.OuterXml;
        }

        /// <summary>
        /// NF-e monitor (Ge_81_00): the service status; a signed note of the send folder goes in a lot, the lot's receipt
        /// is consulted and the note gets the protocol the stand-in gave (stored in the note, the procNFe written); the note
        /// is consulted by key, cancelled, and the next numbers are voided.
        /// </summary>
        [Fact]
        public void MonitorDaNFeEnviaConsultaCancelaEInutiliza()
        {
            Prepara();
            int numero = 700000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            string chave;
            string xml = NFeAssinada(numero, 100, out chave);
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 6 AND nota BETWEEN @n AND @n + 2", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            // the note of a closed sales order (its first instalment in caixa_movimento), and a till open today to cancel it in
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, nfe_chave_acesso, total, status, estornada, pedido) " +
                    "VALUES (@e, @n, 6, 9, '1', @hoje, 4, @c, 100, true, false, @n)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", chave));
            Executa("INSERT INTO pedido (empresa_id, pedido, uso, em_uso, situacao) VALUES (@e, @n, 1, false, true)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("INSERT INTO caixa_movimento (empresa_id, uso, pedido, nota, parcela, parcelas, valor, saldo, vencimento, data, status) VALUES (@e, 1, @n, @n, 1, 1, 100, 100, @hoje, @hoje, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @hoje, true, '' WHERE NOT EXISTS " +
                    "(SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @hoje)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            string envio = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_eletronica", "envio");
            Directory.CreateDirectory(envio);
            File.WriteAllText(Path.Combine(envio, chave + "-nfe.xml"), xml);

            Form tela = Abre("Ge_81_00");
            try
            {
                var monitor = (nota.Ge_81_00)tela;
                Application.DoEvents();
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_status_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Servico em Operacao"));
                Assert.Contains(Respondendo(DialogResult.OK, () => Chama(tela, "btn_status_scan_Click", tela, EventArgs.Empty)), a => a.Contains("Servico em Operacao"));

                DataRow linha = monitor.Table_lote.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["nota"]) == numero);
                Assert.False((bool)linha["erro"]);
                linha["integra"] = true;
                // the receipts listed before are lots of other runs (the stand-in of this run doesn't know them): they stay
                var antes = monitor.Table_recibo.Rows.Cast<DataRow>().Select(r => r["recibo"].ToString()).ToList();
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_enviarLote_Click", tela, EventArgs.Empty));
                var recibos = monitor.Table_recibo.Rows.Cast<DataRow>().Select(r => r["recibo"].ToString()).Except(antes).ToList();
                Assert.True(recibos.Count > 0, string.Join(" / ", avisos));

                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_consultar_proc_lotes_Click", tela, EventArgs.Empty));
                var autorizada = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave];
                Assert.Equal(autorizada.Protocolo, Consulta("SELECT protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero)).Rows[0][0].ToString());
                Assert.Contains(monitor.Table_retorno_recibo.Rows.Cast<DataRow>(), r => r["nota"].ToString() == numero.ToString() && r["motivo"].ToString().StartsWith("100"));
                Assert.DoesNotContain(monitor.Table_recibo.Rows.Cast<DataRow>(), r => recibos.Contains(r["recibo"].ToString()));

                // consultation by key: the stand-in answers the authorized note with its protocol
                Campo<Control>(tela, "txt_localizar_nota_consulta").Text = numero.ToString();
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_localizar_consulta_Click", tela, EventArgs.Empty));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_enviar_consulta_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Nota homologada"));

                // correction letter (CC-e, Cc_01_00 from the monitor's button): the stand-in registers the event
                Chama(tela, "btnCCe_Click", tela, EventArgs.Empty);
                var cce = Application.OpenForms.OfType<nota.Cc_01_00>().Single();
                avisos = Respondendo(DialogResult.OK, () =>
                {
                    cce.txt_numero_nota.Text = numero.ToString();
                    cce.txt_numero_nota_PreviewKeyDown(cce, new PreviewKeyDownEventArgs(Keys.Enter));
                    Campo<TextBox>(cce, "txtCorrecao").Text = "ENDERECO DE ENTREGA: AVENIDA B, 200";
                    Chama(cce, "btnEnviar_Click", cce, EventArgs.Empty);
                });
                Fecha(cce);
                Assert.True(avisos.Any(a => a.Contains("Carta de correção registrada")), string.Join(" / ", avisos));
                Assert.Contains(Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Eventos, e => e.Contains("<tpEvento>110110</tpEvento>"));

                // the next two numbers are voided
                Campo<Control>(tela, "txt_inutilizar_inicio").Text = (numero + 1).ToString();
                Campo<Control>(tela, "txt_inutilizar_final").Text = (numero + 2).ToString();
                Respondendo(DialogResult.Yes, () => Chama(tela, "btn_justificar_Click", tela, EventArgs.Empty));
                Campo<TextBox>(tela, "txt_justificativa2").Text = "NUMERACAO PULADA PELO SISTEMA";
                avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btn_enviar_inutilizacao_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("Inutilizacao de numero homologado")), string.Join(" / ", avisos));
                // a justification with "&" is voided as well
                Campo<Control>(tela, "txt_inutilizar_inicio").Text = "92450";
                Campo<Control>(tela, "txt_inutilizar_final").Text = "92450";
                Respondendo(DialogResult.Yes, () => Chama(tela, "btn_justificar_Click", tela, EventArgs.Empty));
                Campo<TextBox>(tela, "txt_justificativa2").Text = "NUMERACAO PULADA POR ERRO & FALHA";
                avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btn_enviar_inutilizacao_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("Inutilizacao de numero homologado")), string.Join(" / ", avisos));

                // cancel: the note is found, justified and cancelled in today's till; the stand-in registers the event
                Campo<Control>(tela, "masked_buscarnota").Text = numero.ToString();
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_buscarNota_Click", tela, EventArgs.Empty));
                Campo<TextBox>(tela, "txt_justificativa").Text = "CLIENTE DESISTIU DA COMPRA";
                avisos = NoDialogoRespondendo("Pa_08_00", d =>
                {
                    Campo<Control>(d, "txtSenha").Text = "123";
                    Chama(d, "btnConfirmaCaixa_Click", d, EventArgs.Empty);
                }, () => Chama(tela, "btn_cancelamento_envio_Click", tela, EventArgs.Empty));
                Assert.Equal("cancelado", Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Situacao);
                Assert.False(Convert.ToBoolean(Consulta("SELECT status FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero)).Rows[0][0]), string.Join(" / ", avisos));
            }
            finally
            {
                Fecha(tela);
                // the order made for the cancel leaves no half row for other screens' searches
                Executa("DELETE FROM caixa_movimento WHERE empresa_id = @e AND uso = 1 AND pedido = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Executa("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            }
        }

        /// <summary>
        /// RPS (Ns_04_00 → Ns_04_20): a service for a taker is saved as the next RPS in the São Paulo layout (the seeded
        /// company's city), signed with the test certificate and sent; the stand-in turns it into an NFS-e, whose number
        /// and verification code are stored in the RPS and shown in the monitor.
        /// </summary>
        [Fact]
        public void RpsEnviadoVoltaComANFSe()
        {
            Prepara();
            int rps = 1 + Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
            Form tela = Abre("Ns_04_00");
            try
            {
                Assert.Equal(2, (int)tela.GetType().GetField("GeradorXML").GetValue(tela));
                Chama(tela, "CarregaTomador", 3);
                Campo<ComboBox>(tela, "cbCodServico").SelectedIndex = 0;
                Campo<TextBox>(tela, "txtCodServicoPadrao").Text = "1";
                Campo<TextBox>(tela, "txtDescServPadrao").Text = "SUPORTE TECNICO";
                Campo<TabControl>(tela, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                Campo<Button>(tela, "btnServico").PerformClick();
                Campo<DataTable>(tela, "dtServicos").Rows[0]["valor"] = 1000.0;
                Campo<TextBox>(tela, "txtAliquotaISS").Text = 5.ToString("n2");
                Campo<ComboBox>(tela, "cbISSRetido").SelectedIndex = 1;
                var avisos = Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "tbrEnviar").PerformClick());
                DataTable rpsSalvo = Consulta("SELECT numero, protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", rps));
                Assert.True(rpsSalvo.Rows.Count == 1 && Convert.ToInt64(rpsSalvo.Rows[0]["numero"]) > 0, rps + ": " + string.Join(" / ", avisos));
                Assert.Equal(8, rpsSalvo.Rows[0]["protocolo_nfe"].ToString().Length);
                DataTable monitor = Campo<DataTable>(nota.Ns_04_20.ns_04_20, "monitoracao");
                Assert.Contains(monitor.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["nota"]) == rps && r["situacao"].ToString() == "FECHADA");
                // the NFS-e cancelled from the same screen: its request is signed once
                TextBox pesquisa = Campo<TextBox>(tela, "txtPesqRPS");
                pesquisa.Text = rps.ToString();
                Chama(tela, "txtPesqPedido_PreviewKeyDown", pesquisa, new PreviewKeyDownEventArgs(Keys.Enter));
                Respondendo(DialogResult.Yes, () => Chama(tela, "tbrCancelarRPS_Click", tela, EventArgs.Empty));
                Assert.False(Convert.ToBoolean(Consulta("SELECT status FROM nota WHERE empresa_id = @e AND uso = 12 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", rps)).Rows[0][0]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        private static void Escolhe(Form tela, string botao, int diversos)
        {
            NoDialogo("Ge_63_00", d =>
            {
                ((padrao.Ge_63_00)d).drRetorno = new Mestre.classes.sql_padrao1().CarregaDiversos(" AND d.record_id = " + diversos, new System.Collections.Generic.List<string> { "1" }).Rows[0];
                d.Close();
            }, () => Chama(tela, "btnLocRemetente_Click", Campo<Control>(tela, botao), EventArgs.Empty));
        }

        /// <summary>
        /// CT-e (Cp_01_00 → Cp_02_00): a freight bill from the supplier to the client with an NF-e is saved, signed and sent
        /// in a lot; the stand-in's receipt is kept, and when the bill is loaded the receipt is consulted and the protocol
        /// stored and shown in the CT-e monitor.
        /// </summary>
        [Fact]
        public void CTeEnviadoVoltaAutorizadoComProtocolo()
        {
            Prepara();
            string chave;
            Form tela = Abre("Cp_01_00");
            try
            {
                Escolhe(tela, "btnLocRemetente", 5);
                Escolhe(tela, "btnLocDest", 4);
                Campo<Control>(tela, "txtSerie").Text = "1";
                Campo<Control>(tela, "txtCFOP").Text = "5353";
                Campo<ComboBox>(tela, "cbUFInicioPrest").Text = "SP";
                Campo<ComboBox>(tela, "cbUFTermino").Text = "SP";
                ComboBox inicio = Campo<ComboBox>(tela, "cbCidadeInicio"), fim = Campo<ComboBox>(tela, "cbCidadeTermino");
                Chama(tela, "cbCidadeInicio_Click", inicio, EventArgs.Empty);
                Chama(tela, "cbCidadeTermino_Click", fim, EventArgs.Empty);
                inicio.SelectedItem = inicio.Items.Cast<object>().First(i => i.ToString() == "SAO PAULO");
                fim.SelectedItem = fim.Items.Cast<object>().First(i => i.ToString() == "CAMPINAS");
                Campo<Control>(tela, "txtTotalPrestServico").Text = 500.ToString("n2");
                Campo<Control>(tela, "txtValReceber").Text = 500.ToString("n2");
                Campo<CheckBox>(tela, "ckNaoGerarFinanceiro").Checked = true;
                Campo<Control>(tela, "txtProdutoPred").Text = "PECAS";
                Campo<Control>(tela, "txtRNTRC").Text = "12345678";
                Campo<ToolStripTextBox>(tela, "txtNotaAdd").Text = "35261211222333000181550010000881231000881234";
                Chama(tela, "tbrAddNota_Click", tela, EventArgs.Empty);
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrEnviarCTe_Click", tela, EventArgs.Empty));
                chave = Campo<string>(tela, "chave_cte");
                Assert.True(chave.Length == 44, string.Join(" / ", avisos) + " ERROS: " + string.Join(" | ", Campo<DataTable>(tela, "dtErros").Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray))));
                var autorizado = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave];
                DataTable cte = Consulta("SELECT recibo_nfe, protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 11 AND nfe_chave_acesso = @c",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", chave));
                Assert.NotEqual("", cte.Rows[0]["recibo_nfe"].ToString());
                Assert.Equal(autorizado.Protocolo, cte.Rows[0]["protocolo_nfe"].ToString());
            }
            finally
            {
                Fecha(tela);
            }

            // its monitor (Cp_02_00, "Enviados") lists it with that protocol
            Form monitor = Abre("Cp_02_00");
            try
            {
                Respondendo(DialogResult.OK, () => Campo<ToolStripComboBox>(monitor, "cbTipoMonitoracao").SelectedItem = "Enviados");
                TreeView meses = Campo<TreeView>(monitor, "tvMesAno");
                TreeNode mes = meses.Nodes[0].Nodes[0];
                Respondendo(DialogResult.OK, () => Chama(monitor, "tvMesAno_NodeMouseClick", meses, new TreeNodeMouseClickEventArgs(mes, MouseButtons.Left, 1, 0, 0)));
                Assert.Contains(Campo<BindingSource>(monitor, "bsArquivos").List.Cast<DataRowView>(), r => r["chave"].ToString() == chave && r["protocolo"].ToString() == Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Protocolo);
            }
            finally
            {
                Fecha(monitor);
            }
        }

        /// <summary>
        /// NF-e monitor (Ge_81_00): a note that reached the send folder without its signature is refused by the tax
        /// authority (297); the lot's consultation stores the reason in the note and gives it no protocol.
        /// </summary>
        [Fact]
        public void MonitorDaNFeGuardaARejeicaoDeNotaSemAssinatura()
        {
            Prepara();
            int numero = 800000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            string chave;
            string xml = NFeAssinada(numero, 50, out chave, false);
            Executa("DELETE FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, nfe_chave_acesso, total, status, estornada) " +
                    "VALUES (@e, @n, 6, 9, '1', @hoje, 4, @c, 50, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", chave));
            string envio = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_eletronica", "envio");
            Directory.CreateDirectory(envio);
            File.WriteAllText(Path.Combine(envio, chave + "-nfe.xml"), xml);

            Form tela = Abre("Ge_81_00");
            try
            {
                var monitor = (nota.Ge_81_00)tela;
                Application.DoEvents();
                monitor.Table_lote.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["nota"]) == numero)["integra"] = true;
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_enviarLote_Click", tela, EventArgs.Empty));
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_consultar_proc_lotes_Click", tela, EventArgs.Empty));
                DataTable rejeitada = Consulta("SELECT protocolo_nfe, motivo_erro_retorno_nfe FROM nota WHERE empresa_id = @e AND uso = 6 AND nota = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Assert.Equal("", rejeitada.Rows[0]["protocolo_nfe"].ToString());
                Assert.StartsWith("297", rejeitada.Rows[0]["motivo_erro_retorno_nfe"].ToString());
                Assert.False(Stubs.Sefaz.ServidorSefaz.Atual.Documentos.ContainsKey(chave));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Received NF-e (Co_10_00): a supplier's note to the company, authorized by the stand-in, is found by its key in the
        /// distribution (a summary to manifest), is manifested (210200, registered by the stand-in) and then downloaded:
        /// the nfeProc with its protocol is saved in the company's received folder and listed.
        /// </summary>
        [Fact]
        public void NFeRecebidaManifestadaEBaixada()
        {
            Prepara();
            string chave;
            string nfe = NFeAssinada(900000 + (int)(DateTime.Now.Ticks / 10000000 % 100000), 80, out chave, true, "60701190000104", Mestre.Properties.Settings.Default.SettingCnpj);
            // the supplier's system sends it (synchronous lot)
            Mestre.classes.servico_sefaz.EnviarCorpo(Mestre.classes.servico_sefaz.Endereco("NFeAutorizacao4"),
                "<nfeDadosMsg xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4\"><enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><idLote>1</idLote><indSinc>1</indSinc>" +
                nfe.Substring(nfe.IndexOf("<NFe")) + "</enviNFe></nfeDadosMsg>", null);
            string protocolo = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Protocolo;
            string raiz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML");
            Form tela = Abre("Co_10_00");
            try
            {
                var co = (compras.Co_10_00)tela;
                Campo<RadioButton>(tela, "rbChaveAcesso").Checked = true;
                Campo<Control>(tela, "txtNSU").Text = chave;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnConsultar_Click", tela, EventArgs.Empty));
                DataTable xmls = Campo<DataTable>(tela, "dtXMLs");
                DataRow resumo = xmls.Rows.Cast<DataRow>().Single(r => r["chave_acesso"].ToString() == chave);
                Assert.True(Convert.ToInt32(resumo["situacao"]) == 0, string.Join(" / ", avisos));

                resumo["selecionado"] = true;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSelecionarMan_Click", tela, EventArgs.Empty));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnManifestar_Click", tela, EventArgs.Empty));
                Assert.Contains(Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Eventos, e => e.Contains("<tpEvento>210200</tpEvento>"));
                string arquivo = Path.Combine(raiz, "nfe", "recebidas", Mestre.Properties.Settings.Default.SettingCnpj, "20" + chave.Substring(2, 2), chave.Substring(4, 2), chave + "-procNFe.xml");
                Assert.True(File.Exists(arquivo), string.Join(" / ", avisos));
                Assert.Contains("<nProt>" + protocolo + "</nProt>", File.ReadAllText(arquivo));
                Assert.Contains(xmls.Rows.Cast<DataRow>(), r => r["chave_acesso"].ToString() == chave && r["arquivo"].ToString() == arquivo && r["resultado"].ToString() != "Baixado, mas não manifestado.");
            }
            finally
            {
                Fecha(tela);
                if (Directory.Exists(raiz))
                    Directory.Delete(raiz, true);
            }
        }

        /// <summary>
        /// Extension request (Nt_07_00): the authorized NF-e found by its key in Nt_07_10 loads with its item only (not a paper
        /// invoice's under the same number); the 1st-term request (111500) is signed and sent with that item, the stand-in
        /// registers it, and the request is saved (nota uso 26) with the protocol; Nt_07_01 finds it by the NF-e's number and
        /// opens it again.
        /// </summary>
        [Fact]
        public void PedidoDeProrrogacaoRegistradoEReabertoPeloNt_07_01()
        {
            Prepara();
            int numero = 500000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            string chave;
            string nfe = NFeAssinada(numero, 100, out chave);
            Mestre.classes.servico_sefaz.EnviarCorpo(Mestre.classes.servico_sefaz.Endereco("NFeAutorizacao4"),
                "<nfeDadosMsg xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4\"><enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><idLote>1</idLote><indSinc>1</indSinc>" +
                nfe.Substring(nfe.IndexOf("<NFe")) + "</enviNFe></nfeDadosMsg>", null);
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = @n; DELETE FROM nota_item WHERE empresa_id = @e AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, nfe_chave_acesso, protocolo_nfe, total, status, estornada) " +
                    "VALUES (@e, @n, 6, 9, '1', @hoje, 4, @c, @p, 100, true, false)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero),
                new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", chave), new NpgsqlParameter("p", Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Protocolo));
            // beside the NF-e's item, the item of a paper invoice (Ge_76_00: uso 1, model 1) under the same number
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade, unitario, total, cfo) VALUES (@e, @n, 6, 9, 1, '0001', 'PARAFUSO', 1, 100, 100, '5102'), " +
                "(@e, @n, 1, 1, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 2, 22.9, 45.8, '5102')", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Form tela = Abre("Nt_07_00");
            try
            {
                var avisos = NoDialogo("Nt_07_10", d =>
                {
                    Campo<RadioButton>(d, "rbChave").Checked = true;
                    Campo<Control>(d, "txtChaveNota").Text = chave;
                    Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                    DataGridView grade = Campo<DataGridView>(d, "gridItensNota");
                    grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chama(d, "gridItensNota_CellDoubleClick", grade, new DataGridViewCellEventArgs(grade.CurrentCell.ColumnIndex, 0));
                }, () => Campo<Button>(tela, "btnLocNota").PerformClick());
                Assert.True(Campo<Label>(tela, "lblChave").Text == chave, string.Join(" / ", avisos));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnEnviar_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("Evento registrado")), string.Join(" / ", avisos));
                Assert.Equal(new[] { "1" }, System.Text.RegularExpressions.Regex.Matches(Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Eventos.Single(e => e.Contains("<tpEvento>111500</tpEvento>")),
                    "numItem=\"(\\d+)\"").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                DataTable pedido = Consulta("SELECT nota, protocolo_nfe FROM nota WHERE empresa_id = @e AND uso = 26 AND modelo_nota = 26 AND nfe_chave_acesso = @c",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("c", chave));
                Assert.Single(pedido.Rows);
                Assert.NotEqual("", pedido.Rows[0]["protocolo_nfe"].ToString());

                Campo<TextBox>(tela, "txtPedido").Text = "";
                avisos = NoDialogo("Nt_07_01", d =>
                {
                    Campo<RadioButton>(d, "rbNotas").Checked = true;
                    Campo<Control>(d, "txtNota").Text = numero.ToString();
                    Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                    DataGridView grade = Campo<DataGridView>(d, "gridItensNota");
                    grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chama(d, "gridItensNota_CellDoubleClick", grade, new DataGridViewCellEventArgs(grade.CurrentCell.ColumnIndex, 0));
                }, () => Campo<Button>(tela, "btnLocPedido").PerformClick());
                Assert.True(Campo<TextBox>(tela, "txtPedido").Text == pedido.Rows[0]["nota"].ToString(), string.Join(" / ", avisos));
                Assert.Equal("Fechada", Campo<Label>(tela, "lblSituacao").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Cancel of an extension request (Nt_07_00, 111502): the request is made for an NF-e with the quantity typed for its item,
        /// which is stored with it and shown again when the request is opened; with another NF-e typed after it, the cancel is
        /// refused (no request opened for that NF-e) and the request stays open; opened again, its cancel is sent for its NF-e
        /// and the request is cancelled.
        /// </summary>
        [Fact]
        public void CancelamentoDoPedidoDeProrrogacaoSoParaOPedidoDaNFeNaTela()
        {
            Prepara();
            int numero = 400000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            string chave;
            string nfe = NFeAssinada(numero, 100, out chave);
            Mestre.classes.servico_sefaz.EnviarCorpo(Mestre.classes.servico_sefaz.Endereco("NFeAutorizacao4"),
                "<nfeDadosMsg xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4\"><enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><idLote>1</idLote><indSinc>1</indSinc>" +
                nfe.Substring(nfe.IndexOf("<NFe")) + "</enviNFe></nfeDadosMsg>", null);
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota IN (@n, @n + 1); DELETE FROM nota_item WHERE empresa_id = @e AND nota IN (@n, @n + 1)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, nfe_chave_acesso, protocolo_nfe, total, status, estornada) " +
                    "VALUES (@e, @n, 6, 9, '1', @hoje, 4, @c, @p, 100, true, false), (@e, @n + 1, 6, 9, '1', @hoje, 4, '', '135000000000001', 100, true, false)", new NpgsqlParameter("e", Empresa),
                new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", chave), new NpgsqlParameter("p", Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Protocolo));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade, unitario, total, cfo) VALUES (@e, @n, 6, 9, 1, '0001', 'PARAFUSO', 2, 50, 100, '5102')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Form tela = Abre("Nt_07_00");
            try
            {
                var nt = (nota.Nt_07_00)tela;
                ComboBox evento = Campo<ComboBox>(tela, "cbEvento");
                Action<string> abreNFe = n => { nt.txtNota.Text = n; Respondendo(DialogResult.OK, () => nt.txtNota_PreviewKeyDown(nt.txtNota, new PreviewKeyDownEventArgs(Keys.Enter))); };
                abreNFe(numero.ToString());
                Campo<DataGridView>(tela, "gridItens").Rows[0].Cells["qtde_prorrogar"].Value = 1.5m;
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnEnviar_Click", tela, EventArgs.Empty));
                Assert.True(avisos.Any(a => a.Contains("Evento registrado")), string.Join(" / ", avisos));
                string pedido = nt.txtPedido.Text;
                Assert.Equal(1.5, Convert.ToDouble(Consulta("SELECT quantidade FROM nota_item WHERE empresa_id = @e AND nota = @p AND uso = 26 AND modelo_nota = 26 AND item = 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", Convert.ToInt32(pedido))).Rows[0][0]));

                abreNFe((numero + 1).ToString());
                evento.SelectedIndex = 2;
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnEnviar_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("Abra o pedido de prorrogação"));
                Func<bool> aberto = () => Convert.ToBoolean(Consulta("SELECT status FROM nota WHERE empresa_id = @e AND nota = @p AND uso = 26 AND modelo_nota = 26",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", Convert.ToInt32(pedido))).Rows[0][0]);
                Assert.True(aberto());

                nt.txtPedido.Text = pedido;
                Respondendo(DialogResult.OK, () => nt.txtPedido_PreviewKeyDown(nt.txtPedido, new PreviewKeyDownEventArgs(Keys.Enter)));
                Assert.Equal(1.5m, Campo<DataTable>(tela, "dtItens").Rows[0]["qtde_prorrogar"]);
                evento.SelectedIndex = 2;
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnEnviar_Click", tela, EventArgs.Empty));
                Assert.Contains(Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Eventos, e => e.Contains("<tpEvento>111502</tpEvento>"));
                Assert.False(aberto(), string.Join(" / ", avisos));
                Assert.Equal("Cancelada", Campo<Label>(tela, "lblSituacao").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// NFC-e (Nt_08_00): a note of model 65 opened by its number is built as an NFC-e, signed and sent in a lot; its
        /// receipt is consulted, the stand-in's protocol is stored in the note, the nfeProc is written to the sent folder,
        /// and the screen shows the note as authorized.
        /// </summary>
        [Fact]
        public void NFCeEnviadaVoltaAutorizadaComProtocolo()
        {
            Prepara();
            int numero = 600000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = @n; DELETE FROM nota_item WHERE empresa_id = @e AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, total, status, estornada) VALUES (@e, @n, 22, 65, '1', @hoje, 3, 45.8, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today));
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, item, codigo, produto, quantidade, unitario, total, cfo) VALUES (@e, @n, 22, 1, '0003', 'ÓLEO LUBRIFICANTE 1L', 2, 22.9, 45.8, '5102')",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Form tela = Abre("Nt_08_00");
            try
            {
                var nfce = (nota.Nt_08_00)tela;
                Respondendo(DialogResult.OK, () =>
                {
                    nfce.txtNota.Text = numero.ToString();
                    nfce.txtNota_PreviewKeyDown(tela, new PreviewKeyDownEventArgs(Keys.Enter));
                });
                var avisos = Respondendo(DialogResult.OK, () => nfce.btnGerarNFe_Click(tela, EventArgs.Empty));
                DataTable salva = Consulta("SELECT nfe_chave_acesso, protocolo_nfe FROM nota WHERE empresa_id = @e AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                string chave = salva.Rows[0]["nfe_chave_acesso"].ToString();
                Assert.True(Stubs.Sefaz.ServidorSefaz.Atual.Documentos.ContainsKey(chave), string.Join(" / ", avisos.Concat(nfce.dtErros.Rows.Cast<DataRow>().Select(r => r[0].ToString()))));
                var autorizada = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave];
                Assert.Equal("65", autorizada.Modelo);
                Assert.Equal(autorizada.Protocolo, salva.Rows[0]["protocolo_nfe"].ToString());
                Assert.Equal("Estornar NFe", nfce.btnGerarNFe.Text);
                string enviado = Path.Combine(new nota.nota_eletronica_nfce().vPastaXMLEnviados.Replace('\\', '/'), DateTime.Now.ToString("yyyyMM"), chave + "-nfce.xml");
                Assert.Contains("<nProt>" + autorizada.Protocolo + "</nProt>", File.ReadAllText(enviado));
            }
            finally
            {
                Fecha(tela);
            }
        }
        /// <summary>
        /// NF-e monitor (Ge_81_00), stored XML of a note sent again from a file: a note without an order, whose new row
        /// cannot be written, keeps the XML it had.
        /// </summary>
        [Fact]
        public void XMLDaNotaSemPedidoNaoSePerdeAoGravarDeNovo()
        {
            Prepara();
            string arquivo = Path.Combine(Path.GetTempPath(), "nfe91600_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(arquivo, "<nfeProc><NFe><infNFe><ide><nNF>91600</nNF><dhEmi>2026-12-15T10:00:00-03:00</dhEmi></ide></infNFe></NFe>" +
                "<protNFe><infProt><dhRecbto>2026-12-15T10:05:00-03:00</dhRecbto></infProt></protNFe></nfeProc>");
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, total, status, estornada) VALUES (@e, 91600, 6, 9, '1', @hoje, 3, 100, true, false); " +
                    "INSERT INTO atividade_economica (empresa_id, nota, uso, modelo_nota, xml, situacao) VALUES (@e, 91600, 6, 9, '<guardado/>', 8)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            Form tela = Abre("Ge_81_00");
            Timer vigia = new Timer { Interval = 30 };
            vigia.Tick += (s, e) =>
            {
                Form abrir = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "Open");
                if (abrir == null) return;
                vigia.Stop();
                var controles = new System.Collections.Generic.List<Control>();
                Action<Control> junta = null;
                junta = c => { foreach (Control x in c.Controls) { controles.Add(x); junta(x); } };
                junta(abrir);
                controles.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList && !c.Text.Contains("*")).Text = arquivo;
                controles.OfType<Button>().First(x => x.Text == "Open").PerformClick();
            };
            try
            {
                Campo<Control>(tela, "txt_localizar_nota_consulta").Text = "91600";
                vigia.Start();
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnLocaArqXML_Click", tela, EventArgs.Empty));
                string guardado = Consulta("SELECT string_agg(xml, ',') FROM atividade_economica WHERE empresa_id = @e AND nota = 91600 AND uso = 6 AND modelo_nota = 9",
                    new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
                Assert.True(guardado == "<guardado/>", guardado + " / " + string.Join(" / ", avisos));
            }
            finally
            {
                vigia.Stop();
                vigia.Dispose();
                Fecha(tela);
                File.Delete(arquivo);
                Executa("DELETE FROM nota WHERE empresa_id = @e AND nota = 91600 AND uso = 6; DELETE FROM atividade_economica WHERE empresa_id = @e AND nota = 91600 AND uso = 6",
                    new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>
        /// MDF-e settings (Md_01_00): the policy number and the default RNTRC saved on the settings tab come back
        /// each in its own box when the screen is opened again.
        /// </summary>
        [Fact]
        public void ApoliceDoMDFeGravadaVoltaAoAbrir()
        {
            Prepara();
            DataTable antes = Consulta("SELECT descricao FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 11 AND numero = 51", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("Md_01_00");
            try
            {
                Campo<TextBox>(tela, "txtApoliceSeguro").Text = "91700";
                Campo<TextBox>(tela, "txtRNTRCPadrao").Text = "91700123";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvaConfig_Click", tela, EventArgs.Empty));
                Fecha(tela);
                tela = Abre("Md_01_00");
                Assert.Equal(new[] { "91700", "91700123" }, new[] { Campo<TextBox>(tela, "txtApoliceSeguro").Text, Campo<TextBox>(tela, "txtRNTRCPadrao").Text });

                // saved again with the orientation's box emptied
                Campo<ComboBox>(tela, "cbOrientacao").Text = "";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvaConfig_Click", tela, EventArgs.Empty));
                Fecha(tela);
                tela = Abre("Md_01_00");
                Assert.Equal(new[] { "91700", "91700123" }, new[] { Campo<TextBox>(tela, "txtApoliceSeguro").Text, Campo<TextBox>(tela, "txtRNTRCPadrao").Text });
            }
            finally
            {
                Fecha(tela);
                Executa("DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 11 AND numero = 51", new NpgsqlParameter("e", Empresa));
                if (antes.Rows.Count > 0)
                    Executa("INSERT INTO nota_calculos(empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado, descricao) VALUES (@e, 11, 'CONFIG_MDFE', true, 0, 51, true, @d)",
                        new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", antes.Rows[0]["descricao"]));
            }
        }

        /// <summary>
        /// MDF-e (Md_01_00): a manifest with two trailers of their own internal codes and capacities is saved and
        /// loaded back; each trailer keeps its own code and capacity.
        /// </summary>
        [Fact]
        public void MDFeComDoisReboquesVoltaComOsDadosDeCadaUm()
        {
            Prepara();
            Form tela = Abre("Md_01_00");
            var md = (nota.Md_01_00)tela;
            try
            {
                Respondendo(DialogResult.OK, () =>
                {
                    foreach (var lado in new[] { new[] { "cbUFDestinatario", "cbCidadeDestinatario", "SAO PAULO", "btnAddLocPercurso_Click" }, new[] { "cbUFDesc", "cbCidadeDesc", "CAMPINAS", "btnAddLocDesc_Click" } })
                    {
                        Campo<ComboBox>(tela, lado[0]).Text = "SP";
                        ComboBox cidade = Campo<ComboBox>(tela, lado[1]);
                        Chama(tela, lado[1] + "_Click", cidade, EventArgs.Empty);
                        cidade.SelectedIndex = cidade.Items.IndexOf(lado[2]);
                        Chama(tela, lado[3], tela, EventArgs.Empty);
                    }
                    Chama(tela, "btnAddCondutor_Click", tela, EventArgs.Empty);
                    Chama(tela, "btnAddNF_Click", tela, EventArgs.Empty);
                    Chama(tela, "btnAddReboque_Click", tela, EventArgs.Empty);
                    Chama(tela, "btnAddReboque_Click", tela, EventArgs.Empty);
                });
                Campo<DataGridView>(tela, "gridCondutores").Rows[0].Cells["colCPFCond"].Value = "52998224725";
                Campo<DataGridView>(tela, "gridCondutores").Rows[0].Cells["colNomeCond"].Value = "JOAO DA SILVA";
                Campo<DataGridView>(tela, "gridNFe").Rows[0].Cells["dataGridViewTextBoxColumn4"].Value = "35261211222333000181550010000881231000881234";
                Campo<TextBox>(tela, "txtPlacaRodo").Text = "TST" + (DateTime.Now.Ticks % 10000).ToString("0000");
                for (int i = 0; i < 2; i++)
                {
                    md.dtReboque.Rows[i]["cInt"] = "9170" + (i + 1);
                    md.dtReboque.Rows[i]["placa"] = "REB917" + i;
                    md.dtReboque.Rows[i]["capKG"] = 1000 * (i + 1);
                }
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrSalvarMDFe_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("MDFe salvo com sucesso"));
                Assert.Equal(new[] { "91701|1000", "91702|2000" }, md.dtReboque.Rows.Cast<DataRow>().Select(r => r["cInt"] + "|" + r["capKG"]));
            }
            finally
            {
                Fecha(tela);
                if (md.numero_mdfe > 0)
                    Executa("DELETE FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 12 AND numero = @n; UPDATE empresa_parametro SET campo_valor = @n - 1 WHERE item = 1 AND empresa_id = @e AND campo_valor = @n",
                        new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", md.numero_mdfe));
            }
        }
    }
}
