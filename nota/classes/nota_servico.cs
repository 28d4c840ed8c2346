/*
 * Builds, signs, validates and sends electronic service-nota requests (RPS batches, lot and RPS
 * queries, cancellations and visualization links) for several provider layouts, chosen by the
 * integer GeradorXML. Each public operation first assembles an XML string for the current layout.
 * Most layouts then pass through Assinar and VerificaAssinaturaXml, which leave the signed text in
 * XmlNfeDadosMsg or a message in msg_erro. Some operations then check the text with validar
 * against XSD files under the application folder. acessa_prefeitura finally picks the SOAP client
 * for the layout and the operation named by a string, attaches oCertificado and stores the reply
 * in XMLRetorno. Generator 8 instead fills typed request objects from the form Ns_04_00.ns_04_00
 * and turns replies into text joined by '¢'.
 */
using System;
using Mestre.Properties;
using Meus_Controles;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Web.Services;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre.classes;
using Npgsql;
using System.Data.Common;
using System.Net.Mail;
using CrystalDecisions.ReportSource;
using System.Drawing.Imaging;
using CrystalDecisions.Windows.Forms;
using Ionic.Zip;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using nota.classes;
using nota.wsSimplissNFSe;

namespace nota.classes
{
    /// <summary>
    /// Holds the state of one request at a time: each operation writes XmlNfeDadosMsg, msg_erro,
    /// XMLRetorno and the signing results on the instance. Callers read the outcome from these
    /// members after the call returns, and the next operation overwrites them.
    /// </summary>
    public class nota_servico
    {
        /// <summary>
        /// Certificate whose Subject Assinar looks up again in the current user's personal store,
        /// and which acessa_prefeitura adds to the client certificates of the chosen web service
        /// client before each call.
        /// </summary>
        public X509Certificate2 oCertificado { get; set; }
        /// <summary>
        /// Last document signed by Assinar; it is replaced only when signing succeeds.
        /// </summary>
        private XmlDocument XMLDoc;
        /// <summary>
        /// Status of the last Assinar call, 0 on success and a positive code on failure.
        /// VerificaAssinaturaXml and the generator 2 cancellation read it to choose between the
        /// signed text and an error message.
        /// </summary>
        public int vResultado { get; private set; }
        public string vResultadoString { get; private set; }
        /// <summary>
        /// Signed XML text from the last successful Assinar call. A failed call leaves the previous
        /// value in place, so the text only belongs to the latest call when vResultado is 0.
        /// </summary>
        public string vXMLStringAssinado { get; private set; }

        /// <summary>
        /// Schema errors collected by validar, which clears the list at the start of each call. It
        /// is filled by the VALIDANDO check and, when mostrar_msgbox is false, by the ENVIO_LOTE
        /// check.
        /// </summary>
        public List<string> erros_validacao = new List<string>();

        /// <summary>
        /// When true, a failing ENVIO_LOTE validation shows a message box instead of adding the
        /// error to erros_validacao; the other validation kinds ignore this flag.
        /// </summary>
        public bool mostrar_msgbox = true;

        /// <summary>
        /// Municipality code handed to EnderecoNotaControl to choose the generator 6 endpoint when
        /// vAmbiente is 1.
        /// </summary>
        public string CodigoMunicipioPrestador { get; set; }
        public string MunicipioPrestador { get; set; }
        /// <summary>
        /// Reply of the last web service call. For most generators it is the raw text returned by
        /// the service. For generator 8 it is text built from the response objects, with fields
        /// joined by '¢' and messages separated by new lines.
        /// </summary>
        public string XMLRetorno { get; set; }
        /// <summary>
        /// Error gate between steps: the XML builders, AssinaRPS and VerificaAssinaturaXml set it,
        /// and the public operations go on to send only while it is null or empty. Some branches
        /// reset it to empty before building.
        /// </summary>
        public string msg_erro { get; set; }
        /// <summary>
        /// Request text handed to the web service in acessa_prefeitura and parsed by validar. It is
        /// usually the signed output that VerificaAssinaturaXml copies in.
        /// </summary>
        public string XmlNfeDadosMsg { get; set; }
        /// <summary>
        /// 1 selects the production endpoints, as the addresses and the generator 8 comments label
        /// them; any other value selects the homologation endpoints. Some generator 8 operations
        /// run in only one of the two.
        /// </summary>
        public int vAmbiente { get; set; }
        /// <summary>
        /// Cleared at the start of acessa_prefeitura and set to the exception message when the call
        /// fails.
        /// </summary>
        public string ErroRetorno { get; set; }

        /// <summary>
        /// Selects the provider layout in every switch of this class; the branches shown handle 1,
        /// 2, 4, 5, 6, 7, 8 and 9. A value with no branch in a given switch does nothing there.
        /// </summary>
        public int GeradorXML { get; set; }


        /// <summary>
        /// When true, acessa_prefeitura sets ServicePointManager.SecurityProtocol to TLS 1.2 only.
        /// That setting is process-wide and stays in effect for every later connection the
        /// application makes.
        /// </summary>
        public bool utilizar_tls = false;


        /// <summary>
        /// Each service client is created once per instance and reused. The URL, proxy and client
        /// certificates set in acessa_prefeitura therefore persist on the object between calls.
        /// </summary>
        WsNfseGinfesH.ServiceGinfesImplService wsGinfesH = new WsNfseGinfesH.ServiceGinfesImplService();

        WsNfseGinfesP.ServiceGinfesImplService wsGinfesP = new WsNfseGinfesP.ServiceGinfesImplService();
        
        wsNotaControl.Servicos wsNControl = new wsNotaControl.Servicos();

        /// <summary>
        /// Generator 5 has one client per operation and environment. acessa_prefeitura gives the H
        /// fields the non-production addresses and the P fields the production addresses.
        /// </summary>
        nota.ws4rConsultaH.hConsultarNfsePorRps ws4RCosultaH = new nota.ws4rConsultaH.hConsultarNfsePorRps();
        nota.ws4rEnvioH.hRecepcionarLoteRpsSincrono ws4REnvioH = new nota.ws4rEnvioH.hRecepcionarLoteRpsSincrono();
        nota.ws4rCancelaH.hCancelarNfse ws4RCancelaH = new nota.ws4rCancelaH.hCancelarNfse();

        nota.ws4rPConsultaP.ConsultarNfsePorRps ws4RPCosultaP = new nota.ws4rPConsultaP.ConsultarNfsePorRps();
        nota.ws4rPEnvioP.RecepcionarLoteRpsSincrono ws4RPEnvioP = new nota.ws4rPEnvioP.RecepcionarLoteRpsSincrono();
        nota.ws4rPCancelaP.CancelarNfse ws4RCancelaP = new nota.ws4rPCancelaP.CancelarNfse();

        nota.wsNFSeSP.LoteNFe wsNfeSP = new nota.wsNFSeSP.LoteNFe();
        /// <summary>
        /// Version argument passed as the first parameter of every generator 2 service method.
        /// </summary>
        private int versaoNFeSP = 1;

        nota.wsNFSeItirapina.ws_nfe wsnfeItirapina = new nota.wsNFSeItirapina.ws_nfe();

        nota.wsNFSeBHIss.NfseWSService wsBhISS = new nota.wsNFSeBHIss.NfseWSService();

        nota.wsNFSeCarioca.Nfse wsCarioca = new nota.wsNFSeCarioca.Nfse();

        /// <summary>
        /// Cancellation request for generator 8. monta_xml_cancelamento fills its
        /// InfPedidoCancelamento and then calls acessa_prefeitura with CANCELAR, which sends this
        /// object, so it must be filled before that call.
        /// </summary>
        nota.wsSimplissNFSe.tcPedidoCancelamento tcPedidoCancelamentoSimpliss = new nota.wsSimplissNFSe.tcPedidoCancelamento();

        /// <summary>
        /// Reads an XML file and returns the part that the batch envelope expects. For generators
        /// 1, 2 and 6 it cuts from the first opening RPS tag to the end of the first closing RPS
        /// tag, so only the first RPS in the file comes back. For 4 and 5 it returns the whole file
        /// minus the XML declaration. Any other generator returns null.
        /// </summary>
        public string XmlToString(string arquivoXML)
        {
            StreamReader sr;
            int TagIni = 0, TagFim = 0;

            string XmlGerado = null;
            switch (GeradorXML)
            {
                case 1: //gerador ginfhes
                    sr = File.OpenText(arquivoXML);
                    XmlGerado = sr.ReadToEnd();

                    // Example: with '<tipos:Rps' at index 40 and '</tipos:Rps>' (12 characters) at
                    // index 500, the length is 500 + 12 - 40 = 472, ending right after the closing
                    // tag. If either tag is missing, IndexOf returns -1 and Substring throws.
                    TagIni = XmlGerado.IndexOf("<tipos:Rps");
                    TagFim = XmlGerado.IndexOf("</tipos:Rps>");
                    XmlGerado = XmlGerado.Substring(TagIni, TagFim + ("</tipos:Rps>").Length - TagIni);
                    sr.Close();
                    break;
                case 2: //gerador prefeitura sampa
                    sr = File.OpenText(arquivoXML);
                    XmlGerado = sr.ReadToEnd();

                    TagIni = XmlGerado.IndexOf("<RPS");
                    TagFim = XmlGerado.IndexOf("</RPS>");
                    XmlGerado = XmlGerado.Substring(TagIni, TagFim + ("</RPS>").Length - TagIni);
                    sr.Close();
                    break;
                case 4: //gerador Rio de janeiro - carioca digital
                    sr = File.OpenText(arquivoXML);
                    // Only a declaration written exactly this way, with double quotes and
                    // lower-case utf-8, is removed; any other spelling stays in the text that gets
                    // embedded into the envelope.
                    XmlGerado = sr.ReadToEnd().Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                    sr.Close();
                    break;
                
                case 5: //gerador - 4rsistemas
                    sr = File.OpenText(arquivoXML);
                    XmlGerado = sr.ReadToEnd().Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                    sr.Close();
                    break;

                case 6: //gerador nota control
                    sr = File.OpenText(arquivoXML);
                    XmlGerado = sr.ReadToEnd();

                    TagIni = XmlGerado.IndexOf("<tc:Rps");
                    TagFim = XmlGerado.IndexOf("</tc:Rps>");
                    XmlGerado = XmlGerado.Substring(TagIni, TagFim + ("</tc:Rps>").Length - TagIni);
                    sr.Close();
                    break;
            }
            return XmlGerado;
        } //fim do método XmlToString

        /// <summary>
        /// Wraps the RPS fragments in string_xml in the batch envelope of the current generator and
        /// signs the result. Through VerificaAssinaturaXml it leaves the signed text in
        /// XmlNfeDadosMsg or an error in msg_erro. Only the generator 2 branch reads TotalDeducao
        /// and Total. Generators 7, 8 and 9 build nothing here, so XmlNfeDadosMsg keeps whatever it
        /// held before.
        /// </summary>
        private void gerar_lote(string string_xml, string DtInicial, string DtFinal, string Qtde_rps, double TotalDeducao, double Total, string numero_lote, string cnpj, string inscricao_municipal)
        {
            string xmlGerado = null;
            switch(GeradorXML)
            {
                case 1: //gerador ginfhes

                    // The values are concatenated without escaping. They must not contain XML
                    // special characters such as '<' or '&', or the LoadXml inside Assinar fails
                    // with code 3.
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<EnviarLoteRpsEnvio xmlns:tipos=\"http://www.ginfes.com.br/tipos_v03.xsd\" xmlns=\"http://www.ginfes.com.br/servico_enviar_lote_rps_envio_v03.xsd\">";
                    xmlGerado += "<LoteRps>";
                    xmlGerado += "<tipos:NumeroLote>" + numero_lote + "</tipos:NumeroLote>";
                    xmlGerado += "<tipos:Cnpj>" + cnpj + "</tipos:Cnpj>";
                    xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal + "</tipos:InscricaoMunicipal>";
                    xmlGerado += "<tipos:QuantidadeRps>" + Qtde_rps + "</tipos:QuantidadeRps>";
                    xmlGerado += "<tipos:ListaRps>";
                    xmlGerado += string_xml;
                    xmlGerado += "</tipos:ListaRps>";
                    xmlGerado += "</LoteRps>";
                    xmlGerado += "</EnviarLoteRpsEnvio>";

                    // The reference points at the tipos:InfRps element. Assinar fails with code 4
                    // when the batch has no such element and with code 5 when it has more than
                    // one, so this path signs batches holding exactly one InfRps.
                    Assinar(xmlGerado, "tipos:InfRps", oCertificado);
                    VerificaAssinaturaXml();
                    break;

                case 2: //gerador gisSampa
                    // 'n2' output depends on the current culture. With '.' for thousands and ','
                    // for decimals, 1234.5 gives '1.234,50', then '1234,50', then '1234.50'.
                    // 1234.0 gives '1.234,00', which ends in '00', so Convert.ToInt32 yields
                    // '1234'.
                    string sTotalDedu = TotalDeducao.ToString("n2").EndsWith("00") ? Convert.ToInt32(TotalDeducao).ToString().Replace(".", "") : TotalDeducao.ToString("n2").Replace(".", "").Replace(",", ".");
                    string sTotal = Total.ToString("n2").EndsWith("00") ? Convert.ToInt32(Total).ToString().Replace(".", "") : Total.ToString("n2").Replace(".", "").Replace(",", ".");

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<PedidoEnvioRPS xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.prefeitura.sp.gov.br/nfe\">";
                    // xmlns="" takes the header and its children out of the namespace declared on
                    // the root element.
                    xmlGerado += "<Cabecalho Versao=\"1\" xmlns=\"\">";
                    xmlGerado += "<CPFCNPJRemetente><CNPJ>" + Settings.Default.SettingCnpj.Trim() + "</CNPJ></CPFCNPJRemetente>";
                                        
                    xmlGerado += "</Cabecalho>";
                    xmlGerado +=  string_xml;
                    xmlGerado += "</PedidoEnvioRPS>";

                    // An empty reference URI makes Assinar sign the whole document and append the
                    // signature as the last child of the root.
                    Assinar(xmlGerado, "", oCertificado);
                    VerificaAssinaturaXml();
                    break;

                case 4: //gerador Rio de janeiro - carioca digital
                    // Cleared first so that only an error from this signing can stop the send.
                    msg_erro = "";

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                    xmlGerado += "<EnviarLoteRpsSincronoEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                    // The lot number serves both as the Id attribute of LoteRps and as the
                    // NumeroLote value.
                    xmlGerado += "<LoteRps Id=\"" + numero_lote + "\" versao=\"2.00\">";
                    xmlGerado += "<NumeroLote>" + numero_lote + "</NumeroLote>";
                    xmlGerado += "<CpfCnpj>";
                    xmlGerado += "<Cnpj>" + cnpj + "</Cnpj>";
                    xmlGerado += " </CpfCnpj>";
                    xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal + "</InscricaoMunicipal>";
                    xmlGerado += "<QuantidadeRps>" + Qtde_rps + "</QuantidadeRps>";
                    xmlGerado += "<ListaRps>";
                    xmlGerado += string_xml;
                    xmlGerado += "</ListaRps>";
                    xmlGerado += "</LoteRps>";
                    xmlGerado += "</EnviarLoteRpsSincronoEnvio>";

                    
                    Assinar(xmlGerado, "", oCertificado);
                    VerificaAssinaturaXml();
                    break;

                case 5: //gerador - 4rsistemas
                    msg_erro = "";

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                    xmlGerado += "<EnviarLoteRpsSincronoEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                    xmlGerado += "<LoteRps Id=\"" + numero_lote + "\" versao=\"2.00\">";
                    xmlGerado += "<NumeroLote>" + numero_lote + "</NumeroLote>";
                    xmlGerado += "<CpfCnpj>";
                    xmlGerado += "<Cnpj>" + cnpj + "</Cnpj>";
                    xmlGerado += " </CpfCnpj>";
                    xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal + "</InscricaoMunicipal>";
                    xmlGerado += "<QuantidadeRps>" + Qtde_rps + "</QuantidadeRps>";
                    xmlGerado += "<ListaRps>";
                    xmlGerado += string_xml;
                    xmlGerado += "</ListaRps>";
                    xmlGerado += "</LoteRps>";
                    xmlGerado += "</EnviarLoteRpsSincronoEnvio>";

                    Assinar(xmlGerado, "", oCertificado);
                    VerificaAssinaturaXml();
                    break;

                case 6: //gerador nota control

                    // The RPS fragments carry their own declaration of the tc prefix. Removing
                    // that exact attribute text lets them inherit the declaration on the envelope
                    // root instead. Only the literal form with a leading space and double quotes
                    // is removed.
                    string_xml = string_xml.Replace(" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\"", "");

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                    xmlGerado += "<EnviarLoteRpsEnvio xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\" xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_enviar_lote_rps_envio.xsd\">";
                    xmlGerado += "<LoteRps>";
                    xmlGerado += "<tc:NumeroLote>" + numero_lote + "</tc:NumeroLote>";
                    xmlGerado += "<tc:CpfCnpj>";
                    // A 14-character value is written as Cnpj and any other length as Cpf; the
                    // digits themselves are not checked.
                    if (cnpj.Length == 14)
                        xmlGerado += "<tc:Cnpj>" + cnpj + "</tc:Cnpj>";
                    else
                        xmlGerado += "<tc:Cpf>" + cnpj + "</tc:Cpf>";
                    xmlGerado += "</tc:CpfCnpj>";
                    xmlGerado += "<tc:InscricaoMunicipal>" + inscricao_municipal + "</tc:InscricaoMunicipal>";
                    xmlGerado += "<tc:QuantidadeRps>" + Qtde_rps + "</tc:QuantidadeRps>";
                    xmlGerado += "<tc:ListaRps>";
                    xmlGerado += string_xml;
                    xmlGerado += "</tc:ListaRps>";
                    xmlGerado += "</LoteRps>";
                    xmlGerado += "</EnviarLoteRpsEnvio>";

                    msg_erro = "";
                    
                    Assinar(xmlGerado, "", oCertificado);
                    VerificaAssinaturaXml();
                    break;

                // Generators 7, 8 and 9 have no batch envelope here. enviar_lote sends 8 and 9
                // straight to acessa_prefeitura.
                case 7: //gerador thema
                    break;

                case 8: //gerador simpliss
                    break;

                case 9: //processa xml
                    break;
            }

        }//fim do método gerar_lote

        /// <summary>
        /// Turns the result of the latest Assinar call into shared state: a positive vResultado
        /// becomes msg_erro, and success copies the signed text to XmlNfeDadosMsg. It must run
        /// right after Assinar, because vXMLStringAssinado keeps the text of the last successful
        /// signing even when a later one fails. On success msg_erro is left as it was.
        /// </summary>
        void VerificaAssinaturaXml()
        {
            if (vResultado > 0)
                msg_erro = "Problemas ao assinar XML !!!\n\n[Erro]\n" + vResultadoString;
            else
                XmlNfeDadosMsg = vXMLStringAssinado;
        }

        /// <summary>
        /// Sends XmlNfeDadosMsg, or for generator 8 request objects it builds itself, to the
        /// endpoint of the current generator and stores the reply in XMLRetorno. tipo_acesso
        /// selects the operation: ENVIO_LOTE, CONSULTA_LOTE, CANCELAR, CONSULTAR_RPS, IMPRIMIR
        /// (generator 6 only) or GERAR_NFSE (generator 8 only). An unknown value sets the URL but
        /// calls nothing. Exceptions are caught at the end, so callers learn of failures through
        /// ErroRetorno and the message box rather than an exception.
        /// </summary>
        private void acessa_prefeitura(string tipo_acesso)
        {
            // Cleared first so that a message left by an earlier failure does not look like a
            // failure of this call.
            this.ErroRetorno = null;

            //tentativa de resolver o erro do SSL - Falha na criação de canal seguro SSL
            if (utilizar_tls)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // One proxy with empty credentials is assigned to the clients configured below.
            WebProxy wp = new WebProxy();
            wp.Credentials = new NetworkCredential();
            try
            {
                switch (GeradorXML)
                {
                    case 1: //gerador ginfhes
                        // The fixed address goes through nota_eletronica.EnderecoSefaz and the
                        // result becomes the client URL. Both clients are set on every call,
                        // whatever vAmbiente holds.
                        wsGinfesH.Url = nota_eletronica.EnderecoSefaz("https://homologacao.ginfes.com.br/ServiceGinfesImpl");
                        wsGinfesP.Url = nota_eletronica.EnderecoSefaz("https://producao.ginfes.com.br/ServiceGinfesImpl");
                        wsGinfesH.Proxy = wp;
                        wsGinfesP.Proxy = wp;

                        // Fixed version-3 header, passed as the first argument of the batch,
                        // lot-query and RPS-query calls; cancellation sends only the data message.
                        string cabecalho = @"<tipos:cabecalho versao=""3"" xmlns:tipos=""http://www.ginfes.com.br/cabecalho_v03.xsd""><versaoDados>3</versaoDados></tipos:cabecalho>";
                        switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":
                                // vAmbiente 1 uses the client whose URL was set to the production
                                // address; any other value uses the homologation client.
                                if (vAmbiente == 1)
                                {
                                    wsGinfesP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesP.RecepcionarLoteRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                else
                                {
                                    wsGinfesH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesH.RecepcionarLoteRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                break;
                            case "CONSULTA_LOTE":
                                if (vAmbiente == 1)
                                {
                                    wsGinfesP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesP.ConsultarLoteRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                else
                                {
                                    wsGinfesH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesH.ConsultarLoteRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                break;
                            case "CANCELAR":
                                if (vAmbiente == 1)
                                {
                                    wsGinfesP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesP.CancelarNfse(XmlNfeDadosMsg);
                                }
                                else
                                {
                                    wsGinfesH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesH.CancelarNfse(XmlNfeDadosMsg);
                                }
                                break;
                            case "CONSULTAR_RPS":
                                if (vAmbiente == 1)
                                {
                                    wsGinfesP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesP.ConsultarNfsePorRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                else
                                {
                                    wsGinfesH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = wsGinfesH.ConsultarNfsePorRpsV3(cabecalho, XmlNfeDadosMsg);
                                }
                                break;
                        }
                        break;



                    case 2: //gerador prefeitura sampa
                        // Only the URL for the selected environment is set, because a single
                        // client object serves both environments.
                        if (vAmbiente == 1)
                            wsNfeSP.Url = nota_eletronica.EnderecoSefaz("https://nfe.prefeitura.sp.gov.br/ws/lotenfe.asmx?WSDL.");
                        else
                            wsNfeSP.Url = nota_eletronica.EnderecoSefaz("https://testenfe.prefeitura.sp.gov.br/ws/lotenfe.asmx");
                        
                        wsNfeSP.Proxy = wp;

                        switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":
                                wsNfeSP.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNfeSP.EnvioRPS(versaoNFeSP, XmlNfeDadosMsg);
                                break;
                            case "CONSULTA_LOTE":
                                wsNfeSP.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNfeSP.ConsultaLote(versaoNFeSP, XmlNfeDadosMsg);
                                break;
                            case "CANCELAR":
                                wsNfeSP.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNfeSP.CancelamentoNFe(versaoNFeSP, XmlNfeDadosMsg);
                                break;
                            case "CONSULTAR_RPS":
                                wsNfeSP.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNfeSP.ConsultaNFe(versaoNFeSP, XmlNfeDadosMsg);
                                break;

                        }
                        break;
                case 4: //gerador Rio de janeiro - carioca digital
                    
                    // Generator 4 sets its URL directly, without EnderecoSefaz, and uses one
                    // client for both environments.
                    wsCarioca.Proxy = wp;
                    
                    if (vAmbiente == 1)
	                {
                        wsCarioca.Url = "https://notacarioca.rio.gov.br/WSNacional/nfse.asmx";
	                }
                    else
	                {
                        wsCarioca.Url = "https://homologacao.notacarioca.rio.gov.br/WSNacional/nfse.asmx";
	                }

                    switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":
                                wsCarioca.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsCarioca.RecepcionarLoteRps(XmlNfeDadosMsg);
                                break;
                            case "CONSULTA_LOTE":
                                wsCarioca.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsCarioca.ConsultarLoteRps(XmlNfeDadosMsg);
                                break;
                            case "CANCELAR":
                                wsCarioca.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsCarioca.CancelarNfse(XmlNfeDadosMsg);
                                break;
                            case "CONSULTAR_RPS":
                                wsCarioca.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsCarioca.ConsultarNfsePorRps(XmlNfeDadosMsg);
                                break;

                        }

                        break;
                    case 5: //gerador  - 4rsistemas
                        // Only the client for the current environment gets a URL here, while the
                        // proxy is set on both clients of each operation.
                        if (vAmbiente == 1)
                            ws4RPCosultaP.Url = "http://saomanuel.4rtec.com.br/abrasf/aconsultarnfseporrps.aspx?wsdl";
                        else
                            ws4RCosultaH.Url = "http://saomanuel.4rtec.com.br/abrasf/ahconsultarnfseporrps.aspx?wsdl";

                        ws4RCosultaH.Proxy = wp;
                        ws4RPCosultaP.Proxy = wp;


                        if (vAmbiente == 1)
                            ws4RPEnvioP.Url = "http://saomanuel.4rtec.com.br/abrasf/arecepcionarloterpssincrono.aspx?wsdl";
                        else
                            ws4REnvioH.Url = "http://saomanuel.4rtec.com.br/abrasf/ahrecepcionarloterpssincrono.aspx?wsdl";

                        ws4RPEnvioP.Proxy = wp;
                        ws4REnvioH.Proxy = wp;


                        if (vAmbiente == 1)
                            ws4RCancelaP.Url = "http://saomanuel.4rtec.com.br/abrasf/acancelarnfse.aspx?wsdl";
                        else
                            ws4RCancelaH.Url = "http://saomanuel.4rtec.com.br/abrasf/ahcancelarnfse.aspx?wsdl";

                        ws4RCancelaP.Proxy = wp;
                        ws4RCancelaH.Proxy = wp;


                        switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":
                                if (vAmbiente == 1)
                                {
                                    ws4RPEnvioP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RPEnvioP.Execute(XmlNfeDadosMsg);
                                }
                                else
                                {
                                    ws4REnvioH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4REnvioH.Execute(XmlNfeDadosMsg);
                                }
                                break;
                            // CONSULTA_LOTE and CONSULTAR_RPS call the same RPS-query client and
                            // method, so both send XmlNfeDadosMsg as an RPS query.
                            case "CONSULTA_LOTE":
                                if (vAmbiente == 1)
                                {
                                    ws4RPCosultaP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RPCosultaP.Execute(XmlNfeDadosMsg);
                                }
                                else
                                {
                                    ws4RCosultaH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RCosultaH.Execute(XmlNfeDadosMsg);
                                }
                                break;
                            case "CANCELAR":
                                if (vAmbiente == 1)
                                {
                                    ws4RCancelaP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RCancelaP.Execute(XmlNfeDadosMsg);
                                }
                                else
                                {
                                    ws4RCancelaH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RCancelaH.Execute(XmlNfeDadosMsg);
                                }
                                break;
                            case "CONSULTAR_RPS":
                                if (vAmbiente == 1)
                                {
                                    ws4RPCosultaP.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RPCosultaP.Execute(XmlNfeDadosMsg);
                                }
                                else
                                {
                                    ws4RCosultaH.ClientCertificates.Add(oCertificado);
                                    XMLRetorno = ws4RCosultaH.Execute(XmlNfeDadosMsg);
                                }
                                break;

                        }

                        break;
                        
                    case 6: //gerador nota control

                        // In production the address comes from EnderecoNotaControl, which returns
                        // an empty string for an unknown municipality code.
                        if (vAmbiente == 1)
                            wsNControl.Url = EnderecoNotaControl(CodigoMunicipioPrestador);
                        else
                            wsNControl.Url = "https://www.issnetonline.com.br/webserviceabrasf/homologacao/servicos.asmx";

                        wsNControl.Proxy = wp;

                        switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":
                                wsNControl.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNControl.RecepcionarLoteRps(XmlNfeDadosMsg);

                                // After the reply is stored, the sent request is written to
                                // nota_servico\envio\xmlEnviado.xml under the application folder,
                                // replacing the previous copy. If that folder does not exist,
                                // File.Create throws and the outer catch shows an error, even
                                // though the batch was already sent and XMLRetorno is set.
                                using (var novoarquivo = File.Create(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\" + "envio\\" + "xmlEnviado.xml")) {
                                    StreamWriter streamwriter = new StreamWriter(novoarquivo, Encoding.UTF8);
                                    streamwriter.Write(XmlNfeDadosMsg);
                                    streamwriter.Flush();
                                    streamwriter.Close();
                                    novoarquivo.Close();
                                }

                                break;
                            case "CONSULTA_LOTE":
                                wsNControl.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNControl.ConsultarLoteRps(XmlNfeDadosMsg);
                                break;
                            case "CANCELAR":
                                wsNControl.ClientCertificates.Add(oCertificado);
                                XMLRetorno = wsNControl.CancelarNfse(XmlNfeDadosMsg);
                                break;
                            case "CONSULTAR_RPS":
                                wsNControl.ClientCertificates.Add(oCertificado);

                                XMLRetorno = wsNControl.ConsultarNFSePorRPS(XmlNfeDadosMsg);
                                break;
                            case "IMPRIMIR":
                                wsNControl.ClientCertificates.Add(oCertificado);

                                // IMPRIMIR sends the unsigned request built by
                                // monta_xml_visualizacao and stores the visualization reply in
                                // XMLRetorno.
                                XMLRetorno = wsNControl.ConsultarUrlVisualizacaoNfse(XmlNfeDadosMsg);
                                break;

                        }

                        break;
                    case 7: //gerador Parauapebas
                        break;
                    case 8: //gerador Simpliss2

                         // Generator 8 builds a new client on each call, and its address depends
                         // only on vAmbiente.
                         string ENDEREÇO_WS = "";
                         NfseService wsSimpliss = new NfseService();
                         wsSimpliss.Proxy = wp;
                         if (vAmbiente == 1)
                         {
                             //PRODUÇÃO
                             ENDEREÇO_WS = "http://wssaojoao.simplissweb.com.br/nfseservice.svc?wsdl";
                         }
                         else
                         {
                             //HOMOLOGAÇÃO
                             ENDEREÇO_WS = "http://wshomologacao.simplissweb.com.br/nfseservice.svc?wsdl";
                         }
                         wsSimpliss.Url = ENDEREÇO_WS;


                         // Header for every generator 8 call: P1 is the CNPJ from settings and P2
                         // is the login typed on the form, in lower case.
                         nota.wsSimplissNFSe.ddDuasStrings headerSimpliss = new nota.wsSimplissNFSe.ddDuasStrings();
                         headerSimpliss.P1 = Settings.Default.SettingCnpj;
                         headerSimpliss.P2 = Ns_04_00.ns_04_00.txtLoginSistema.Text.ToLower();

                        switch (tipo_acesso)
                        {
                            case "ENVIO_LOTE":

                                // These two form methods run before the request is built from the
                                // form's dadosNFSimpliss. They sit outside the inner try, so an
                                // exception from them reaches the outer handler and ErroRetorno.
                                Ns_04_00.ns_04_00.PrevalidacaoRPS();
                                Ns_04_00.ns_04_00.GeraValidaXML();

                                try
                                {
                                    EnviarLoteRpsEnvio envio_nfse = new EnviarLoteRpsEnvio();

                                    List<tcRps> listRps = new List<tcRps>();
                                    tcRps rps = new tcRps();
                                    tcInfRps infRps = new tcInfRps();
                                    tcIdentificacaoRps identRps = new tcIdentificacaoRps();
                                    tcIdentificacaoRps identRpsSubst = new tcIdentificacaoRps();
                                    tcLoteRps loteRps = new tcLoteRps();

                                    // Serie is first taken from the form and then replaced by the
                                    // fixed value "E", so the identification always carries series
                                    // E, and Tipo is fixed at 1. A substitute RPS (combo index 1)
                                    // keeps the series from the form.
                                    identRps.Numero = Ns_04_00.ns_04_00.txtPesqRPS.Text;
                                    identRps.Serie = Ns_04_00.ns_04_00.txtSerie.Text;
                                    identRps.Tipo = 1;
                                    identRps.Serie = "E";

                                    if (Ns_04_00.ns_04_00.cbTipoRPS.SelectedIndex == 1) //Substituto
                                    {
                                        identRpsSubst.Numero = Ns_04_00.ns_04_00.txtRPSubst.Text;
                                        identRpsSubst.Serie = Ns_04_00.ns_04_00.txtSerie.Text;
                                        identRpsSubst.Tipo = 1;
                                        
                                        infRps.RpsSubstituido = identRpsSubst;
                                    }
                                    // The ContrucaoCivil copied here is later replaced by a new
                                    // empty tcDadosConstrucaoCivil, so the form's construction
                                    // data does not reach the request.
                                    infRps.ContrucaoCivil = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.ContrucaoCivil;
                                    infRps.DataEmissao = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.Competencia;
                                    infRps.IdentificacaoRps = identRps;
                                    infRps.IncentivadorCultural = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.IncentivadorCultural;
                                    infRps.IntermediarioServico = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.IntermediarioServico;
                                    infRps.NaturezaOperacao = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.NaturezaOperacao;
                                    infRps.OptanteSimplesNacional = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.OptanteSimplesNacional;
                                    infRps.Prestador = Ns_04_00.ns_04_00.dadosNFSimpliss.Prestador;
                                    infRps.RegimeEspecialTributacao = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.RegimeEspecialTributacao;
                                    infRps.Servico = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.Servico;
                                    infRps.Status = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.Status;
                                    infRps.Tomador = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.Tomador;
                                    infRps.id = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse.id;
                                    infRps.ContrucaoCivil = new tcDadosConstrucaoCivil();
                                    rps.InfRps = infRps;

                                    listRps.Add(rps);

                                    // The batch holds exactly one RPS, taken from the form. The
                                    // lot number comes from Ns_04_20.ns_04_20.numero_lote and the
                                    // registration from the form's label.
                                    loteRps.Cnpj = Settings.Default.SettingCnpj;
                                    loteRps.ListaRps = listRps.ToArray();
                                    loteRps.QuantidadeRps = 1;
                                    loteRps.InscricaoMunicipal = Ns_04_00.ns_04_00.lblIEEmitente.Text;
                                    loteRps.NumeroLote = Ns_04_20.ns_04_20.numero_lote.ToString();

                                    envio_nfse.LoteRps = loteRps;

                                    wsSimpliss.Url = ENDEREÇO_WS;
                                    EnviarLoteRpsResposta retornoSimpliss = wsSimpliss.RecepcionarLoteRps(envio_nfse, headerSimpliss);
                                    // The first response item is cast to the error list. For any
                                    // other item the cast throws and the catch joins all items
                                    // with '¢' instead. An error gives 'code¢message¢correction'
                                    // for the first message only. An empty Items array also lands
                                    // in the catch and gives an empty string.
                                    try
                                    {
                                        //erro
                                        EnviarLoteRpsRespostaListaMensagemRetorno retorno = (EnviarLoteRpsRespostaListaMensagemRetorno)retornoSimpliss.Items[0];
                                        XMLRetorno = retorno.MensagemRetorno[0].Codigo + "¢" + retorno.MensagemRetorno[0].Mensagem + "¢" + retorno.MensagemRetorno[0].Correcao;
                                    }
                                    catch
                                    {
                                        //recebe o protocolo
                                        XMLRetorno = string.Join("¢", retornoSimpliss.Items);
                                    }
                                }
                                catch (Exception erro)
                                {
                                    // Any failure while building or sending this batch ends up as
                                    // its message in XMLRetorno, not in ErroRetorno.
                                    XMLRetorno = erro.Message; ;
                                }
                                break;
                            // Sends the form's nota data to GerarNfse. This branch does not write
                            // XMLRetorno, and exceptions end in the empty catch, so ErroRetorno
                            // stays null on failure.
                            case "GERAR_NFSE":
                                try
                                {
                                    Ns_04_00.ns_04_00.PrevalidacaoRPS();
                                    Ns_04_00.ns_04_00.GeraValidaXML();

                                    tcInfNovaNfse informacao_nota = new tcInfNovaNfse();
                                    GerarNovaNfseEnvio envio_nfs = new GerarNovaNfseEnvio();
                                    informacao_nota = Ns_04_00.ns_04_00.dadosNFSimpliss.InformacaoNfse;

                                    envio_nfs.InformacaoNfse = informacao_nota;
                                    envio_nfs.Prestador = Ns_04_00.ns_04_00.dadosNFSimpliss.Prestador;

                                    GerarNovaNfseResposta teste = wsSimpliss.GerarNfse(envio_nfs, headerSimpliss);
                                }
                                catch (Exception ex)
                                {
                                }

                                break;
                            case "CONSULTA_LOTE":
                                // Runs only when vAmbiente is not 1; in production this operation
                                // calls nothing and XMLRetorno keeps its previous value. The
                                // protocol comes from Ns_04_20.ns_04_20.numero_recibo.
                                if (vAmbiente != 1)
                                {
                                    tcIdentificacaoPrestador identcpotp = new tcIdentificacaoPrestador();
                                    ConsultarLoteRpsEnvio consulta_envio = new ConsultarLoteRpsEnvio();
                                    ConsultarLoteRpsResposta consulta_retorno = new ConsultarLoteRpsResposta();

                                    identcpotp.Cnpj = Settings.Default.SettingCnpj;
                                    identcpotp.InscricaoMunicipal = Ns_04_00.ns_04_00.lblIEEmitente.Text;

                                    consulta_envio.Prestador = identcpotp;
                                    consulta_envio.Protocolo = Ns_04_20.ns_04_20.numero_recibo;

                                    consulta_retorno = wsSimpliss.ConsultarLoteRps(consulta_envio, headerSimpliss);
                                    // Same reply handling as the batch: an error list gives its
                                    // first message as 'code¢message¢correction', and any other
                                    // Item becomes its ToString text.
                                    try
                                    {
                                        //erro
                                        ConsultarLoteRpsRespostaListaMensagemRetorno retorno = (ConsultarLoteRpsRespostaListaMensagemRetorno)consulta_retorno.Item;
                                        XMLRetorno = retorno.MensagemRetorno[0].Codigo + "¢" + retorno.MensagemRetorno[0].Mensagem + "¢" + retorno.MensagemRetorno[0].Correcao;
                                    }
                                    catch
                                    {
                                        //recebe o protocolo
                                        XMLRetorno = string.Join("¢", consulta_retorno.Item);
                                    }
                                }
                                break;
                            case "CANCELAR":
                                // Runs only when vAmbiente is 1 and sends
                                // tcPedidoCancelamentoSimpliss, which monta_xml_cancelamento fills
                                // just before calling this method.
                                if (vAmbiente == 1)
                                {
                                    wsSimpliss.Url = ENDEREÇO_WS;

                                    nota.wsSimplissNFSe.CancelarNfseEnvio cancelamento = new nota.wsSimplissNFSe.CancelarNfseEnvio();
                                    cancelamento.Pedido = tcPedidoCancelamentoSimpliss;

                                    nota.wsSimplissNFSe.CancelarNfseResposta envio_nfs = wsSimpliss.CancelarNfse(cancelamento, headerSimpliss);

                                    // Only an error reply writes XMLRetorno. For any other reply
                                    // the cast throws into the empty catch and XMLRetorno keeps
                                    // its previous value.
                                    try
                                    {
                                        nota.wsSimplissNFSe.CancelarNfseResposta retorno = envio_nfs;
                                        nota.wsSimplissNFSe.CancelarNfseRespostaListaMensagemRetorno erro = (nota.wsSimplissNFSe.CancelarNfseRespostaListaMensagemRetorno)retorno.Item;
                                        nota.wsSimplissNFSe.tcMensagemRetorno lista_erro = erro.MensagemRetorno[0];

                                        XMLRetorno = lista_erro.Codigo + "¢" + lista_erro.Mensagem + "¢" + lista_erro.Correcao;
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                break;
                            case "CONSULTAR_RPS":
                                // Uses a second client with the same address but without the
                                // shared proxy. The protocol queried is
                                // Ns_04_20.ns_04_20.numero_recibo.
                                NfseService wsSimpliss1 = new NfseService();
                                wsSimpliss1.Url = ENDEREÇO_WS;

                                tcIdentificacaoPrestador identPrest = new tcIdentificacaoPrestador();
                                ConsultarSituacaoLoteRpsEnvio consulta_lote1 = new ConsultarSituacaoLoteRpsEnvio();
                                ConsultarSituacaoLoteRpsResposta consulta1 = new ConsultarSituacaoLoteRpsResposta();

                                identPrest.Cnpj = Settings.Default.SettingCnpj;
                                identPrest.InscricaoMunicipal = Ns_04_00.ns_04_00.lblIEEmitente.Text;

                                consulta_lote1.Prestador = identPrest;
                                consulta_lote1.Protocolo = Ns_04_20.ns_04_20.numero_recibo;

                                consulta1 = wsSimpliss1.ConsultarSituacaoLoteRps(consulta_lote1, headerSimpliss);

                                // The second item of the situation reply is compared with the text
                                // "4". On a match the lot is fetched, XMLRetorno becomes
                                // 'SIM¢number¢verification code' of its first nota, and the method
                                // returns at once. With fewer than two items this line throws to
                                // the outer handler.
                                if (consulta1.Items[1].ToString() == "4")
                                {
                                    try
                                    {
                                        ConsultarLoteRpsResposta consulta = new ConsultarLoteRpsResposta();
                                        ConsultarLoteRpsEnvio consulta_lote = new ConsultarLoteRpsEnvio();

                                        consulta_lote.Prestador = identPrest;
                                        consulta_lote.Protocolo = Ns_04_20.ns_04_20.numero_recibo;

                                        consulta = wsSimpliss1.ConsultarLoteRps(consulta_lote, headerSimpliss);

                                        ConsultarLoteRpsRespostaListaNfse listaNFse = (ConsultarLoteRpsRespostaListaNfse)consulta.Item;
                                        tcInfNfse notaGerada = listaNFse.CompNfse[0].Nfse.InfNfse;
                                        XMLRetorno = "SIM¢" + notaGerada.Numero + "¢" + notaGerada.CodigoVerificacao;
                                        return;
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }

                                try
                                {

                                    //erro

                                    ConsultarSituacaoLoteRpsRespostaListaMensagemRetorno processa = (ConsultarSituacaoLoteRpsRespostaListaMensagemRetorno)consulta1.Items[0];
                                    List<string> mensagens = new List<string>();
                                    for (int i = 0; i < processa.MensagemRetorno.Length; i++)
                                    {
                                        mensagens.Add(processa.MensagemRetorno[i].Codigo + "¢" + processa.MensagemRetorno[i].Mensagem + "¢" + processa.MensagemRetorno[i].Correcao);
                                    }
                                    XMLRetorno = string.Join(Environment.NewLine, mensagens);
                                }
                                catch 
                                {
                                    //processa
                                    XMLRetorno = string.Join("¢", consulta1.Items);
                                }
                                break;
                        }

                        break;
                    case 9:

                        // Generator 9 hands the form's WsNFSeItirapina value to PROCESSARPS
                        // whatever tipo_acesso is, and the reply is not stored in XMLRetorno.
                        wsnfeItirapina.PROCESSARPS(Ns_04_00.ns_04_00.WsNFSeItirapina);

                        break;
                }

            }
            catch (Exception erro)
            {
                // ErroRetorno receives the message before the box shows it; the box blocks until
                // the user closes it.
                ErroRetorno = erro.Message;
                MessageBox.Show("Erro ao tentar transmitir lote para prefeitura !!!" + "\n\n" + erro.Message, "Erro !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Entry point for sending a batch. It tests the form's GeradorXML, while acessa_prefeitura
        /// switches on this instance's field, so the two must hold the same value. For 8 and 9 it
        /// goes straight to acessa_prefeitura, which builds or hands off the request itself. For
        /// the others it builds and signs with gerar_lote, validates against the batch schema and
        /// sends only if both steps succeed; otherwise it shows msg_erro.
        /// </summary>
        public void enviar_lote(string string_xml, string DtInicial, string DtFinal, string Qtde_rps, double TotalDeducao, double Total, string numero_lote, string cnpj, string inscricao_municipal, object ClassesWebService)
        {
            if (Ns_04_00.ns_04_00.GeradorXML == 9)
            {
                acessa_prefeitura("ENVIO_LOTE");
            }
            else if (Ns_04_00.ns_04_00.GeradorXML == 8)
            {
                acessa_prefeitura("ENVIO_LOTE");
            }
            else
            {
                gerar_lote(string_xml, DtInicial, DtFinal, Qtde_rps, TotalDeducao, Total, numero_lote, cnpj, inscricao_municipal);
                // A validation failure shows its own message box or fills erros_validacao, and
                // nothing is sent.
                if (string.IsNullOrEmpty(msg_erro))
                {
                    if (validar("ENVIO_LOTE"))
                        acessa_prefeitura("ENVIO_LOTE");
                }
                else
                {
                    MessageBox.Show(msg_erro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Queries the processing result of a submitted lot by its protocol. Generators 1 and 5
        /// build the query and then go through Assinar and VerificaAssinaturaXml, which put the
        /// signed text in XmlNfeDadosMsg; generator 6 stores the unsigned query directly. A clear
        /// msg_erro then leads to validation with the CONSULTA_LOTE schema and, if that passes, to
        /// acessa_prefeitura. Generators 7 and 8 build nothing here.
        /// </summary>
        public void consulta_processamento_lote(string cnpj_, string inscricao_municipal_, string protocolo_)
        {
            string xmlGerado = null;
            switch (GeradorXML)
            {
                case 1: //gerador ginfhes
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<ns3:ConsultarLoteRpsEnvio  xmlns:ns3=\"http://www.ginfes.com.br/servico_consultar_lote_rps_envio_v03.xsd\" xmlns:ns4=\"http://www.ginfes.com.br/tipos_v03.xsd\">";
                    xmlGerado += "<ns3:Prestador>";
                    xmlGerado += "<ns4:Cnpj>" + cnpj_ + "</ns4:Cnpj>";
                    xmlGerado += "<ns4:InscricaoMunicipal>" + inscricao_municipal_ + "</ns4:InscricaoMunicipal>";
                    xmlGerado += "</ns3:Prestador>";
                    xmlGerado += "<ns3:Protocolo>" + protocolo_ + "</ns3:Protocolo>";
                    xmlGerado += "</ns3:ConsultarLoteRpsEnvio>";
                    break;



                case 5: //gerador - 4rsistemas
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<ConsultarLoteRpsEnvio xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\" xmlns:ts=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd\" xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_lote_rps_envio.xsd\">";
                    xmlGerado += "<Prestador>";
                    xmlGerado += "<tc:Cnpj>" + cnpj_ + "</tc:Cnpj>"; ;
                    xmlGerado += "<tc:InscricaoMunicipal>" + inscricao_municipal_ + "</tc:InscricaoMunicipal>";
                    xmlGerado += "</Prestador>";
                    xmlGerado += "<Protocolo>" + protocolo_ + "</Protocolo>";
                    xmlGerado += "</ConsultarLoteRpsEnvio>";
                    break;


                case 6: //gerador ISSNet - nota control
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                    xmlGerado += "<ConsultarLoteRpsEnvio xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_lote_rps_envio.xsd\" xmlns:ts=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd\" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\">";
                    xmlGerado += "<Prestador>";
                    xmlGerado += "<tc:CpfCnpj>";
                    if (cnpj_.Length == 14)
                        xmlGerado += "<tc:Cnpj>" + cnpj_ + "</tc:Cnpj>";
                    else
                        xmlGerado += "<tc:Cpf>" + cnpj_+ "</tc:Cpf>";
                    xmlGerado += "</tc:CpfCnpj>";
                    xmlGerado += "<tc:InscricaoMunicipal>" + inscricao_municipal_ + "</tc:InscricaoMunicipal>";
                    xmlGerado += "</Prestador>";
                    xmlGerado += "<Protocolo>" + protocolo_ + "</Protocolo>";
                    xmlGerado += "</ConsultarLoteRpsEnvio>";

                    // A copy of the query is written to
                    // nota_servico\envio\ConsultarLoteRpsEnvio.xml under the application folder.
                    // Any failure while writing is ignored, so the query still goes out.
                    try
                    { 
                        using (var novoarquivo = File.Create(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\" + "envio\\" + "ConsultarLoteRpsEnvio.xml"))
                        {
                            StreamWriter streamwriter = new StreamWriter(novoarquivo, Encoding.UTF8);
                            streamwriter.Write(xmlGerado);
                            streamwriter.Flush();
                            streamwriter.Close();
                            novoarquivo.Close();
                        }
                    }
                    catch
                    {
                    }                       

                    XmlNfeDadosMsg = xmlGerado;
                    break;
                case 7: //gerador thema
                    break;
                case 8: //gerador simpliss
                    break;
            }

            // Every generator except 6 is signed here with an empty reference URI, which signs the
            // whole document.
            if (GeradorXML != 6)
            {
                Assinar(xmlGerado, "", oCertificado);
                VerificaAssinaturaXml();
            }
            if (string.IsNullOrEmpty(msg_erro))
            {
                if (validar("CONSULTA_LOTE"))
                    acessa_prefeitura("CONSULTA_LOTE");
            }
        }

        /// <summary>
        /// Looks up the nota issued for an RPS number and series. The request is signed for
        /// generators 1, 2 and 4, signed through the 'nao' marker for 5 and sent unsigned for 6.
        /// Generator 8 builds no text, because its CONSULTAR_RPS branch in acessa_prefeitura
        /// creates its own request from the form. This operation sends without calling validar.
        /// </summary>
        public void consulta_nfe_porRPS(int rps, string cnpj_, string inscricao_municipal_, string serie)
        {
            string xmlGerado = null;
            switch (GeradorXML)
            {
                case 1: //gerador ginfhes
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<ns3:ConsultarNfseRpsEnvio  xmlns:ns3=\"http://www.ginfes.com.br/servico_consultar_nfse_rps_envio_v03.xsd\" xmlns:ns4=\"http://www.ginfes.com.br/tipos_v03.xsd\">";
                    xmlGerado += "<ns3:IdentificacaoRps>";
                    xmlGerado += "<ns4:Numero>" + rps.ToString() + "</ns4:Numero>";
                    xmlGerado += "<ns4:Serie>" + serie + "</ns4:Serie>";
                    // The RPS type is fixed at 1 in every layout of this method, and rps is
                    // written with int.ToString.
                    xmlGerado += "<ns4:Tipo>1</ns4:Tipo>";
                    xmlGerado += "</ns3:IdentificacaoRps>";
                    xmlGerado += "<ns3:Prestador>";
                    xmlGerado += "<ns4:Cnpj>" + cnpj_ + "</ns4:Cnpj>";
                    xmlGerado += "<ns4:InscricaoMunicipal>" + inscricao_municipal_ + "</ns4:InscricaoMunicipal>";
                    xmlGerado += "</ns3:Prestador>";
                    xmlGerado += "</ns3:ConsultarNfseRpsEnvio>";
                    break;
                case 2: //gerador prefeitura sampa
                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<p1:PedidoConsultaNFe xmlns:p1=\"http://www.prefeitura.sp.gov.br/nfe\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
                    xmlGerado += "<Cabecalho Versao=\"1\">";
                    xmlGerado += "<CPFCNPJRemetente>";
                    xmlGerado += "<CNPJ>" + cnpj_ + "</CNPJ>";
                    xmlGerado += "</CPFCNPJRemetente>";
                    xmlGerado += "</Cabecalho>";
                    xmlGerado += "<Detalhe>";
                    xmlGerado += "<ChaveRPS>";
                    xmlGerado += "<InscricaoPrestador>" + inscricao_municipal_ + "</InscricaoPrestador>";
                    xmlGerado += "<SerieRPS>" + serie + "</SerieRPS>";
                    xmlGerado += "<NumeroRPS>" + rps.ToString() + "</NumeroRPS>";
                    xmlGerado += "</ChaveRPS>";
                    xmlGerado += "</Detalhe>";
                    xmlGerado += "</p1:PedidoConsultaNFe>";
                    break;
                case 4: //gerador Rio de janeiro - carioca digital

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                    xmlGerado += "<IdentificacaoRps>";
                    xmlGerado += "<Numero>" + rps.ToString() + "</Numero>";
                    xmlGerado += "<Serie>" + serie + "</Serie>";
                    xmlGerado += "<Tipo>1</Tipo>";
                    xmlGerado += "</IdentificacaoRps>";
                    xmlGerado += "<Prestador>";
                    xmlGerado += "<CpfCnpj>";
                    if (cnpj_.Length == 14)
                        xmlGerado += "<Cnpj>" + cnpj_ + "</Cnpj>";
                    else
                        xmlGerado += "<Cpf>" + cnpj_ + "</Cpf>";
                    xmlGerado += "</CpfCnpj>";
                    xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal_ + "</InscricaoMunicipal>";
                    xmlGerado += "</Prestador>";
                    xmlGerado += "</ConsultarNfseRpsEnvio>";

                    break;

                case 5: //gerador - 4rsistemas

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                    xmlGerado += "<IdentificacaoRps>";
                    xmlGerado += "<Numero>" + rps.ToString() + "</Numero>";
                    xmlGerado += "<Serie>" + serie + "</Serie>";
                    xmlGerado += "<Tipo>1</Tipo>";
                    xmlGerado += "</IdentificacaoRps>";
                    xmlGerado += "<Prestador>";
                    xmlGerado += "<CpfCnpj>";
                    if (cnpj_.Length == 14)
                        xmlGerado += "<Cnpj>" + cnpj_ + "</Cnpj>";
                    else
                        xmlGerado += "<Cpf>" + cnpj_ + "</Cpf>";
                    xmlGerado += "</CpfCnpj>";
                    xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal_ + "</InscricaoMunicipal>";
                    xmlGerado += "</Prestador>";
                    xmlGerado += "</ConsultarNfseRpsEnvio>";

                    break;

                case 6: //gerador ISSNet - nota control

                    xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                    xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_nfse_rps_envio.xsd\" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\" xmlns:ts=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd\">";
                    xmlGerado += "<IdentificacaoRps>";
                    xmlGerado += "<tc:Numero>" + rps.ToString() + "</tc:Numero>";
                    xmlGerado += "<tc:Serie>" + serie + "</tc:Serie>";
                    xmlGerado += "<tc:Tipo>1</tc:Tipo>";
                    xmlGerado += "</IdentificacaoRps>";
                    xmlGerado += "<Prestador>";
                    xmlGerado += "<tc:CpfCnpj>";
                    if (cnpj_.Length == 14)
                        xmlGerado += "<tc:Cnpj>" + cnpj_ + "</tc:Cnpj>";
                    else
                        xmlGerado += "<tc:Cpf>" + cnpj_ + "</tc:Cpf>";
                    xmlGerado += "</tc:CpfCnpj>";
                    xmlGerado += "<tc:InscricaoMunicipal>" + inscricao_municipal_ + "</tc:InscricaoMunicipal>";
                    xmlGerado += "</Prestador>";
                    xmlGerado += "</ConsultarNfseRpsEnvio>";

                    XmlNfeDadosMsg = xmlGerado;
                    break;

                case 8: //gerador simpliss
                    xmlGerado = "";
                    break;
            }


            // msg_erro is reset before signing, so only this signature can block the call; for
            // generators 6 and 8 it is not reset here.
            if (GeradorXML != 6 && GeradorXML != 5 && GeradorXML != 8)
            {
                msg_erro = "";
                Assinar(xmlGerado, "", oCertificado);
                VerificaAssinaturaXml();
            }
            else if (GeradorXML == 5)
            {
                msg_erro = "";
                // For generator 5, 'nao' tells Assinar to skip the tag lookup and sign the whole
                // document with an empty reference URI.
                Assinar(xmlGerado, "nao", oCertificado);
                VerificaAssinaturaXml();
            }


            if (string.IsNullOrEmpty(msg_erro))
            {
                acessa_prefeitura("CONSULTAR_RPS");
            }
        }

        /// <summary>
        /// Cancels an issued nota. monta_xml_cancelamento builds the request, and for some
        /// generators also signs or sends it; its return value becomes XmlNfeDadosMsg. After that,
        /// generator 8 stops, generator 5 is validated and sent unsigned, generator 2 is validated
        /// and sent as returned, and the rest are signed here, validated with the CANCELAR schema
        /// and sent.
        /// </summary>
        public void cancelamento(string inscricao_municipal, string numero_nota, string cod_cidade, string motivo_cancelamento, string cnpj_)
        {


            // The builder may set msg_erro when assembly or signing fails, and that value is what
            // the following test reads.
            XmlNfeDadosMsg = monta_xml_cancelamento(inscricao_municipal, numero_nota, cod_cidade, motivo_cancelamento, cnpj_);

            if (string.IsNullOrEmpty(msg_erro))
            {
                if (GeradorXML == 8) // 8://gerador simpliss
                {
                    //utiliza mais abaixo , foi implementado por questão de performance
                }

                else if (GeradorXML != 5)
                {

                    if (GeradorXML != 2) // 2: request already signed in monta_xml_cancelamento
                    {
                        Assinar(XmlNfeDadosMsg, "", oCertificado);
                        VerificaAssinaturaXml();
                    }

                    if (string.IsNullOrEmpty(msg_erro))
                    {
                        if (validar("CANCELAR"))
                            acessa_prefeitura("CANCELAR");
                    }
                }
                else
                {
                    if (GeradorXML != 8) // 8://gerador simpliss
                    {
                        if (validar("CANCELAR"))
                            acessa_prefeitura("CANCELAR");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the cancellation request text for the current generator and returns it. The
        /// string starts with a UTF-8 declaration, which generator 6 replaces with an ISO-8859-1
        /// one. Generators 1, 2 and 6 also sign inside this method. Generator 8 builds no text: it
        /// fills tcPedidoCancelamentoSimpliss, calls acessa_prefeitura with CANCELAR directly and
        /// returns only the declaration.
        /// </summary>
        private string monta_xml_cancelamento(string inscricao_municipal, string numero_nota, string cod_cidade, string motivo_cancelamento, string cnpj_)
        {
            string xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            switch (GeradorXML)
            {
                case 1: //gerador ginfhes
                    try
                    {
                        xmlGerado += "<CancelarNfseEnvio xmlns=\"http://www.ginfes.com.br/servico_cancelar_nfse_envio\" xmlns:tipos=\"http://www.ginfes.com.br/tipos\">";
                        xmlGerado += "<Prestador>";
                        xmlGerado += "<tipos:Cnpj>" + cnpj_ + "</tipos:Cnpj>";
                        xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal + "</tipos:InscricaoMunicipal>";
                        xmlGerado += "</Prestador>";
                        xmlGerado += "<NumeroNfse>" + numero_nota + "</NumeroNfse>";
                        xmlGerado += "</CancelarNfseEnvio>";

                        // Generators 1 and 6 set XmlNfeDadosMsg here and sign it but return the
                        // unsigned xmlGerado, which cancelamento then signs again before sending.
                        XmlNfeDadosMsg = xmlGerado;
                        
                        Assinar(XmlNfeDadosMsg, "", oCertificado);
                        VerificaAssinaturaXml();
                        
                        if (string.IsNullOrEmpty(msg_erro))
                        {
                            if (validar("CONSULTAR_RPS"))
                                acessa_prefeitura("CONSULTAR_RPS");
                        }
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de cancelamento !!!";
                    }
                    break;

                case 2: //gerador prefeitura sampa
                    xmlGerado += "<PedidoCancelamentoNFe xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.prefeitura.sp.gov.br/nfe\">";
                    xmlGerado += "<Cabecalho Versao=\"1\" xmlns=\"\">";
                    xmlGerado += "<CPFCNPJRemetente>";
                    // The sender CNPJ comes from settings, not from cnpj_.
                    xmlGerado += "<CNPJ>" + Settings.Default.SettingCnpj + "</CNPJ>";
                    xmlGerado += "</CPFCNPJRemetente>";
                    xmlGerado += "<transacao>true</transacao>";
                    xmlGerado += "</Cabecalho>";
                    xmlGerado += "<Detalhe xmlns=\"\">";
                    xmlGerado += "<ChaveNFe>";
                    xmlGerado += "<InscricaoPrestador>" + inscricao_municipal + "</InscricaoPrestador>";
                    xmlGerado += "<NumeroNFe>" + numero_nota + "</NumeroNFe>";
                    xmlGerado += "</ChaveNFe>";

                    //Assinatura
                    var numeroRPSAssinatura = inscricao_municipal.PadLeft(8, '0') + numero_nota.PadLeft(12, '0');
                    var sAssinatura = AssinaRPS(oCertificado, numeroRPSAssinatura);
                    xmlGerado += "<AssinaturaCancelamento>" + sAssinatura + "</AssinaturaCancelamento>";

                    xmlGerado += "</Detalhe>";
                    xmlGerado += "</PedidoCancelamentoNFe>";

                    // If AssinaRPS failed it has already set msg_erro, and the document is not
                    // signed. Otherwise the whole request, including the inner cancellation
                    // signature, is signed.
                    if (string.IsNullOrEmpty(msg_erro))
                    {
                        Assinar(xmlGerado, "", oCertificado);
                        // The result is checked inline instead of through VerificaAssinaturaXml,
                        // so the signed text goes into the returned string rather than into
                        // XmlNfeDadosMsg.
                        if (vResultado > 0)
                            msg_erro = "Problemas ao assinar XML !!!\n\n[Erro]\n" + vResultadoString;
                        else
                            xmlGerado = vXMLStringAssinado;
                    }
                    break;

                case 4: //gerador Rio de janeiro - carioca digital
                    try
                    {
                        xmlGerado += "<CancelarNfseEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                        xmlGerado += "<Pedido>";
                        xmlGerado += "<InfPedidoCancelamento Id=\"cancela_" + numero_nota + "\">";
                        xmlGerado += "<IdentificacaoNfse>";
                        xmlGerado += "<Numero>" + numero_nota + "</Numero>";
                        xmlGerado += "<CpfCnpj>";
                        // For a 14-character value the empty Cpf element comes first and Cnpj
                        // carries the value; otherwise Cpf carries it and Cnpj is empty. Both
                        // elements are written in either case.
                        if (cnpj_.Length == 14)
                        {
                            xmlGerado += "<Cpf/>";
                            xmlGerado += "<Cnpj>" + cnpj_ + "</Cnpj>";
                        }
                        else
                        {
                            xmlGerado += "<Cpf>" + cnpj_ + "</Cpf>";
                            xmlGerado += "<Cnpj/>";
                        }
                        xmlGerado += "</CpfCnpj>";
                        xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal + "</InscricaoMunicipal>";
                        xmlGerado += "<CodigoMunicipio>" + cod_cidade + "</CodigoMunicipio>";
                        xmlGerado += "</IdentificacaoNfse>";
                        xmlGerado += "<CodigoCancelamento>1</CodigoCancelamento>";
                        xmlGerado += "</InfPedidoCancelamento>";
                        xmlGerado += "</Pedido>";
                        xmlGerado += "</CancelarNfseEnvio>";

                        XmlNfeDadosMsg = xmlGerado;

                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de cancelamento !!!";
                    }
                    break;

                case 5: //gerador - 4rsistemas
                    try
                    {
                        xmlGerado += "<CancelarNfseEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                        xmlGerado += "<Pedido>";
                        xmlGerado += "<InfPedidoCancelamento Id=\"cancela_" + numero_nota + "\">";
                        xmlGerado += "<IdentificacaoNfse>";
                        xmlGerado += "<Numero>" + numero_nota + "</Numero>";
                        xmlGerado += "<CpfCnpj>";
                        if (cnpj_.Length == 14)
                        {
                            xmlGerado += "<Cpf/>";
                            xmlGerado += "<Cnpj>" + cnpj_ + "</Cnpj>";
                        }
                        else
                        {
                            xmlGerado += "<Cpf>" + cnpj_ + "</Cpf>";
                            xmlGerado += "<Cnpj/>";
                        }
                        xmlGerado += "</CpfCnpj>";
                        xmlGerado += "<InscricaoMunicipal>" + inscricao_municipal + "</InscricaoMunicipal>";
                        xmlGerado += "<CodigoMunicipio>" + cod_cidade + "</CodigoMunicipio>";
                        xmlGerado += "</IdentificacaoNfse>";
                        xmlGerado += "<CodigoCancelamento>1</CodigoCancelamento>";
                        xmlGerado += "</InfPedidoCancelamento>";
                        xmlGerado += "</Pedido>";
                        xmlGerado += "</CancelarNfseEnvio>";

                        XmlNfeDadosMsg = xmlGerado;

                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de cancelamento !!!";
                    }
                    break;
                case 6: //gerador ISSNet - nota control
                    try
                    {
                        // Generator 6 clears msg_erro and restarts xmlGerado with an ISO-8859-1
                        // declaration, dropping the UTF-8 one set at the start.
                        msg_erro = "";
                        xmlGerado = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                        xmlGerado += "<p1:CancelarNfseEnvio xmlns:ts=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd\" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\" xmlns:p1=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_cancelar_nfse_envio.xsd\">";
                        xmlGerado += "<Pedido>";
                        xmlGerado += "<tc:InfPedidoCancelamento>";
                        xmlGerado += "<tc:IdentificacaoNfse>";
                        xmlGerado += "<tc:Numero>" + numero_nota + "</tc:Numero>";
                        if (cnpj_.Length == 14)
                            xmlGerado += "<tc:Cnpj>" + cnpj_ + "</tc:Cnpj>";
                        else
                            xmlGerado += "<tc:Cpf>" + cnpj_ + "</tc:Cpf>";
                        xmlGerado += "<tc:InscricaoMunicipal>" + inscricao_municipal + "</tc:InscricaoMunicipal>";
                        xmlGerado += "<tc:CodigoMunicipio>" + cod_cidade + "</tc:CodigoMunicipio>";
                        xmlGerado += "</tc:IdentificacaoNfse>"; 
                        xmlGerado += "<tc:CodigoCancelamento>1</tc:CodigoCancelamento>";
                        xmlGerado += "</tc:InfPedidoCancelamento>";
                        xmlGerado += "</Pedido>";
                        xmlGerado += "</p1:CancelarNfseEnvio>";
                        XmlNfeDadosMsg = xmlGerado;

                        // For generator 6, Assinar places the signature inside the Pedido element
                        // when it exists, which it does in this request.
                        Assinar(XmlNfeDadosMsg, "", oCertificado);
                        VerificaAssinaturaXml();

                        if (string.IsNullOrEmpty(msg_erro))
                        {
                            if (validar("CONSULTAR_RPS"))
                                acessa_prefeitura("CONSULTAR_RPS");
                        }
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de cancelamento !!!";
                    }
                    break;

                case 8: //gerador simpliss
                    tcInfPedidoCancelamento InfPedidoCancelamento = new tcInfPedidoCancelamento();
                    tcIdentificacaoNfse IdentificacaoNfse = new tcIdentificacaoNfse();

                    IdentificacaoNfse.Cnpj = cnpj_;
                    // cod_cidade must be a whole number in Int32 range. Otherwise Convert.ToInt32
                    // throws outside any try, and the exception leaves cancelamento.
                    IdentificacaoNfse.CodigoMunicipio = Convert.ToInt32(cod_cidade);
                    IdentificacaoNfse.InscricaoMunicipal = inscricao_municipal;
                    IdentificacaoNfse.Numero = numero_nota;

                    InfPedidoCancelamento.IdentificacaoNfse = IdentificacaoNfse;

                    tcPedidoCancelamentoSimpliss.InfPedidoCancelamento = InfPedidoCancelamento;

                    // The request is sent from here. msg_erro is then cleared so cancelamento
                    // passes its check, where the generator 8 branch does nothing more. The reply
                    // is in XMLRetorno.
                    acessa_prefeitura("CANCELAR");

                    msg_erro = "";
                    break;
            }
            return xmlGerado;
        }

        /// <summary>
        /// Builds the request for the nota visualization link used by impressao_nfe. Only generator
        /// 6 has a layout; for the others only the XML declaration is returned. The provider is
        /// written as Cnpj from settings, and CodigoTributacaoMunicipio is the text of the form's
        /// cbAtividade combo, so that form must exist when this runs.
        /// </summary>
        private string monta_xml_visualizacao(string ie_prestador, int numero_rps)
        {
            string xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

            switch (GeradorXML)
            {
                case 6: //gerador nota control
                    xmlGerado += "<ConsultarUrlVisualizacaoNfseEnvio xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_url_visualizacao_nfse_envio.xsd\" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\">";
	                xmlGerado += "<Prestador>";
		            xmlGerado += "<tc:CpfCnpj>";
                    xmlGerado += "<tc:Cnpj>" + Settings.Default.SettingCnpj + "</tc:Cnpj>";
                    xmlGerado += "</tc:CpfCnpj>";
                    xmlGerado += "<tc:InscricaoMunicipal>" + ie_prestador + "</tc:InscricaoMunicipal>";
	                xmlGerado += "</Prestador>";
	                // numero_rps holds the nota number that impressao_nfe passes in.
	                xmlGerado += "<Numero>" + numero_rps.ToString() + "</Numero>";
                    xmlGerado += "<CodigoTributacaoMunicipio>" + Ns_04_00.ns_04_00.cbAtividade.Text + "</CodigoTributacaoMunicipio>";
                    xmlGerado += "</ConsultarUrlVisualizacaoNfseEnvio>";
                    break;     
            }
            
            return xmlGerado;
        }

        /// <summary>
        /// Assembles an RPS query text for generators 1, 4, 5 and 6 from the given number, series,
        /// registration and CNPJ, with the RPS type fixed at 0. An exception while assembling sets
        /// msg_erro.
        /// </summary>
        public void consultar_rps_pendente(string rps_, string serie_, string inscricao_municipal_, string cnpj_)
        {
            string xmlGerado = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            switch (GeradorXML)
            {
                case 1: //gerador ginfhes
                    try
                    {
                        xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.ginfes.com.br/servico_consultar_nfse_rps_envio\" xmlns:tipos=\"http://www.ginfes.com.br/tipos\">";
                        xmlGerado += "<IdentificacaoRps>";
                        xmlGerado += "<tipos:Numero>" + rps_ + "</tipos:Numero>";
                        xmlGerado += "<tipos:Serie>" + serie_ + "</tipos:Serie>";
                        xmlGerado += "<tipos:Tipo>0</tipos:Tipo>";
                        xmlGerado += "</IdentificacaoRps>";
                        xmlGerado += "<Prestador>";
                        xmlGerado += "<tipos:Cnpj>" + cnpj_ + "</tipos:Cnpj>";
                        xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal_ + "</tipos:InscricaoMunicipal>";
                        xmlGerado += "</Prestador>";
                        xmlGerado += "</CancelarNfseEnvio>";
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de consulta!";
                    }
                    break;
                case 4: //gerador Rio de janeiro - carioca digital
                    try
                    {
                        xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                        xmlGerado += "<IdentificacaoRps>";
                        xmlGerado += "<tipos:Numero>" + rps_ + "</tipos:Numero>";
                        xmlGerado += "<tipos:Serie>" + serie_ + "</tipos:Serie>";
                        xmlGerado += "<tipos:Tipo>0</tipos:Tipo>";
                        xmlGerado += "</IdentificacaoRps>";
                        xmlGerado += "<Prestador>";
                        xmlGerado += "<tipos:Cnpj>" + cnpj_ + "</tipos:Cnpj>";
                        xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal_ + "</tipos:InscricaoMunicipal>";
                        xmlGerado += "</Prestador>";
                        xmlGerado += "</CancelarNfseEnvio>";
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de consulta!";
                    }
                    break;

                case 5: //gerador - 4rsistemas
                    try
                    {
                        xmlGerado += "<ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">";
                        xmlGerado += "<IdentificacaoRps>";
                        xmlGerado += "<tipos:Numero>" + rps_ + "</tipos:Numero>";
                        xmlGerado += "<tipos:Serie>" + serie_ + "</tipos:Serie>";
                        xmlGerado += "<tipos:Tipo>0</tipos:Tipo>";
                        xmlGerado += "</IdentificacaoRps>";
                        xmlGerado += "<Prestador>";
                        xmlGerado += "<tipos:Cnpj>" + cnpj_ + "</tipos:Cnpj>";
                        xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal_ + "</tipos:InscricaoMunicipal>";
                        xmlGerado += "</Prestador>";
                        xmlGerado += "</CancelarNfseEnvio>";
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de consulta!";
                    }
                    break;

                case 6: //gerador ISSNet - nota control
                    try
                    {
                        xmlGerado += "<ConsultarNfseRpsEnvio xmlns:ts=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd\"xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\"xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_nfse_rps_envio.xsd\">";
                        xmlGerado += "<IdentificacaoRps>";
                        xmlGerado += "<tipos:Numero>" + rps_ + "</tipos:Numero>";
                        xmlGerado += "<tipos:Serie>" + serie_ + "</tipos:Serie>";
                        xmlGerado += "<tipos:Tipo>0</tipos:Tipo>";
                        xmlGerado += "</IdentificacaoRps>";
                        xmlGerado += "<Prestador>";
                        xmlGerado += "<tipos:Cnpj>" + cnpj_ + "</tipos:Cnpj>";
                        xmlGerado += "<tipos:InscricaoMunicipal>" + inscricao_municipal_ + "</tipos:InscricaoMunicipal>";
                        xmlGerado += "</Prestador>";
                        xmlGerado += "</CancelarNfseEnvio>";
                    }
                    catch
                    {
                        msg_erro = "Problemas ao montar xml de consulta!";
                    }
                    break;
            }

        }

        /// <summary>
        /// Requests the visualization link for a nota. It builds the unsigned request with
        /// monta_xml_visualizacao and sends it as IMPRIMIR, which only generator 6 handles. The
        /// reply lands in XMLRetorno and failures in ErroRetorno.
        /// </summary>
        public void impressao_nfe(string inscricao_municipal, int numero_nota)
        {
            XmlNfeDadosMsg = monta_xml_visualizacao(inscricao_municipal, numero_nota);
            acessa_prefeitura("IMPRIMIR");
        }


        /// <summary>
        /// Signs the XML text in pArqXMLAssinar with an enveloped XML-DSig signature and reports
        /// through vResultado and vResultadoString, plus vXMLStringAssinado and XMLDoc on success;
        /// every exception becomes a code. The key comes from the first certificate in the current
        /// user's personal store whose subject matches pCertificado. pUri names the element whose
        /// attribute becomes the reference; an empty pUri, or 'nao' for generator 5, signs the
        /// whole document.
        /// </summary>
        public void Assinar(string pArqXMLAssinar, string pUri, X509Certificate2 pCertificado)
        {
            string _NameFileXMLAssinar = pArqXMLAssinar;

            vResultado = 0; //0-Sucesso //1-Problemas ao acessar o certificado digital //2-Problemas no certificado digital //3-XML mal formado //4-Uri não encontrada //5-Uri em duplicidade //6-Erro ao assinar o documento
            vResultadoString = "Assinatura realizada com sucesso";
            try
            {
                //***********************************************
                //objeto que armazenará o certificado digital
                //***********************************************
                string _SubjectDistinguishedName = "";
                // With a null certificate the search below runs with an empty subject.
                if (pCertificado != null)
                {
                    _SubjectDistinguishedName = pCertificado.Subject.ToString();
                }

                X509Certificate2 _X509Cert2 = new X509Certificate2();
                // OpenExistingOnly makes Open throw if the store does not exist, and the outer
                // catch reports that as code 1.
                X509Store _X509Store = new X509Store("MY", StoreLocation.CurrentUser);
                _X509Store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection _X509Cert2Coll = _X509Store.Certificates;
                // validOnly is false, so expired or untrusted certificates still match; if several
                // match, the first one is used.
                X509Certificate2Collection _X509Cert2Find = _X509Cert2Coll.Find(X509FindType.FindBySubjectDistinguishedName, _SubjectDistinguishedName, false);
                if (_X509Cert2Find.Count == 0)
                {
                    vResultado = 2;
                    vResultadoString = "Problemas no certificado digital";
                }
                else
                {
                    _X509Cert2 = _X509Cert2Find[0];
                    var keyAlgori = _X509Cert2.GetKeyAlgorithm().ToString();

                    //carrega o xml
                    XmlDocument _XmlAssinado = new XmlDocument();
                    // With PreserveWhitespace false, whitespace-only text between elements is
                    // dropped on load, so the signed output differs from the input in layout.
                    _XmlAssinado.PreserveWhitespace = false;
                    try
                    {
                        // _NameFileXMLAssinar holds the XML text itself, not a path. LoadXml
                        // parses it, and malformed text lands in the catch below as code 3.
                        _XmlAssinado.LoadXml(_NameFileXMLAssinar);

                        //Verifica XML
                        if (GeradorXML == 5)
                        {

                            // The tag named by pUri must occur exactly once: no match gives code 4
                            // and more than one gives code 5. Generator 5 treats 'nao' like an
                            // empty pUri and skips this check.
                            if (!string.IsNullOrEmpty(pUri) && pUri != "nao")
                            {
                                int _XmlIDCount = _XmlAssinado.GetElementsByTagName(pUri).Count;
                                if (_XmlIDCount == 0)
                                {
                                    vResultado = 4;
                                    vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                                }
                                else if (_XmlIDCount > 1)
                                {
                                    vResultado = 5;
                                    vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(pUri))
                            {
                                int _XmlIDCount = _XmlAssinado.GetElementsByTagName(pUri).Count;
                                if (_XmlIDCount == 0)
                                {
                                    vResultado = 4;
                                    vResultadoString = "A tag de assinatura " + pUri.Trim() + " não existe";
                                }
                                else if (_XmlIDCount > 1)
                                {
                                    vResultado = 5;
                                    vResultadoString = "A tag de assinatura " + pUri.Trim() + " não é unica";
                                }
                            }
                        }

                        // Signing runs only if the tag checks left vResultado at 0.
                        if (vResultado == 0)
                        {

                            //**********************************
                            //Assinando o XML
                            //**********************************
                            try
                            {
                                //cria o objeto para assinatura
                                SignedXml _SignedXml = new SignedXml(_XmlAssinado);
                                //adiciona a chave privada no objeto de assinatura digital
                                _SignedXml.SigningKey = _X509Cert2.PrivateKey;

                                //Citando a referencia da URI a ser assinada
                                Reference _Reference = new Reference();
                                // For generator 5, only an attribute named Id is used, giving '#'
                                // plus its value. For the others each attribute of the element
                                // overwrites the URI in turn, so the last one wins. Example:
                                // <tipos:InfRps Id="rps1"> gives '#rps1'. An empty URI references
                                // the whole document.
                                if (GeradorXML == 5)
                                {

                                    if (!string.IsNullOrEmpty(pUri) && pUri != "nao")
                                    {
                                        XmlAttributeCollection _Uri = _XmlAssinado.GetElementsByTagName(pUri).Item(0).Attributes;
                                        foreach (XmlAttribute _Atributo in _Uri)
                                        {
                                            if (GeradorXML == 5)
                                            {
                                                if (_Atributo.Name == "Id")
                                                    _Reference.Uri = "#" + _Atributo.InnerText;
                                            }
                                            else
                                            {
                                                _Reference.Uri = "#" + _Atributo.InnerText;
                                            }
                                        }
                                    }
                                    else
                                        _Reference.Uri = "";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(pUri))
                                    {
                                        XmlAttributeCollection _Uri = _XmlAssinado.GetElementsByTagName(pUri).Item(0).Attributes;
                                        foreach (XmlAttribute _Atributo in _Uri)
                                        {
                                            _Reference.Uri = "#" + _Atributo.InnerText;
                                        }
                                    }
                                    else
                                        _Reference.Uri = "";
                                }

                                //Adicionando o tipo de transformação
                                XmlDsigEnvelopedSignatureTransform _EnvelopedSignature = new XmlDsigEnvelopedSignatureTransform();
                                // The enveloped transform keeps the signature out of its own
                                // digest, and C14N then canonicalizes the referenced content; the
                                // transforms run in the order they are added.
                                _Reference.AddTransform(_EnvelopedSignature);
                                XmlDsigC14NTransform _XmlDsigC14NTransform = new XmlDsigC14NTransform();
                                _Reference.AddTransform(_XmlDsigC14NTransform);

                                _SignedXml.AddReference(_Reference);

                                //Informando o certificado para a assinatura digital
                                KeyInfo _KeyInfo = new KeyInfo();
                                // Embeds the certificate in KeyInfo so the receiver can check the
                                // signature against it.
                                _KeyInfo.AddClause(new KeyInfoX509Data(_X509Cert2));
                                _SignedXml.KeyInfo = _KeyInfo;

                                //Calculando a assinatura
                                _SignedXml.ComputeSignature();

                                //Captura a tag de assinatura
                                XmlElement _XmlDigitalSignature = _SignedXml.GetXml();

                                //Modificações para anexar a assinatura digital no arquivo XML
                                if (GeradorXML == 6)
                                {
                                    // For generator 6 the signature goes inside the Pedido child
                                    // when it exists. If it does not, the indexer returns null,
                                    // AppendChild throws and the catch appends to the root
                                    // instead.
                                    try
                                    {
                                        _XmlAssinado.DocumentElement["Pedido"].AppendChild(_XmlAssinado.ImportNode(_XmlDigitalSignature, true));
                                    }
                                    catch
                                    {
                                        _XmlAssinado.DocumentElement.AppendChild(_XmlAssinado.ImportNode(_XmlDigitalSignature, true));
                                    }
                                }
                                else if (GeradorXML == 5)
                                {
                                    if (!string.IsNullOrEmpty(pUri) && pUri != "nao")
                                    {
                                        // If LoteRps lacks a fifth child that has a child node,
                                        // this line throws and the call ends with code 6.
                                        string testeStringXml = _XmlAssinado.DocumentElement["LoteRps"].ChildNodes[4].ChildNodes[0].OuterXml;
                                        _XmlAssinado.DocumentElement.AppendChild(_XmlAssinado.ImportNode(_XmlDigitalSignature, true));
                                    }
                                    else
                                    {
                                        _XmlAssinado.DocumentElement.AppendChild(_XmlAssinado.ImportNode(_XmlDigitalSignature, true));
                                    }
                                }
                                else
                                    _XmlAssinado.DocumentElement.AppendChild(_XmlAssinado.ImportNode(_XmlDigitalSignature, true));

                                //recupera o XmlDocument
                                XMLDoc = new XmlDocument();
                                XMLDoc.PreserveWhitespace = false;
                                XMLDoc = _XmlAssinado;
                                vXMLStringAssinado = XMLDoc.OuterXml;
                            }
                            catch (Exception ex)
                            {
                                vResultado = 6;
                                vResultadoString = "Erro ao assinar o documento - " + ex.Message;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        vResultado = 3;
                        vResultadoString = "XML mal formado - " + ex.Message;
                    }

                }
            }
            catch (Exception ex)
            {
                vResultado = 1;
                vResultadoString = "Problema ao acessar o certificado digital" + ex.Message;
            }
        } // fim do Assinatura Digital do XML

        /// <summary>
        /// Returns the Base64 RSA signature of a text. The text becomes ASCII bytes (non-ASCII
        /// characters become '?'), is hashed with SHA-1 and signed with PKCS#1 v1.5 using the
        /// certificate's private key. The generator 2 cancellation uses it. On any exception it
        /// writes the reason to msg_erro and returns null, so callers check msg_erro.
        /// </summary>
        public string AssinaRPS(X509Certificate2 cert, string sAssinatura)
        {
            string strBase64 = null;

            try
            {
                ASCIIEncoding textConverter = new ASCIIEncoding();

                // Obtém a chave privada do certificado digital.
                System.Security.Cryptography.RSACryptoServiceProvider key = new System.Security.Cryptography.RSACryptoServiceProvider();
                // The private key must be an RSACryptoServiceProvider. For other key types the
                // cast yields null and the formatter below fails into the catch.
                key = cert.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider;

                // Converte a mensagem (para isto usamos a classe ASCIIEncoding.
                byte[] buffer = textConverter.GetBytes(sAssinatura);

                // Assina o texto com a chave privada.
                System.Security.Cryptography.RSAPKCS1SignatureFormatter formatter = new System.Security.Cryptography.RSAPKCS1SignatureFormatter(key);

                System.Security.Cryptography.SHA1CryptoServiceProvider sha = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                byte[] hash = sha.ComputeHash(buffer);

                formatter.SetHashAlgorithm("SHA1");
                buffer = formatter.CreateSignature(hash);

                // Retorna a assinatura em formato Base64.
                strBase64 = Convert.ToBase64String(buffer);
            }

            catch (Exception erro)
            {
                msg_erro = "Problemas na assinarura !!!" + "\n\n" + "[Erro]" + "\n" + erro.Message;
            }
            // Retorna o string contendo a assinatura.
            return strBase64;
        }


        /// <summary>
        /// Checks XmlNfeDadosMsg against the XSD for the current generator and request kind
        /// (ENVIO_LOTE, CONSULTA_LOTE, CANCELAR or VALIDANDO). It returns true only when a full
        /// schema-validating read ends without an exception. Schema files are loaded from
        /// nota_servico under the application folder on every call. A kind or generator without a
        /// branch returns false, which stops the send in the callers.
        /// </summary>
        public bool validar(string tipo_)
        {
            bool arquivo_valido = false;

            XmlReaderSettings configuracao_validacao = new XmlReaderSettings();
            configuracao_validacao.ValidationType = ValidationType.Schema;

            XmlDocument xml_validar = new XmlDocument();
            // Parsing happens outside any try, so a malformed XmlNfeDadosMsg makes validar throw
            // to its caller instead of returning false.
            xml_validar.LoadXml(XmlNfeDadosMsg);

            // Cleared on every call, so erros_validacao holds only the errors of the latest
            // validation.
            erros_validacao.Clear();
            switch (GeradorXML)
            {

                case 1: //gerador ginfhes
                    switch (tipo_)
                    {
                        case "ENVIO_LOTE":
                            try
                            {
                                // A null namespace takes the target namespace from the schema
                                // file. A missing or broken schema file throws here and is
                                // reported like a validation error.
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\ginfes\\servico_enviar_lote_rps_envio_v03.xsd");

                                // The document is serialized again through InnerXml and read to
                                // the end. With no ValidationEventHandler set, the first schema
                                // error is raised as an exception and ends the read.
                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                // Only the ENVIO_LOTE branches honour mostrar_msgbox; the query
                                // and cancellation branches always show a box.
                                if (mostrar_msgbox)
                                    MessageBox.Show("Erro ao validar arquivo de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    erros_validacao.Add(ex.Message);

                                arquivo_valido = false;
                            }
                            break;
                        case "CONSULTA_LOTE":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\ginfes\\servico_consultar_lote_rps_envio_v03.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de consulta de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "CANCELAR":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\ginfes\\servico_cancelar_nfse_envio_v03.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de cancelamento !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "VALIDANDO":
                            try
                            {
                                // VALIDANDO never shows a box: it validates against the types
                                // schema and adds the error to erros_validacao.
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\ginfes\\tipos_v03.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                erros_validacao.Add(ex.Message);
                                arquivo_valido = false;
                            }
                            break;
                    }
                    break;
                case 2: //gerador prefeitura sampa
                    switch (tipo_)
                    {
                        case "ENVIO_LOTE":
                            try
                            {
                                // Generator 2 schemas come from a separate schemasSP_nfse folder.
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemasSP_nfse\\PedidoEnvioRPS_v01.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                if (mostrar_msgbox)
                                    MessageBox.Show("Erro ao validar arquivo de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    erros_validacao.Add(ex.Message);
                                arquivo_valido = false;
                            }
                            break;
                        case "CONSULTA_LOTE":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemasSP_nfse\\PedidoConsultaLote_v01.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de consulta de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "CANCELAR":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemasSP_nfse\\PedidoCancelamentoNFe_v01.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de cancelamento !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "VALIDANDO":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemasSP_nfse\\TiposNFe_v01.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                erros_validacao.Add(ex.Message);
                                arquivo_valido = false;
                            }
                            break;
                    }
                    break;
                case 4: //gerador Rio de janeiro - carioca digital: the same ABRASF 2 batch and cancellation as 4R, checked with its schemas
                case 5: //gerador - 4rsistemas
                    switch (tipo_)
                    {
                        case "ENVIO_LOTE":
                            try
                            {
                                // The batch and cancellation schemas for generators 4 and 5 come
                                // from the schemas_4rsistemas folder.
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\schemas_4rsistemas\\servico_enviar_lote_rps_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                if (mostrar_msgbox)
                                    MessageBox.Show("Erro ao validar arquivo de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    erros_validacao.Add(ex.Message);

                                arquivo_valido = false;
                            }
                            break;
                        case "CONSULTA_LOTE":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\nota_control\\servico_consultar_lote_rps_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de consulta de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "CANCELAR":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\schemas_4rsistemas\\servico_cancelar_nfse_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de cancelamento !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "VALIDANDO":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\schemas_4rsistemas\\tipos_complexos.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                erros_validacao.Add(ex.Message);
                                arquivo_valido = false;
                            }
                            break;
                    }
                    break;
                // Generator 6 handles the same four kinds with schemas from the nota_control
                // folder.
                case 6: //gerador ISSNet - nota control
                    switch (tipo_)
                    {
                        case "ENVIO_LOTE":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\nota_control\\servico_enviar_lote_rps_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                if (mostrar_msgbox)
                                    MessageBox.Show("Erro ao validar arquivo de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    erros_validacao.Add(ex.Message);

                                arquivo_valido = false;
                            }
                            break;
                        case "CONSULTA_LOTE":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\nota_control\\servico_consultar_lote_rps_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de consulta de lote !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "CANCELAR":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\nota_control\\servico_cancelar_nfse_envio.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao validar arquivo de cancelamento !!!" + "\n\n" + ex.Message, "ERRO NA VALIDAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                arquivo_valido = false;
                            }
                            break;
                        case "VALIDANDO":
                            try
                            {
                                configuracao_validacao.Schemas.Add(null, AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_servico\\schemas\\nota_control\\tipos_complexos.xsd");

                                XmlReader leitor_xml_validar = XmlReader.Create(new StringReader(xml_validar.InnerXml), configuracao_validacao);

                                while (leitor_xml_validar.Read()) ;

                                arquivo_valido = true;
                            }
                            catch (Exception ex)
                            {
                                erros_validacao.Add(ex.Message);
                                arquivo_valido = false;
                            }
                            break;
                    }
                    break;
            }

            return arquivo_valido;
        }

        /// <summary>
        /// Maps a municipality code to its generator 6 production endpoint. Two codes are known;
        /// any other code, including null, returns an empty string, which acessa_prefeitura assigns
        /// as the URL unchanged.
        /// </summary>
        public string EnderecoNotaControl(string codigo_municipio)
        {
            switch (codigo_municipio)
            {
                case "3551009"://"São Vicente"
                    return "http://www.issnetonline.com.br/webserviceabrasf/saovicente/servicos.asmx";

                case "3543402"://"Ribeirão Preto"
                    return "https://www.issnetonline.com.br/webserviceabrasf/ribeiraopreto/servicos.asmx";

                default:
                    return "";
            }
        }
    }
}
