/*
 * Queries the national CT-e distribution service and files the returned documents into grids and
 * folders, and sends signed manifestation and CT-e events. ConsultaDocsCTe sends the query,
 * decodes each returned docZip, and adds a grid row for either a summary (resCTe) or a full
 * process document (CTeProc), which it also saves to disk. btnManifestar_Click checks the
 * dtManifest rows, then calls ManifestarNota once per row. Each send method writes its XML to a
 * file, signs it with nota_eletronica.Assinar, reads it back and posts it over TLS 1.2. They share
 * the form fields oCertificado, tpAmb, versaoEventos and the dtXMLs/dtXMLCTe tables, where results
 * are written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using TextBox = System.Windows.Forms.TextBox;
using System.Windows.Forms;
using System.Xml.Serialization;
using nota.wsCTeDistribuicao;
using nota.wsSPPRecepcaoEvento;
using nota.wsRecepcaoAN400;
using nota.wsEventoCTe;

namespace compras
{
    public partial class Co_10_00 : Meus_Controles.Form_pai3
    {

        /// <summary>
        /// tipo_consulta and nsu_chave are passed unchanged to GeraXMLCTe. The result rows are
        /// rebuilt from scratch on every call, and the stored last NSU moves forward only when the
        /// service answers cStat 138.
        /// </summary>
        public void ConsultaDocsCTe(int tipo_consulta, string nsu_chave)
        {
            
            // Shows the result column, resets the client filter to its first entry and clears
            // dtXMLCTe so that only documents from this response appear.
            colResultadoCte.Visible = true;
            cbFiltraClienteCTe.SelectedIndex = 0;
            dtXMLCTe.Rows.Clear();

            /* Cria consulta */
            string nome = GeraXMLCTe(tipo_consulta, nsu_chave);
            // GeraXMLCTe returns a file name, and its contents are read back here. The declaration
            // is then removed so that LoadXml gets only the request element.
            string resultado = XmlToString(nome);
            string texto = resultado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
            dtChavesAcesso.Rows.Clear();


            /***** Seleciona o Certificado ********/
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open throw if the current user's "MY" store does not exist,
            // instead of creating it.
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certCollection = store.Certificates;
            // The certificate is matched by the subject distinguished name stored in the
            // application settings. If nothing matches, oCertificado keeps whatever certificate
            // the field already holds.
            X509Certificate2Collection collection = certCollection.Find(X509FindType.FindBySubjectDistinguishedName, Mestre.Properties.Settings.Default.certificado_nfe, false);

            if (collection.Count == 0)
            {
            }
            else
            {

                // Escolhe o certificado
                this.oCertificado = collection[0];
            }

            // A new client is built on each call. tpAmb 1 selects the production endpoint, and any
            // other value selects the homologation endpoint.
            ConsultaCte = new CTeDistribuicaoDFe();
            ConsultaCte.ClientCertificates.Add(oCertificado);
            if (tpAmb == 1)
                ConsultaCte.Url = "	https://www1.cte.fazenda.gov.br/CTeDistribuicaoDFe/CTeDistribuicaoDFe.asmx";
            else
                ConsultaCte.Url = "https://hom1.cte.fazenda.gov.br/CTeDistribuicaoDFe/CTeDistribuicaoDFe.asmx";

            // PreserveWhitespace keeps the request text exactly as generated when it becomes the
            // root node sent to the service.
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(texto);
            XmlNode nodepai = null;
            nodepai = doc.DocumentElement;
            // The proxy has no address and carries empty credentials, and it is attached to the
            // client before the call.
            var myWebProxy = new WebProxy();
            myWebProxy.Credentials = new NetworkCredential();
            ConsultaCte.Proxy = myWebProxy;
            // Only the OuterXml of the returned node is kept, and it is parsed into a DataSet
            // below.
            string xmlRetorno = ConsultaCte.cteDistDFeInteresse(nodepai).OuterXml;

            System.Data.DataSet dsRetorno = new System.Data.DataSet();
            System.Xml.XmlTextReader arq1 = new System.Xml.XmlTextReader(new System.IO.StringReader(xmlRetorno));
            // DTD processing is prohibited, so a response carrying a DOCTYPE throws instead of
            // being expanded.
            arq1.DtdProcessing = DtdProcessing.Prohibit;
            dsRetorno.ReadXml(arq1);

            // DataSet.ReadXml creates one table per repeating element, so a missing retDistDFeInt
            // table means no recognizable answer. In that case only the grid refresh at the end of
            // the method runs.
            if (dsRetorno.Tables.Contains("retDistDFeInt"))
            {
                // Only the first retDistDFeInt row is read. Any cStat other than 138 shows xMotivo
                // to the user and skips all document handling.
                if (dsRetorno.Tables["retDistDFeInt"].Rows[0]["cStat"].ToString() == "138")
                {
                    string xml_completo = "";
                    List<string> notas_download = new List<string>();

                    try
                    {
                        // Stores maxNSU minus one as the last NSU. For example, maxNSU "500" saves
                        // "499" to item 79 of empresa_parametro, txtNSUCte and ultNSUBD. A
                        // non-numeric value or a database error is swallowed by the empty catch,
                        // and the previous NSU stays in place.
                        string ultimo_nsu = (Convert.ToInt32(dsRetorno.Tables["retDistDFeInt"].Rows[0]["maxNSU"].ToString()) - 1).ToString();
                        long result = ConsultaSQL.RetornaUpdate("UPDATE empresa_parametro SET campo_string='" + ultimo_nsu + "' WHERE empresa_id= " + Empresa.ToString() + " AND item = 79");

                        txtNSUCte.Text = ultimo_nsu;
                        ultNSUBD = ultimo_nsu;

                    }
                    catch (Exception)
                    {
                    }

                    // Each docZip row holds one Base64 payload. ConverteBase64toString turns it
                    // into the document XML, which is parsed into its own DataSet.
                    if (dsRetorno.Tables.Contains("docZip"))
                    {
                        for (int i = 0; i < dsRetorno.Tables["docZip"].Rows.Count; i++)
                        {
                            xml_completo = ConverteBase64toString(dsRetorno.Tables["docZip"].Rows[i]["docZip_Text"].ToString());

                            System.Data.DataSet dsNfe = new System.Data.DataSet();
                            System.Xml.XmlTextReader arq = new System.Xml.XmlTextReader(new System.IO.StringReader(xml_completo));
                            arq.DtdProcessing = DtdProcessing.Prohibit;
                            dsNfe.ReadXml(arq);

                            // The table present decides the branch: resCTe means a summary,
                            // CTeProc means a full process document. A payload with neither table
                            // adds no row.
                            if (dsNfe.Tables.Contains("resCTe"))
                            {

                                // ano_letra is the access key. The key layout is fixed, so the
                                // slices below read from set positions.
                                DateTime data_emi = Convert.ToDateTime(dsNfe.Tables["resCTe"].Rows[0]["dhEmi"]);
                                string ano_letra = dsNfe.Tables["resCTe"].Rows[0]["chCTe"].ToString();
                                // Positions 2-3 hold the year and 4-5 the month, rendered as
                                // month/year. A key whose digits 2-5 are "2403" shows "03/24".
                                string ano = ano_letra.Substring(4, 2) + "/" + ano_letra.Substring(2, 2);
                                // Fourteen digits from position 6 give the issuer CNPJ, and nine
                                // digits from position 25 give the document number. The number is
                                // also collected in notas_download for the colouring query.
                                string cnpj = ano_letra.Substring(6, 14);
                                string chave_acesso = ano_letra.Substring(25, 9);
                                // The first two digits are the state code, which RetornaEstado
                                // turns into the state.
                                string estado = RetornaEstado(ano_letra.Substring(0, 2));
                                string tp_nf = dsNfe.Tables["resCTe"].Rows[0]["tpNF"].ToString();
                                double valor = Convert.ToDouble(dsNfe.Tables["resCTe"].Rows[0]["vCT"].ToString().Replace(".", ","));
                                // This path points into a year-month folder built from the key,
                                // with "20" prefixed to the two-digit year. It is shown in the
                                // row, but nothing is written to it in this branch.
                                string caminho_salvar = Path.Combine(recebidaCTe, txtCNPJ.Text, "20" + ano_letra.Substring(2, 2) + ano_letra.Substring(4, 2), "CTe" + ano_letra+ "-procCTe.xml");
                                notas_download.Add(chave_acesso);

                                // Summaries issued 30 or more days ago get status 2 and are left
                                // unchecked. One issued 40 days ago gives dhEmi + 30 = 10 days
                                // ago, which is not after now, so it counts as out of the
                                // deadline.
                                if (data_emi.AddDays(30) <= DateTime.Now)
                                {

                                    // In both age cases, only summaries whose tpNF is "1" produce
                                    // a row. Any other tpNF value is counted in notas_download but
                                    // never displayed.
                                    if(tp_nf == "1")
                                        CriaLinhaCTe(ano_letra, chave_acesso, ano, cnpj, dsNfe.Tables["resCTe"].Rows[0]["xNome"].ToString(), estado, caminho_salvar, valor, "Fora do Prazo para Download", 2, false);
                                }
                                else
                                {

                                    // Recent summaries get status 0 and start checked, so they are
                                    // ready to be manifested.
                                    if (tp_nf == "1")
                                        CriaLinhaCTe(ano_letra, chave_acesso, ano, cnpj, dsNfe.Tables["resCTe"].Rows[0]["xNome"].ToString(), estado, caminho_salvar, valor, "Documento a manifestar", 0, true);
                                }
                            }
                            else if (dsNfe.Tables.Contains("CTeProc"))
                            {
                                string recepcao = "";
                                // The infCte id attribute is "CTe" followed by the key, so
                                // removing "CTe" leaves the bare key for slicing.
                                string chave_baixar = dsNfe.Tables["infCte"].Rows[0]["id"].ToString().Replace("CTe", "");
                                // Despite the name, this is the same CNPJ slice (positions 6-19)
                                // used in the summary branch. It names the last folder level.
                                string cnpj_tomador = chave_baixar.Substring(6, 14);
                                /* Cria pastas */
                                string diretorio_salvar = Path.Combine(recebidaCTe, txtCNPJ.Text, "20" + chave_baixar.Substring(2, 2), chave_baixar.Substring(4, 2), cnpj_tomador);
                                // The folder is recebidaCTe, then the CNPJ typed in the form, then
                                // "20"+year, then month, then that CNPJ. CreateDirectory builds
                                // any missing levels.
                                if (!Directory.Exists(diretorio_salvar))
                                    Directory.CreateDirectory(diretorio_salvar);

                                string caminho_salvar = Path.Combine(diretorio_salvar, dsNfe.Tables["infCte"].Rows[0]["id"].ToString() + "-procNFe.xml");

                                // An existing file is never overwritten. The message only records
                                // whether this call wrote it.
                                if (!File.Exists(caminho_salvar))
                                {
                                    System.IO.StreamWriter arquivoXml = new System.IO.StreamWriter(Path.Combine(diretorio_salvar, dsNfe.Tables["infCte"].Rows[0]["id"].ToString() + "-procNFe.xml"));
                                    arquivoXml.Write(xml_completo);
                                    arquivoXml.Close();
                                    arquivoXml.Dispose();
                                    recepcao = "Documento baixado com sucesso!";
                                }
                                else
                                    recepcao = "Documento já baixado anteriormente!";


                                string ano_letra = dsNfe.Tables["infCte"].Rows[0]["id"].ToString().Replace("CTe", "");
                                string ano = ano_letra.Substring(4, 2) + "/" + ano_letra.Substring(2, 2);
                                string cnpj = ano_letra.Substring(6, 14);
                                string chave_acesso = ano_letra.Substring(25, 9);
                                string estado = RetornaEstado(ano_letra.Substring(0, 2));
                                // The value comes from vPrest/vRec and uses the same dot-to-comma
                                // parsing as the summary branch.
                                double valor = Convert.ToDouble(dsNfe.Tables["vPrest"].Rows[0]["vRec"].ToString().Replace(".", ","));
                                notas_download.Add(chave_acesso);

                                // The number is compared unquoted as a numeric expression, and the
                                // CNPJ as text. Only the first match is deleted before the new row
                                // is added.
                                var rows = dtXMLs.Select("nota = " + chave_acesso + " AND cnpj ='" + cnpj + "'");

                                // Remove o registro já existente da nota
                                if (rows.Length != 0)
                                {
                                    rows[0].Delete();
                                }

                                // Status 1 marks a downloaded document. The issuer name comes from
                                // the emit table, and the row is left unchecked.
                                CriaLinhaCTe(ano_letra, chave_acesso, ano, cnpj, dsNfe.Tables["emit"].Rows[0]["xNome"].ToString(), estado, caminho_salvar, valor, recepcao, 1, false);
                            }

                        }

                    }


                    /* Pinta as notas que já foram passadas para os postes */
                    if (notas_download.Count > 0)
                    {
                        System.Data.DataTable dtNotas = new System.Data.DataTable();
                        // Looks up, among this company's stored notes with uso 29 and modelo_nota
                        // 29, the numbers collected from every summary and process document in the
                        // response.
                        dtNotas = ConsultaSQL.RetornaDataSet("SELECT * FROM nota WHERE empresa_id = " + Empresa.ToString() + " AND uso = 29 and modelo_nota = 29 and nota in(" + string.Join(",", notas_download) + ")").Tables[0];

                        for(int i = 0; i < gridXMLCte.Rows.Count; i++)
                        {
                            // Each grid row's "cte" cell is matched against the stored numbers,
                            // and a match paints the whole row aqua. Rows without a match keep
                            // their style.
                            var rows = dtNotas.Select("nota = " + gridXMLCte.Rows[i].Cells["cte"].Value.ToString());
                            if (rows.Length != 0)
                            {
                                gridXMLCte.Rows[i].DefaultCellStyle.BackColor = Color.Aqua;
                            }
                        }
                    }
                }
                else
                {
                    // Shows the service's own reason text for any status other than 138. The NSU
                    // and the rows are left unchanged.
                    MessageBox.Show(dsRetorno.Tables["retDistDFeInt"].Rows[0]["xMotivo"].ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The folder reload runs for both 138 and the other status codes, as long as a
                // retDistDFeInt table was returned.
                CarregarPastas();
            }

            // These three calls run on every path, including when the response had no
            // retDistDFeInt table.
            gridXMLs.EndEdit();
            ColorirGridXML();
            PegaClientes();
        }

        


        /// <summary>
        /// Works in two passes. The first pass checks every row, and the second sends the events,
        /// so nothing is sent when any row fails the check.
        /// </summary>
        private void btnManifestar_Click(object sender, EventArgs e)
        {
            bool executar_manifestar = true;

            // Turning habilitar_sleep on lets ManifestarNota pause only after the first successful
            // event of this batch. ManifestarNota clears it afterwards.
            habilitar_sleep = true;
            for (int i = 0; i < dtManifest.Rows.Count; i ++)
            {
                // Se o evento for não realizada quarda a justificativa caso ela tenha menos de 15 caracteres envia uma menssagem
                if (dtManifest.Rows[i]["tipoManifest"].ToString().Substring(0,6) == "210240")
                {
                    // The first six characters of tipoManifest hold the event code, so a value
                    // shorter than six characters throws here. A justification of 14 characters or
                    // fewer after trimming stops the whole batch at the first offending row.
                    if (dtManifest.Rows[i]["justificativa"].ToString().Trim().Length < 15)
                    {
                        MessageBox.Show("Quando o eveto de Manifesto for 'Não realizado' deverá ser colocada a justificativa com pelo menos 15 caracteres.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        executar_manifestar = false;
                        break;
                    }
                }
            }

            if(executar_manifestar)
            { 
                // Rows are sent one at a time in table order. The justification is trimmed here
                // and passed on as it is.
                for (int i = 0; i < dtManifest.Rows.Count; i++)
                {
                    ManifestarNota(dtManifest.Rows[i]["chave_nfe"].ToString(), dtManifest.Rows[i]["tipoManifest"].ToString(), dtManifest.Rows[i]["fornecedor"].ToString(), dtManifest.Rows[i]["justificativa"].ToString().Trim());
                }

                // The folders are reloaded and the panel is hidden only after all rows have been
                // sent.
                CarregarPastas();

                pnManifestar.Visible = false;
            }

        }

        /// <summary>
        /// Takes the key, a tipo_manifest whose first six characters are the event code, the
        /// supplier passed to AdicionaChave, and the justification. The result is written into the
        /// "resultado" column of the matching dtXMLs row.
        /// </summary>
        public void ManifestarNota(string chave_acesso, string tipo_manifest,  string fornecedor, string justificativa)
        {

            // Forces TLS 1.2 for the whole process before any service call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            /***** Processa XML ****/
            string versaoDados = "1.00";

            // Cria arquivo
            Directory.CreateDirectory(envioNFe);
            // The event file is named after the key, so sending the same key again overwrites the
            // earlier file.
            string arquivo = Path.Combine(envioNFe, chave_acesso + "_envMan.xml");
            // The event is generated with the six-character code and the sequence "1", then saved
            // so that Assinar can work on the file.
            string strXmlCanc = GeraXMLManifestacao(chave_acesso, tipo_manifest.Substring(0,6), "1", justificativa);
            System.IO.StreamWriter fileSave = new System.IO.StreamWriter(arquivo);
            fileSave.Write(strXmlCanc);
            fileSave.Close();
            fileSave.Dispose();

            string texto = strXmlCanc.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
            dtChavesAcesso.Rows.Clear();
            

            /***** Seleciona o Certificado ********/
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certCollection = store.Certificates;
            X509Certificate2Collection collection = certCollection.Find(X509FindType.FindBySubjectDistinguishedName, Mestre.Properties.Settings.Default.certificado_nfe, false);

            if (collection.Count == 0)
            {
            }
            else
            {

                // Escolhe o certificado
                this.oCertificado = collection[0];
            }

            // After Assinar, a non-zero vResultado means signing failed. The user then sees
            // vResultadoString and nothing is sent.
            nota.nota_eletronica oEventoNFe = new nota.nota_eletronica();

            /***** Assina o XML ******/
            oEventoNFe.Assinar(arquivo, "infEvento", oCertificado);
            /***** Verifica o retorno da assinatura *****/
            if (oEventoNFe.vResultado != 0)
                MessageBox.Show("Problemas ao assinar XML! " + oEventoNFe.vResultadoString, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {

                // The file is read back after Assinar and handled as the signed event. Both lower-
                // and upper-case UTF-8 declarations are stripped so that the event can be nested.
                string xmlAssinado = XmlToString(arquivo);
                strXmlCanc = oEventoNFe.vXmlNfeDadosMsg = xmlAssinado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");

                // Wraps the signed event in an envEvento batch. idLote is "1" padded to 15 digits,
                // giving "000000000000001". The wrapped text overwrites the same file.
                string novoxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                novoxml += "<envEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\">";
                novoxml = novoxml + "<idLote>" + "1".ToString().PadLeft(15, '0') + "</idLote>";
                novoxml += strXmlCanc.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                novoxml += "</envEvento>";
                fileSave = new System.IO.StreamWriter(arquivo);
                fileSave.Write(novoxml);
                fileSave.Close();
                fileSave.Dispose();


                // versaoEventos picks the service. "3.10" uses RecepcaoEvento with a header
                // message, and "4.00" uses NFeRecepcaoEvento4. tpAmb 1 picks production in both.
                if (versaoEventos == "3.10")
                {
                    /* Normalmente é usada para as versões abaixo da 4.00 */
                    RecepcaoEventoP_cabeca = new nfeCabecMsg();
                    RecepcaoEventoP = new RecepcaoEvento();
                    RecepcaoEventoP_cabeca.cUF = "91"; /* Ambiente Nacional */
                    RecepcaoEventoP_cabeca.versaoDados = versaoDados;
                    RecepcaoEventoP.ClientCertificates.Add(oCertificado);
                    RecepcaoEventoP.nfeCabecMsgValue = RecepcaoEventoP_cabeca;

                    if (tpAmb == 1)
                        RecepcaoEventoP.Url = "https://www.nfe.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                    else
                        RecepcaoEventoP.Url = "https://hom.nfe.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                }
                else if (versaoEventos == "4.00")
                {
                    /* Normalmente é usada a partir da 4.00 */
                    Recepcao400 = new NFeRecepcaoEvento4();
                    Recepcao400.ClientCertificates.Add(oCertificado);
                    if (tpAmb == 1)
                        Recepcao400.Url = "https://www.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                    else
                        Recepcao400.Url = "https://hom.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                    // The 4.00 address is passed through nota_eletronica.EnderecoSefaz, and its
                    // result replaces the URL chosen above.
                    Recepcao400.Url = nota.nota_eletronica.EnderecoSefaz(Recepcao400.Url);
                }

                /***** Envia o XML chegar o retorno ******/
                string resultado = "";
                // The batch, declaration included, is parsed with whitespace preserved, and its
                // root element is what gets posted.
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(novoxml);
                XmlNode nodepai = null;
                nodepai = doc.DocumentElement;
                var myWebProxy = new WebProxy();
                myWebProxy.Credentials = new NetworkCredential();

                if (versaoEventos == "3.10")
                {
                    RecepcaoEventoP.Proxy = myWebProxy;
                    resultado = RecepcaoEventoP.nfeRecepcaoEvento(nodepai).OuterXml;   

                }
                else if (versaoEventos == "4.00")
                {
                    // Only the 4.00 client also gets empty credentials of its own, in addition to
                    // the empty-credential proxy.
                    var cred = new NetworkCredential();
                    Recepcao400.Proxy = myWebProxy;
                    Recepcao400.Credentials = cred;
                    resultado = Recepcao400.nfeRecepcaoEventoNF(nodepai).OuterXml;
                }

                // The response is trimmed before parsing, and DTDs are prohibited as in the query.
                System.Data.DataSet dsRetorno = new DataSet();
                System.Xml.XmlTextReader arq1 = new System.Xml.XmlTextReader(new System.IO.StringReader(resultado.Trim()));
                arq1.DtdProcessing = DtdProcessing.Prohibit;
                dsRetorno.ReadXml(arq1);

                // When infEvento is present, the result is matched to the grid through the chNfe
                // in the answer. Otherwise it falls back to the key that was sent.
                if (dsRetorno.Tables.Contains("infEvento"))
                {

                    // Statuses 135 and 155 are both handled as success.
                    if (dsRetorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "135" || dsRetorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "155")
                    {
                        var rowsM = dtXMLs.Select("chave_acesso = '" + dsRetorno.Tables["infEvento"].Rows[0]["chNfe"].ToString() + "'");
                        if (rowsM.Length != 0)
                            rowsM[0]["resultado"] = "Manifestado com sucesso! ";

                        // On success, the key is recorded through AdicionaChave with flag 1 and
                        // the supplier.
                        AdicionaChave(chave_acesso, 1, fornecedor);

                        // Waits five seconds only while habilitar_sleep is on, so in a batch only
                        // the first success waits. Flag 380 then turns it off for the rest.
                        if (habilitar_sleep)
                        {
                            System.Threading.Thread.Sleep(5000);
                        }

                        habilitar_sleep = false;
                        // Runs a follow-up query of type 1 for the same key right after a
                        // successful event.
                        ConsultaDocs(1, chave_acesso);
                    }
                    else if (dsRetorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "573")
                    {
                        // Status 573 gets a fixed message instead of the service text.
                        var rows = dtXMLs.Select("chave_acesso = '" + dsRetorno.Tables["infEvento"].Rows[0]["chNfe"].ToString() + "'");
                        if (rows.Length != 0)
                            rows[0]["resultado"] = "A nota já foi manifestada!";
                    }
                    else
                    {
                        // Any other status copies xMotivo into the row. If no dtXMLs row matches,
                        // the result is dropped silently.
                        var rows = dtXMLs.Select("chave_acesso = '" + dsRetorno.Tables["infEvento"].Rows[0]["chNfe"].ToString() + "'");
                        if (rows.Length != 0)
                            rows[0]["resultado"] = dsRetorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString();
                    }

                }
                else
                {
                    if (dsRetorno.Tables.Contains("retEnvEvento"))
                    {
                        // Without infEvento, the batch-level xMotivo from retEnvEvento goes to the
                        // row of the key that was sent. If neither table exists, nothing is
                        // reported.
                        var rows = dtXMLs.Select("chave_acesso = '" + chave_acesso + "'");
                        if (rows.Length != 0)
                            rows[0]["resultado"] = dsRetorno.Tables["retEnvEvento"].Rows[0]["xMotivo"].ToString();
                    }
                }
            }
        }


        /// <summary>
        /// Sends a CT-e event. Results go to dtXMLCTe rows whose chave_acesso is the key followed
        /// by "-proc", and the user sees a message box when no such row exists.
        /// </summary>
        public void EventosCTe(string chave_acesso, string tipo_manifest, string fornecedor, string justificativa)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // These local instances are replaced when versaoEventos is "4.00". No other branch
            // configures them.
            cteCabecMsg RecepcaoEventoCT_cabeca = new cteCabecMsg();
            CteRecepcaoEvento RecepcaoEventoCT = new CteRecepcaoEvento();

            /***** Processa XML ****/
            string versaoDados = "1.00";

            // Cria arquivo
            string arquivo = Path.Combine(envioNFe, chave_acesso + "_envMan.xml");
            // The event is built with GeraXMLEventoCTe and written to the same key-named file used
            // for NF-e events, which overwrites it.
            string strXmlCanc = GeraXMLEventoCTe(chave_acesso, tipo_manifest.Substring(0, 6), "1", justificativa);
            System.IO.StreamWriter fileSave = new System.IO.StreamWriter(arquivo);
            fileSave.Write(strXmlCanc);
            fileSave.Close();
            fileSave.Dispose();

            string texto = strXmlCanc.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
            dtChavesAcesso.Rows.Clear();

           
            /***** Seleciona o Certificado ********/
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certCollection = store.Certificates;
            X509Certificate2Collection collection = certCollection.Find(X509FindType.FindBySubjectDistinguishedName, Mestre.Properties.Settings.Default.certificado_nfe, false);

            if (collection.Count == 0)
            {
            }
            else
            {

                // Escolhe o certificado
                this.oCertificado = collection[0];
            }

            nota.nota_eletronica oEventoNFe = new nota.nota_eletronica();

            /***** Assina o XML ******/
            oEventoNFe.Assinar(arquivo, "infEvento", oCertificado);

            /***** Verifica o retorno da assinatura *****/
            if (oEventoNFe.vResultado != 0)
                MessageBox.Show("Problemas ao assinar XML! " + oEventoNFe.vResultadoString, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {

                // As in ManifestarNota, the file is read back after signing and both declaration
                // spellings are stripped.
                string xmlAssinado = XmlToString(arquivo);
                strXmlCanc = oEventoNFe.vXmlNfeDadosMsg = xmlAssinado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");

                // No batch envelope is added. Only a UTF-8 declaration goes in front of the signed
                // event, and the result overwrites the file.
                string novoxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                novoxml += strXmlCanc.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");

                fileSave = new System.IO.StreamWriter(arquivo);
                fileSave.Write(novoxml);
                fileSave.Close();
                fileSave.Dispose();


                // Only "4.00" sets a header, certificate and URL. The header uses versaoDados
                // "3.00" and the state code taken from comboUfOrgao.
                if (versaoEventos == "4.00")
                {
                    /* Normalmente é usada a partir da 4.00 */
                    RecepcaoEventoCT_cabeca = new cteCabecMsg();
                    RecepcaoEventoCT = new CteRecepcaoEvento();
                    RecepcaoEventoCT_cabeca.cUF = RetornaCodigoEstado(comboUfOrgao.Text).ToString();
                    RecepcaoEventoCT_cabeca.versaoDados = "3.00";
                    RecepcaoEventoCT.ClientCertificates.Add(oCertificado);
                    RecepcaoEventoCT.cteCabecMsgValue = RecepcaoEventoCT_cabeca;
                    if (tpAmb == 1)
                    {
                        // Only SP and RS have addresses here. Any other state in comboUfOrgao
                        // leaves Url as the client already had it.
                        switch (comboUfOrgao.Text)
                        {
                            case "SP":
                                RecepcaoEventoCT.Url = "https://nfe.fazenda.sp.gov.br/cteWEB/services/cteRecepcaoEvento.asmx";
                                break;
                            case "RS":
                                RecepcaoEventoCT.Url = "https://cte.svrs.rs.gov.br/ws/cterecepcaoevento/cterecepcaoevento.asmx";
                                break;
                                
                        }
                    }
                    else
                    {
                        // The homologation choice also covers only SP and RS, matching the
                        // production switch above.
                        switch (comboUfOrgao.Text)
                        {
                            case "SP":
                                RecepcaoEventoCT.Url = "https://homologacao.nfe.fazenda.sp.gov.br/cteWEB/services/cteRecepcaoEvento.asmx";
                                break;
                            case "RS":
                                RecepcaoEventoCT.Url = "https://cte-homologacao.svrs.rs.gov.br/ws/cterecepcaoevento/cterecepcaoevento.asmx";
                                break;
                        }
                    }
                }

                /***** Envia o XML chegar o retorno ******/
                string resultado = "";
                // The signed event, declaration included, is parsed with whitespace preserved, and
                // its root element is posted.
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(novoxml);
                XmlNode nodepai = null;
                nodepai = doc.DocumentElement;
                var myWebProxy = new WebProxy();
                myWebProxy.Credentials = new NetworkCredential();

                // The client gets both the empty-credential proxy and empty credentials of its own
                // before the call.
                var cred = new NetworkCredential();
                RecepcaoEventoCT.Proxy = myWebProxy;
                RecepcaoEventoCT.Credentials = cred;
                resultado = RecepcaoEventoCT.cteRecepcaoEvento(nodepai).OuterXml;

                // The response is parsed with DTDs prohibited, and the branches below are chosen
                // by which tables ReadXml created.
                System.Data.DataSet dsRetorno = new DataSet();
                System.Xml.XmlTextReader arq1 = new System.Xml.XmlTextReader(new System.IO.StringReader(resultado.Trim()));
                arq1.DtdProcessing = DtdProcessing.Prohibit;
                dsRetorno.ReadXml(arq1);


                if (dsRetorno.Tables.Contains("infEvento"))
                {

                    // Statuses 135 and 155 count as success. The row update is skipped if no
                    // "-proc" row exists, but the confirmation message always appears.
                    if (dsRetorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "135" || dsRetorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "155")
                    {
                        var rowsM = dtXMLCTe.Select("chave_acesso = '" + chave_acesso + "-proc'");
                        if (rowsM.Length != 0)
                            rowsM[0]["resultado"] = "Registrado com sucesso! ";

                        MessageBox.Show("Evento registrado com sucesso", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        // Any other status writes xMotivo to the row. With no row to update, the
                        // whole raw response is shown.
                        var rows = dtXMLCTe.Select("chave_acesso = '" + chave_acesso + "-proc'");
                        if (rows.Length != 0)
                            rows[0]["resultado"] = dsRetorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString();
                        else
                        {
                            MessageBox.Show(resultado, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
                else
                {
                    // Without infEvento, the retEnvEvento reason is used in the same way. If
                    // neither table is present, the raw response is shown.
                    if (dsRetorno.Tables.Contains("retEnvEvento"))
                    {
                        var rowsM = dtXMLCTe.Select("chave_acesso = '" + chave_acesso + "-proc'");
                        if (rowsM.Length != 0)
                            rowsM[0]["resultado"] = dsRetorno.Tables["retEnvEvento"].Rows[0]["xMotivo"].ToString();
                        else
                        {
                            MessageBox.Show(resultado, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(resultado, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
