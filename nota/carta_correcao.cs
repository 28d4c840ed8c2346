/*
 * Sends XML requests to per-state SOAP web services and handles the XML and certificates around
 * those requests. Requests are event submissions, checked against the envCCe schema, and protocol
 * queries by access key. A caller first sets vUF, vAmbiente and a certificate, and passes the
 * layout version to the constructor. consulta_nota and enviar_xml then store the request in
 * vXmlNfeDadosMsg, run a DefObj method that picks the endpoint URL and attaches certificate and
 * header, and finally run acessa_sefaz, which sends the root element. The reply comes back in
 * vStrXmlRetorno and any exception text in ErroRetorno. RotinaAssinatura and validar work on their
 * own, on XML strings passed in.
 */
using System;
using System.Net;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.IO;
using System.Xml.Schema;

namespace nota
{
    /// <summary>
    /// Instances keep state between calls: client objects, certificate, last request and last reply
    /// all live in fields. The same instance should therefore not be used for two requests at once,
    /// and a later call overwrites the results of an earlier one.
    /// </summary>
    public class carta_correcao
    {
        /// <summary>
        /// Set only by the constructor. When false, acessa_sefaz forces TLS 1.2 before each call.
        /// When true, the process-wide protocol setting is left as it is.
        /// </summary>
        bool utilizar_ssl = true;
        /// <summary>
        /// Header and client for 3.10 queries outside vUF 29. acessa_sefaz uses this pair only when
        /// vAmbiente is 1. These instances live as long as the object, and DefObjConsultaServico
        /// updates them in place rather than replacing them.
        /// </summary>
        nota.wsSPPConsulta2.nfeCabecMsg ConsultaProtocoloP_cabeca_generico = new wsSPPConsulta2.nfeCabecMsg();
        nota.wsSPPConsulta2.NfeConsulta2 ConsultaProtocoloP_generico = new wsSPPConsulta2.NfeConsulta2();
        /// <summary>
        /// Pair used for 3.10 queries when vUF is 29, in both environments. DefObjConsultaServico
        /// replaces both objects on every call, so certificates added earlier do not carry over.
        /// </summary>
        nota.wsConsultaBa.nfeCabecMsg ConsultaBa_cabeca = new wsConsultaBa.nfeCabecMsg();
        nota.wsConsultaBa.NfeConsulta ConsultaBa = new wsConsultaBa.NfeConsulta();
        /// <summary>
        /// 3.10 event client used when vAmbiente is 1 and vUF is not 29.
        /// DefObjRecepcaoEventoServico configures it in place, so each call adds oCertificado to
        /// the same ClientCertificates collection.
        /// </summary>
        nota.wsSPPRecepcaoEvento.nfeCabecMsg RecepcaoEventoP_cabeca = new wsSPPRecepcaoEvento.nfeCabecMsg();
        nota.wsSPPRecepcaoEvento.RecepcaoEvento RecepcaoEventoP = new wsSPPRecepcaoEvento.RecepcaoEvento();
        /// <summary>
        /// 3.10 event client for vUF 29 in both environments. Unlike ConsultaBa, it is reused
        /// rather than recreated between calls.
        /// </summary>
        nota.wsEventoBa.nfeCabecMsg RecepcaoEventoBa_cabeca = new wsEventoBa.nfeCabecMsg();
        nota.wsEventoBa.RecepcaoEvento RecepcaoEventoBa = new wsEventoBa.RecepcaoEvento();
        /// <summary>
        /// 3.10 query pair used when vAmbiente is anything other than 1 and vUF is not 29. It
        /// mirrors the pair above, which acessa_sefaz picks only when vAmbiente is 1.
        /// </summary>
        nota.wsSPHConsulta2.nfeCabecMsg ConsultaProtocoloH_cabeca_generico = new wsSPHConsulta2.nfeCabecMsg();
        nota.wsSPHConsulta2.NfeConsulta2 ConsultaProtocoloH_generico = new wsSPHConsulta2.NfeConsulta2();
        /// <summary>
        /// 3.10 event client for any vAmbiente other than 1 when vUF is not 29. Its header always
        /// gets versaoDados "1.00".
        /// </summary>
        nota.wsSPHRecepcaoEvento.nfeCabecMsg RecepcaoEventoH_cabeca = new wsSPHRecepcaoEvento.nfeCabecMsg();
        nota.wsSPHRecepcaoEvento.RecepcaoEvento RecepcaoEventoH = new wsSPHRecepcaoEvento.RecepcaoEvento();
        /*VERSÃO 4.00
         */
        nota.wsAutorizacao400.NFeAutorizacao4 autorizacao400 = new wsAutorizacao400.NFeAutorizacao4();
        nota.wsRetAutorizacao400.NFeRetAutorizacao4 retAutorizacao400 = new wsRetAutorizacao400.NFeRetAutorizacao4();
        /// <summary>
        /// 4.00 event client. DefObjRecepcaoEventoServico replaces this instance before each send,
        /// so the one created here is only a placeholder until that method runs.
        /// </summary>
        nota.wsRecepcao400.NFeRecepcaoEvento4 Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();
        /// <summary>
        /// 4.00 query client. DefObjConsultaServico replaces it with a fresh instance carrying the
        /// certificate and URL, so the endpoint depends on the last call to that method.
        /// </summary>
        nota.wsConsulta400.NFeConsultaProtocolo4 Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();
        nota.wsStatus400.NFeStatusServico4 Status400 = new nota.wsStatus400.NFeStatusServico4();
        nota.wsInutilizacao400.NFeInutilizacao4 inutilizacao400 = new wsInutilizacao400.NFeInutilizacao4();

        /// <summary>
        /// Client certificate attached to every configured web-service object and used as signing
        /// key by RotinaAssinatura. DefObjConsultaServico overwrites it from pega_certificado,
        /// which can yield null if the configured subject is not found.
        /// </summary>
        public X509Certificate2 oCertificado { get; set; }
        /// <summary>
        /// Request XML read by acessa_sefaz. consulta_nota builds it from the access key, and
        /// enviar_xml copies the caller's string into it. It must be well-formed, because
        /// acessa_sefaz parses it outside its try block.
        /// </summary>
        public string vXmlNfeDadosMsg { get; set; }
        /// <summary>
        /// Outer XML of the last service reply. acessa_sefaz clears it at the start, so it stays
        /// empty when the call fails, when the operation name is unknown, or when the version
        /// matches no branch.
        /// </summary>
        public string vStrXmlRetorno { get; private set; }
        /// <summary>
        /// Numeric state code compared against literals such as 29 (marked BA) and 35 (marked SP)
        /// in the code comments. A code that is in none of the lists leaves the endpoint URL empty.
        /// </summary>
        public int vUF { get; set; }
        /// <summary>
        /// 1 selects the branch the code comments call production. Any other value, including 0,
        /// selects the homologation branch. The value also goes verbatim into the tpAmb element
        /// built by consulta_nota.
        /// </summary>
        public int vAmbiente { get; set; }
        /// <summary>
        /// Message of any exception caught in acessa_sefaz. It is cleared at the start of each
        /// call, so an empty value after a call means no exception was caught there.
        /// </summary>
        public string ErroRetorno { get; set; }
        private string cVersaoDados = "3.10"; //versão da NFe
        private string cVersaoDados_cce = "1.00"; //versão da carta de correção

        /// <summary>
        /// The versao argument sets the NFe layout version, so the default "3.10" never survives
        /// construction; the correction-letter version stays "1.00". Routing code only
        /// recognises "3.10" and "4.00".
        /// </summary>
        public carta_correcao(string versao, bool util_ssl)
        {
            // Reassigned here even though the field already starts as "1.00", so the event header
            // version never depends on the field default.
            cVersaoDados_cce = "1.00";
            // Only "3.10" and "4.00" are matched later. Any other string makes the DefObj methods
            // configure no client (DefObjConsultaServico still loads the certificate) and makes
            // acessa_sefaz send nothing.
            cVersaoDados = versao;
            utilizar_ssl = util_ssl;
        }

        /// <summary>
        /// Marks xml_valido false and shows the schema message in a dialog for each event raised.
        /// It only has an effect when it is attached to a validating reader's
        /// ValidationEventHandler.
        /// </summary>
        public void MyValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            xml_valido = false;
            MessageBox.Show("Validation event\n" + args.Message);
        }

        /// <summary>
        /// Starts false and is only ever set to false here, by the handler above. It therefore
        /// never reports success by itself.
        /// </summary>
        public bool xml_valido = false;

        /// <summary>
        /// Metodo que retorna o codigo do municipio da capital de acordo com a sigla da UF
        /// </summary>
        /// <param name="uf_"></param>
        /// <returns></returns>
        public int codigo_municipio(string uf_)
        {
            // Stays 0 when the abbreviation matches no case, so the caller gets 0 for null, empty
            // or unknown input.
            Int32 codigo = 0;
            // Matching is exact and case-sensitive: "SP" hits a case, while "sp" or " SP" fall
            // through and return 0. A null string falls through without throwing.
            switch (uf_)
            {
                case "AC":
                    codigo = 1200401;
                    break;

                case "AL":
                    codigo = 2704302;
                    break;

                case "AP":
                    codigo = 1600303;
                    break;

                case "AM":
                    codigo = 1302603;
                    break;

                case "BA":
                    codigo = 2927408;
                    break;

                case "CE":
                    codigo = 2304400;
                    break;

                case "DF":
                    codigo = 5300108;
                    break;

                case "GO":
                    codigo = 5208707;
                    break;

                case "ES":
                    codigo = 3205309;
                    break;

                case "MA":
                    codigo = 2111300;
                    break;

                case "MT":
                    codigo = 5103403;
                    break;

                case "MS":
                    codigo = 5002704;
                    break;

                case "MG":
                    codigo = 3106200;
                    break;

                case "PA":
                    codigo = 1501402;
                    break;

                case "PB":
                    codigo = 2507507;
                    break;

                case "PR":
                    codigo = 4106902;
                    break;

                case "PE":
                    codigo = 2611606;
                    break;

                case "PI":
                    codigo = 2211001;
                    break;

                case "RJ":
                    codigo = 3304557;
                    break;

                case "RN":
                    codigo = 2408102;
                    break;

                case "RS":
                    codigo = 4314902;
                    break;

                case "RO":
                    codigo = 1100205;
                    break;

                case "RR":
                    codigo = 1400100;
                    break;

                case "SC":
                    codigo = 4205407;
                    break;

                case "SP":
                    codigo = 3550308;
                    break;

                case "SE":
                    codigo = 2800308;
                    break;

                case "TO":
                    codigo = 1721000;
                    break;
            }
            // Only one assignment happens per call, since every case ends with break.
            return codigo;
        }

        /// <summary>
        /// Sends the parsed root of vXmlNfeDadosMsg to the client object that matches tipo_acesso
        /// ("CONSULTA" or "ENVIO"), cVersaoDados, vAmbiente and vUF. It stores the reply's OuterXml
        /// in vStrXmlRetorno. The matching DefObj method must run first, because this method only
        /// sets the proxy and relies on the URL, certificate and header already being on the
        /// client.
        /// </summary>
        public void acessa_sefaz(string tipo_acesso)
        {
            // SecurityProtocol is a process-wide static, so this also changes the protocol for
            // every other connection in the process after this call.
            if (!utilizar_ssl) System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Both outputs are reset before any work, so a caller reading them after this call
            // never sees values left over from an earlier request.
            vStrXmlRetorno = string.Empty;
            ErroRetorno = string.Empty;
            //*** montar um obj tipo XmlElement a partir da string do XML validado

            XmlDocument cXml = new XmlDocument();
            // Whitespace is kept so the element sent matches the input text exactly. This matters
            // when the payload carries an XML signature computed over that text.
            cXml.PreserveWhitespace = true;
            // This parse runs before the try block. Malformed or null input therefore throws to
            // the caller instead of being reported in ErroRetorno.
            cXml.LoadXml(vXmlNfeDadosMsg);
            XmlNode oNo = null;
            // Only the root element is passed to the service. The XML declaration at the start of
            // the string is not part of the node sent.
            oNo = cXml.DocumentElement;

            // A new proxy object with empty network credentials is given to whichever client is
            // chosen, replacing any proxy the client had before.
            System.Net.WebProxy prox = new System.Net.WebProxy();
            prox.Credentials = new System.Net.NetworkCredential();


            // Network, SOAP and certificate failures during the call end in the catch below.
            // vStrXmlRetorno then stays empty.
            try
            {
                // Any string other than the two cases sends nothing and leaves both outputs empty,
                // with no error recorded.
                switch (tipo_acesso)
                {
                    case "CONSULTA":
                        // Environment 1 uses the P clients and any other value uses the H clients.
                        // Vuf 29 and version 4.00 share one client across both environments and
                        // differ only in the URL set beforehand.
                        if (vAmbiente == 1)
                        {
                            if (cVersaoDados == "3.10")
                            {
                                // For vUF 29 the Ba client is called through nfeConsultaNF,
                                // whereas the generic clients expose nfeConsultaNF2.
                                if (vUF == 29) /*BA*/
                                {
                                    ConsultaBa.Proxy = prox;
                                    vStrXmlRetorno = ConsultaBa.nfeConsultaNF(oNo).OuterXml;
                                }
                                else
                                {
                                    ConsultaProtocoloP_generico.Proxy = prox;
                                    vStrXmlRetorno = ConsultaProtocoloP_generico.nfeConsultaNF2(oNo).OuterXml;
                                }
                            }
                            else if (cVersaoDados == "4.00")
                            {
                                // A fresh empty credential is set for each 4.00 call, and the
                                // endpoint and certificate come from DefObjConsultaServico.
                                NetworkCredential cr = new NetworkCredential();
                                Consulta400.Proxy = prox;
                                Consulta400.Credentials = cr;
                                vStrXmlRetorno = Consulta400.nfeConsultaNF(oNo).OuterXml;
                            }
                        }
                        else
                        {
                            // Same choice as the production branch, except that non-29 states use
                            // the H query client.
                            if (cVersaoDados == "3.10")
                            {
                                if (vUF == 29) /*BA*/
                                {
                                    ConsultaBa.Proxy = prox;
                                    vStrXmlRetorno = ConsultaBa.nfeConsultaNF(oNo).OuterXml;
                                }
                                else
                                {
                                    // The H client's URL and header come from the homologation
                                    // branch of DefObjConsultaServico. That branch must have run
                                    // with the same vAmbiente, or this client has no URL.
                                    ConsultaProtocoloH_generico.Proxy = prox;
                                    vStrXmlRetorno = ConsultaProtocoloH_generico.nfeConsultaNF2(oNo).OuterXml;
                                }
                            }
                            else if (cVersaoDados == "4.00")
                            {
                                NetworkCredential cr = new NetworkCredential();
                                Consulta400.Proxy = prox;
                                Consulta400.Credentials = cr;
                                vStrXmlRetorno = Consulta400.nfeConsultaNF(oNo).OuterXml;
                            }
                        }
                        break;
                    // Event submission follows the same version, environment and state split as
                    // the query branch, using the event clients set up by
                    // DefObjRecepcaoEventoServico.
                    case "ENVIO":
                        if (vAmbiente == 1)
                        {
                            if (cVersaoDados == "3.10")
                            {
                                if (vUF == 29) /*BA*/
                                {
                                    // The Ba event client serves vUF 29 in both environments. Its
                                    // URL tells them apart.
                                    RecepcaoEventoBa.Proxy = prox;
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNo).OuterXml;
                                }
                                else
                                {

                                    // Used only when vAmbiente is 1. Its header carries
                                    // cVersaoDados_cce rather than the layout version.
                                    RecepcaoEventoP.Proxy = prox;
                                    vStrXmlRetorno = RecepcaoEventoP.nfeRecepcaoEvento(oNo).OuterXml;

                                }
                            }
                            else if (cVersaoDados == "4.00")
                            {
                                NetworkCredential cr = new NetworkCredential();
                                Recepcao400.Proxy = prox;
                                Recepcao400.Credentials = cr;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNo).OuterXml;
                            }
                        }
                        else
                        {
                            if (cVersaoDados == "3.10")
                            {
                                if (vUF == 29) /*BA*/
                                {
                                    RecepcaoEventoBa.Proxy = prox;
                                    vStrXmlRetorno = RecepcaoEventoBa.nfeRecepcaoEvento(oNo).OuterXml;
                                }
                                else
                                {
                                    // The homologation event client for states other than 29.
                                    RecepcaoEventoH.Proxy = prox;
                                    vStrXmlRetorno = RecepcaoEventoH.nfeRecepcaoEvento(oNo).OuterXml;
                                }
                            }
                            else if (cVersaoDados == "4.00")
                            {
                                // One 4.00 event client serves both environments.
                                // DefObjRecepcaoEventoServico recreates it with the right URL
                                // before each send.
                                NetworkCredential cr = new NetworkCredential();
                                Recepcao400.Proxy = prox;
                                Recepcao400.Credentials = cr;
                                vStrXmlRetorno = Recepcao400.nfeRecepcaoEvento(oNo).OuterXml;
                            }
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                // Only the message is kept; the exception type and inner exceptions are dropped. A
                // caller checks this property, since nothing is thrown.
                ErroRetorno = e.Message;
                //trata erros quando houver
            }
        }
        /// <summary>
        /// Builds a consSitNFe request from the access key, configures the query client and sends
        /// it. The key is concatenated without escaping, so characters such as '&lt;' or '&amp;'
        /// make the later parse in acessa_sefaz throw to the caller.
        /// </summary>
        public void consulta_nota(string chave_acesso_)
        {
            // Both branches build the same request. For example, with vAmbiente 2 and version
            // "4.00", the root gets versao="4.00" and tpAmb becomes "2".
            if (vUF == 29) //Ba
                vXmlNfeDadosMsg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\"><tpAmb>" + vAmbiente.ToString() + "</tpAmb><xServ>CONSULTAR</xServ><chNFe>" + chave_acesso_ + "</chNFe></consSitNFe>";
            else
                vXmlNfeDadosMsg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><consSitNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + cVersaoDados + "\"><tpAmb>" + vAmbiente.ToString() + "</tpAmb><xServ>CONSULTAR</xServ><chNFe>" + chave_acesso_ + "</chNFe></consSitNFe>";

            // This order is required: DefObjConsultaServico loads the certificate and sets the URL
            // and header that acessa_sefaz uses without setting them itself.
            DefObjConsultaServico();
            acessa_sefaz("CONSULTA");
        }

        /// <summary>
        /// Sends an event XML that the caller has already built (and usually signed). Unlike
        /// consulta_nota, no certificate is loaded on this path, so oCertificado must already be
        /// set.
        /// </summary>
        public void enviar_xml(string xml_)
        {
            vXmlNfeDadosMsg = xml_;
            // The event clients must be configured before acessa_sefaz runs, because acessa_sefaz
            // only adds the proxy.
            DefObjRecepcaoEventoServico();
            acessa_sefaz("ENVIO");
        }

        /// <summary>
        /// Subrotina de utilizar a assinatura digital de um arquivo XML, este pode ser uma NFe modelo 55 ou modelo 65
        /// Não confundir com a rotina de assinatura para envio do XML
        /// </summary>
        /// <param name="vXMLString"></param>
        /// <param name="pUri"></param>
        public string RotinaAssinatura(string vXMLString, string pUri)
        {
            // Holds either "0" followed by the signed XML or a plain error text. A caller tells
            // success apart by that leading "0".
            string SinalRetorno = null;

            // Catches failures outside the XML handling, such as oCertificado being null when its
            // key algorithm is read. In that case the exception message itself is returned.
            try
            {
                XmlDocument doc;
                // Reading the key algorithm touches oCertificado first, so a missing certificate
                // fails here before any parsing.
                string _keyAlgo = oCertificado.GetKeyAlgorithm().ToString();


                XmlDocument xmldoc = new XmlDocument();
                // Whitespace between elements is dropped on load. The signature is therefore
                // computed over the compacted document, and the returned text is compacted too.
                xmldoc.PreserveWhitespace = false;

                try
                {
                    // Parse errors here, and any other exception in this inner block that the
                    // innermost catch does not handle, produce the "XML mal formado - " text.
                    xmldoc.LoadXml(vXMLString);

                    // pUri is used as an element tag name, not a URI. The element must occur
                    // exactly once, counted across the whole document.
                    int qtdRefelementsEvento = xmldoc.GetElementsByTagName(pUri).Count;
                    // pUri - tags de interesse para assinar
                    {
                        // Zero matches returns a message naming the tag, and nothing is signed.
                        if (qtdRefelementsEvento == 0)
                        {
                            SinalRetorno = "A tag de assinatura " + pUri.Trim() + " não existe";
                        } else
                        {
                            // Two or more matches are rejected, because the reference could not
                            // tell which element to sign.
                            if (qtdRefelementsEvento > 1)
                            {
                                SinalRetorno = "A tag de assinatura " + pUri.Trim() + " não é unica";
                            } else
                            {
                                // Any failure while building or computing the signature, for
                                // example a certificate without a usable private key, becomes one
                                // generic message.
                                try
                                {
                                    //cria objeto de assinatura
                                    System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(xmldoc);

                                    //carrega o certificado
                                    signedXml.SigningKey = oCertificado.PrivateKey;

                                    //Seta o id a ser assinado
                                    System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
                                    // The reference points at the element's Id attribute. For an
                                    // element with Id="ID123", reference.Uri becomes "#ID123".
                                    XmlAttributeCollection Signatureatts = xmldoc.GetElementsByTagName(pUri).Item(0).Attributes;
                                    foreach (XmlAttribute atts in Signatureatts)
                                    {
                                        if (atts.Name == "Id")
                                        {
                                            // If several attributes are named "Id", the last one
                                            // wins. If there is none, the Uri is not set here.
                                            reference.Uri = "#" + atts.InnerText;
                                        }
                                    }

                                    //adiciona transformeições ao id e ao método de assinatura
                                    System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform();
                                    // The enveloped transform leaves the Signature element out of
                                    // the digest. Without it, appending the signature would
                                    // invalidate the digest it holds.
                                    reference.AddTransform(env);

                                    System.Security.Cryptography.Xml.XmlDsigC14NTransform c14 = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
                                    // Canonicalization normalizes the XML before hashing, so only
                                    // the canonical content affects the digest.
                                    reference.AddTransform(c14);

                                    // Adiciona o objeto reference ao SignedXml.
                                    signedXml.AddReference(reference);

                                    // Carrega o certificado a ser utilizado na assinatura digital
                                    System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                                    // The certificate goes into KeyInfo as X509 data, so a
                                    // verifier can take the public key from the signature itself.
                                    keyInfo.AddClause(new System.Security.Cryptography.Xml.KeyInfoX509Data(oCertificado));
                                    signedXml.KeyInfo = keyInfo;

                                    //faz a assinatura digital
                                    signedXml.ComputeSignature();


                                    //pega xml da assinatura
                                    XmlElement xmlDigitalSignature = signedXml.GetXml();

                                    // adiciona ao documento a ser assinado
                                    xmldoc.DocumentElement.AppendChild(xmldoc.ImportNode(xmlDigitalSignature, true));


                                    //carrega o xml assinado na variavel a ser retornada
                                    doc = new XmlDocument();
                                    doc.PreserveWhitespace = false;
                                    doc = xmldoc;


                                    // The "0" prefix marks success. A caller must strip the first
                                    // character to get the signed document.
                                    SinalRetorno = "0" + doc.OuterXml;
                                } catch (Exception)
                                {
                                    // The exception detail is not returned, only this fixed text.
                                    SinalRetorno = "Erro ao assinar o documento";

                                }
                            }
                        }
                    }
                    
                }
                catch (Exception)
                {
                    // The text ends in a separator but carries no further detail.
                    SinalRetorno = "XML mal formado - ";
                }

            }
            catch (Exception ex)
            {
                // Returns the raw exception message. It is not guaranteed to start with anything
                // other than "0", so the prefix test is weaker on this path.
                SinalRetorno = ex.Message;
            }

            // A string always comes back, never null: every path above assigns SinalRetorno.
            return SinalRetorno;


        }

        /// <summary>
        /// Checks an XML string against the envCCe_v1.00 schema under the application folder. It
        /// returns true when a full read raises no exception, and false after showing an error
        /// dialog.
        /// </summary>
        public bool validar(string xml_)
        {
            bool retorno = false;
            XmlReaderSettings sett = new XmlReaderSettings();
            sett.ValidationType = ValidationType.Schema;

            XmlDocument xmlDoc = new XmlDocument();
            // This parse runs before the try. Malformed input throws to the caller instead of
            // showing the dialog and returning false.
            xmlDoc.LoadXml(xml_);
            try
            {
                // The path is built from the base directory plus a relative folder. A missing
                // schema file throws here and is reported through the same dialog as a validation
                // failure.
                sett.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "cce\\schemas\\envCCe_v1.00.xsd");
                // With no ValidationEventHandler on the settings, the first schema error throws an
                // XmlSchemaValidationException during the read loop. That exception lands in the
                // catch.
                XmlReader read = XmlReader.Create(new StringReader(xmlDoc.InnerXml), sett);
                while (read.Read()) ;
                // Reached only after the whole document has been read without an exception.
                retorno = true;
            }
            catch (Exception err)
            {
                // The dialog blocks until dismissed, so this method cannot run without a user
                // interface.
                MessageBox.Show("Erro ao validar arquivo xml !!!\n\n[Erro]\n" + err.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Lets the user pick a certificate from the current user's personal store. Only
        /// certificates valid right now and marked for digital signature are offered, and single
        /// selection is enforced.
        /// </summary>
        public bool SelecionarCertificado()
        {
            bool funcResult;
            X509Certificate2 xc = new X509Certificate2();
            // The personal store is opened with OpenExistingOnly, so a store that does not exist
            // throws instead of being created.
            X509Store st = new X509Store("MY", StoreLocation.CurrentUser);
            st.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection stcoll = st.Certificates;
            X509Certificate2Collection collection1 = stcoll.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            // The key-usage filter runs on the time-valid subset. A certificate must pass both
            // filters to be listed.
            X509Certificate2Collection collection2 = collection1.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            // Cancelling the dialog yields an empty collection, which takes the warning path
            // below.
            X509Certificate2Collection scollection = X509Certificate2UI.SelectFromCollection(collection2, "Certificado(s) Digital(is) disponível(is)", "Selecione o certificado digital para uso no aplicativo", X509SelectionFlag.SingleSelection);
            // On failure oCertificado keeps its previous value, which may be null.
            if (scollection.Count == 0)
            {
                string mens = "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                MessageBox.Show(mens, "Advertência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                funcResult = false;
            }
            else
            {
                // SingleSelection means at most one certificate comes back, so index 0 is the
                // choice.
                xc = scollection[0];
                oCertificado = xc;
                funcResult = true;
            }
            return funcResult;
        }
        /// <summary>
        /// Loads the certificate from settings, then sets the query endpoint for cVersaoDados,
        /// vAmbiente and vUF on the matching client. States are grouped first into the shared SVRS
        /// list, then the SVAN list, then individual cases.
        /// </summary>
        public void DefObjConsultaServico()
        {
            // Stays empty for a state code in no list or case. The chosen client then gets an
            // empty URL and the later call fails inside acessa_sefaz.
            string urlsvc = "";
            //pega o certificado
            oCertificado = pega_certificado();
            // The certificate assignment above replaces any certificate chosen through
            // SelecionarCertificado, even when it yields null.
            if (vAmbiente == 1)
            {
                // Each version branch has its own URL tables. A new state must be added to both
                // versions and both environments.
                if (cVersaoDados == "3.10")
                {
                    // Example: vUF 33 is in this list and takes the SVRS address. Vuf 21 fails it
                    // and takes the SVAN address in the next test.
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||vUF == 53)
                    {
                        //SVRS
                        urlsvc = "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //SVAN
                        urlsvc = "https://www.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx";
                    }
                    else
                    {
                        // Vuf 29 is reached here because it is in neither shared list, so its URL
                        // comes from its own case.
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "https://nfe.fazenda.sp.gov.br/ws/nfeconsulta2.asmx"; //Consulta
                                break;

                            case 50: //MS
                                urlsvc = "https://nfe.fazenda.ms.gov.br/producao/services2/NfeConsulta2"; //Consulta
                                break;

                            case 43: //RS
                                urlsvc = "https://nfe.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx"; //Consulta
                                break;

                            case 31: //MG
                                urlsvc = "https://nfe.fazenda.mg.gov.br/nfe2/services/NfeConsulta2"; //Consulta
                                break;

                            case 41: //PR
                                urlsvc = "https://nfe.fazenda.pr.gov.br/nfe/NFeConsulta3?wsdl"; //Consulta
                                break;

                            case 13: //AM
                                urlsvc = "https://nfe.sefaz.am.gov.br/services2/services/NfeConsulta2"; //Consulta
                                break;

                            case 29: //BA
                                urlsvc = "https://nfe.sefaz.ba.gov.br/webservices/NfeConsulta/NfeConsulta.asmx"; //Consulta
                                break;

                            case 23: //CE
                                urlsvc = "https://nfe.sefaz.ce.gov.br/nfe2/services/NfeConsulta2"; //Consulta
                                break;

                            case 52: //GO
                                urlsvc = "https://nfe.sefaz.go.gov.br/nfe/services/v2/NfeConsulta2?wsdl"; //Consulta
                                break;

                            case 51: //MT
                                urlsvc = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta2?wsdl"; //Consulta
                                break;

                            case 26: //PE
                                urlsvc = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NfeConsulta2"; //Consulta
                                break;
                        }
                    }
                    // Vuf 29 gets newly created objects, so certificates added by earlier calls
                    // are discarded.
                    if (vUF == 29)
                    {
                        //Bahia utiliza ws especificos
                        ConsultaBa_cabeca = new wsConsultaBa.nfeCabecMsg();
                        // The header is assigned to nfeCabecMsgValue below, which means header
                        // values must be set before the client is sent.
                        ConsultaBa = new wsConsultaBa.NfeConsulta();

                        ConsultaBa_cabeca.cUF = vUF.ToString();
                        ConsultaBa_cabeca.versaoDados = "3.10";

                        ConsultaBa.ClientCertificates.Add(oCertificado);
                        ConsultaBa.nfeCabecMsgValue = ConsultaBa_cabeca;
                        ConsultaBa.Url = urlsvc;
                    }
                    else
                    {
                        // The generic production objects are reused, so each call appends
                        // oCertificado to the same client's ClientCertificates again.
                        ConsultaProtocoloP_cabeca_generico.cUF = vUF.ToString();
                        ConsultaProtocoloP_cabeca_generico.versaoDados = "3.10";

                        ConsultaProtocoloP_generico.ClientCertificates.Add(oCertificado);
                        ConsultaProtocoloP_generico.nfeCabecMsgValue = ConsultaProtocoloP_cabeca_generico;
                        ConsultaProtocoloP_generico.Url = urlsvc;
                    }
                }
                else if (cVersaoDados == "4.00") 
                {
                    // The 4.00 lists repeat the 3.10 state grouping. Only the addresses differ.
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||
                        vUF == 53)
                    {
                        //SVRS
                        urlsvc = "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //SVAN
                        urlsvc = "https://www.sefazvirtual.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx";
                    }
                    else
                    {
                        // Cases 35 and 43 keep the string exactly as written, including the
                        // character before the scheme.
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "	https://nfe.fazenda.sp.gov.br/ws/nfeconsultaprotocolo4.asmx"; //Consulta
                                break;

                            case 50: //MS
                                urlsvc = "https://nfe.fazenda.ms.gov.br/ws/NFeConsultaProtocolo4"; //Consulta
                                break;

                            case 43: //RS
                                urlsvc = "	https://nfe.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx"; //Consulta
                                break;

                            case 31: //MG
                                urlsvc = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeConsultaProtocolo4"; //Consulta
                                break;

                            case 41: //PR
                                urlsvc = "https://nfe.sefa.pr.gov.br/nfe/NFeConsultaProtocolo4?wsdl"; //Consulta
                                break;

                            case 13: //AM
                                urlsvc = "https://nfe.sefaz.am.gov.br/services2/services/NfeConsulta4"; //Consulta
                                break;

                            case 29: //BA
                                urlsvc = "https://nfe.sefaz.ba.gov.br/webservices/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx"; //Consulta
                                break;

                            case 23: //CE
                                urlsvc = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeConsultaProtocolo4?wsdl"; //Consulta
                                break;

                            case 52: //GO
                                urlsvc = "https://nfe.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl"; //Consulta
                                break;

                            case 51: //MT
                                urlsvc = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta4?wsdl"; //Consulta
                                break;

                            case 26: //PE
                                urlsvc = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeConsultaProtocolo4"; //Consulta
                                break;
                        }
                    }
                    // A new client is created, so no header is set and any earlier certificate or
                    // URL is dropped.
                    Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();
                    Consulta400.ClientCertificates.Add(oCertificado);
                    Consulta400.Url = urlsvc;
                }
            }
            else
            {
                // Any vAmbiente other than 1 lands here and uses homologation addresses.
                if (cVersaoDados == "3.10")
                {
                    // Same grouping as production. Changing a state's group means updating all
                    // four copies of this list in this method.
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||
                        vUF == 53)
                    {
                        //SVRS
                        urlsvc = "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //SVAN
                        urlsvc = "https://hom.sefazvirtual.fazenda.gov.br/NfeConsulta2/NfeConsulta2.asmx";
                    }
                    else
                    {
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeconsulta2.asmx"; //Consulta
                                break;

                            case 50: //MS
                                urlsvc = "https://homologacao.nfe.ms.gov.br/homologacao/services2/NfeConsulta2"; //Consulta
                                break;

                            case 43: //RS
                                urlsvc = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta2.asmx"; //Consulta
                                break;

                            case 31: //MG
                                urlsvc = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NfeConsulta2"; //Consulta
                                break;

                            case 41: //PR
                                urlsvc = "https://homologacao.nfe2.fazenda.pr.gov.br/nfe/NFeConsulta2?wsdl"; //Consulta
                                break;

                            case 13: //AM
                                urlsvc = "https://homnfe.sefaz.am.gov.br/services2/services/NfeConsulta2"; //Consulta
                                break;

                            case 29: //BA
                                urlsvc = "https://hnfe.sefaz.ba.gov.br/webservices/nfenw/NfeConsulta2.asmx"; //Consulta
                                break;

                            case 23: //CE
                                urlsvc = "https://nfeh.sefaz.ce.gov.br/nfe2/services/NfeConsulta2"; //Consulta
                                break;

                            case 52: //GO
                                urlsvc = "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeConsulta2?wsdl"; //Consulta
                                break;

                            case 51: //MT
                                urlsvc = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta2?wsdl"; //Consulta
                                break;

                            case 26: //PE
                                urlsvc = "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NfeConsulta2"; //Consulta
                                break;
                        }
                    }
                    // As in production, vUF 29 gets new objects, and the rest reuse the H pair.
                    if (vUF == 29)
                    {
                        ConsultaBa_cabeca = new wsConsultaBa.nfeCabecMsg();
                        ConsultaBa = new wsConsultaBa.NfeConsulta();
                        ConsultaBa_cabeca.cUF = vUF.ToString();
                        // cVersaoDados is always "3.10" inside this branch, so this matches the
                        // literal used on the production side.
                        ConsultaBa_cabeca.versaoDados = cVersaoDados;

                        ConsultaBa.ClientCertificates.Add(oCertificado);

                        ConsultaBa.nfeCabecMsgValue = ConsultaBa_cabeca;
                        ConsultaBa.Url = urlsvc;

                    }
                    else
                    {
                        // The H pair is configured only here, and acessa_sefaz uses it only when
                        // vAmbiente is not 1.
                        ConsultaProtocoloH_cabeca_generico.cUF = vUF.ToString();
                        ConsultaProtocoloH_cabeca_generico.versaoDados = cVersaoDados;

                        ConsultaProtocoloH_generico.ClientCertificates.Add(oCertificado);
                        ConsultaProtocoloH_generico.nfeCabecMsgValue = ConsultaProtocoloH_cabeca_generico;
                        ConsultaProtocoloH_generico.Url = urlsvc;
                    }
                }
                else if (cVersaoDados == "4.00")
                {
                    // The homologation 4.00 grouping matches the production 4.00 grouping.
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||
                        vUF == 53)
                    {
                        //SVRS
                        urlsvc = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //SVAN
                        urlsvc = "https://hom.sefazvirtual.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx";
                    }
                    else
                    {
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeconsultaprotocolo4.asmx"; //Consulta
                                break;

                            case 50: //MS
                                urlsvc = "https://homologacao.nfe.ms.gov.br/ws/NFeConsultaProtocolo4"; //Consulta
                                break;

                            case 43: //RS
                                urlsvc = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx"; //Consulta
                                break;

                            case 31: //MG
                                urlsvc = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeConsulta4"; //Consulta
                                break;

                            case 41: //PR
                                urlsvc = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeConsultaProtocolo4?wsdl"; //Consulta
                                break;

                            case 13: //AM
                                urlsvc = "https://homnfe.sefaz.am.gov.br/services2/services/NfeConsulta4"; //Consulta
                                break;

                            case 29: //BA
                                urlsvc = "https://hnfe.sefaz.ba.gov.br/webservices/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx"; //Consulta
                                break;

                            case 23: //CE
                                urlsvc = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeConsultaProtocolo4?WSDL"; //Consulta
                                break;

                            case 52: //GO
                                urlsvc = "https://homolog.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl"; //Consulta
                                break;

                            case 51: //MT
                                urlsvc = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta4?wsdl"; //Consulta
                                break;

                            case 26: //PE
                                urlsvc = "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NFeConsultaProtocolo4"; //Consulta
                                break;
                        }
                    }

                    // Recreated here as in production, so the last DefObjConsultaServico call
                    // decides the environment acessa_sefaz reaches.
                    Consulta400 = new nota.wsConsulta400.NFeConsultaProtocolo4();
                    Consulta400.ClientCertificates.Add(oCertificado);
                    Consulta400.Url = urlsvc;
                }
            }
        }

        /// <summary>
        /// Sets the event endpoint and certificate for cVersaoDados, vAmbiente and vUF. It does not
        /// load a certificate: oCertificado must already hold one, from SelecionarCertificado, a
        /// direct assignment or an earlier DefObjConsultaServico call.
        /// </summary>
        public void DefObjRecepcaoEventoServico()
        {
            string urlsvc = "";
            // Version is checked before environment here, the reverse of DefObjConsultaServico.
            // Both still produce one configured client per combination.
            if (cVersaoDados == "3.10")
            {
                // Production uses the P client and homologation the H client for states other than
                // 29.
                if (vAmbiente == 1)
                {
                    //URL da WSE de recepção do evento p/ ambiente de produção
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||
                        vUF == 53)
                    {
                        //URL da WSE de recepção do evento p/ ambiente de produção SVRS
                        urlsvc = "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //URL da WSE de recepção do evento p/ ambiente de produção 12.SVAN
                        urlsvc = "https://www.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                    }
                    else
                    {
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "https://nfe.fazenda.sp.gov.br/ws/recepcaoevento.asmx";
                                break;

                            case 50: //MS
                                urlsvc = "https://nfe.fazenda.ms.gov.br/producao/services2/RecepcaoEvento";
                                break;

                            case 43: //RS
                                urlsvc = "https://nfe.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx";
                                break;

                            case 31: //MG
                                urlsvc = "https://nfe.fazenda.mg.gov.br/nfe2/services/RecepcaoEvento";
                                break;

                            case 41: //PR
                                urlsvc = "https://nfe2.fazenda.pr.gov.br/nfe-evento/NFeRecepcaoEvento?wsdl";
                                break;

                            case 13: //AM
                                urlsvc = "https://nfe.sefaz.am.gov.br/services2/services/RecepcaoEvento";
                                break;

                            case 29: //BA
                                urlsvc = "https://nfe.sefaz.ba.gov.br/webservices/sre/RecepcaoEvento.asmx";
                                break;

                            case 23: //CE
                                urlsvc = "https://nfe.sefaz.ce.gov.br/nfe2/services/RecepcaoEvento?wsdl";
                                break;

                            case 52: //GO
                                urlsvc = "https://nfe.sefaz.go.gov.br/nfe/services/v2/RecepcaoEvento?wsdl";
                                break;

                            case 51: //MT
                                urlsvc = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento?wsdl";
                                break;

                            case 26: //PE
                                urlsvc = "https://nfe.sefaz.pe.gov.br/nfe-service/services/RecepcaoEvento";
                                break;
                        }
                    }
                    // The Ba event client is not recreated, so its certificate collection grows
                    // with each call.
                    if (vUF == 29)
                    {
                        RecepcaoEventoBa_cabeca.cUF = vUF.ToString();
                        // The event header carries the event layout version ("1.00"), not
                        // cVersaoDados.
                        RecepcaoEventoBa_cabeca.versaoDados = cVersaoDados_cce;

                        RecepcaoEventoBa.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoBa.nfeCabecMsgValue = RecepcaoEventoBa_cabeca;
                        RecepcaoEventoBa.Url = urlsvc;
                    }
                    else
                    {
                        // The header object is a field, so its values persist across calls until
                        // they are overwritten.
                        RecepcaoEventoP_cabeca.cUF = vUF.ToString();
                        RecepcaoEventoP_cabeca.versaoDados = cVersaoDados_cce;

                        RecepcaoEventoP.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoP.nfeCabecMsgValue = RecepcaoEventoP_cabeca;
                        RecepcaoEventoP.Url = urlsvc;
                    }
                }
                else
                {
                    //URL da WSE de recepção do evento p/ ambiente de homologação
                    if (vUF == 11 || vUF == 12 || vUF == 14 || vUF == 16 || vUF == 17 || vUF == 24 ||
                        vUF == 25 || vUF == 27 || vUF == 28 || vUF == 32 || vUF == 33 || vUF == 42 ||
                        vUF == 53)
                    {
                        //URL da WSE de recepção do evento p/ ambiente de homologação SVRS
                        urlsvc = "https://homologacao.nfe.sefazvirtual.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx";
                    }
                    else if (vUF == 15 || vUF == 21 || vUF == 22)
                    {
                        //URL da WSE de recepção do evento p/ ambiente de homologação 12.SVAN
                        urlsvc = "https://hom.sefazvirtual.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                    }
                    else
                    {
                        // Same per-state cases as production, with homologation addresses.
                        switch (vUF)
                        {
                            case 35: //SP
                                urlsvc = "https://homologacao.nfe.fazenda.sp.gov.br/ws/recepcaoevento.asmx";
                                break;

                            case 50: //MS
                                urlsvc = "https://homologacao.nfe.ms.gov.br/homologacao/services2/RecepcaoEvento";
                                break;

                            case 43: //RS
                                urlsvc = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento.asmx";
                                break;

                            case 31: //MG
                                urlsvc = "https://hnfe.fazenda.mg.gov.br/nfe2/services/RecepcaoEvento";
                                break;

                            case 41: //PR
                                urlsvc = "https://homologacao.nfe2.fazenda.pr.gov.br/nfe-evento/NFeRecepcaoEvento?wsdl";
                                break;

                            case 13: //AM
                                urlsvc = "https://homnfe.sefaz.am.gov.br/services2/services/RecepcaoEvento";
                                break;

                            case 29: //BA
                                urlsvc = "https://hnfe.sefaz.ba.gov.br/webservices/sre/RecepcaoEvento.asmx";
                                break;

                            case 23: //CE
                                urlsvc = "https://nfeh.sefaz.ce.gov.br/nfe2/services/RecepcaoEvento";
                                break;

                            case 52: //GO
                                urlsvc = "https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeRecepcaoEvento?wsdl";
                                break;

                            case 51: //MT
                                urlsvc = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento?wsdl";
                                break;

                            case 26: //PE
                                urlsvc = "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/RecepcaoEvento";
                                break;
                        }
                    }

                    // Homologation writes the literal "1.00" where production uses
                    // cVersaoDados_cce. Both values are equal, because the constructor sets the
                    // field to "1.00".
                    if (vUF == 29)
                    {
                        RecepcaoEventoBa_cabeca.cUF = vUF.ToString();
                        // This must stay equal to cVersaoDados_cce if the event version ever
                        // changes.
                        RecepcaoEventoBa_cabeca.versaoDados = "1.00";

                        RecepcaoEventoBa.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoBa.nfeCabecMsgValue = RecepcaoEventoBa_cabeca;
                        RecepcaoEventoBa.Url = urlsvc;
                    }
                    else
                    {
                        // The H event client is configured only in this branch.
                        RecepcaoEventoH_cabeca.cUF = vUF.ToString();
                        RecepcaoEventoH_cabeca.versaoDados = "1.00";

                        RecepcaoEventoH.ClientCertificates.Add(oCertificado);
                        RecepcaoEventoH.nfeCabecMsgValue = RecepcaoEventoH_cabeca;
                        RecepcaoEventoH.Url = urlsvc;
                    }
                }
            }
            else if (cVersaoDados == "4.00")
            {
                // The 4.00 client gets no header object. The state and environment are known only
                // from the URL.
                Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();
                Recepcao400.ClientCertificates.Add(oCertificado);
                string urlsvc4 = "";
                // urlsvc4 stays empty for codes with no case, and that empty string is still
                // passed to EnderecoSefaz.
                if (vAmbiente == 1)
                {
                    // The switch compares the state code as a decimal string. For example, vUF 35
                    // becomes "35" and matches that case.
                    switch (vUF.ToString())
                    {
                        case "13":
                            urlsvc4 = "https://nfe.sefaz.am.gov.br/services2/services/RecepcaoEvento4";
                            break;
                        case "29":
                            urlsvc4 = "https://nfe.sefaz.ba.gov.br/webservices/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                            break;
                        case "23":
                            urlsvc4 = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeRecepcaoEvento4?wsdl";
                            break;
                        case "52":
                            urlsvc4 = "https://nfe.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl";
                            break;
                        case "31":
                            urlsvc4 = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeRecepcaoEvento4";
                            break;
                        case "50":
                            urlsvc4 = "https://nfe.fazenda.ms.gov.br/ws/NFeRecepcaoEvento4";
                            break;
                        case "51":
                            urlsvc4 = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento4?wsdl";
                            break;
                        case "26":
                            urlsvc4 = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeRecepcaoEvento4";
                            break;
                        case "41":
                            urlsvc4 = "https://nfe.sefa.pr.gov.br/nfe/NFeRecepcaoEvento4?wsdl";
                            break;
                        case "43":
                            urlsvc4 = "https://nfe.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx";
                            break;
                        case "35":
                            urlsvc4 = "https://nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx";
                            break;
                        // In 4.00 only codes 21 and 15 share this group. Code 22, which sat with
                        // them in the 3.10 lists, moves to the larger group below.
                        case "21":
                        case "15":
                            urlsvc4 = "https://www.sefazvirtual.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                            break;
                        case "12":
                        case "27":
                        case "AP":
                        case "16":
                        case "32":
                        case "25":
                        // The large group lists the remaining shared-endpoint codes, including 22
                        // here, unlike the 3.10 grouping.
                        case "22":
                        case "53":
                        case "33":
                        case "24":
                        case "11":
                        case "14":
                        case "42":
                        case "28":
                        case "17":
                            urlsvc4 = "	https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx";
                            break;
                    }
                    // The client is built again after the URL is chosen. The instance that
                    // receives the URL is the one acessa_sefaz later uses.
                    Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();
                    Recepcao400.ClientCertificates.Add(oCertificado);
                    // The raw string goes through nota_eletronica.EnderecoSefaz, and only that
                    // result becomes the URL.
                    Recepcao400.Url = nota_eletronica.EnderecoSefaz(urlsvc4);
                }else
                {
                    // Homologation uses the same code grouping as production, with homologation
                    // addresses.
                    switch (vUF.ToString())
                    {
                        case "13":
                            urlsvc4 = "https://homnfe.sefaz.am.gov.br/services2/services/RecepcaoEvento4";
                            break;
                        case "29":
                            urlsvc4 = "https://hnfe.sefaz.ba.gov.br/webservices/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx";
                            break;
                        case "23":
                            urlsvc4 = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeRecepcaoEvento4?WSDL";
                            break;
                        case "52":
                            urlsvc4 = "https://homolog.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl";
                            break;
                        case "31":
                            urlsvc4 = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeRecepcaoEvento4";
                            break;
                        case "50":
                            urlsvc4 = "https://homologacao.nfe.ms.gov.br/ws/NFeRecepcaoEvento4";
                            break;
                        case "51":
                            urlsvc4 = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento4?wsdl";
                            break;
                        case "26":
                            urlsvc4 = "https://nfehomolog.sefaz.pe.gov.br/nfe-service/services/NFeRecepcaoEvento4";
                            break;
                        case "41":
                            urlsvc4 = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeRecepcaoEvento4?wsdl";
                            break;
                        case "43":
                            urlsvc4 = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx";
                            break;
                        case "35":
                            urlsvc4 = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx";
                            break;
                        case "21":
                        case "15":
                            urlsvc4 = "https://nfe-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx";
                            break;
                        case "12":
                        case "27":
                        case "AP":
                        case "16":
                        case "32":
                        case "25":
                        case "22":
                        case "53":
                        case "33":
                        case "24":
                        case "11":
                        case "14":
                        case "42":
                        case "28":
                        case "17":
                            urlsvc4 = "https://nfe-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx";
                            break;
                    }
                    // As in production, a new client gets the certificate and the URL returned by
                    // EnderecoSefaz.
                    Recepcao400 = new nota.wsRecepcao400.NFeRecepcaoEvento4();
                    Recepcao400.ClientCertificates.Add(oCertificado);
                    Recepcao400.Url = nota_eletronica.EnderecoSefaz(urlsvc4);
                }
            }
        }

        /// <summary>
        /// Pega o certificado (chave privada e chave pública) configurado para a NFe a partir do nome do titular
        /// </summary>
        /// <returns></returns>
        public X509Certificate2 pega_certificado()
        {

            // Finds the certificate whose subject distinguished name equals the certificado_nfe
            // setting, in the current user's personal store.
            X509Store cStore = new X509Store("MY", StoreLocation.CurrentUser);
            cStore.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection cCollection = cStore.Certificates;
            // validOnly is false, so expired or otherwise invalid certificates still match. The
            // subject must match the setting as a distinguished name, not as a substring.
            X509Certificate2Collection cSignCert = cCollection.Find(X509FindType.FindBySubjectDistinguishedName, Mestre.Properties.Settings.Default.certificado_nfe, false);
            // No match returns null. Callers such as DefObjConsultaServico store that null in
            // oCertificado.
            if (cSignCert.Count == 0)
            {
                return null;
            }
            // When several certificates share the subject, the first in store order is used.
            X509Certificate2 oCert = cSignCert[0];
            return oCert;

        }
    }
}
