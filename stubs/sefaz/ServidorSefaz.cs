// Stand-in for the tax authorities' web services (SEFAZ NF-e/NFC-e 4.00, CT-e, MDF-e, the NF-e distribution of the
// Ambiente Nacional, the NFS-e of the Prefeitura de São Paulo and of GINFES) and for the server the program downloads its files from.
// A small local SOAP server (HttpListener) at the address of the setting SettingUrlSefaz (http://localhost:8089/sefaz/):
// it reads the document each call sends (inside the SOAP 1.1/1.2 body), checks its XML signature with the certificate it
// carries, and answers from it and from what it has kept: lots, receipts and protocols for the notes it authorized,
// their events (cancel, correction letter, closing, manifest), the numbers it voided. It refuses an unsigned or badly
// signed document, a key it never received and a number already used. The answer's element names and namespaces are
// those of the SOAP clients in stubs/webservices (read from their attributes). Started by stubs/sefaz/Servidor (README)
// or, inside a test run, by ServidorSefaz.Inicia.
namespace Stubs.Sefaz
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography.Xml;
    using System.Text;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    public class ServidorSefaz
    {
        public const string EnderecoPadrao = "http://localhost:8089/sefaz/";
        const string NS_NFE = "http://www.portalfiscal.inf.br/nfe";
        const string NS_CTE = "http://www.portalfiscal.inf.br/cte";
        const string NS_MDFE = "http://www.portalfiscal.inf.br/mdfe";
        const string NS_SP = "http://www.prefeitura.sp.gov.br/nfe";
        const string NS_GINFES = "http://www.ginfes.com.br/tipos_v03.xsd";

        /// <summary>Um documento autorizado: chave, modelo, número (CNPJ+modelo+série+número), XML e protocolo, situação e eventos.</summary>
        public class Documento
        {
            public string Chave, Modelo, Numero, Xml, Protocolo, Situacao = "autorizado", DestCnpj;
            public DateTime Recebido;
            public List<string> Eventos = new List<string>();
        }

        static ServidorSefaz atual;
        static readonly object trava = new object();
        readonly HttpListener ouvinte = new HttpListener();
        readonly Dictionary<string, Documento> documentos = new Dictionary<string, Documento>();
        readonly Dictionary<string, List<string>> lotes = new Dictionary<string, List<string>>();   // recibo -> protocolos (XML)
        readonly Dictionary<string, string> lotesModelo = new Dictionary<string, string>();
        readonly HashSet<string> inutilizados = new HashSet<string>();
        readonly Dictionary<string, string> acoes = new Dictionary<string, string>();              // SOAPAction -> "estilo|elemento|ns|retorno|nsRetorno|tipo|xmlns do retorno não qualificado"
        long sequencia = DateTime.Now.Ticks % 100000000;

        public string Endereco { get; private set; }

        /// <summary>Os documentos que o serviço autorizou, por chave.</summary>
        public IDictionary<string, Documento> Documentos { get { lock (trava) return new Dictionary<string, Documento>(documentos); } }

        /// <summary>
        /// Inicia o serviço no endereço (o da configuração SettingUrlSefaz) e devolve-o; um segundo pedido devolve o que
        /// já roda. Se outro processo já atende nesse endereço, devolve null e as chamadas vão a ele.
        /// </summary>
        public static ServidorSefaz Inicia(string endereco)
        {
            lock (trava)
            {
                if (atual != null)
                    return atual;
                ServidorSefaz s = new ServidorSefaz();
                s.Endereco = endereco.EndsWith("/") ? endereco : endereco + "/";
                s.ouvinte.Prefixes.Add(s.Endereco);
                try
                {
                    s.ouvinte.Start();
                }
                catch (HttpListenerException)
                {
                    return null;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    return null;
                }
                s.LeClientes();
                atual = s;
                new System.Threading.Thread(s.Atende) { IsBackground = true, Name = "ServidorSefaz" }.Start();
                return s;
            }
        }

        public static ServidorSefaz Atual { get { return atual; } }

        public void Para()
        {
            lock (trava)
            {
                ouvinte.Close();
                if (atual == this)
                    atual = null;
            }
        }

        /// <summary>Lê dos clientes SOAP de stubs/webservices a ação de cada operação e o elemento da sua resposta.</summary>
        void LeClientes()
        {
            foreach (Type t in typeof(ServidorSefaz).Assembly.GetTypes())
            {
                if (!typeof(SoapHttpClientProtocol).IsAssignableFrom(t))
                    continue;
                WebServiceBindingAttribute b = (WebServiceBindingAttribute)Attribute.GetCustomAttribute(t, typeof(WebServiceBindingAttribute));
                string nsBinding = b != null ? b.Namespace : "http://tempuri.org/";
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    SoapDocumentMethodAttribute d = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapDocumentMethodAttribute));
                    if (d == null)
                        continue;
                    XmlElementAttribute r = (XmlElementAttribute)m.ReturnParameter.GetCustomAttributes(typeof(XmlElementAttribute), false).FirstOrDefault();
                    string retorno = r != null && !string.IsNullOrEmpty(r.ElementName) ? r.ElementName : m.Name + "Result";
                    string nsRetorno = r != null && r.Namespace != null ? r.Namespace : "";
                    string chave = d.Action ?? "";
                    if (chave.Length == 0)
                        chave = "#" + (string.IsNullOrEmpty(d.RequestElementName) ? m.Name : d.RequestElementName);
                    if (acoes.ContainsKey(chave))
                        continue;
                    bool envolvido = d.ParameterStyle == SoapParameterStyle.Wrapped || d.ParameterStyle == SoapParameterStyle.Default;
                    acoes[chave] = (envolvido ? "W" : "B") + "|" + (string.IsNullOrEmpty(d.ResponseElementName) ? m.Name + "Response" : d.ResponseElementName) + "|" + (d.ResponseNamespace ?? nsBinding) + "|" +
                                   retorno + "|" + nsRetorno + "|" + (m.ReturnType == typeof(string) ? "s" : "x") +
                                   "|" + (r != null && r.Form == System.Xml.Schema.XmlSchemaForm.Unqualified ? " xmlns=\"\"" : "");
                }
            }
        }

        void Atende()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext c;
                try
                {
                    c = ouvinte.GetContext();
                }
                catch
                {
                    return;
                }
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Responde(c));
            }
        }

        void Responde(HttpListenerContext c)
        {
            try
            {
                if (c.Request.HttpMethod == "GET")
                {
                    Arquivo(c);
                    return;
                }
                string pedido;
                using (StreamReader r = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                    pedido = r.ReadToEnd();
                string resposta = Soap(pedido, c.Request.Headers["SOAPAction"], c.Request.ContentType ?? "");
                byte[] b = Encoding.UTF8.GetBytes(resposta);
                c.Response.ContentType = (pedido.Contains("http://www.w3.org/2003/05/soap-envelope") ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
                c.Response.ContentLength64 = b.Length;
                c.Response.OutputStream.Write(b, 0, b.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ServidorSefaz: " + ex);
                try
                {
                    byte[] b = Encoding.UTF8.GetBytes(ex.Message);
                    c.Response.StatusCode = 500;
                    c.Response.OutputStream.Write(b, 0, b.Length);
                }
                catch { }
            }
            finally
            {
                try { c.Response.Close(); } catch { }
            }
        }

        /// <summary>GET .../arquivos/nome.zip: um zip com o leia-me do pacote pedido (os esquemas do MDF-e que Md_01_00 baixa).</summary>
        void Arquivo(HttpListenerContext c)
        {
            string nome = Path.GetFileName(c.Request.Url.AbsolutePath);
            if (!nome.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                c.Response.StatusCode = 404;
                return;
            }
            using (MemoryStream m = new MemoryStream())
            {
                using (ZipArchive z = new ZipArchive(m, ZipArchiveMode.Create, true))
                using (StreamWriter w = new StreamWriter(z.CreateEntry(Path.GetFileNameWithoutExtension(nome) + "/leiame.txt").Open()))
                    w.Write("Pacote " + nome + " servido pelo substituto local da SEFAZ em " + DateTime.Now.ToString("s") + ".");
                byte[] b = m.ToArray();
                c.Response.ContentType = "application/zip";
                c.Response.ContentLength64 = b.Length;
                c.Response.OutputStream.Write(b, 0, b.Length);
            }
        }

        /// <summary>Responde a um envelope SOAP: acha o documento enviado, processa-o e devolve o envelope da resposta.</summary>
        public string Soap(string pedido, string acaoSoap11, string tipoConteudo)
        {
            XmlDocument env = new XmlDocument();
            env.PreserveWhitespace = true;
            env.LoadXml(pedido);
            string nsEnv = env.DocumentElement.NamespaceURI;
            XmlElement corpo = Filhos(env.DocumentElement).FirstOrDefault(e => e.LocalName == "Body");
            XmlElement b = corpo != null ? Filhos(corpo).FirstOrDefault() : null;
            if (b == null)
                throw new Exception("Envelope sem corpo");

            string acao = (acaoSoap11 ?? "").Trim('"');
            if (acao.Length == 0)
            {
                int i = tipoConteudo.IndexOf("action=", StringComparison.OrdinalIgnoreCase);
                if (i >= 0)
                    acao = tipoConteudo.Substring(i + 7).Split(';')[0].Trim().Trim('"');
            }

            // o documento: o texto XML de um parâmetro (MensagemXML...) ou o primeiro elemento abaixo dos elementos do wsdl
            XmlDocument dados = new XmlDocument();
            dados.PreserveWhitespace = true;
            // (o último: o GINFES manda antes o cabeçalho, em arg0)
            XmlElement texto = Filhos(b).LastOrDefault(e => !Filhos(e).Any() && e.InnerText.Trim().StartsWith("<"));
            if (texto != null)
                dados.LoadXml(texto.InnerText.Trim());
            else
            {
                XmlElement e = b;
                while ((e.NamespaceURI.Contains("/wsdl/") || e.LocalName.EndsWith("DadosMsg")) && Filhos(e).Any())
                    e = Filhos(e).First();
                dados.AppendChild(dados.ImportNode(e, true));
            }

            string resultado;
            lock (trava)
                resultado = Processa(dados.DocumentElement);

            string info;
            if (!acoes.TryGetValue(acao, out info))
                acoes.TryGetValue("#" + b.LocalName, out info);
            string conteudo;
            if (info != null)
            {
                string[] p = info.Split('|');
                string valor = p[5] == "s" ? System.Security.SecurityElement.Escape(resultado) : resultado;
                if (p[0] == "W")
                    conteudo = "<" + p[1] + " xmlns=\"" + (b.NamespaceURI.Length > 0 ? b.NamespaceURI : p[2]) + "\"><" + p[3] + p[6] + ">" + valor + "</" + p[3] + "></" + p[1] + ">";
                else
                    conteudo = "<" + p[3] + " xmlns=\"" + p[4] + "\">" + valor + "</" + p[3] + ">";
            }
            else
            {
                // chamadas montadas à mão (CT-e, MDF-e, distribuição): o resultado dentro de <Serviço>Result no namespace do wsdl
                string ns = b.NamespaceURI;
                string servico = ns.Contains("/") ? ns.Substring(ns.LastIndexOf('/') + 1) : "servico";
                conteudo = "<" + servico + "Result xmlns=\"" + ns + "\">" + resultado + "</" + servico + "Result>";
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + nsEnv + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                   "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + conteudo + "</soap:Body></soap:Envelope>";
        }

        static IEnumerable<XmlElement> Filhos(XmlNode n)
        {
            return n.ChildNodes.OfType<XmlElement>();
        }

        static string Valor(XmlNode n, string nome)
        {
            XmlElement e = n as XmlElement ?? (n as XmlDocument)?.DocumentElement;
            if (e == null)
                return "";
            XmlNodeList l = e.GetElementsByTagName(nome, "*");
            return l.Count > 0 ? l[0].InnerText.Trim() : "";
        }

        static string Esc(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        string NovoNumero(string prefixo)
        {
            sequencia++;
            string n = prefixo + DateTime.Now.ToString("yy") + sequencia.ToString().PadLeft(13 - prefixo.Length, '0');
            return n.Substring(n.Length - 15).Length == 15 ? prefixo + n.Substring(n.Length - 15 + prefixo.Length) : n;
        }

        /// <summary>
        /// Confere a assinatura XML do elemento (a que o acompanha, com o certificado que ela traz). "" quando confere,
        /// senão o motivo.
        /// </summary>
        public static string ConfereAssinatura(XmlElement elemento)
        {
            XmlDocument d = new XmlDocument();
            d.PreserveWhitespace = true;
            d.AppendChild(d.ImportNode(elemento, true));
            XmlNodeList ass = d.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (ass.Count == 0)
                return "Documento não assinado";
            try
            {
                SignedXml s = new SignedXml(d);
                s.LoadXml((XmlElement)ass[0]);
                X509Certificate2 cert = null;
                foreach (KeyInfoClause k in s.KeyInfo)
                    if (k is KeyInfoX509Data && ((KeyInfoX509Data)k).Certificates.Count > 0)
                        cert = (X509Certificate2)((KeyInfoX509Data)k).Certificates[0];
                if (cert == null)
                    return "Assinatura sem certificado";
                // With the second argument true, only the signature is checked, against the key of
                // the certificate it carries; that certificate's chain, validity and holder are
                // never examined. SEFAZ also rejects a certificate that is not a valid ICP-Brasil
                // one.
                return s.CheckSignature(cert, true) ? "" : "Assinatura difere do calculado";
            }
            catch (Exception ex)
            {
                return "Assinatura inválida: " + ex.Message;
            }
        }

        static string DigestValue(XmlElement e)
        {
            XmlNodeList l = e.GetElementsByTagName("DigestValue", SignedXml.XmlDsigNamespaceUrl);
            return l.Count > 0 ? l[0].InnerText : "";
        }

        string Processa(XmlElement d)
        {
            string ns = d.NamespaceURI;
            switch (d.LocalName)
            {
                // NF-e / NFC-e
                case "consStatServ": return Status("retConsStatServ", NS_NFE, d, "4.00");
                case "enviNFe": return LoteNFe(d);
                case "consReciNFe": return ReciboNFe(d);
                case "consSitNFe": return SituacaoNFe(d);
                case "envEvento": return EventosNFe(d);
                case "inutNFe": return Inutiliza(d, "retInutNFe", NS_NFE, "55", "nNFIni", "nNFFin");
                case "distDFeInt": return Distribuicao(d);
                // CT-e
                case "consStatServCte": return Status("retConsStatServCte", NS_CTE, d, d.GetAttribute("versao"));
                case "enviCTe": return LoteCTe(d);
                case "consReciCTe": return ReciboCTe(d);
                case "consSitCTe": return Situacao(d, "retConsSitCTe", NS_CTE, "chCTe", "protCTe");
                case "eventoCTe": return Evento(d, "retEventoCTe", NS_CTE, "chCTe");
                case "inutCTe": return Inutiliza(d, "retInutCTe", NS_CTE, "57", "nCTIni", "nCTFin");
                // MDF-e
                case "consStatServMDFe": return Status("retConsStatServMDFe", NS_MDFE, d, d.GetAttribute("versao"));
                case "MDFe": return RecepcaoMDFe(d);
                case "consSitMDFe": return Situacao(d, "retConsSitMDFe", NS_MDFE, "chMDFe", "protMDFe");
                case "eventoMDFe": return Evento(d, "retEventoMDFe", NS_MDFE, "chMDFe");
                // NFS-e da Prefeitura de São Paulo
                case "PedidoEnvioRPS":
                case "PedidoEnvioLoteRPS": return EnvioRPS(d);
                case "PedidoConsultaLote":
                case "PedidoConsultaNFe": return ConsultaNFSe(d);
                case "PedidoCancelamentoNFe": return CancelamentoNFSe(d);
                // NFS-e GINFES (versão 3)
                case "EnviarLoteRpsEnvio": return LoteGinfes(d);
                case "ConsultarNfseRpsEnvio": return ConsultaRpsGinfes(d);
            }
            return "<retorno xmlns=\"" + ns + "\"><cStat>999</cStat><xMotivo>Rejeicao: servico " + Esc(d.LocalName) + " nao atendido</xMotivo></retorno>";
        }

        string Status(string nome, string ns, XmlElement d, string versao)
        {
            // This stub always answers 107 (service in operation), whereas SEFAZ can answer 108 or
            // 109 when the service is stopped.
            return "<" + nome + " xmlns=\"" + ns + "\" versao=\"" + Esc(versao) + "\"><tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic>" +
                   "<cStat>107</cStat><xMotivo>Servico em Operacao</xMotivo><cUF>" + Esc(Valor(d, "cUF")) + "</cUF><dhRecbto>" + Agora() + "</dhRecbto><tMed>1</tMed></" + nome + ">";
        }

        /// <summary>Confere um documento (NFe, CTe, MDFe) e devolve o protocolo (infProt) com 100 ou a rejeição; guarda o autorizado.</summary>
        string Autoriza(XmlElement doc, string modelo, string ns, string elementoInf, string nomeProt, string nomeChave, string versao)
        {
            XmlElement inf = (XmlElement)doc.GetElementsByTagName(elementoInf, ns)[0];
            string chave = inf != null ? new string(inf.GetAttribute("Id").Where(char.IsDigit).ToArray()) : "";
            string numero = chave.Length == 44 ? chave.Substring(6, 14) + chave.Substring(20, 2) + chave.Substring(22, 3) + chave.Substring(25, 9) : "";
            string cStat = "100", xMotivo = "Autorizado o uso", nProt = "";
            string erro = ConfereAssinatura(doc);
            // Only the length is checked here, so any 44-digit Id passes. SEFAZ also recomputes
            // the key's modulo-11 check digit before answering 236, and rejects a document that
            // fails its XML schema with 225, which this stub never checks for a single document.
            if (chave.Length != 44)
            {
                cStat = "236"; xMotivo = "Rejeicao: Chave de Acesso com digito verificador invalido";
            }
            else if (erro.Length > 0)
            {
                cStat = "297"; xMotivo = "Rejeicao: " + erro;
            }
            else if (documentos.ContainsKey(chave))
            {
                cStat = "204"; xMotivo = "Rejeicao: Duplicidade de documento [nProt:" + documentos[chave].Protocolo + "]";
            }
            else if (documentos.Values.Any(x => x.Numero == numero) || inutilizados.Contains(numero))
            {
                cStat = "539"; xMotivo = "Rejeicao: Numero ja utilizado com diferenca na Chave de Acesso";
            }
            else
            {
                nProt = NovoNumero(modelo == "57" ? "3" : modelo == "58" ? "9" : "1");
                XmlElement dest = (XmlElement)doc.GetElementsByTagName("dest", ns)[0];
                documentos[chave] = new Documento
                {
                    Chave = chave, Modelo = modelo, Numero = numero, Xml = doc.OuterXml, Protocolo = nProt, Recebido = DateTime.Now,
                    DestCnpj = dest != null ? Valor(dest, "CNPJ") : ""
                };
            }
            string prot = "<" + nomeProt + " versao=\"" + Esc(versao) + "\"><infProt><tpAmb>" + Esc(Valor(doc, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic><" + nomeChave + ">" + chave +
                          "</" + nomeChave + "><dhRecbto>" + Agora() + "</dhRecbto>" + (nProt.Length > 0 ? "<nProt>" + nProt + "</nProt>" : "") +
                          "<digVal>" + DigestValue(doc) + "</digVal><cStat>" + cStat + "</cStat><xMotivo>" + Esc(xMotivo) + "</xMotivo></infProt></" + nomeProt + ">";
            if (nProt.Length > 0)
                documentos[chave].Eventos.Insert(0, prot);
            return prot;
        }

        string LoteNFe(XmlElement d)
        {
            List<string> prots = new List<string>();
            foreach (XmlElement nfe in d.GetElementsByTagName("NFe", NS_NFE).OfType<XmlElement>().ToList())
                prots.Add(Autoriza(nfe, Valor(nfe, "mod") == "65" ? "65" : "55", NS_NFE, "infNFe", "protNFe", "chNFe", "4.00"));
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic>";
            if (prots.Count == 0)
                return "<retEnviNFe xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + cab + "<cStat>225</cStat><xMotivo>Rejeicao: Falha no Schema XML do lote de NFe</xMotivo><dhRecbto>" + Agora() + "</dhRecbto></retEnviNFe>";
            if (Valor(d, "indSinc") == "1")
                return "<retEnviNFe xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + cab + "<cStat>104</cStat><xMotivo>Lote processado</xMotivo><cUF>" + Esc(Valor(d, "cUF")) +
                       "</cUF><dhRecbto>" + Agora() + "</dhRecbto>" + prots[0] + "</retEnviNFe>";
            string nRec = NovoNumero("35");
            lotes[nRec] = prots;
            lotesModelo[nRec] = "nfe";
            return "<retEnviNFe xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + cab + "<cStat>103</cStat><xMotivo>Lote recebido com sucesso</xMotivo><cUF>" +
                   Esc(Valor(d.GetElementsByTagName("ide", NS_NFE)[0] ?? d, "cUF")) + "</cUF><dhRecbto>" + Agora() + "</dhRecbto><infRec><nRec>" + nRec + "</nRec><tMed>1</tMed></infRec></retEnviNFe>";
        }

        string ReciboNFe(XmlElement d)
        {
            string nRec = Valor(d, "nRec");
            List<string> prots;
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic><nRec>" + Esc(nRec) + "</nRec>";
            // cUF is always 35 in these answers, whatever state the lot came from, while each
            // SEFAZ returns its own state code.
            if (!lotes.TryGetValue(nRec, out prots))
                return "<retConsReciNFe xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + cab + "<cStat>106</cStat><xMotivo>Lote nao localizado</xMotivo><cUF>35</cUF><dhRecbto>" + Agora() + "</dhRecbto></retConsReciNFe>";
            return "<retConsReciNFe xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + cab + "<cStat>104</cStat><xMotivo>Lote processado</xMotivo><cUF>35</cUF><dhRecbto>" + Agora() +
                   "</dhRecbto>" + string.Concat(prots) + "</retConsReciNFe>";
        }

        string SituacaoNFe(XmlElement d)
        {
            return Situacao(d, "retConsSitNFe", NS_NFE, "chNFe", "protNFe");
        }

        /// <summary>Consulta por chave: 100 (autorizado), 101 (cancelado), 132 (MDF-e encerrado) com o protocolo e os eventos; 217 se não a conhece.</summary>
        string Situacao(XmlElement d, string nome, string ns, string nomeChave, string nomeProt)
        {
            string chave = Valor(d, nomeChave);
            Documento doc;
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic>";
            if (!documentos.TryGetValue(chave, out doc))
                return "<" + nome + " xmlns=\"" + ns + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>217</cStat><xMotivo>Rejeicao: Documento nao consta na base de dados da SEFAZ</xMotivo><cUF>" +
                       (chave.Length >= 2 ? Esc(chave.Substring(0, 2)) : "") + "</cUF><dhRecbto>" + Agora() + "</dhRecbto><" + nomeChave + ">" + Esc(chave) + "</" + nomeChave + "></" + nome + ">";
            string cStat = doc.Situacao == "cancelado" ? "101" : doc.Situacao == "encerrado" ? "132" : "100";
            string xMotivo = doc.Situacao == "cancelado" ? "Cancelamento homologado" : doc.Situacao == "encerrado" ? "Encerramento homologado" : "Autorizado o uso";
            return "<" + nome + " xmlns=\"" + ns + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>" + cStat + "</cStat><xMotivo>" + xMotivo + "</xMotivo><cUF>" + chave.Substring(0, 2) +
                   "</cUF><dhRecbto>" + Agora() + "</dhRecbto><" + nomeChave + ">" + chave + "</" + nomeChave + ">" + string.Concat(doc.Eventos) + "</" + nome + ">";
        }

        /// <summary>Um evento (cancelamento, carta de correção, encerramento, manifestação): 135 registrado, ou a rejeição.</summary>
        string RegistraEvento(XmlElement evento, string ns, string nomeChave, string nomeRet, string versao)
        {
            XmlElement inf = (XmlElement)evento.GetElementsByTagName("infEvento", ns)[0];
            string chave = Valor(inf, nomeChave), tipo = Valor(inf, "tpEvento"), seq = Valor(inf, "nSeqEvento");
            string erro = ConfereAssinatura(evento);
            Documento doc;
            documentos.TryGetValue(chave, out doc);
            bool manifesto = tipo.StartsWith("2102");
            string cStat = "135", xMotivo = "Evento registrado e vinculado ao documento", nProt = "";
            if (erro.Length > 0) { cStat = "297"; xMotivo = "Rejeicao: " + erro; }
            else if (doc == null && !manifesto) { cStat = "217"; xMotivo = "Rejeicao: Documento nao consta na base de dados da SEFAZ"; }
            else if (doc != null && doc.Situacao == "cancelado") { cStat = tipo == "110111" ? "573" : "218"; xMotivo = tipo == "110111" ? "Rejeicao: Duplicidade de evento" : "Rejeicao: Documento ja esta cancelado"; }
            else if (doc != null && doc.Situacao == "encerrado" && (tipo == "110112" || tipo == "110111")) { cStat = "631"; xMotivo = "Rejeicao: Documento ja encerrado"; }
            else if (tipo == "110111" && Valor(inf, "nProt") != doc.Protocolo) { cStat = "222"; xMotivo = "Rejeicao: Protocolo de Autorizacao de Uso difere do cadastrado"; }
            else
            {
                nProt = NovoNumero("1");
                if (doc != null && tipo == "110111") doc.Situacao = "cancelado";
                if (doc != null && tipo == "110112") doc.Situacao = "encerrado";
            }
            string ret = "<" + nomeRet + " versao=\"" + Esc(versao) + "\"><infEvento><tpAmb>" + Esc(Valor(inf, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic><cOrgao>" + Esc(Valor(inf, "cOrgao")) +
                         "</cOrgao><cStat>" + cStat + "</cStat><xMotivo>" + Esc(xMotivo) + "</xMotivo><" + nomeChave + ">" + Esc(chave) + "</" + nomeChave + "><tpEvento>" + Esc(tipo) +
                         "</tpEvento><nSeqEvento>" + Esc(seq) + "</nSeqEvento><dhRegEvento>" + Agora() + "</dhRegEvento>" + (nProt.Length > 0 ? "<nProt>" + nProt + "</nProt>" : "") +
                         "</infEvento></" + nomeRet + ">";
            if (nProt.Length > 0 && doc != null)
                doc.Eventos.Add("<procEvento" + (ns == NS_NFE ? "NFe" : ns == NS_CTE ? "CTe" : "MDFe") + " versao=\"" + Esc(versao) + "\">" + evento.OuterXml.Replace(" xmlns=\"" + ns + "\"", "") + ret + "</procEvento" +
                                (ns == NS_NFE ? "NFe" : ns == NS_CTE ? "CTe" : "MDFe") + ">");
            return ret;
        }

        string EventosNFe(XmlElement d)
        {
            StringBuilder r = new StringBuilder();
            foreach (XmlElement ev in d.GetElementsByTagName("evento", NS_NFE).OfType<XmlElement>().ToList())
                r.Append(RegistraEvento(ev, NS_NFE, "chNFe", "retEvento", ev.GetAttribute("versao")));
            return "<retEnvEvento xmlns=\"" + NS_NFE + "\" versao=\"1.00\"><idLote>" + Esc(Valor(d, "idLote")) + "</idLote><tpAmb>" + Esc(Valor(d, "tpAmb")) +
                   "</tpAmb><verAplic>SUBST-LOCAL</verAplic><cOrgao>" + Esc(Valor(d, "cOrgao")) + "</cOrgao>" +
                   (r.Length > 0 ? "<cStat>128</cStat><xMotivo>Lote de Evento Processado</xMotivo>" : "<cStat>225</cStat><xMotivo>Rejeicao: Falha no Schema XML</xMotivo>") + r + "</retEnvEvento>";
        }

        string Evento(XmlElement d, string nome, string ns, string nomeChave)
        {
            string ret = RegistraEvento(d, ns, nomeChave, nome, d.GetAttribute("versao"));
            return ret.Replace("<" + nome + " ", "<" + nome + " xmlns=\"" + ns + "\" ");
        }

        /// <summary>Inutilização de uma faixa: 102 homologada; 241 se um número da faixa já foi usado, 256 se já inutilizado.</summary>
        string Inutiliza(XmlElement d, string nome, string ns, string modelo, string tagIni, string tagFin)
        {
            string cnpj = Valor(d, "CNPJ"), serie = Valor(d, "serie").PadLeft(3, '0');
            string mod = Valor(d, "mod").Length > 0 ? Valor(d, "mod") : modelo;
            long ini, fim;
            long.TryParse(Valor(d, tagIni), out ini);
            long.TryParse(Valor(d, tagFin), out fim);
            string erro = ConfereAssinatura(d);
            string cStat = "102", xMotivo = "Inutilizacao de numero homologado", nProt = "";
            List<string> numeros = new List<string>();
            for (long n = ini; n <= fim && n - ini < 100000; n++)
                numeros.Add(cnpj + mod + serie + n.ToString().PadLeft(9, '0'));
            if (erro.Length > 0) { cStat = "297"; xMotivo = "Rejeicao: " + erro; }
            else if (ini <= 0 || fim < ini) { cStat = "225"; xMotivo = "Rejeicao: Faixa de numeracao invalida"; }
            else if (numeros.Any(n => documentos.Values.Any(x => x.Numero == n))) { cStat = "241"; xMotivo = "Rejeicao: Um numero da faixa ja foi utilizado"; }
            else if (numeros.Any(inutilizados.Contains)) { cStat = "256"; xMotivo = "Rejeicao: Uma NF da faixa ja esta inutilizada na Base de dados da SEFAZ"; }
            else
            {
                nProt = NovoNumero("1");
                foreach (string n in numeros)
                    inutilizados.Add(n);
            }
            XmlElement inf = (XmlElement)d.GetElementsByTagName("infInut", ns)[0];
            return "<" + nome + " xmlns=\"" + ns + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\"><infInut" + (inf != null ? " Id=\"" + Esc(inf.GetAttribute("Id")) + "\"" : "") +
                   "><tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic><cStat>" + cStat + "</cStat><xMotivo>" + Esc(xMotivo) + "</xMotivo><cUF>" + Esc(Valor(d, "cUF")) +
                   "</cUF><ano>" + Esc(Valor(d, "ano")) + "</ano><CNPJ>" + Esc(cnpj) + "</CNPJ><mod>" + Esc(mod) + "</mod><serie>" + Esc(Valor(d, "serie")) + "</serie><" + tagIni + ">" + ini + "</" + tagIni +
                   "><" + tagFin + ">" + fim + "</" + tagFin + "><dhRecbto>" + Agora() + "</dhRecbto>" + (nProt.Length > 0 ? "<nProt>" + nProt + "</nProt>" : "") + "</infInut></" + nome + ">";
        }

        /// <summary>
        /// Distribuição de documentos (NFeDistribuicaoDFe): as NF-e autorizadas aqui cujo destinatário é o CNPJ que pede, depois
        /// do último NSU (ou a chave pedida), como resumo (resNFe) ou, manifestada, o nfeProc; 137 quando não há nenhuma.
        /// </summary>
        string Distribuicao(XmlElement d)
        {
            string cnpj = Valor(d, "CNPJ"), chave = Valor(d, "chNFe");
            long ult = 0;
            long.TryParse(Valor(d, "ultNSU").Length > 0 ? Valor(d, "ultNSU") : Valor(d, "NSU"), out ult);
            List<Documento> todos = documentos.Values.Where(x => x.Modelo == "55").OrderBy(x => x.Recebido).ToList();
            StringBuilder docs = new StringBuilder();
            long max = todos.Count;
            // NSU is the 1-based position among the model 55 notes, ordered by receipt time, and
            // is recomputed on each call. Every match goes out in one answer, whereas the Ambiente
            // Nacional returns at most 50 documents per request.
            for (int i = 0; i < todos.Count; i++)
            {
                Documento x = todos[i];
                long nsu = i + 1;
                bool quer = chave.Length > 0 ? x.Chave == chave : (Valor(d, "NSU").Length > 0 ? nsu == ult : nsu > ult);
                if (!quer || x.DestCnpj != cnpj)
                    continue;
                bool manifestado = x.Eventos.Any(e => e.Contains("<tpEvento>2102"));
                XmlDocument nota = new XmlDocument();
                nota.LoadXml(x.Xml);
                string xml = manifestado
                    ? "<nfeProc xmlns=\"" + NS_NFE + "\" versao=\"4.00\">" + x.Xml + x.Eventos[0] + "</nfeProc>"
                    : "<resNFe xmlns=\"" + NS_NFE + "\" versao=\"1.01\"><chNFe>" + x.Chave + "</chNFe><CNPJ>" + x.Chave.Substring(6, 14) + "</CNPJ><xNome>" +
                      Esc(Valor(nota.GetElementsByTagName("emit", NS_NFE)[0], "xNome")) + "</xNome><IE>" + Esc(Valor(nota.GetElementsByTagName("emit", NS_NFE)[0], "IE")) + "</IE><dhEmi>" +
                      Esc(Valor(nota, "dhEmi")) + "</dhEmi><tpNF>" + Esc(Valor(nota, "tpNF")) + "</tpNF><vNF>" + Esc(Valor(nota, "vNF")) + "</vNF><digVal>" + DigestValue(nota.DocumentElement) +
                      "</digVal><dhRecbto>" + x.Recebido.ToString("yyyy-MM-ddTHH:mm:sszzz") + "</dhRecbto><nProt>" + x.Protocolo + "</nProt><cSitNFe>" + (x.Situacao == "cancelado" ? "3" : "1") + "</cSitNFe></resNFe>";
                using (MemoryStream m = new MemoryStream())
                {
                    using (GZipStream g = new GZipStream(m, CompressionMode.Compress, true))
                    {
                        byte[] b = Encoding.UTF8.GetBytes(xml);
                        g.Write(b, 0, b.Length);
                    }
                    docs.Append("<docZip NSU=\"" + nsu.ToString().PadLeft(15, '0') + "\" schema=\"" + (manifestado ? "procNFe_v4.00.xsd" : "resNFe_v1.01.xsd") + "\">" +
                                Convert.ToBase64String(m.ToArray()) + "</docZip>");
                }
            }
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic>";
            if (docs.Length == 0)
                return "<retDistDFeInt xmlns=\"" + NS_NFE + "\" versao=\"1.01\">" + cab + "<cStat>137</cStat><xMotivo>Nenhum documento localizado</xMotivo><dhResp>" + Agora() +
                       "</dhResp><ultNSU>" + ult.ToString().PadLeft(15, '0') + "</ultNSU><maxNSU>" + max.ToString().PadLeft(15, '0') + "</maxNSU></retDistDFeInt>";
            return "<retDistDFeInt xmlns=\"" + NS_NFE + "\" versao=\"1.01\">" + cab + "<cStat>138</cStat><xMotivo>Documento localizado</xMotivo><dhResp>" + Agora() +
                   "</dhResp><ultNSU>" + max.ToString().PadLeft(15, '0') + "</ultNSU><maxNSU>" + max.ToString().PadLeft(15, '0') + "</maxNSU><loteDistDFeInt>" + docs + "</loteDistDFeInt></retDistDFeInt>";
        }

        string LoteCTe(XmlElement d)
        {
            List<string> prots = new List<string>();
            foreach (XmlElement cte in d.GetElementsByTagName("CTe", NS_CTE).OfType<XmlElement>().ToList())
                prots.Add(Autoriza(cte, "57", NS_CTE, "infCte", "protCTe", "chCTe", d.GetAttribute("versao")));
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><cUF>" + Esc(Valor(d, "cUF")) + "</cUF><verAplic>SUBST-LOCAL</verAplic>";
            if (prots.Count == 0)
                return "<retEnviCte xmlns=\"" + NS_CTE + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>225</cStat><xMotivo>Rejeicao: Falha no Schema XML</xMotivo></retEnviCte>";
            string nRec = NovoNumero("35");
            lotes[nRec] = prots;
            lotesModelo[nRec] = "cte";
            return "<retEnviCte xmlns=\"" + NS_CTE + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>103</cStat><xMotivo>Lote recebido com sucesso</xMotivo><infRec><nRec>" +
                   nRec + "</nRec><dhRecbto>" + Agora() + "</dhRecbto><tMed>1</tMed></infRec></retEnviCte>";
        }

        string ReciboCTe(XmlElement d)
        {
            string nRec = Valor(d, "nRec");
            List<string> prots;
            string cab = "<tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><verAplic>SUBST-LOCAL</verAplic><nRec>" + Esc(nRec) + "</nRec>";
            if (!lotes.TryGetValue(nRec, out prots))
                return "<retConsReciCTe xmlns=\"" + NS_CTE + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>106</cStat><xMotivo>Lote nao localizado</xMotivo><cUF>35</cUF></retConsReciCTe>";
            return "<retConsReciCTe xmlns=\"" + NS_CTE + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\">" + cab + "<cStat>104</cStat><xMotivo>Lote processado</xMotivo><cUF>35</cUF>" +
                   string.Concat(prots) + "</retConsReciCTe>";
        }

        /// <summary>MDF-e síncrono: 100 com o protMDFe, ou a rejeição.</summary>
        string RecepcaoMDFe(XmlElement d)
        {
            string prot = Autoriza(d, "58", NS_MDFE, "infMDFe", "protMDFe", "chMDFe", d.GetAttribute("versao"));
            XmlDocument p = new XmlDocument();
            p.LoadXml(prot);
            string cStat = Valor(p, "cStat");
            return "<retMDFe xmlns=\"" + NS_MDFE + "\" versao=\"" + Esc(d.GetAttribute("versao")) + "\"><tpAmb>" + Esc(Valor(d, "tpAmb")) + "</tpAmb><cUF>" + Esc(Valor(d, "cUF")) +
                   "</cUF><verAplic>SUBST-LOCAL</verAplic><cStat>" + cStat + "</cStat><xMotivo>" + Esc(Valor(p, "xMotivo")) + "</xMotivo>" + (cStat == "100" ? prot : "") + "</retMDFe>";
        }

        // NFS-e de São Paulo: cada RPS vira uma NFS-e numerada, com código de verificação; o lote é consultado pelo protocolo.
        readonly Dictionary<string, string> nfseLotes = new Dictionary<string, string>();   // protocolo -> ChaveNFeRPS...
        readonly Dictionary<string, string> rpsEmitidos = new Dictionary<string, string>();  // inscrição+série+número do RPS -> número da NFS-e
        readonly HashSet<string> nfseCanceladas = new HashSet<string>();
        int numeroNfse = 0;

        string RetornoSP(string nome, bool sucesso, string corpo, string erros)
        {
            return "<" + nome + " xmlns=\"" + NS_SP + "\"><Cabecalho xmlns=\"\" Versao=\"1\"><Sucesso>" + (sucesso ? "true" : "false") + "</Sucesso></Cabecalho>" + erros + corpo + "</" + nome + ">";
        }

        static string ErroSP(string codigo, string descricao)
        {
            return "<Erro xmlns=\"\"><Codigo>" + codigo + "</Codigo><Descricao>" + Esc(descricao) + "</Descricao></Erro>";
        }

        string EnvioRPS(XmlElement d)
        {
            string nome = d.LocalName == "PedidoEnvioLoteRPS" ? "RetornoEnvioLoteRPS" : "RetornoEnvioRPS";
            string erro = ConfereAssinatura(d);
            if (erro.Length > 0)
                return RetornoSP(nome, false, "", ErroSP("1057", erro));
            List<XmlElement> lista = d.GetElementsByTagName("RPS").OfType<XmlElement>().ToList();
            if (lista.Count == 0)
                return RetornoSP(nome, false, "", ErroSP("1001", "Nenhum RPS no pedido"));
            StringBuilder chaves = new StringBuilder(), erros = new StringBuilder();
            foreach (XmlElement rps in lista)
            {
                XmlElement chRps = (XmlElement)rps.GetElementsByTagName("ChaveRPS")[0];
                string im = Valor(chRps, "InscricaoPrestador"), serie = Valor(chRps, "SerieRPS"), num = Valor(chRps, "NumeroRPS");
                string id = im + "|" + serie + "|" + num;
                // Only the presence of Assinatura is checked here. The São Paulo service also
                // verifies that signature against the RPS fields with the sender's certificate.
                if (Valor(rps, "Assinatura").Length == 0)
                {
                    erros.Append(ErroSP("1206", "Assinatura do RPS " + num + " nao informada"));
                    continue;
                }
                if (rpsEmitidos.ContainsKey(id))
                {
                    erros.Append(ErroSP("1211", "RPS " + num + " ja convertido na NFS-e " + rpsEmitidos[id]));
                    continue;
                }
                numeroNfse++;
                string verif = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 8).ToUpper().Replace("+", "A").Replace("/", "B");
                rpsEmitidos[id] = numeroNfse.ToString();
                chaves.Append("<ChaveNFeRPS xmlns=\"\"><ChaveNFe><InscricaoPrestador>" + Esc(im) + "</InscricaoPrestador><NumeroNFe>" + numeroNfse + "</NumeroNFe><CodigoVerificacao>" + verif +
                              "</CodigoVerificacao></ChaveNFe><ChaveRPS><InscricaoPrestador>" + Esc(im) + "</InscricaoPrestador><SerieRPS>" + Esc(serie) + "</SerieRPS><NumeroRPS>" + Esc(num) +
                              "</NumeroRPS></ChaveRPS></ChaveNFeRPS>");
            }
            if (chaves.Length == 0)
                return RetornoSP(nome, false, "", erros.ToString());
            string protocolo = NovoNumero("5");
            nfseLotes[protocolo] = chaves.ToString();
            string cab = "<" + nome + " xmlns=\"" + NS_SP + "\"><Cabecalho xmlns=\"\" Versao=\"1\"><Sucesso>true</Sucesso>" +
                         (nome == "RetornoEnvioLoteRPS" ? "<InformacoesLote><NumeroLote>" + protocolo + "</NumeroLote><InscricaoPrestador>" + Esc(Valor(d, "CPFCNPJRemetente")) +
                         "</InscricaoPrestador><DataEnvioLote>" + DateTime.Now.ToString("s") + "</DataEnvioLote><QtdNotasProcessadas>" + lista.Count + "</QtdNotasProcessadas></InformacoesLote>" : "") +
                         "</Cabecalho>" + erros + chaves + "</" + nome + ">";
            return cab;
        }

        string ConsultaNFSe(XmlElement d)
        {
            string nome = d.LocalName == "PedidoConsultaLote" ? "RetornoConsulta" : "RetornoConsulta";
            string lote = Valor(d, "NumeroLote");
            StringBuilder r = new StringBuilder();
            if (lote.Length > 0)
            {
                string c;
                if (!nfseLotes.TryGetValue(lote, out c))
                    return RetornoSP(nome, false, "", ErroSP("1224", "Lote " + lote + " nao encontrado"));
                r.Append(c);
            }
            else
            {
                string num = Valor(d, "NumeroNFe"), rps = Valor(d, "NumeroRPS");
                foreach (string c in nfseLotes.Values)
                    foreach (string pedaco in c.Split(new[] { "</ChaveNFeRPS>" }, StringSplitOptions.RemoveEmptyEntries))
                        if ((num.Length > 0 && pedaco.Contains("<NumeroNFe>" + num + "</NumeroNFe>")) || (rps.Length > 0 && pedaco.Contains("<NumeroRPS>" + rps + "</NumeroRPS>")))
                            r.Append(pedaco + "</ChaveNFeRPS>");
                if (r.Length == 0)
                    return RetornoSP(nome, false, "", ErroSP("1305", "NFS-e nao encontrada"));
            }
            // StatusNFe is always N here, even for a note in nfseCanceladas, whereas the São Paulo
            // service reports C for a cancelled note.
            return RetornoSP(nome, true, r.ToString().Replace("</ChaveNFeRPS>", "<StatusNFe>N</StatusNFe></ChaveNFeRPS>"), "");
        }

        string CancelamentoNFSe(XmlElement d)
        {
            string erro = ConfereAssinatura(d);
            if (erro.Length > 0)
                return RetornoSP("RetornoCancelamentoNFe", false, "", ErroSP("1057", erro));
            StringBuilder erros = new StringBuilder();
            foreach (XmlElement det in d.GetElementsByTagName("Detalhe").OfType<XmlElement>())
            {
                string num = Valor(det, "NumeroNFe");
                if (!rpsEmitidos.ContainsValue(num))
                    erros.Append(ErroSP("1305", "NFS-e " + num + " nao encontrada"));
                else if (!nfseCanceladas.Add(num))
                    erros.Append(ErroSP("1313", "NFS-e " + num + " ja cancelada"));
            }
            return RetornoSP("RetornoCancelamentoNFe", erros.Length == 0, "", erros.ToString());
        }

        // NFS-e GINFES: o lote assinado recebe um protocolo e cada RPS vira uma NFS-e numerada, consultada pelo RPS (CNPJ, série, número).
        readonly Dictionary<string, string> nfseGinfes = new Dictionary<string, string>();   // CNPJ|série|número do RPS -> InfNfse

        static string MensagemGinfes(string prefixo, string codigo, string mensagem, string correcao)
        {
            return "<" + prefixo + ":MensagemRetorno><" + prefixo + ":Codigo>" + codigo + "</" + prefixo + ":Codigo><" + prefixo + ":Mensagem>" + Esc(mensagem) + "</" + prefixo +
                   ":Mensagem><" + prefixo + ":Correcao>" + Esc(correcao) + "</" + prefixo + ":Correcao></" + prefixo + ":MensagemRetorno>";
        }

        string LoteGinfes(XmlElement d)
        {
            string ret = "<ns3:EnviarLoteRpsResposta xmlns:ns2=\"" + NS_GINFES + "\" xmlns:ns3=\"http://www.ginfes.com.br/servico_enviar_lote_rps_resposta_v03.xsd\">";
            string erro = ConfereAssinatura(d), cnpj = Valor(d, "Cnpj");
            List<XmlElement> lista = d.GetElementsByTagName("Rps", NS_GINFES).OfType<XmlElement>().ToList();
            if (erro.Length == 0 && lista.Count == 0)
                erro = "Nenhum RPS no lote";
            foreach (XmlElement rps in lista)
                if (erro.Length == 0 && nfseGinfes.ContainsKey(cnpj + "|" + Valor(rps, "Serie") + "|" + Valor(rps, "Numero")))
                    erro = "RPS " + Valor(rps, "Numero") + " já informado";
            if (erro.Length > 0)
                return ret + "<ns3:ListaMensagemRetorno>" + MensagemGinfes("ns2", "E10", erro, "Envie o lote assinado, com RPS ainda não informados") + "</ns3:ListaMensagemRetorno></ns3:EnviarLoteRpsResposta>";
            string protocolo = NovoNumero("5");
            foreach (XmlElement rps in lista)
            {
                numeroNfse++;
                string verif = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 8).ToUpper().Replace("+", "A").Replace("/", "B");
                nfseGinfes[cnpj + "|" + Valor(rps, "Serie") + "|" + Valor(rps, "Numero")] = "<ns4:InfNfse><ns4:Numero>" + numeroNfse + "</ns4:Numero><ns4:CodigoVerificacao>" + verif +
                    "</ns4:CodigoVerificacao><ns4:DataEmissao>" + DateTime.Now.ToString("s") + "</ns4:DataEmissao><ns4:IdentificacaoRps><ns4:Numero>" + Esc(Valor(rps, "Numero")) +
                    "</ns4:Numero><ns4:Serie>" + Esc(Valor(rps, "Serie")) + "</ns4:Serie><ns4:Tipo>" + Esc(Valor(rps, "Tipo")) + "</ns4:Tipo></ns4:IdentificacaoRps></ns4:InfNfse>";
            }
            return ret + "<ns3:NumeroLote>" + Esc(Valor(d, "NumeroLote")) + "</ns3:NumeroLote><ns3:DataRecebimento>" + DateTime.Now.ToString("s") + "</ns3:DataRecebimento><ns3:Protocolo>" +
                   protocolo + "</ns3:Protocolo></ns3:EnviarLoteRpsResposta>";
        }

        string ConsultaRpsGinfes(XmlElement d)
        {
            string ret = "<ns3:ConsultarNfseRpsResposta xmlns:ns3=\"http://www.ginfes.com.br/servico_consultar_nfse_rps_resposta_v03.xsd\" xmlns:ns4=\"" + NS_GINFES + "\">", inf;
            if (!nfseGinfes.TryGetValue(Valor(d, "Cnpj") + "|" + Valor(d, "Serie") + "|" + Valor(d, "Numero"), out inf))
                return ret + "<ns3:ListaMensagemRetorno>" + MensagemGinfes("ns4", "E92", "RPS " + Valor(d, "Numero") + " não encontrado", "Envie o RPS antes de consultá-lo") + "</ns3:ListaMensagemRetorno></ns3:ConsultarNfseRpsResposta>";
            return ret + "<ns3:CompNfse><ns4:Nfse>" + inf + "</ns4:Nfse></ns3:CompNfse></ns3:ConsultarNfseRpsResposta>";
        }
    }
}
