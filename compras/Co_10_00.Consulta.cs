/*
 * Drives the screen that fetches NF-e and CT-e documents issued against the company from the
 * distribution service and lists them for manifestation. Load reads the last NSUs and settings
 * from empresa_parametro, the e-mail account, the environment and the certificate, which every
 * later request depends on. A query builds the request, sends it signed with oCertificado and
 * decodes each docZip. Summaries become grid rows, while full documents are written under
 * entradaXML by CNPJ, year and month and listed as downloaded. The NF-e NSU returned by a
 * sequential query is kept in ultNSUNFe and in parameter 80, so the next query resumes from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Mestre.classes;
using Npgsql;
using nota.wsCTeDistribuicao;
using nota.wsSPPRecepcaoEvento;
using nota.wsRecepcaoAN400;

namespace compras
{
    /// <summary>
    /// Core of the NF-e/CT-e download and manifestation screen: the
    /// documents issued against the company are asked of the national distribution service (DF-e) by NSU or access key,
    /// the summaries become rows to manifest (dtXMLs / dtXMLCTe), the full XMLs are saved under entradaXML (by company
    /// CNPJ, year and month) and the folders are browsed in tvPastas. Parameters: 79 last CT-e NSU, 80 last NF-e NSU,
    /// 81 the screen's settings (interval|orientation|fetch NF-e|fetch CT-e).
    /// Row situations: 0 to manifest, 1 downloaded, 2 out of the download deadline, 3 on disk not manifested, 4 linked
    /// to a purchase invoice.
    /// </summary>
    public partial class Co_10_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Company id from the application settings; it keys every parameter read and write below.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Environment sent as tpAmb in every request; Load replaces it with the configured value,
        /// and 1 stays only if that load fails.
        /// </summary>
        public int tpAmb = 1;
        private string versaoEventos = "4.00";
        public X509Certificate2 oCertificado;
        private CTeDistribuicaoDFe ConsultaCte;
        private nfeCabecMsg RecepcaoEventoP_cabeca;
        private RecepcaoEvento RecepcaoEventoP;
        private NFeRecepcaoEvento4 Recepcao400;
        /// <summary>
        /// Folders under the program's base directory: outgoing requests, received NF-e and
        /// received CT-e.
        /// </summary>
        private string envioNFe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML", "nfe", "envio");
        private string recebidaNFe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML", "nfe", "recebidas");
        private string recebidaCTe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML", "cte", "recebidas");
        /// <summary>
        /// Last CT-e NSU (parameter 79); "0" until Load reads a non-empty value.
        /// </summary>
        private string ultNSUBD = "0";
        /// <summary>
        /// Last NF-e NSU (parameter 80); a sequential NF-e query always starts from this value, not
        /// from the text box.
        /// </summary>
        private string ultNSUNFe = "0";
        private bool habilitar_sleep = false;
        /// <summary>
        /// Keys manifested in this session, filled by AdicionaChave; its columns are added in the
        /// constructor.
        /// </summary>
        private DataTable dtChavesAcesso = new DataTable();
        private Co_07_00 co_07_00;
        private nota.Cp_04_00 cp_04_00;
        private List<BackgroundWorker> backgrounds = new List<BackgroundWorker>();
        private List<string> arquivosBaixando = new List<string>();
        private int MaxDownloads = 3;
        private List<string> arquivos_baixados = new List<string>();
        private string email_contador = "";
        private string usuarioEmail = "";
        private string smtpEmail = "";
        private string senhaEmail = "";
        private string portaEmail = "25";
        private bool sslEmail = false;
        private string uf_empresa = "";

        public Co_10_00()
        {
            InitializeComponent();
            // The columns must exist before AdicionaChave adds rows, because it writes them by
            // name.
            dtChavesAcesso.Columns.Add("chave", typeof(string));
            dtChavesAcesso.Columns.Add("tipo", typeof(int));
            dtChavesAcesso.Columns.Add("fornecedor", typeof(string));
            // The designer's worker is registered as the first background worker in the list.
            backgrounds.Add(bgDownload);
        }

        /// <summary>Reads the parameters (last NSUs, settings), the e-mail account, the certificate, and lists the folders.</summary>
        private void Co_10_00_Load(object sender, EventArgs e)
        {
            txtCNPJ.Text = Mestre.Properties.Settings.Default.SettingCnpj;
            // Only items 79, 80 and 81 are read; a missing row leaves the field defaults in place.
            DataTable parametros = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, campo_string FROM empresa_parametro WHERE empresa_id = @empresa AND item IN (79, 80, 81)",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            foreach (DataRow p in parametros.Rows)
            {
                string valor = p["campo_string"].ToString().Trim();
                switch (Convert.ToInt32(p["item"]))
                {
                    case 79:
                        // A blank stored value is read as "0", so the first query starts from the
                        // beginning of the sequence.
                        ultNSUBD = valor == "" ? "0" : valor;
                        txtNSUCte.Text = ultNSUBD;
                        break;
                    case 80:
                        ultNSUNFe = valor == "" ? "0" : valor;
                        break;
                    case 81:
                        string[] config = valor.Split('|');
                        // Settings with fewer than four parts separated by | are ignored; e.g.
                        // "10|0|true|false" sets the interval to 10, portrait, NF-e fetch on and
                        // CT-e fetch off.
                        if (config.Length >= 4)
                        {
                            cbTempoPagto.Text = config[0];
                            rbRetrato.Checked = config[1] == "0";
                            rbPaisagem.Checked = config[1] != "0";
                            bool b;
                            // Anything that is not a parseable true, including a blank part,
                            // leaves the box unchecked.
                            ckBuscaNFe.Checked = bool.TryParse(config[2], out b) && b;
                            ckBuscaCTe.Checked = bool.TryParse(config[3], out b) && b;
                        }
                        break;
                }
            }
            Mestre.ConfiguracaoEmail conta = Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail;
            usuarioEmail = conta.Email;
            smtpEmail = conta.Smtp;
            senhaEmail = conta.Senha;
            // An empty port falls back to 25.
            portaEmail = string.IsNullOrEmpty(conta.Porta) ? "25" : conta.Porta;
            sslEmail = conta.Ssl;
            // A failure loading the NF-e configuration is only traced, leaving tpAmb at 1 and the
            // accountant e-mail empty.
            try
            {
                ConfiguracoesNFe cfg = new monta_nfe().CarregarConfiguracoes("", 52, 21, "");
                tpAmb = cfg.Ambiente_nota;
                email_contador = cfg.Email_contador;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Co_10_00: " + ex.Message);
            }
            DataTable empresa = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros("SELECT estado FROM diversos WHERE record_id = @empresa",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            if (empresa.Rows.Count > 0)
                uf_empresa = empresa.Rows[0]["estado"].ToString();
            // The certificate can be null here, and every request to the service is then sent with
            // it as null.
            oCertificado = Certificado();
            txtNSU.Text = ultNSUNFe;
            cbDocs.SelectedIndex = 0;
            CarregarPastas();
        }

        /// <summary>The company's certificate (setting certificado_nfe) in the user's store, or null.</summary>
        private X509Certificate2 Certificado()
        {
            try
            {
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                // The match is by subject distinguished name with validOnly false, so expired or
                // untrusted certificates are found too, and the first match wins.
                X509Certificate2Collection c = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, Mestre.Properties.Settings.Default.certificado_nfe, false);
                return c.Count > 0 ? c[0] : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Asks the distribution service of the chosen document type: from the last NSU, one key, or one NSU.</summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // 0 is sequential from the last NSU, 1 is one access key and 2 is one NSU; the same
            // box txtNSU holds the key or the NSU.
            int tipo = rbChaveAcesso.Checked ? 1 : rbNSUEsp.Checked ? 2 : 0;
            // Only the trimmed length is checked, 44 characters; digits are not verified here.
            if (tipo == 1 && txtNSU.Text.Trim().Length != 44)
            {
                MessageBox.Show("A chave de acesso deve ter 44 dígitos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // A timer tick can run both queries, CT-e first, when both fetch boxes are
                // checked; a click runs only the one picked in cbDocs. A sequential CT-e query
                // uses txtNSUCte, or ultNSUBD when that box is blank.
                if (cbDocs.SelectedIndex == 1 || (sender is Timer && ckBuscaCTe.Checked))
                    ConsultaDocsCTe(tipo, tipo == 0 ? (string.IsNullOrEmpty(txtNSUCte.Text.Trim()) ? ultNSUBD : txtNSUCte.Text.Trim()) : txtNSU.Text.Trim());
                if (cbDocs.SelectedIndex == 0 || (sender is Timer && ckBuscaNFe.Checked))
                    ConsultaDocs(tipo, tipo == 0 ? ultNSUNFe : txtNSU.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível consultar a SEFAZ:\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// NF-e distribution (NFeDistribuicaoDFe): tipo 0 from the NSU after nsu_chave, 1 the access key nsu_chave, 2 the
        /// NSU nsu_chave. Summaries (resNFe) become rows to manifest; full documents (nfeProc) are saved and listed.
        /// </summary>
        public void ConsultaDocs(int tipo_consulta, string nsu_chave)
        {
            colResultado.Visible = true;
            colSelecionado.Visible = true;
            string cnpj = utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj);
            string consulta;
            // The key is escaped for XML, while NSUs keep only their digits and are padded to 15,
            // e.g. "1234" becomes "000000000001234".
            if (tipo_consulta == 1)
                consulta = "<consChNFe><chNFe>" + System.Security.SecurityElement.Escape(nsu_chave) + "</chNFe></consChNFe>";
            else if (tipo_consulta == 2)
                consulta = "<consNSU><NSU>" + utilitarios.RetornaNumeros(nsu_chave).PadLeft(15, '0') + "</NSU></consNSU>";
            else
                consulta = "<distNSU><ultNSU>" + utilitarios.RetornaNumeros(nsu_chave).PadLeft(15, '0') + "</ultNSU></distNSU>";
            string dados = "<distDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>" + tpAmb + "</tpAmb><cUFAutor>" +
                RetornaCodigoEstado(uf_empresa) + "</cUFAutor><CNPJ>" + cnpj + "</CNPJ>" + consulta + "</distDFeInt>";
            XmlDocument retorno = servico_sefaz.EnviarCorpo(servico_sefaz.Endereco("NFeDistribuicaoDFe"),
                "<nfeDistDFeInteresse xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe\"><nfeDadosMsg>" + dados + "</nfeDadosMsg></nfeDistDFeInteresse>", oCertificado);

            // Any status other than 138 is shown with its reason and ends the query, with no rows
            // or NSU changed.
            string cStat = servico_sefaz.Valor(retorno, "cStat");
            if (cStat != "138")
            {
                MessageBox.Show(cStat + " - " + servico_sefaz.Valor(retorno, "xMotivo"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string maxNSU = servico_sefaz.Valor(retorno, "ultNSU");
            // Only a sequential query moves the stored NSU forward; queries by key or single NSU
            // leave parameter 80 as it was.
            if (tipo_consulta == 0 && maxNSU != "")
            {
                ultNSUNFe = maxNSU;
                txtNSU.Text = maxNSU;
                ConsultaSQL.RetornaUpdate(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @nsu WHERE empresa_id = @empresa AND item = 80",
                    new NpgsqlParameter("nsu", maxNSU), new NpgsqlParameter("empresa", Empresa)));
            }

            foreach (XmlNode doc in retorno.GetElementsByTagName("docZip"))
            {
                // A docZip without an NSU attribute gets an empty NSU in its row.
                string nsu = doc.Attributes["NSU"] != null ? doc.Attributes["NSU"].Value : "";
                string xml_completo = ConverteBase64toString(doc.InnerText);
                DataSet dsNfe = new DataSet();
                XmlTextReader arq = new XmlTextReader(new StringReader(xml_completo));
                // DTDs are prohibited, so a document carrying one throws while being read.
                arq.DtdProcessing = DtdProcessing.Prohibit;
                dsNfe.ReadXml(arq);

                if (dsNfe.Tables.Contains("resNFe"))
                {
                    // Only the first summary row of each docZip is used.
                    DataRow r = dsNfe.Tables["resNFe"].Rows[0];
                    string chave = r["chNFe"].ToString();
                    DateTime emissao = Convert.ToDateTime(r["dhEmi"]);
                    // Values are parsed with the invariant culture because the XML uses a dot as
                    // the decimal separator.
                    double valor = Convert.ToDouble(r["vNF"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    // The path comes from the key: "20" plus characters 2–3 give the year and 4–5
                    // the month, so "…24" and "05" give …\2024\05\chave-procNFe.xml.
                    string arquivo = Path.Combine(recebidaNFe, txtCNPJ.Text, "20" + chave.Substring(2, 2), chave.Substring(4, 2), chave + "-procNFe.xml");
                    // Existing rows for the same key are marked deleted so one key shows once;
                    // AcceptChanges below removes them for good.
                    foreach (DataRow existente in dtXMLs.Select("chave_acesso = '" + chave + "'"))
                        existente.Delete();
                    // A summary issued 90 days ago or more gets situation 2; a newer one gets
                    // situation 0.
                    if (emissao.AddDays(90) <= DateTime.Now)
                        CriaLinha(chave, chave.Substring(25, 9), chave.Substring(4, 2) + "/" + chave.Substring(2, 2), chave.Substring(6, 14), r["xNome"].ToString(),
                            RetornaEstado(chave.Substring(0, 2)), arquivo, valor, "Fora do Prazo para Download", 2, false, nsu);
                    else
                        CriaLinha(chave, chave.Substring(25, 9), chave.Substring(4, 2) + "/" + chave.Substring(2, 2), chave.Substring(6, 14), r["xNome"].ToString(),
                            RetornaEstado(chave.Substring(0, 2)), arquivo, valor, "Documento a manifestar", 0, false, nsu);
                }
                else if (dsNfe.Tables.Contains("infNFe") && dsNfe.Tables["infNFe"].Columns.Contains("Id"))
                {
                    string chave = dsNfe.Tables["infNFe"].Rows[0]["Id"].ToString().Replace("NFe", "");
                    string pasta = Path.Combine(recebidaNFe, txtCNPJ.Text, "20" + chave.Substring(2, 2), chave.Substring(4, 2));
                    Directory.CreateDirectory(pasta);
                    string arquivo = Path.Combine(pasta, chave + "-procNFe.xml");
                    string recepcao = "Documento já baixado anteriormente!";
                    // An existing file is never overwritten; only the message says whether it was
                    // written now or before.
                    if (!File.Exists(arquivo))
                    {
                        File.WriteAllText(arquivo, xml_completo, Encoding.UTF8);
                        recepcao = "Documento baixado com sucesso!";
                    }
                    double valor = 0;
                    // Without ICMSTot the value stays 0.
                    if (dsNfe.Tables.Contains("ICMSTot"))
                        valor = Convert.ToDouble(dsNfe.Tables["ICMSTot"].Rows[0]["vNF"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    foreach (DataRow existente in dtXMLs.Select("chave_acesso = '" + chave + "'"))
                        existente.Delete();
                    CriaLinha(chave, chave.Substring(25, 9), chave.Substring(4, 2) + "/" + chave.Substring(2, 2), chave.Substring(6, 14),
                        dsNfe.Tables.Contains("emit") ? dsNfe.Tables["emit"].Rows[0]["xNome"].ToString() : "", RetornaEstado(chave.Substring(0, 2)),
                        arquivo, valor, recepcao, 1, false, nsu);
                }
            }
            // This commits the new rows and drops the deleted duplicates, so dtXMLs holds no
            // pending changes afterwards.
            dtXMLs.AcceptChanges();
            gridXMLs.EndEdit();
            ColorirGridXML();
            PegaClientes();
        }

        /// <summary>Writes the CT-e distribution request (distNSU from nsu_chave, or consNSU) to a file and returns its path.</summary>
        public string GeraXMLCTe(int tipo_consulta, string nsu_chave)
        {
            Directory.CreateDirectory(envioNFe);
            // A null or empty NSU becomes fifteen zeros, and any non-digits are stripped first.
            string nsu = utilitarios.RetornaNumeros(nsu_chave ?? "").PadLeft(15, '0');
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><distDFeInt xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"1.00\"><tpAmb>" + tpAmb +
                "</tpAmb><cUFAutor>" + RetornaCodigoEstado(uf_empresa) + "</cUFAutor><CNPJ>" +
                utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj) + "</CNPJ>" +
                (tipo_consulta == 0 ? "<distNSU><ultNSU>" + nsu + "</ultNSU></distNSU>" : "<consNSU><NSU>" + nsu + "</NSU></consNSU>") + "</distDFeInt>";
            // The file name is the current time to the second plus a fixed suffix.
            string arquivo = Path.Combine(envioNFe, DateTime.Now.ToString("yyyyMMddHHmmss") + "-cte-dist.xml");
            // The file is written as UTF-8 without a byte-order mark.
            File.WriteAllText(arquivo, xml, new UTF8Encoding(false));
            return arquivo;
        }

        /// <summary>The NF-e manifestation event (tpEvento 210200/210210/210220/210240, with the justification for 210240).</summary>
        public string GeraXMLManifestacao(string chave_acesso, string tipo_evento, string sequencia, string justificativa)
        {
            string descricao;
            // Any code not listed, including 210200, gets the confirmation description.
            switch (tipo_evento)
            {
                case "210210": descricao = "Ciencia da Operacao"; break;
                case "210220": descricao = "Desconhecimento da Operacao"; break;
                case "210240": descricao = "Operacao nao Realizada"; break;
                default: descricao = "Confirmacao da Operacao"; break;
            }
            // The Id is "ID" plus the event code, key and sequence padded to two digits, e.g.
            // sequence "1" gives …01, while nSeqEvento keeps "1" as passed. The justification is
            // escaped and written only for 210240.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><evento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\"><infEvento Id=\"ID" + tipo_evento + chave_acesso +
                sequencia.PadLeft(2, '0') + "\"><cOrgao>91</cOrgao><tpAmb>" + tpAmb + "</tpAmb><CNPJ>" + utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj) +
                "</CNPJ><chNFe>" + chave_acesso + "</chNFe><dhEvento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEvento><tpEvento>" + tipo_evento +
                "</tpEvento><nSeqEvento>" + sequencia + "</nSeqEvento><verEvento>1.00</verEvento><detEvento versao=\"1.00\"><descEvento>" + descricao + "</descEvento>" +
                (tipo_evento == "210240" ? "<xJust>" + System.Security.SecurityElement.Escape(justificativa) + "</xJust>" : "") + "</detEvento></infEvento></evento>";
        }

        /// <summary>The CT-e event of the taker (610110, service provided in disagreement, with the observation).</summary>
        public string GeraXMLEventoCTe(string chave_acesso, string tipo_evento, string sequencia, string justificativa)
        {
            // The receiving body comes from the state in comboUfOrgao, and the description is
            // fixed whatever tipo_evento is passed.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><eventoCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"3.00\"><infEvento Id=\"ID" + tipo_evento + chave_acesso +
                sequencia.PadLeft(2, '0') + "\"><cOrgao>" + RetornaCodigoEstado(comboUfOrgao.Text) + "</cOrgao><tpAmb>" + tpAmb + "</tpAmb><CNPJ>" +
                utilitarios.RetornaNumeros(Mestre.Properties.Settings.Default.SettingCnpj) + "</CNPJ><chCTe>" + chave_acesso + "</chCTe><dhEvento>" +
                DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhEvento><tpEvento>" + tipo_evento + "</tpEvento><nSeqEvento>" + sequencia +
                "</nSeqEvento><detEvento versaoEvento=\"3.00\"><evPrestDesacordo><descEvento>Prestacao do Servico em Desacordo</descEvento><indDesacordoOper>1</indDesacordoOper><xObs>" +
                System.Security.SecurityElement.Escape(justificativa) + "</xObs></evPrestDesacordo></detEvento></infEvento></eventoCTe>";
        }

        public string XmlToString(string arquivo)
        {
            return File.ReadAllText(arquivo);
        }

        /// <summary>A docZip of the distribution: base64 of a gzip of the XML.</summary>
        public string ConverteBase64toString(string base64)
        {
            // The text must be valid base64 of gzip data, or FormatException or
            // InvalidDataException is thrown; the result is read as UTF-8.
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(base64)), CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(gz, Encoding.UTF8))
                return sr.ReadToEnd();
        }

        public string RetornaEstado(string codigo)
        {
            return servico_sefaz.SiglaUF(codigo);
        }

        public int RetornaCodigoEstado(string uf)
        {
            return servico_sefaz.CodigoUF(uf);
        }

        /// <summary>A row of the NF-e list (or of the CT-e list, when CT-e is the chosen document type).</summary>
        public void CriaLinha(string chave_acesso, string nota, string mes_ano, string cnpj, string fornecedor, string estado, string arquivo, double valor,
            string resultado, int situacao, bool selecionado, string nsu)
        {
            // The table is picked by cbDocs at the moment of the call, not by which service
            // produced the document.
            if (cbDocs.SelectedIndex == 1)
            {
                CriaLinhaCTe(chave_acesso, nota, mes_ano, cnpj, fornecedor, estado, arquivo, valor, resultado, situacao, selecionado);
                return;
            }
            DataRow r = dtXMLs.NewRow();
            r["selecionado"] = selecionado;
            r["chave_acesso"] = chave_acesso;
            // The number part of the key is converted to int, so "000001234" becomes 1234 and a
            // non-numeric one throws FormatException.
            r["nota"] = Convert.ToInt32(nota);
            r["mes_ano"] = mes_ano;
            r["cnpj"] = cnpj;
            r["fornecedor"] = fornecedor;
            r["estado"] = estado;
            r["arquivo"] = arquivo;
            r["valor"] = valor;
            r["resultado"] = resultado;
            r["situacao"] = situacao;
            r["nsu"] = nsu;
            dtXMLs.Rows.Add(r);
        }

        public void CriaLinhaCTe(string chave_acesso, string cte, string mes_ano, string cnpj, string fornecedor, string estado, string arquivo, double valor,
            string resultado, int situacao, bool selecionado)
        {
            DataRow r = dtXMLCTe.NewRow();
            r["selecionado"] = selecionado;
            r["chave_acesso"] = chave_acesso;
            // CT-e rows have no NSU column and hold the number as cte rather than nota.
            r["cte"] = Convert.ToInt32(cte);
            r["mes_ano"] = mes_ano;
            r["cnpj"] = cnpj;
            r["fornecedor"] = fornecedor;
            r["estado"] = estado;
            r["arquivo"] = arquivo;
            r["valor"] = valor;
            r["resultado"] = resultado;
            r["situacao"] = situacao;
            dtXMLCTe.Rows.Add(r);
        }

        /// <summary>A key manifested in this session (with the kind of event and the supplier).</summary>
        public void AdicionaChave(string chave, int tipo, string fornecedor)
        {
            DataRow r = dtChavesAcesso.NewRow();
            r["chave"] = chave;
            r["tipo"] = tipo;
            r["fornecedor"] = fornecedor;
            dtChavesAcesso.Rows.Add(r);
        }

        /// <summary>NF-e rows by situation: to manifest white, downloaded green, out of deadline gray, on disk blue, linked aqua.</summary>
        public void ColorirGridXML()
        {
            foreach (DataGridViewRow r in gridXMLs.Rows)
            {
                int situacao;
                // An empty or unreadable situation parses as 0 and is painted like situation 0, in
                // white.
                int.TryParse(Convert.ToString(r.Cells["colSituacao"].Value), out situacao);
                switch (situacao)
                {
                    case 1: r.DefaultCellStyle.BackColor = Color.LightGreen; break;
                    case 2: r.DefaultCellStyle.BackColor = Color.LightGray; break;
                    case 3: r.DefaultCellStyle.BackColor = Color.LightBlue; break;
                    case 4: r.DefaultCellStyle.BackColor = Color.Aqua; break;
                    default: r.DefaultCellStyle.BackColor = Color.White; break;
                }
            }
        }

        /// <summary>Looks up, in the background, the rows still to manifest (VeriricaArquivos on the screen's thread).</summary>
        private void bgDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until VeriricaArquivos finishes on the screen's thread, so
            // that work runs on the UI thread.
            Invoke(new Action(VeriricaArquivos));
        }
    }
}
