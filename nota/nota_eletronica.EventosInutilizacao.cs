/*
 * Builds, signs and sends the electronic invoice request messages, then handles the event reply.
 * It covers status queries, receipt queries, events (correction letter, cancellation, interested
 * party) and voiding of invoice number ranges. Each public operation writes its request file into
 * vPastaXMLEnvio and signs it with Assinar when the message carries a signature. It then prepares
 * the service object through a DefObj... call and calls acessa_sefaz, cleaning up error files when
 * that returns true. Shared state ties the methods together: SelecionarCertificado sets
 * oCertificado for Assinar, and Assinar reports through vResultado, vResultadoString and
 * vXMLStringAssinado. The event methods set sucesso_cancelamento_eventos, which retorno_evento
 * reads together with vStrXmlRetorno, so a certificate must be selected before signing and an
 * event sent before its reply is processed.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Mestre.classes;
using System.Data;
using System.Globalization;
using Mestre;

namespace nota
{
    public partial class nota_eletronica
    {
        /// <summary>
        /// Opens the current user's personal store and keeps only certificates valid right now that
        /// carry the digital-signature key usage. It shows the Windows picker over those; a pick is
        /// stored in oCertificado and true is returned, otherwise a warning is shown, oCertificado
        /// is left as it was and false is returned.
        /// </summary>
        public bool SelecionarCertificado()
        {
            bool retorno;
            X509Certificate2 certificado = new X509Certificate2();
            X509Store collectionstore = new X509Store("MY", StoreLocation.CurrentUser);
            collectionstore.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection collection = (X509Certificate2Collection)collectionstore.Certificates;
            // validOnly is false, so only the validity dates filter here; certificates whose chain
            // does not build still reach the picker as long as they are in date.
            X509Certificate2Collection storecollection = (X509Certificate2Collection)collection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            X509Certificate2Collection scollection = (X509Certificate2Collection)storecollection.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            // SingleSelection limits the result to at most one certificate; cancelling the dialog
            // returns an empty collection.
            X509Certificate2Collection sflcollection = X509Certificate2UI.SelectFromCollection(scollection, "Certificado(s) Digital(is) disponível(is)", "Selecione o certificado digital para uso no aplicativo", X509SelectionFlag.SingleSelection);

            // An empty result covers both a cancelled dialog and a store with no eligible
            // certificate, so both get the same warning.
            if (sflcollection.Count == 0)
            {
                string sMsg = "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                MessageBox.Show(sMsg, "Advertência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retorno = false;
            }
            else
            {
                certificado = sflcollection[0];
                oCertificado = certificado;
                retorno = true;
            }

            return retorno;
        }

        /// <summary>
        /// Writes the receipt query for recibo_, prepares the receipt service object and sends it
        /// with the "-ped-rec"/"-pro-rec" suffixes. Only when acessa_sefaz returns true is the
        /// request file deleted ("D") and the matching error files removed.
        /// </summary>
        public void RetRecepcao(string recibo_)
        {
            vXmlNfeDadosMsg = CriarArqXMLRetRecepcao(recibo_);
            DefObjRetRecepcao();


            if (acessa_sefaz("RET_RECEPCAO", "-ped-rec", "-pro-rec", "N"))
            {
                MoveDeleteArq(vPastaXMLEnvio, vXmlNfeDadosMsg, "D");

                // The pattern joins both suffixes with the receipt, so receipt 123 gives "-ped-rec
                // -pro-rec 123-rec".
                DeletarArqXMLErro(vPastaXMLErro, "-ped-rec -pro-rec " + recibo_ + "-rec", "RECIBO_PEDIDO");
            }
        }

        /// <summary>
        /// Builds a consReciNFe message with tpAmb and nRec; versao is 3.10 only when cVersaoDados
        /// is exactly "3.10" and 4.00 for any other value. The file is named after the receipt, so
        /// receipt 351 becomes "351-ped-rec.xml" in vPastaXMLEnvio, and the full path is returned.
        /// </summary>
        private string CriarArqXMLRetRecepcao(string recibo_)
        {
            string conteudo = "";
            string XMLNFe = vPastaXMLEnvio + "\\" + recibo_ + "-ped-rec.xml";

            if (cVersaoDados == "3.10")
                conteudo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                           "<consReciNFe versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                           "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
                           "<nRec>" + recibo_ + "</nRec>" +
                           "</consReciNFe>";
            else
                conteudo =  "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                            "<consReciNFe versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                            "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
                            "<nRec>" + recibo_ + "</nRec>" +
                            "</consReciNFe>";

            // File.CreateText replaces any file already at that path, so repeating a query for the
            // same receipt overwrites the earlier request.
            StreamWriter SW_2 = File.CreateText(XMLNFe);
            SW_2.Write(conteudo);
            SW_2.Close();

            return XMLNFe;
        }

        /// <summary>
        /// Makes sure vPastaXMLEnvio exists, then writes conteudo to key +
        /// "_110111-procEventoNFe.xml" and returns that path. The suffix is fixed whatever the
        /// event type, so each call for the same key overwrites the file from the previous call.
        /// </summary>
        private string CriarArqXMLEvento(string xChave, string conteudo)
        {
            CaminhoExiste(vPastaXMLEnvio);

            string XMLNFe = vPastaXMLEnvio + "\\" + xChave + "_110111-procEventoNFe.xml";

            StreamWriter SW_2 = File.CreateText(XMLNFe);
            SW_2.Write(conteudo);
            SW_2.Close();
            return XMLNFe;
        }

        /// <summary>
        /// Builds one event for the given key, signs its infEvento, wraps it in an envEvento batch
        /// and sends it. The outcome is left in ErroRetorno, xml_evento and
        /// sucesso_cancelamento_eventos for retorno_evento and the caller to read.
        /// </summary>
        public void evento(string chave_acesso, int nSeqEvento, string tpEvento, string mensagem, string cnpj_cpf, string protocolo)
        {
            try
            {
                // The event schema version comes out as "1.00" whichever value cVersaoDados holds.
                if (cVersaoDados == "3.10")
                    cVersaoDados_eventos = "1.00";
                else
                    cVersaoDados_eventos = "1.00";



                //ID       + tpEvento + chNFe                           + nSeqEvento
                string Id = "ID";
                // The Id joins "ID", the event type, the trimmed key and the two-digit sequence.
                // Type "110111" with sequence 1 gives "ID110111" + key + "01"; sequences 10 to 99
                // are used as they are.
                Id += tpEvento;
                Id += chave_acesso.Trim();
                Id += nSeqEvento.ToString().PadLeft(2, '0');

                // Accents are stripped from the free text before it goes into the correction or
                // justification element.
                mensagem = padrao.utilitarios.RemoverAcentos(mensagem);

                MemoryStream MsXML = new MemoryStream();

                // The writer emits UTF-8 with a byte order mark into the memory stream; element
                // values written through it are escaped for XML.
                XmlTextWriter XmlTW = new XmlTextWriter(MsXML, Encoding.UTF8);
                XmlTW.WriteStartDocument();
                XmlTW.WriteStartElement("evento");
                XmlTW.WriteAttributeString("versao", cVersaoDados_eventos);
                // Writing xmlns as a plain attribute puts every following element in that default
                // namespace.
                XmlTW.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                XmlTW.WriteStartElement("infEvento");

                XmlTW.WriteAttributeString("Id", Id);
                XmlTW.WriteElementString("cOrgao", vUF.ToString());
                XmlTW.WriteElementString("tpAmb", vAmbiente.ToString());

                // A trimmed value of exactly 11 characters is written as CPF; any other length is
                // written as CNPJ.
                if (cnpj_cpf.Trim().Length == 11)
                    XmlTW.WriteElementString("CPF", cnpj_cpf.Trim());
                else
                    XmlTW.WriteElementString("CNPJ", cnpj_cpf.Trim());

                // Local time to the second followed by the machine's UTC offset in the form
                // ±hh:mm.
                string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + DateTime.Now.ToString("zzz");

                try
                {
                    // When the ckHorario box on the form is checked, the offset is forced to
                    // -02:00. If reading the form throws, the empty catch keeps the machine offset
                    // and the event continues.
                    if (Ge_81_00.frmGe_81_00.ckHorario.Checked)
                    {
                        dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "-02:00";
                    }
                }
                catch { }

                XmlTW.WriteElementString("chNFe", chave_acesso.Trim());
                XmlTW.WriteElementString("dhEvento", dhEvento);



                XmlTW.WriteElementString("tpEvento", tpEvento);
                XmlTW.WriteElementString("nSeqEvento", nSeqEvento.ToString());
                XmlTW.WriteElementString("verEvento", cVersaoDados_eventos);
                XmlTW.WriteStartElement("detEvento");
                XmlTW.WriteAttributeString("versao", cVersaoDados_eventos);

                // Only types 110110 and 110111 fill detEvento; any other type leaves detEvento
                // holding just its versao attribute.
                if (tpEvento == "110110")
                {
                    XmlTW.WriteElementString("descEvento", "Carta de Correcao");
                    // Line breaks in the correction text become spaces so the value stays on a
                    // single line.
                    XmlTW.WriteElementString("xCorrecao", mensagem.Trim().Replace(Environment.NewLine," ")); 
                    // The fixed conditions-of-use text is written unchanged into xCondUso for
                    // every correction letter.
                    string xCondUso = @"A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";
                    XmlTW.WriteElementString("xCondUso", xCondUso);
                }
                else if (tpEvento == "110111")
                {
                    XmlTW.WriteElementString("descEvento", "Cancelamento");
                    // nProt carries the protocol passed by the caller, trimmed, next to the
                    // justification.
                    XmlTW.WriteElementString("nProt", protocolo.Trim());
                    XmlTW.WriteElementString("xJust", mensagem.Trim().Replace(Environment.NewLine, " "));
                }

                // The three closes end detEvento, infEvento and evento in that order; Flush pushes
                // the buffered text into the memory stream.
                XmlTW.WriteEndElement();
                XmlTW.WriteEndElement();
                XmlTW.WriteEndElement();
                XmlTW.Flush();

                // The stream is rewound before ReadToEnd so the whole document is read; encoding
                // detection consumes the byte order mark so it does not reach the string.
                StreamReader sr = new StreamReader(MsXML, System.Text.Encoding.UTF8, true);
                MsXML.Seek(0, SeekOrigin.Begin);
                vXmlNfeDadosMsg = sr.ReadToEnd();

                // The unsigned event is written first because Assinar reads from and rewrites that
                // same file. It signs the single infEvento element, using its Id as the reference.
                arquivoXML_saida = CriarArqXMLEvento(chave_acesso, vXmlNfeDadosMsg);
                Assinar(arquivoXML_saida, "infEvento", oCertificado);

                // On a signing failure nothing is sent and sucesso_cancelamento_eventos is not
                // changed by this method.
                if (vResultado != 0)
                {
                    ErroRetorno = ("Problemas ao assinar XML !!! " + vResultadoString);
                }
                else
                {
                    // xml_evento keeps the unsigned event without its declaration; either letter
                    // case of the declaration is removed.
                    vXmlNfeDadosMsg = vXmlNfeDadosMsg.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
                    xml_evento = vXmlNfeDadosMsg;

                    // The batch number is fixed at 1 and padded to 15 digits, giving
                    // "000000000000001".
                    int idLote = 1;

                    string nfeDadosMsgEvento = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    nfeDadosMsgEvento = nfeDadosMsgEvento + "<envEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados_eventos + "\">";
                    nfeDadosMsgEvento = nfeDadosMsgEvento + "<idLote>" + idLote.ToString().PadLeft(15, '0') + "</idLote>";
                    // vXMLStringAssinado is the signed event from Assinar; its lowercase
                    // declaration is removed so the envelope carries only its own declaration.
                    nfeDadosMsgEvento += vXMLStringAssinado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                    nfeDadosMsgEvento += "</envEvento>";

                    // The envelope replaces the signed event in the same file, and
                    // arquivoXML_saida keeps that path.
                    arquivoXML_saida = CriarArqXMLEvento(chave_acesso, nfeDadosMsgEvento);

                    if (vResultado == 0)
                    {
                        DefObjRecepcaoEventoServico();

                        // On a true return the error files are cleared and the flag is set, which
                        // is what lets retorno_evento process the reply.
                        if (acessa_sefaz("CANCELAMENTO_EVENTO", "-ped-can", "-can", "E"))
                        {
                            DeletarArqXMLErro(vPastaXMLErro, "-can -ped-can", "CANCELAMENTO");
                            sucesso_cancelamento_eventos = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in building, writing or sending ends here: the message is shown
                // and the flag is cleared.
                ErroRetorno = "Problemas ao criar arquivo XML !!!\n\n[Erro]\n" + ex.Message;
                MessageBox.Show(ErroRetorno, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

                sucesso_cancelamento_eventos = false;
            }
        }

        /// <summary>
        /// Follows the same build, sign, wrap and send flow as evento but with the fixed type
        /// 110150. It adds an autXML block naming the transporter and the authorization type, and
        /// resets Tipo_Cancelamento to 0 before starting.
        /// </summary>
        public void eventoTransportadora(string chave_acesso, int nSeqEvento, string mensagem, string cnpj_cpf_transportadora, string cnpj_cpf_autor, string tipo_autorizacao, string tipo_autor)
        {
            try
            {
                cVersaoDados_eventos = "1.00";

                string tpEvento = "110150";

                Tipo_Cancelamento = 0;

                

                //ID       + tpEvento + chNFe                           + nSeqEvento
                string Id = "ID";
                Id += tpEvento;
                Id += chave_acesso.Trim();
                Id += nSeqEvento.ToString().PadLeft(2, '0');

                mensagem = padrao.utilitarios.RemoverAcentos(mensagem);

                MemoryStream MsXML = new MemoryStream();

                XmlTextWriter XmlTW = new XmlTextWriter(MsXML, Encoding.UTF8);
                XmlTW.WriteStartDocument();
                XmlTW.WriteStartElement("evento");
                XmlTW.WriteAttributeString("versao", cVersaoDados_eventos);
                XmlTW.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");
                XmlTW.WriteStartElement("infEvento");

                XmlTW.WriteAttributeString("Id", Id);
                XmlTW.WriteElementString("cOrgao", vUF.ToString());
                XmlTW.WriteElementString("tpAmb", vAmbiente.ToString());

                // Unlike evento, the length is measured before trimming. An 11-digit value with
                // surrounding spaces therefore goes out as CNPJ, though the written value is
                // trimmed.
                if (cnpj_cpf_autor.Length == 11)
                    XmlTW.WriteElementString("CPF", cnpj_cpf_autor.Trim());
                else
                    XmlTW.WriteElementString("CNPJ", cnpj_cpf_autor.Trim());

                // Same timestamp rule as evento, including the -02:00 override when ckHorario is
                // checked.
                string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + DateTime.Now.ToString("zzz");

                try
                {
                    if (Ge_81_00.frmGe_81_00.ckHorario.Checked)
                    {
                        dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "-02:00";
                    }
                }
                catch { }

                XmlTW.WriteElementString("chNFe", chave_acesso.Trim());
                XmlTW.WriteElementString("dhEvento", dhEvento);
                XmlTW.WriteElementString("tpEvento", tpEvento);
                XmlTW.WriteElementString("nSeqEvento", nSeqEvento.ToString());
                XmlTW.WriteElementString("verEvento", cVersaoDados_eventos);
                XmlTW.WriteStartElement("detEvento");
                XmlTW.WriteAttributeString("versao", cVersaoDados_eventos);
                XmlTW.WriteElementString("descEvento", "Ator interessado na NF-e");
                XmlTW.WriteElementString("cOrgaoAutor", vUF.ToString());
                XmlTW.WriteElementString("tpAutor", tipo_autor.ToString());
                // verAplic is filled with cVersaoDados, the data version string.
                XmlTW.WriteElementString("verAplic", cVersaoDados);
                XmlTW.WriteStartElement("autXML");

                // Here exactly 14 characters mean CNPJ and any other length means CPF, which is
                // the opposite test from the author block; the value is written untrimmed.
                if (cnpj_cpf_transportadora.Length == 14)
                {
                    XmlTW.WriteElementString("CNPJ", cnpj_cpf_transportadora.ToString());
                }
                else
                {
                    XmlTW.WriteElementString("CPF", cnpj_cpf_transportadora.ToString());
                }

                XmlTW.WriteElementString("tpAutorizacao", tipo_autorizacao.ToString());
                // xCondUso receives the accent-stripped message trimmed, but line breaks are not
                // replaced as they are in evento.
                XmlTW.WriteElementString("xCondUso", mensagem.Trim());
                // The first close ends autXML; the next three end detEvento, infEvento and evento.
                XmlTW.WriteEndElement();

                XmlTW.WriteEndElement();
                XmlTW.WriteEndElement();
                XmlTW.WriteEndElement();
                XmlTW.Flush();

                StreamReader sr = new StreamReader(MsXML, System.Text.Encoding.UTF8, true);
                MsXML.Seek(0, SeekOrigin.Begin);
                vXmlNfeDadosMsg = sr.ReadToEnd();

                arquivoXML_saida = CriarArqXMLEvento(chave_acesso, vXmlNfeDadosMsg);
                Assinar(arquivoXML_saida, "infEvento", oCertificado);

                if (vResultado != 0)
                {
                    ErroRetorno = ("Problemas ao assinar XML !!! " + vResultadoString);
                }
                else
                {
                    vXmlNfeDadosMsg = vXmlNfeDadosMsg.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
                    xml_evento = vXmlNfeDadosMsg;

                    int idLote = 1;

                    string nfeDadosMsgEvento = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    nfeDadosMsgEvento = nfeDadosMsgEvento + "<envEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados_eventos + "\">";
                    nfeDadosMsgEvento = nfeDadosMsgEvento + "<idLote>" + idLote.ToString().PadLeft(15, '0') + "</idLote>";
                    nfeDadosMsgEvento += vXMLStringAssinado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                    nfeDadosMsgEvento += "</envEvento>";

                    arquivoXML_saida = CriarArqXMLEvento(chave_acesso, nfeDadosMsgEvento);

                    if (vResultado == 0)
                    {
                        DefObjRecepcaoEventoServico();

                        // It is sent with the same service name and suffixes as a cancellation, so
                        // the same flag and error cleanup apply.
                        if (acessa_sefaz("CANCELAMENTO_EVENTO", "-ped-can", "-can", "E"))
                        {
                            DeletarArqXMLErro(vPastaXMLErro, "-can -ped-can", "CANCELAMENTO");
                            sucesso_cancelamento_eventos = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErroRetorno = "Problemas ao criar arquivo XML !!!\n\n[Erro]\n" + ex.Message;
                MessageBox.Show(ErroRetorno, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

                sucesso_cancelamento_eventos = false;
            }
        }

        /// <summary>
        /// Acts only when the last event call set the flag and a reply string is present. It clears
        /// the flag first, loads the reply into a DataSet and branches on cStat of the first
        /// infEvento row. Only the 135/155 branch sets the flag back to true.
        /// </summary>
        public void retorno_evento(string empresa_id)
        {
            if (cVersaoDados == "3.10")
                cVersaoDados_eventos = "1.00";
            else
                cVersaoDados_eventos = "1.00";

            try
            {
                if (sucesso_cancelamento_eventos)
                {
                    sucesso_cancelamento_eventos = false;

                    if (!String.IsNullOrEmpty(vStrXmlRetorno))
                    {
                        string comando_sql = null;
                        string xml_cancelamento = "";

                        Mestre.classes.comandos_sql objComando_sql = new Mestre.classes.comandos_sql();
                        DataSet ds = new DataSet();
                        XmlTextReader reader = new XmlTextReader(new StringReader(vStrXmlRetorno.Trim()));
                        // ReadXml infers one table per repeating or complex element, which is how
                        // the infEvento and retEnvEvento tables used below come to exist. A reply
                        // without them throws and lands in the outer catch.
                        ds.ReadXml(reader);

                        // Statuses 135 and 155 take the success path: the signed event and the
                        // reply's event node are merged into procEventoNFe, saved in the monthly
                        // folder and recorded in atividade_economica.
                        if (ds.Tables["infEvento"].Rows[0]["cStat"].ToString() == "135" || ds.Tables["infEvento"].Rows[0]["cStat"].ToString() == "155")
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(vStrXmlRetorno.Trim());
                            // The reply node is picked by position as the seventh child of the
                            // root; a reply with fewer children throws and is reported by the
                            // outer catch.
                            String inner = doc.DocumentElement.ChildNodes[6].OuterXml;

                            String xmlS = "";
                            xmlS = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                            xmlS = xmlS + "<procEventoNFe versao=\"" + cVersaoDados_eventos + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                            // Both declaration forms are removed so the combined document has a
                            // single declaration.
                            xmlS += vXMLStringAssinado.Replace("<?xml version=\"1.0\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                            xmlS += inner;
                            xmlS += "</procEventoNFe>";
                            xml_cancelamento = ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim();

                            CaminhoExiste(vPastaXMLEnvio);
                            // The name "110111-.xml" is the same on every call, so each run
                            // overwrites the raw reply saved there; it is deleted again just
                            // below.
                            string caminho_envio = vPastaXMLEnvio + "\\" + "110111-" + ".xml";

                            doc.Save(caminho_envio);

                            // The output folder is named yyyyMM, a four-digit year and two-digit
                            // month of the current date, and is created if missing.
                            CaminhoExiste(vPastaXMLEnviados + "\\" + System.DateTime.Now.ToString("yyyyMM"));
                            // The combined document is named after vArqXMLRetorno inside that
                            // monthly folder.
                            StreamWriter SW_2 = File.CreateText(vPastaXMLEnviados + "\\" + System.DateTime.Now.ToString("yyyyMM") + "\\" + vArqXMLRetorno + ".xml");
                            SW_2.Write(xmlS);
                            SW_2.Close();

                            // Cleanup failures are ignored so a missing file cannot undo the saved
                            // result.
                            try
                            {
                                File.Delete(caminho_envio);
                                File.Delete(vPastaXMLEnvio + "\\" + vArqXMLRetorno + ".xml");
                                File.Delete(vArqXMLRetorno);
                            }
                            catch { }

                            try
                            {
                                // Characters 25 to 33 of the key, nine in all, are taken as the
                                // invoice number; NumeroSql drops leading zeros, so "000001234"
                                // becomes "1234". A key shorter than 34 characters throws, and the
                                // empty catch skips the insert.
                                string notaEventoVal = NumeroSql(ds.Tables["infEvento"].Rows[0]["chNFe"].ToString().Trim().Substring(25, 9));
                                // Single quotes in the XML and the key are doubled to keep them
                                // inside SQL string literals; the row is written with situacao 26
                                // and email false.
                                long atividade_id = objComando_sql.RetornaUpdate("INSERT INTO atividade_economica(empresa_id, nota, xml, situacao, email, data_emissao, mensagem) " +
                                                                                                    "VALUES(" + NumeroSql(empresa_id) + "," + notaEventoVal + ",'" + xmlS.Replace("'", "''") + "',26,false, '" + System.DateTime.Now.ToString() + "','" + ds.Tables["infEvento"].Rows[0]["chNFe"].ToString().Trim().Replace("'", "''") + "')");
                            }
                            catch { }


                            // Only this branch leaves sucesso_cancelamento_eventos true for the
                            // caller.
                            sucesso_cancelamento_eventos = true;
                        }
                        else if (ds.Tables["infEvento"].Rows[0]["cStat"].ToString() == "501") 
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(vStrXmlRetorno.Trim());
                            String inner = doc.DocumentElement.ChildNodes[6].OuterXml;

                            String xmlS = "";
                            xmlS = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                            xmlS = xmlS + "<procEventoNFe versao=\"" + cVersaoDados_eventos + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                            xmlS += vXMLStringAssinado.Replace("<?xml version=\"1.0\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                            xmlS += inner;
                            xmlS += "</procEventoNFe>";
                            xml_cancelamento = ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim();

                            CaminhoExiste(vPastaXMLEnvio);
                            string caminho_envio = vPastaXMLEnvio + "\\" + "110111-" + ".xml";

                            doc.Save(caminho_envio);

                            CaminhoExiste(vPastaXMLEnviados + "\\" + System.DateTime.Now.ToString("yyyyMM"));
                            StreamWriter SW_2 = File.CreateText(vPastaXMLEnviados + "\\" + System.DateTime.Now.ToString("yyyyMM") + "\\" + vArqXMLRetorno + ".xml");
                            SW_2.Write(xmlS);
                            SW_2.Close();

                            try
                            {
                                File.Delete(caminho_envio);
                                File.Delete(vPastaXMLEnvio + "\\" + vArqXMLRetorno + ".xml");
                                File.Delete(vArqXMLRetorno);
                            }
                            catch { }


                            sucesso_cancelamento_eventos = false;
                            // This message takes xMotivo from the retEnvEvento table, while the
                            // database update and the warning use the infEvento reason.
                            ErroRetorno = "Cancelamento fora do prazo!  Não foi possível processar o Evento !!!\n\n[Motivo]\n" + ds.Tables["retEnvEvento"].Rows[0]["xMotivo"].ToString();

                            // The updated row is the invoice whose number is typed in
                            // masked_buscarnota, limited to uso 6 and modelo_nota 9. A box that
                            // does not hold a whole number makes NumeroSql throw into the outer
                            // catch.
                            comando_sql = "UPDATE nota SET motivo_erro_retorno_nfe ='" + ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim().Replace("'", "''") + "' " +
                                          " WHERE empresa_id=" + NumeroSql(empresa_id) + " AND uso = 6 AND modelo_nota = 9 AND nota=" + NumeroSql(Ge_81_00.frmGe_81_00.masked_buscarnota.Text);
                            objComando_sql.RetornaUpdate(comando_sql);

                            MessageBox.Show("A nota não pode ser cancelada pelo seguinte motivo: Cancelamento fora do prazo!\n Mensagem do SEFAZ: " + ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (ds.Tables["infEvento"].Rows[0]["cStat"].ToString() == "573")
                        {
                            sucesso_cancelamento_eventos = false;
                            ErroRetorno = "Duplicidade do Evento!";
                        }
                        else
                        {
                            // Any other status stores the reason on the same invoice row, clears
                            // the flag and shows the reason to the user.
                            comando_sql = "UPDATE nota SET motivo_erro_retorno_nfe ='" + ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim().Replace("'", "''") + "' " +
                                          " WHERE empresa_id=" + NumeroSql(empresa_id) + " AND uso = 6 AND modelo_nota = 9 AND nota=" + NumeroSql(Ge_81_00.frmGe_81_00.masked_buscarnota.Text);
                            objComando_sql.RetornaUpdate(comando_sql);
                
                            sucesso_cancelamento_eventos = false;
                            MessageBox.Show("A nota não pode ser cancelada pelo seguinte motivo: " + ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse, file or database error clears the flag and shows the exception text.
                sucesso_cancelamento_eventos = false;
                MessageBox.Show("Retorno Cancelamento! " + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
              
        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Integer, which allows surrounding
        /// spaces and a leading sign, then formats the number again. "  007 " becomes "7", while
        /// text that is not an integer or is beyond the range of long throws.
        /// </summary>
        private static string NumeroSql(string valor)
        {
            return long.Parse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the voiding request, signs its infInut element and sends it. On a true return the
        /// error files are cleared and the request is moved to vPastaXMLEnviados ("M").
        /// </summary>
        public void inutilizacao(string chave_, string serie_, string nota_inicial, string nota_final, string justificativa_)
        {
            vXmlNfeDadosMsg = CriarArqXMLInutilizacao(chave_, serie_, nota_inicial, nota_final, justificativa_);
            Assinar(vXmlNfeDadosMsg, "infInut", oCertificado);
            if (vResultado == 0)
            {
                DefObjInutilizacao();

                if (acessa_sefaz("INUTILIZACAO", "-ped-inu", "-inu", "N"))
                {
                    DeletarArqXMLErro(vPastaXMLErro, "-inu -ped-inu", "INUTILIZACAO");
                    MoveDeleteArq(vPastaXMLEnviados, vXmlNfeDadosMsg, "M");
                }
            }
            else
            {
                // A signing failure writes an error file whose text ends with the code, for
                // example "XML mal formado - ... (3)".
                GravarArqErroServico("-ped-inu.xml", "-inu.err", vResultadoString + " (" + vResultado.ToString() + ")");
            }
        }

        /// <summary>
        /// The Id is "ID" plus the given key; ano is the two-digit current year and CNPJ comes from
        /// the application settings. Series and numbers go through Convert.ToInt32, so "001" is
        /// written as "1" and non-numeric text throws to the caller. The justification is
        /// XML-escaped and versao is cVersaoDados as it stands.
        /// </summary>
        private string CriarArqXMLInutilizacao(string xChave, string xSerie, string xNotaInicial, string xNotaFinal, string xJustificativa)
        {
            DateTime vDataAtual = System.DateTime.Now;
            xChave = ("ID" + xChave.Trim());

            string cabecalho = @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
                              "<inutNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\">" +
                                  "<infInut Id=\"" + xChave.Trim() + "\">" +
                                      "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
                                      "<xServ>INUTILIZAR</xServ>" +
                                      "<cUF>" + vUF.ToString().Trim() + "</cUF>" +
                                      "<ano>" + vDataAtual.ToString("yy").Trim() + "</ano>" +
                                      "<CNPJ>" + Mestre.Properties.Settings.Default.SettingCnpj.Trim() + "</CNPJ>" +
                                      "<mod>" + "55" + "</mod>" +

                                      "<serie>" + Convert.ToInt32(xSerie).ToString().Trim() + "</serie>" +
                                      "<nNFIni>" + Convert.ToInt32(xNotaInicial).ToString().Trim() + "</nNFIni>" +
                                      "<nNFFin>" + Convert.ToInt32(xNotaFinal).ToString().Trim() + "</nNFFin>" +
                                      "<xJust>" + System.Security.SecurityElement.Escape(xJustificativa.Trim()) + "</xJust>" +
                                  "</infInut>" +
                              "</inutNFe>";

            // Substring(2) removes the "ID" prefix, so the file is named key + "-ped-inu.xml".
            string XMLNFe = vPastaXMLEnvio + "\\" + xChave.Substring(2) + "-ped-inu.xml";

            StreamWriter SW_2 = File.CreateText(XMLNFe);
            SW_2.Write(cabecalho);
            SW_2.Close();

            return XMLNFe;
        }

        /// <summary>
        /// Writes the status query for the key, prepares the query service and sends it; on a true
        /// return the error files are cleared and the request is deleted.
        /// </summary>
        public void Consulta(string chave_)
        {
            vXmlNfeDadosMsg = CriarArqXMLConsulta(chave_);
            DefObjConsulta();

            if (acessa_sefaz("CONSULTA", "-ped-sit", "-sit", "N"))
            {
                DeletarArqXMLErro(vPastaXMLErro, "-sit -ped-sit", "CONSULTA");
                MoveDeleteArq(vPastaXMLEnvio, vXmlNfeDadosMsg, "D");
            }
        }

        /// <summary>
        /// Only "3.10" and "4.00" produce content; any other cVersaoDados leaves cabecalho empty,
        /// and an empty request file is written.
        /// </summary>
        private string CriarArqXMLConsulta(string xChave)
        {
            string cabecalho = "";

            if (cVersaoDados == "3.10")
            {
                cabecalho = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                            "<consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"3.10\">" +
                            "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
                            "<xServ>CONSULTAR</xServ>" +
                            "<chNFe>" + xChave.Trim() + "</chNFe>" +
                            "</consSitNFe>";
            }
            else if (cVersaoDados == "4.00")
            {
                cabecalho = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                            "<consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\">" +
                            "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
                            "<xServ>CONSULTAR</xServ>" +
                            "<chNFe>" + xChave.Trim() + "</chNFe>" +
                            "</consSitNFe>";
            }

            string XMLNFe = vPastaXMLEnvio + "\\" + xChave.Trim() + "-ped-sit.xml";

            StreamWriter SW_2 = File.CreateText(XMLNFe);
            SW_2.Write(cabecalho);
            SW_2.Close();

            return XMLNFe;
        }

        /// <summary>
        /// Reads the file at pArqXMLAssinar, signs the single element named pUri and writes the
        /// signed document back to the same path. The outcome goes to vResultado and
        /// vResultadoString: 0 success, 1 store error, 2 no certificate, 3 malformed XML, 4 tag
        /// missing, 5 tag repeated, 6 signing error. The file read sits outside the try, so an
        /// unreadable file throws to the caller.
        /// </summary>
        public void Assinar(string pArqXMLAssinar, string pUri, X509Certificate2 pCertificado)
        {
            StreamReader SW_2 = File.OpenText(pArqXMLAssinar);
            string strArquivoXML = SW_2.ReadToEnd();
            SW_2.Close();

            vResultado = 0;
            vResultadoString = "Assinatura realizada com sucesso";

            try
            {
                string SubjectName = "";
                // With a null certificate no thumbprint can match below, so the first certificate
                // found is used.
                if (pCertificado != null)
                {
                    SubjectName = pCertificado.Subject.ToString();
                }

                X509Certificate2 certificado = new X509Certificate2();
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Collection cl = store.Certificates;
                // The certificate is looked up again by subject name in the store; the match with
                // the thumbprint of the one passed in is used, else the first.
                X509Certificate2Collection clSub = cl.Find(X509FindType.FindBySubjectDistinguishedName, SubjectName, false);

                if (clSub.Count == 0)
                {
                    vResultado = 2;
                    vResultadoString = "Problemas no certificado digital";
                }
                else
                {
                    certificado = clSub[0];
                    foreach (X509Certificate2 candidato in clSub)
                    {
                        if (pCertificado != null && candidato.Thumbprint == pCertificado.Thumbprint)
                            certificado = candidato;
                    }

                    XmlDocument XMLDoc = new XmlDocument();
                    XMLDoc.PreserveWhitespace = false;

                    try
                    {
                        XMLDoc.LoadXml(strArquivoXML);
                        // GetElementsByTagName matches by qualified name anywhere in the document,
                        // and exactly one match is required.
                        int numRef = XMLDoc.GetElementsByTagName(pUri).Count;

                        if (numRef == 0)
                        {
                            vResultado = 4;
                            vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                        }
                        else if (numRef > 1)
                        {
                            vResultado = 5;
                            vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                        }
                        else
                        {
                            try
                            {
                                System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(XMLDoc);
                                // The private key of the chosen certificate signs; a certificate
                                // without an accessible key makes this or ComputeSignature throw,
                                // giving code 6.
                                signedXml.SigningKey = certificado.PrivateKey;

                                System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
                                XmlAttributeCollection atts = XMLDoc.GetElementsByTagName(pUri).Item(0).Attributes;

                                // The reference points to "#" + the element's Id attribute, which
                                // limits the digest to that element.
                                foreach (XmlAttribute att in atts)
                                {
                                    if (att.Name == "Id")
                                    {
                                        reference.Uri = "#" + att.InnerText;
                                    }
                                }

                                // The enveloped transform keeps the Signature element out of the
                                // digest, and C14N then canonicalizes what remains.
                                System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform();
                                reference.AddTransform(env);
                                System.Security.Cryptography.Xml.XmlDsigC14NTransform env2 = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
                                reference.AddTransform(env2);

                                signedXml.AddReference(reference);

                                System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                                // The certificate itself is embedded in KeyInfo, so the signature
                                // carries what is needed to check it.
                                keyInfo.AddClause(new System.Security.Cryptography.Xml.KeyInfoX509Data(certificado));
                                signedXml.KeyInfo = keyInfo;
                                signedXml.ComputeSignature();

                                XmlElement xmlDigitalSignature = signedXml.GetXml();
                                // The Signature element is appended as the last child of the root,
                                // after the signed element.
                                XMLDoc.DocumentElement.AppendChild(XMLDoc.ImportNode(xmlDigitalSignature, true));

                                this.XMLDoc = new XmlDocument();
                                this.XMLDoc.PreserveWhitespace = false;
                                // this.XMLDoc ends up referencing the signed document, and its
                                // OuterXml becomes the shared signed string.
                                this.XMLDoc = XMLDoc;

                                vXMLStringAssinado = this.XMLDoc.OuterXml;

                                //Grava documento assinado
                                StreamWriter SW_2d = File.CreateText(pArqXMLAssinar);
                                // The signed text replaces the input file, so callers that keep
                                // the path see the signed version.
                                SW_2d.Write(vXMLStringAssinado);
                                SW_2d.Close();
                            }
                            catch (Exception caught)
                            {
                                vResultado = 6;
                                vResultadoString = "Erro ao assinar o documento - " + caught.Message;
                            }
                        }
                    }
                    catch (Exception caught)
                    {
                        vResultado = 3;
                        vResultadoString = "XML mal formado - " + caught.Message;
                    }
                }
            }
            catch (Exception caught)
            {
                vResultado = 1;
                vResultadoString = "Problema ao acessar o certificado digital" + caught.Message;
            }
        }
    }
}
