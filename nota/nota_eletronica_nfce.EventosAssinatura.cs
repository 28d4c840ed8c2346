/*
 * Builds, signs and sends XML requests to the fiscal web service: event messages (correction
 * letter or cancellation) for an access key, number-range voiding requests and status queries. It
 * also checks a file against an XSD schema. Every request is written to a file in vPastaXMLEnvio,
 * signed in place by Assinar when needed, and sent through acessa_sefaz after the matching DefObj*
 * call. Assinar reports through vResultado and vResultadoString and leaves the signed text in
 * vXMLStringAssinado, which later steps embed in larger messages. SelecionarCertificado must fill
 * oCertificado before any signing. evento must run before retorno_evento, which acts only when
 * sucesso_cancelamento_eventos was set by a successful send.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using Mestre;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Cryptography.Xml;
using padrao;
using System.Xml.XPath;

namespace nota
{
    public partial class nota_eletronica_nfce
    {
        /// <summary>
        /// Builds the event XML for one access key, writes it to a file, signs the infEvento
        /// element, wraps the signed event in an envEvento lot and sends it. Only tpEvento 110110
        /// and 110111 add type-specific children; any other code gives a detEvento holding just its
        /// versao attribute. The result goes to sucesso_cancelamento_eventos and ErroRetorno.
        /// </summary>
        public void evento(string chave_acesso, int nSeqEvento, string tpEvento, string mensagem,
           string cnpj_cpf, string protocolo)
        {
            // The success flag is only written after a successful send or inside the catch below,
            // so a signing failure leaves it holding whatever value it had before.
            try
            {
                //Versão do leiaute dos eventos
                if (cVersaoDados == "3.10")
                    cVersaoDados_eventos = "1.00";
                else
                    cVersaoDados_eventos = "1.00";

                //Identificador da TAG a ser assinada, a regra de formação do Id é:
                //“ID” + tpEvento + chave da NF-e + nseqEvento(2 dig)
                string id = "ID";
                // Example: tpEvento "110111", key K and nSeqEvento 1 give "ID110111" + K + "01".
                id += tpEvento;                //ID
                id += chave_acesso.Trim();     //chave
                // PadLeft only widens: 1 becomes "01", 12 stays "12", and 123 stays "123" with
                // nothing cut off.
                id += nSeqEvento.ToString().PadLeft(2, '0'); //numseq

                // Accents are removed before the text is used as xCorrecao or xJust.
                mensagem = padrao.utilitarios.RemoverAcentos(mensagem);

                // The XML is built in memory and read back as a string below; the stream is not
                // written to disk at this step.
                MemoryStream ms = new MemoryStream();
                // Encoding.UTF8 writes a byte-order mark first. The StreamReader below detects the
                // encoding and consumes that mark, so vXmlNfeDadosMsg starts at the XML
                // declaration.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
                // The declaration carries the encoding name in lower case, "utf-8", which is the
                // form the Replace calls further down strip out.
                xmlTextWriter.WriteStartDocument();
                // The order of the Write calls from here on is the element order in the output, so
                // any new element must be added at its place in the sequence.
                xmlTextWriter.WriteStartElement("evento");
                xmlTextWriter.WriteAttributeString("versao", cVersaoDados_eventos);
                // Writing xmlns as an attribute on the root puts evento and all its children in
                // that default namespace.
                xmlTextWriter.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/nfe");

                //Gravar a tag de controle infEvento
                xmlTextWriter.WriteStartElement("infEvento");
                // Assinar later finds this Id attribute and signs a reference to "#" + id, so the
                // value must stay unique within the document.
                xmlTextWriter.WriteAttributeString("Id", id);


                //Gravar o código da UF na tag cOrgao
                xmlTextWriter.WriteElementString("cOrgao", vUF.ToString());

                //Gravar o Tipo de Ambiente
                xmlTextWriter.WriteElementString("tpAmb", vAmbiente.ToString());

                //Gravar tag CPF ou CNPJ do autor do evento
                if (cnpj_cpf.Trim().Length == 11)
                    xmlTextWriter.WriteElementString("CPF", cnpj_cpf.Trim());
                else
                    xmlTextWriter.WriteElementString("CNPJ", cnpj_cpf.Trim());

                // Uses local clock time with a fixed offset. For example, 14:05:00 on a day
                // outside daylight saving gives "...T14:05:00-03:00".
                string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "-03:00";
                try
                {
                    // During daylight saving only the suffix changes to "-02:00", and the clock
                    // digits stay the same. Any exception is swallowed, which keeps the "-03:00"
                    // value.
                    if (DateTime.Now.IsDaylightSavingTime())
                    {
                        dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "-02:00";
                    }
                }
                catch { }

                xmlTextWriter.WriteElementString("chNFe", chave_acesso.Trim());

                // The timestamp is taken once above, so dhEvento is the same value that the offset
                // check used.
                xmlTextWriter.WriteElementString("dhEvento", dhEvento);
                //"2009-12-04T12:00:00-03:00"

                xmlTextWriter.WriteElementString("tpEvento", tpEvento);
                //110110 - carta correcao           -> 110110
                //110111 - cancelamento             -> 110111

                xmlTextWriter.WriteElementString("nSeqEvento", nSeqEvento.ToString());

                // verEvento repeats the same layout version that is written on evento and on
                // detEvento.
                xmlTextWriter.WriteElementString("verEvento", cVersaoDados_eventos);

                //Gravar tag detEvento - Bloco com o detalhamento do Evento
                xmlTextWriter.WriteStartElement("detEvento");
                xmlTextWriter.WriteAttributeString("versao", cVersaoDados_eventos);

                //Gravar dados específicos para cada tipo de evento
                if (tpEvento == "110110")
                {
                    //Evento de Carta de Correção
                    xmlTextWriter.WriteElementString("descEvento", "Carta de Correcao");

                    // Only Environment.NewLine ("\r\n" on Windows) is replaced by a space; a lone
                    // "\n" stays in the text.
                    xmlTextWriter.WriteElementString("xCorrecao", mensagem.Trim().Replace(System.Environment.NewLine, " "));

                    // This fixed condition-of-use text is written exactly as it stands, and it is
                    // written for every correction letter.
                    string xCondUso = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";

                    xmlTextWriter.WriteElementString("xCondUso", xCondUso);
                }
                // This is a separate if rather than an else; tpEvento can equal only one of the
                // two codes, so at most one block runs.
                if (tpEvento == "110111")
                {
                    //Evento de Cancelamento
                    xmlTextWriter.WriteElementString("descEvento", "Cancelamento");
                    // protocolo is used only here; for a correction letter it is ignored.
                    xmlTextWriter.WriteElementString("nProt", protocolo);
                    xmlTextWriter.WriteElementString("xJust", mensagem.Trim().Replace(System.Environment.NewLine, " "));

                }
                // The three WriteEndElement calls close detEvento, infEvento and evento, in that
                // order.
                xmlTextWriter.WriteEndElement(); //fecha tag detEvento
                xmlTextWriter.WriteEndElement(); //fecha tag infEvento
                xmlTextWriter.WriteEndElement(); //fecha tag evento
                // Flush pushes buffered output into the MemoryStream. Without it, ReadToEnd below
                // could return a truncated document.
                xmlTextWriter.Flush();


                //Carregar o StreamReader com os dados do MemoryStream
                StreamReader sr = new StreamReader(ms, System.Text.Encoding.UTF8, true);

                //Setar a posição inicial do ms.
                ms.Seek(0, System.IO.SeekOrigin.Begin);

                //Gerar uma string com os dados gravados no MemoryStream
                vXmlNfeDadosMsg = sr.ReadToEnd();
                string xsXml = vXmlNfeDadosMsg;

                // CriarArqXMLEvento writes the unsigned event to a file and returns its path.
                // Assinar then reads that file and overwrites it with the signed version.
                arquivoXML_saida = CriarArqXMLEvento(chave_acesso, vXmlNfeDadosMsg);

                //Assina
                Assinar(arquivoXML_saida, "infEvento", oCertificado);
                // A non-zero vResultado means no signed XML was produced. The message is kept in
                // ErroRetorno and nothing is sent.
                if (vResultado != 0)
                    ErroRetorno = "Problemas ao assinar XML !!! " + vResultadoString;
                else
                {
                    // Both spellings of the declaration are removed from the unsigned event text
                    // before it is kept in xml_evento.
                    vXmlNfeDadosMsg = vXmlNfeDadosMsg.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");


                    xml_evento = vXmlNfeDadosMsg;

                    // The lot id is always 1, padded to 15 digits: "000000000000001".
                    int idLote = 1;
                    string strxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    strxml = strxml +
                        "<envEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados_eventos + "\">";
                    strxml = strxml + "<idLote>" + idLote.ToString().PadLeft(15, '0') + "</idLote>"; //15 casas para direita, nao confundir com numero de NFe
                    // Only a lower-case utf-8 declaration is removed from the signed text; any
                    // other declaration form would stay inside envEvento.
                    strxml = strxml + vXMLStringAssinado.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                    strxml = strxml + "</envEvento>";


                    //Criar arquivo da mensagem eviada ao sefaz
                    arquivoXML_saida = CriarArqXMLEvento(chave_acesso, strxml);


                    //Envia
                    if (vResultado == 0)
                    {
                        // The service object is set up right before acessa_sefaz, following the
                        // same pattern as DefObjInutilizacao and DefObjConsulta further down.
                        DefObjRecepcaoEventoServico();
                        // On a successful exchange, leftover error files with these suffixes are
                        // deleted and the flag that retorno_evento waits for is raised.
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

                // Any exception in building, writing, signing or sending ends here. The message is
                // shown to the user and the success flag is cleared.
                ErroRetorno = "Problemas ao criar arquivo XML !!!\n\n[Erro]\n" + ex.Message;
                System.Windows.Forms.MessageBox.Show(ErroRetorno, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                sucesso_cancelamento_eventos = false;
            }
        }

        /// <summary>
        /// Reads the service reply kept in vStrXmlRetorno, but only after evento raised
        /// sucesso_cancelamento_eventos. For an accepted status it archives a procEventoNFe file,
        /// made from the signed event plus the reply's event node, in a per-month folder. For other
        /// statuses it records the reason in the nota table and/or in ErroRetorno, and it leaves
        /// the flag true only on acceptance.
        /// </summary>
        public void retorno_evento(string empresa_id)
        {
            // Both branches assign "1.00", so procEventoNFe always carries versao "1.00".
            if (cVersaoDados == "3.10")
                cVersaoDados_eventos = "1.00";
            else
                cVersaoDados_eventos = "1.00";

            try
            {
                // The flag is consumed right away, so a second call with no new send does nothing;
                // only the accepted branch sets it back to true.
                if (sucesso_cancelamento_eventos)
                {
                    sucesso_cancelamento_eventos = false;

                    // An empty or null reply leaves the flag false and does nothing else.
                    if (!String.IsNullOrEmpty(vStrXmlRetorno))
                    {

                        string sql = null;
                        string vmotivo_erro = "";
                        Mestre.classes.comandos_sql comando_sql = new Mestre.classes.comandos_sql();

                        DataSet dataset_retorno = new DataSet();
                        // DTD processing is set to Ignore and the resolver to null, so the reader
                        // neither processes DTDs nor fetches external resources while parsing the
                        // reply.
                        XmlTextReader reader_ = new XmlTextReader(new System.IO.StringReader(vStrXmlRetorno.Trim()));
                        reader_.DtdProcessing = DtdProcessing.Ignore;
                        reader_.XmlResolver = null;

                        // DataSet.ReadXml infers one table per repeated element. Only row 0 of the
                        // inferred infEvento table is read below; if that table or a column is
                        // missing, the exception goes to the outer catch.
                        dataset_retorno.ReadXml(reader_);

                        // Statuses 135 and 155 both take the archiving path that ends with the
                        // flag set to true.
                        if (dataset_retorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "135" ||
                                    dataset_retorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "155")
                        {
                            XmlDocument XMLDoc = new XmlDocument();
                            XMLDoc.XmlResolver = null;
                            //Carrega o xml de retorno e captura o protocolo do evento
                            XMLDoc.LoadXml(vStrXmlRetorno.Trim());
                            // Takes the seventh child of the reply's root element as the event
                            // result node. If the root has fewer children, the indexer gives null,
                            // OuterXml throws and the outer catch handles it.
                            string str_nova_retorno = XMLDoc.DocumentElement.ChildNodes[6].OuterXml;


                            string strxml_retorno = "";
                            strxml_retorno = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                            strxml_retorno = strxml_retorno +
                            "<procEventoNFe versao=\"" + cVersaoDados_eventos + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                            // Strips a bare declaration and a lower-case utf-8 one from the signed
                            // event so that only the root element is nested inside procEventoNFe.
                            strxml_retorno = strxml_retorno + vXMLStringAssinado.Replace("<?xml version=\"1.0\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                            strxml_retorno = strxml_retorno + str_nova_retorno; // Inserido esse trecho para pegar o protocolo de canclamento eventos                      
                            strxml_retorno = strxml_retorno + "</procEventoNFe>";


                            vmotivo_erro = dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim();

                            CaminhoExiste(vPastaXMLEnvio);
                            // The whole reply is saved under a fixed name in the send folder and
                            // then deleted a few lines below, so concurrent runs would share this
                            // one file.
                            string arqCancel = vPastaXMLEnvio + "\\" + "110111-.xml";
                            XMLDoc.Save(arqCancel);

                            // The archive folder is named by the current year and month, in the
                            // form yyyyMM, and CaminhoExiste is called on it before the file is
                            // written.
                            CaminhoExiste(vPastaXMLEnviados + "\\" + DateTime.Now.ToString("yyyyMM"));
                            // File.CreateText overwrites any existing archive file that has the
                            // same vArqXMLRetorno name.
                            StreamWriter sw = System.IO.File.CreateText(vPastaXMLEnviados + "\\" + DateTime.Now.ToString("yyyyMM") + "\\" + vArqXMLRetorno + ".xml");
                            sw.Write(strxml_retorno);
                            sw.Close();


                            // Deleting the temporary files is best effort: any failure is ignored,
                            // and File.Delete does not throw for a path that does not exist.
                            try
                            {
                                System.IO.File.Delete(arqCancel);
                                System.IO.File.Delete(vPastaXMLEnvio + "\\"    + vArqXMLRetorno + ".xml");
                                // vArqXMLRetorno is also deleted as a bare path, which is resolved
                                // against the current directory unless it already holds a full
                                // path.
                                System.IO.File.Delete(vArqXMLRetorno);
                            }
                            catch{}

                            sucesso_cancelamento_eventos = true;
                        }
                        else if (dataset_retorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "501")
                        {
                            // Status 501 archives the reply the same way as an accepted event but
                            // then reports a failure: the flag stays false, ErroRetorno is set,
                            // the nota row is updated and the user sees a message box.
                            XmlDocument XMLDoc = new XmlDocument();
                            XMLDoc.XmlResolver = null;
                            //Carrega o xml de retorno e captura o protocolo do evento
                            XMLDoc.LoadXml(vStrXmlRetorno.Trim());
                            string str_nova_retorno = XMLDoc.DocumentElement.ChildNodes[6].OuterXml;


                            string strxml_retorno = "";
                            strxml_retorno = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                            strxml_retorno = strxml_retorno +
                            "<procEventoNFe versao=\"" + cVersaoDados_eventos + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                            strxml_retorno = strxml_retorno + vXMLStringAssinado.Replace("<?xml version=\"1.0\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                            strxml_retorno = strxml_retorno + str_nova_retorno; // Inserido esse trecho para pegar o protocolo de canclamento eventos                      
                            strxml_retorno = strxml_retorno + "</procEventoNFe>";


                            
                            vmotivo_erro = dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim();

                            CaminhoExiste(vPastaXMLEnvio);
                            string arqCancel = vPastaXMLEnvio + "\\" + "110111-.xml";
                            XMLDoc.Save(arqCancel);

                            CaminhoExiste(vPastaXMLEnviados + "\\" + DateTime.Now.ToString("yyyyMM"));
                            StreamWriter sw = System.IO.File.CreateText(vPastaXMLEnviados + "\\" + DateTime.Now.ToString("yyyyMM") + "\\" + vArqXMLRetorno + ".xml");
                            sw.Write(strxml_retorno);
                            sw.Close();


                            try
                            {
                                System.IO.File.Delete(arqCancel);
                                System.IO.File.Delete(vPastaXMLEnvio + "\\" + vArqXMLRetorno + ".xml");
                                System.IO.File.Delete(vArqXMLRetorno);
                            }
                            catch { }

                            sucesso_cancelamento_eventos = false;

                            // ErroRetorno takes xMotivo from the retEnvEvento table, the lot-level
                            // reason, while the database update and the message box use the reason
                            // from infEvento.
                            ErroRetorno = "Cancelamento fora do prazo!  Não foi possível processar o Evento !!!\n\n[Motivo]\n"
                                + dataset_retorno.Tables["retEnvEvento"].Rows[0]["xMotivo"].ToString();

                            // Every value is quoted through literal_sql. The note number comes
                            // from the masked_buscarnota control reached through
                            // Ge_81_00.frmGe_81_00, so that form must exist when this runs.
                            sql = "UPDATE nota SET motivo_erro_retorno_nfe =" + literal_sql(dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim()) + "  " +
                                  "WHERE empresa_id=" + literal_sql(empresa_id.Trim()) + " AND uso = 6 AND modelo_nota = 9 AND nota=" + literal_sql(Ge_81_00.frmGe_81_00.masked_buscarnota.Text.Trim());
                            comando_sql.RetornaUpdate(sql);

                            MessageBox.Show("A nota não pode ser cancelada pelo seguinte motivo: Cancelamento fora do prazo!\n Mensagem do SEFAZ: " + dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        else if (dataset_retorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "573")
                        {
                            // For status 573 only ErroRetorno is set; there is no database update
                            // and no message box.
                            sucesso_cancelamento_eventos = false;

                            ErroRetorno = "Duplicidade do Evento!";


                        }
                        else if (dataset_retorno.Tables["infEvento"].Rows[0]["cStat"].ToString() == "573")
                        {
                            sucesso_cancelamento_eventos = false;
                            ErroRetorno = "Nota já cancelada pelo SEFAZ!";
                        }
                        else
                        {
                            // Any other status records the service's reason on the nota row and
                            // shows it to the user; ErroRetorno is not changed on this path.
                            sql = "UPDATE nota SET motivo_erro_retorno_nfe =" + literal_sql(dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim()) + "  " +
                             "WHERE empresa_id=" + literal_sql(empresa_id.Trim()) + " AND uso = 6 AND modelo_nota = 9 AND nota=" + literal_sql(Ge_81_00.frmGe_81_00.masked_buscarnota.Text.Trim());
                            comando_sql.RetornaUpdate(sql);

                            sucesso_cancelamento_eventos = false;

                            MessageBox.Show("A nota não pode ser cancelada pelo seguinte motivo: " + dataset_retorno.Tables["infEvento"].Rows[0]["xMotivo"].ToString().Trim(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Bad XML, a missing table or column, a short reply root or a file error all end
                // here: the flag is cleared and the message is shown.
                sucesso_cancelamento_eventos = false;
                System.Windows.Forms.MessageBox.Show("Retorno Cancelamento! " + ex.Message, "Atenção!",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Wraps the value in single quotes and doubles each quote inside it, for example d'agua
        /// becomes 'd''agua'. A null value becomes two quotes, an empty literal.
        /// </summary>
        private static string literal_sql(string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Creates, signs and sends a number-range voiding request. Unlike evento, vXmlNfeDadosMsg
        /// here holds the request file path, not XML text.
        /// </summary>
        public void inutilizacao(string chave_, string serie_, string nota_inicial, string nota_final, string justificativa_)
        {
            //Cria o Arquivo XML
            vXmlNfeDadosMsg = CriarArqXMLInutilizacao(chave_, serie_, nota_inicial, nota_final, justificativa_);

            //Assina
            Assinar(vXmlNfeDadosMsg, "infInut", oCertificado);

            // After a successful send, error files are removed and MoveDeleteArq is called with
            // "M" on the request file. A signing failure writes an error file whose text ends with
            // the code, for example "XML mal formado - ... (3)".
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
                //Gravar arquivo de erro
                GravarArqErroServico("-ped-inu.xml", "-inu.err", vResultadoString + " (" + vResultado.ToString() + ")");
            }
        }

        /// <summary>
        /// Writes the voiding request with cVersaoDados as its version and returns the file path.
        /// Series and note numbers go through Convert.ToInt32, so "001" is written as "1";
        /// non-numeric text throws a FormatException, which is not caught here.
        /// </summary>
        private string CriarArqXMLInutilizacao(string xChave, string xSerie, string xNotaInicial, string xNotaFinal, string xJustificativa)
        {
            // Only the two-digit year is used, for example a year ending in 24 gives "24".
            DateTime ano = DateTime.Now;
            // The Id gets the "ID" prefix; the file name below removes it again with Substring(2).
            xChave = "ID" + xChave.Trim();

            string strxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
            "<inutNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\">" +
            "<infInut Id=\"" + xChave.Trim() + "\">" +
            "<tpAmb>" + vAmbiente.ToString() + "</tpAmb>" +
            "<xServ>INUTILIZAR</xServ>" +
            "<cUF>" + vUF.ToString().Trim() + "</cUF>" +
            "<ano>" + ano.ToString("yy").Trim() + "</ano>" +
            "<CNPJ>" + Mestre.Properties.Settings.Default.SettingCnpj.Trim() + "</CNPJ>" +
            "<mod>65</mod>" +
            "<serie>" + Convert.ToInt32(xSerie).ToString().Trim() + "</serie>" +
            "<nNFIni>" + Convert.ToInt32(xNotaInicial).ToString().Trim() + "</nNFIni>" +
            "<nNFFin>" + Convert.ToInt32(xNotaFinal).ToString().Trim() + "</nNFFin>" +
            "<xJust>" + System.Security.SecurityElement.Escape(xJustificativa.Trim()) + "</xJust>" +
            "</infInut></inutNFe>";

            string arq = vPastaXMLEnvio + "\\" + xChave.Substring(2) + "-ped-inu.xml";

            // The folder is not created here, so vPastaXMLEnvio must already exist; an existing
            // file of the same name is overwritten.
            StreamWriter sw = System.IO.File.CreateText(arq);
            sw.Write(strxml);
            sw.Close();

            return arq;
        }

        /// <summary>
        /// Writes a status query for the key and sends it. On success, error files are cleared and
        /// MoveDeleteArq is called with "D" on the request file.
        /// </summary>
        public void Consulta(string chave_)
        {
            vXmlNfeDadosMsg = CriarArqXMLConsulta(chave_);

            //Envia...
            DefObjConsulta();
            if (acessa_sefaz("CONSULTA", "-ped-sit", "-sit", "N"))
            {
                DeletarArqXMLErro(vPastaXMLErro, "-sit -ped-sit", "CONSULTA");
                MoveDeleteArq(vPastaXMLEnvio, vXmlNfeDadosMsg, "D");
            }
        }

        /// <summary>
        /// Only versions "3.10" and "4.00" produce a query. For any other cVersaoDados, strxml
        /// stays empty and an empty file is still written and returned.
        /// </summary>
        private string CriarArqXMLConsulta(string xChave)
        {
            string strxml = "";
            if (cVersaoDados == "3.10")
            {
                strxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" " +
                      "versao=\"3.10\"><tpAmb>" + vAmbiente.ToString() + "</tpAmb><xServ>CONSULTAR</xServ>" +
                      "<chNFe>" + xChave.Trim() + "</chNFe></consSitNFe>";
            }
            else if (cVersaoDados == "4.00")
            {
                strxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" " +
                      "versao=\"4.00\"><tpAmb>" + vAmbiente.ToString() + "</tpAmb><xServ>CONSULTAR</xServ>" +
                      "<chNFe>" + xChave.Trim() + "</chNFe></consSitNFe>";
            }
            string arq = vPastaXMLEnvio + "\\" + xChave.Trim() + "-ped-sit.xml";

            StreamWriter sw = System.IO.File.CreateText(arq);
            sw.Write(strxml);
            sw.Close();

            return arq;
        }

        /// <summary>
        /// Shows the Windows certificate picker over the current user's personal store and keeps
        /// the choice in oCertificado. It returns false and leaves oCertificado unchanged when
        /// nothing is chosen.
        /// </summary>
        public bool SelecionarCertificado()
        {
            bool vSelecionouCertificado;
            X509Certificate2 oX509Cert = new X509Certificate2();
            X509Store oX509Store = new X509Store("MY", StoreLocation.CurrentUser);

            // OpenExistingOnly makes Open throw if the store is absent, and that exception is not
            // caught in this method.
            oX509Store.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection oX509CertColl = oX509Store.Certificates;
            X509Certificate2Collection oX509FilteredCertColl =
                oX509CertColl.Find(X509FindType.FindByTimeValid, DateTime.Now, false);

            // The picker lists certificates filtered by the DigitalSignature key usage, taken from
            // the full store collection.
            X509Certificate2Collection oX509SignningCertificates =
                oX509CertColl.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);

            X509Certificate2Collection oX509SelectedCert =
                X509Certificate2UI.SelectFromCollection(oX509SignningCertificates,
                    "Certificado(s) Digital(is) disponível(is)",
                    "Selecione o certificado digital para uso no aplicativo",
                    X509SelectionFlag.SingleSelection);

            // Cancelling the dialog returns an empty collection, which leads to the warning and a
            // false result.
            if (oX509SelectedCert.Count == 0)
            {
                string strMsg = "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                MessageBox.Show(strMsg, "Advertência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                vSelecionouCertificado = false;
            }
            else
            {
                oX509Cert = oX509SelectedCert[0];
                oCertificado = oX509Cert;
                vSelecionouCertificado = true;
            }

            return vSelecionouCertificado;
        }

        /// <summary>
        /// Signs the single element named pUri in the file with an enveloped XML-DSig signature,
        /// appends the Signature as the last child of the root and overwrites the file. Result
        /// codes: 0 success, 1 store exception, 2 no certificate with that subject, 3 exception
        /// after loading began, 4 tag absent, 5 tag repeated, 6 signing exception.
        /// </summary>
        public void Assinar(string pArqXMLAssinar, string pUri, X509Certificate2 pCertificado)
        {
            // The file is read outside every try, so a missing file throws to the caller instead
            // of setting a result code.
            StreamReader sr = File.OpenText(pArqXMLAssinar);
            string strXml = sr.ReadToEnd();
            sr.Close();

            // The result is reset on each call, so an earlier failure does not carry over.
            vResultado = 0;
            vResultadoString = "Assinatura realizada com sucesso";

            try
            {
                string x509Subject = "";

                if (pCertificado != null)
                {
                    x509Subject = pCertificado.Subject.ToString();
                }

                X509Certificate2 x509 = new X509Certificate2();
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection collection = store.Certificates;
                // The certificate is looked up again by subject. When several certificates share a
                // subject, the match with the thumbprint of the one passed in signs, else the first.
                X509Certificate2Collection collection1 = collection.Find(X509FindType.FindBySubjectDistinguishedName, x509Subject, false);

                // No certificate in the store has the passed certificate's subject name.
                if (collection1.Count == 0)
                {
                    vResultado = 2; //2-Problemas no certificado digital
                    vResultadoString = "Problemas no certificado digital";
                }
                else
                {

                    x509 = collection1[0];
                    foreach (X509Certificate2 candidato in collection1)
                    {
                        if (pCertificado != null && candidato.Thumbprint == pCertificado.Thumbprint)
                            x509 = candidato;
                    }
                    string chavePrivada = x509.GetKeyAlgorithm().ToString();
                    XmlDocument doc = new XmlDocument();
                    // With PreserveWhitespace off, whitespace-only text is dropped on load, so
                    // both the digest and the rewritten file cover the compact form of the
                    // document.
                    doc.PreserveWhitespace = false;

                    //Carrega o arquivo
                    try
                    {
                        doc.LoadXml(strXml);

                        // GetElementsByTagName searches the whole document, so exactly one element
                        // with that name must exist anywhere in it.
                        int qtdeRefUri = doc.GetElementsByTagName(pUri).Count;
                        if (qtdeRefUri == 0)
                        {
                            vResultado = 4;
                            vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                        }
                        else
                        {
                            if (qtdeRefUri > 1)
                            {
                                vResultado = 5;
                                vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                            }
                            else
                            {

                                //Assinando o XML
                                try
                                {
                                    SignedXml signedXml = new SignedXml(doc);

                                    // Reading PrivateKey fails if the certificate has no
                                    // accessible private key; that exception becomes result 6.
                                    signedXml.SigningKey = x509.PrivateKey;

                                    Reference reference = new Reference();

                                    //pega o uri que deve ser assinada
                                    XmlAttributeCollection _Uri = doc.GetElementsByTagName(pUri).Item(0).Attributes;

                                    // Any attribute named Id sets the reference URI; for example,
                                    // Id "ID110111..." gives "#ID110111...".
                                    foreach (XmlAttribute _atributo in _Uri)
                                    {
                                        if (_atributo.Name == "Id")
                                        {
                                            reference.Uri = "#" + _atributo.InnerText;
                                        }
                                    }

                                    //Adiciona a transformacao Enveloped, que calcula o hash sem os dados do
                                    //atributo Signature do documento XML.
                                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                                    reference.AddTransform(env);

                                    //Outra transformacao importante eh a c14n que eh a indicada
                                    //para a all XML Digital Signature. Ela acomoda qualquer
                                    //irregularidade que algum aplicativo gerador de XML possa ter
                                    //gerado em um documento XML que sera assinado.
                                    XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                                    reference.AddTransform(c14);

                                    //Adiciona o Reference ao documento
                                    signedXml.AddReference(reference);

                                    //Adiciona o KeyInfo
                                    KeyInfo keyInfo = new KeyInfo();
                                    // Putting the certificate in KeyInfo embeds it in the
                                    // Signature, so the receiver gets the public key together with
                                    // the signed document.
                                    keyInfo.AddClause(new KeyInfoX509Data(x509));
                                    signedXml.KeyInfo = keyInfo;


                                    //Computa a assinatura
                                    signedXml.ComputeSignature();

                                    //Pega a representacao da assinatura em um XML
                                    XmlElement xmldigitalSignature = signedXml.GetXml();

                                    //Adiciona a representacao da assinatura na NFe
                                    doc.DocumentElement.AppendChild(doc.ImportNode(xmldigitalSignature, true));
                                    XMLDoc = new XmlDocument();
                                    XMLDoc.PreserveWhitespace = false;
                                    // After this assignment XMLDoc refers to the same object as
                                    // doc, the signed document.
                                    XMLDoc = doc;


                                    //Grava o arquivo assinado
                                    vXMLStringAssinado = XMLDoc.OuterXml;
                                    // The input file is overwritten, so callers keep using the
                                    // same path for the signed version.
                                    StreamWriter SW_2 = File.CreateText(pArqXMLAssinar);
                                    SW_2.Write(vXMLStringAssinado);
                                    SW_2.Close();
                                }
                                catch (Exception caught)
                                {
                                    vResultado = 6;
                                    vResultadoString = "Erro ao assinar o documento - " + caught.Message;
                                }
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
                // Covers exceptions from opening the store or searching it; the exception message
                // is appended directly after the text.
                vResultado = 1;  //Problema no acesso ao certificado
                vResultadoString = "Problema ao acessar o certificado digital" + caught.Message;
            }
        }

        /// <summary>
        /// Same as Assinar except in two ways: it always uses the first certificate whose subject
        /// matches, without checking the thumbprint, and it appends the Signature to the root's
        /// second child instead of to the root.
        /// </summary>
        public void Assinar2(string pArqXMLAssinar, string pUri, X509Certificate2 pCertificado)
        {
            StreamReader sr = File.OpenText(pArqXMLAssinar);
            string strXml = sr.ReadToEnd();
            sr.Close();

            vResultado = 0;
            vResultadoString = "Assinatura realizada com sucesso";

            try
            {
                string x509Subject = "";

                if (pCertificado != null)
                {
                    x509Subject = pCertificado.Subject.ToString();
                }

                X509Certificate2 x509 = new X509Certificate2();
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection collection = store.Certificates;
                X509Certificate2Collection collection1 = collection.Find(X509FindType.FindBySubjectDistinguishedName, x509Subject, false);

                if (collection1.Count == 0)
                {
                    vResultado = 2; //2-Problemas no certificado digital
                    vResultadoString = "Problemas no certificado digital";
                }
                else
                {

                    // When several certificates share the subject, whichever comes first in the
                    // store collection signs.
                    x509 = collection1[0];
                    string chavePrivada = x509.GetKeyAlgorithm().ToString();
                    XmlDocument doc = new XmlDocument();
                    doc.PreserveWhitespace = false;
                    
                    //Carrega o arquivo
                    try
                    {
                        doc.LoadXml(strXml);

                        int qtdeRefUri = doc.GetElementsByTagName(pUri).Count;
                        if (qtdeRefUri == 0)
                        {
                            vResultado = 4;
                            vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                        }
                        else
                        {
                            if (qtdeRefUri > 1)
                            {
                                vResultado = 5;
                                vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                            }
                            else
                            {

                                //Assinando o XML
                                try
                                {
                                    SignedXml signedXml = new SignedXml(doc);

                                    signedXml.SigningKey = x509.PrivateKey;

                                    Reference reference = new Reference();

                                    //pega o uri que deve ser assinada
                                    XmlAttributeCollection _Uri = doc.GetElementsByTagName(pUri).Item(0).Attributes;

                                    foreach (XmlAttribute _atributo in _Uri)
                                    {
                                        if (_atributo.Name == "Id")
                                        {
                                            reference.Uri = "#" + _atributo.InnerText;
                                        }
                                    }

                                    //Adiciona a transformacao Enveloped, que calcula o hash sem os dados do
                                    //atributo Signature do documento XML.
                                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                                    reference.AddTransform(env);

                                    //Outra transformacao importante eh a c14n que eh a indicada
                                    //para a all XML Digital Signature. Ela acomoda qualquer
                                    //irregularidade que algum aplicativo gerador de XML possa ter
                                    //gerado em um documento XML que sera assinado.
                                    XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                                    reference.AddTransform(c14);

                                    //Adiciona o Reference ao documento
                                    signedXml.AddReference(reference);

                                    //Adiciona o KeyInfo
                                    KeyInfo keyInfo = new KeyInfo();

                                    keyInfo.AddClause(new KeyInfoX509Data(x509));

                                    signedXml.KeyInfo = keyInfo;


                                    //Computa a assinatura
                                    signedXml.ComputeSignature();

                                    //Pega a representacao da assinatura em um XML
                                    XmlElement xmldigitalSignature = signedXml.GetXml();

                                    //Adiciona a representacao da assinatura na NFCe
                                    doc.DocumentElement.ChildNodes[1].AppendChild(doc.ImportNode(xmldigitalSignature, true));
                                    XMLDoc = new XmlDocument();
                                    XMLDoc.PreserveWhitespace = false;
                                    XMLDoc = doc;


                                    //Grava o arquivo assinado
                                    vXMLStringAssinado = XMLDoc.OuterXml;
                                    StreamWriter SW_2 = File.CreateText(pArqXMLAssinar);
                                    SW_2.Write(vXMLStringAssinado);
                                    SW_2.Close();
                                }
                                catch (Exception caught)
                                {
                                    vResultado = 6;
                                    vResultadoString = "Erro ao assinar o documento - " + caught.Message;
                                }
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
                vResultado = 1;  //Problema no acesso ao certificado
                vResultadoString = "Problema ao acessar o certificado digital" + caught.Message;
            }
        }

        /// <summary>
        /// Validates an XML file against one XSD registered for the nfe namespace. Retorno is 0
        /// when valid, 1 with error text, 2 when the XML file is missing and 3 when only the schema
        /// is missing. With both missing, the XML case is reported.
        /// </summary>
        public void ValidarXML(string cRotaArqXML, string cRotaArqSchema)
        {

            bool validarXML = File.Exists(cRotaArqXML);
            bool validarSchema = File.Exists(cRotaArqSchema);

            if (validarXML & validarSchema)
            {
                StreamReader srXML = new StreamReader(cRotaArqXML);
                XmlTextReader reader = new XmlTextReader(srXML);
                XmlValidatingReader validador = new XmlValidatingReader(reader);

                System.Xml.Schema.XmlSchemaCollection mySchemaCollection = new System.Xml.Schema.XmlSchemaCollection();
                // A schema that cannot be loaded throws here, and nothing in this method catches
                // it.
                mySchemaCollection.Add("http://www.portalfiscal.inf.br/nfe", cRotaArqSchema);
                validador.Schemas.Add(mySchemaCollection);

                validador.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(reader_ValidationEventHandler);
                // cErro is cleared before reading, so text left over from an earlier validation is
                // not reported. Reading the whole document drives validation and raises the
                // handler for each error.
                cErro = "";
                while (validador.Read()) { } ;

                validador.Close();

                Retorno = 0;
                RetornoString = "";

                // The error text is framed by start and end markers before it is placed in
                // RetornoString.
                if (cErro != "")
                {
                    Retorno = 1;
                    RetornoString = "Início da validação...\r\n\r\n";
                    RetornoString = RetornoString + cErro;
                    RetornoString = RetornoString + "\r\n...Final da validação";
                }

            }
            else
            {

                if (validarXML == false)
                {
                    Retorno = 2;
                    RetornoString = "Arquivo XML não foi encontrato";
                }
                else if (validarSchema == false)
                {
                    Retorno = 3;
                    RetornoString = "Arquivo XSD (schema) não foi encontrato";
                }
            }
        }

        /// <summary>
        /// Each call replaces cErro instead of adding to it, so only the last error reported
        /// reaches RetornoString. Example text: "Linha: 3 Coluna: 15 Erro: ..." followed by "\r\n".
        /// </summary>
        private void reader_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            cErro = "Linha: " + e.Exception.LineNumber.ToString() + " Coluna: " + e.Exception.LinePosition.ToString() +
                    " Erro: " + e.Exception.Message + "\r\n";
        }
    }
}
