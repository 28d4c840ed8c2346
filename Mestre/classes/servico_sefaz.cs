using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Mestre.classes
{
    /// <summary>
    /// Conversa com os web services da SEFAZ (CT-e, MDF-e): assina o XML com o certificado da
    /// empresa e manda o envelope SOAP 1.2 com o cabeçalho (cUF, versaoDados) ao endereço do
    /// serviço, que vem da configuração (SettingUrlSefaz + nome do serviço).
    /// </summary>
    public static class servico_sefaz
    {
        /// <summary>Endereço do serviço (ex.: "CTeRecepcaoEvento") a partir do endereço base da configuração.</summary>
        public static string Endereco(string servico)
        {
            return Mestre.Properties.Settings.Default.SettingUrlSefaz.TrimEnd('/') + "/" + servico;
        }

        /// <summary>Assina o elemento "elemento" (pelo atributo Id) do documento, como pede o leiaute fiscal.</summary>
        public static void Assinar(XmlDocument doc, string elemento, X509Certificate2 certificado)
        {
            XmlElement alvo = (XmlElement)doc.GetElementsByTagName(elemento)[0];
            SignedXml assinado = new SignedXml(doc);
            assinado.SigningKey = certificado.PrivateKey;
            Reference referencia = new Reference("#" + alvo.GetAttribute("Id"));
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinado.AddReference(referencia);
            KeyInfo ki = new KeyInfo();
            ki.AddClause(new KeyInfoX509Data(certificado));
            assinado.KeyInfo = ki;
            assinado.ComputeSignature();
            alvo.ParentNode.AppendChild(doc.ImportNode(assinado.GetXml(), true));
        }

        /// <summary>
        /// Manda "dados" ao serviço e devolve o XML da resposta (o conteúdo do corpo SOAP).
        /// modelo: "cte" ou "mdfe" (nomes do cabeçalho e do elemento de dados).
        /// </summary>
        public static XmlDocument Enviar(string servico, string wsdl, string modelo, string cUF, string versao, XmlDocument dados, X509Certificate2 certificado)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<soap12:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\">");
            sb.Append("<soap12:Header><" + modelo + "CabecMsg xmlns=\"" + wsdl + "\"><cUF>" + cUF + "</cUF><versaoDados>" + versao + "</versaoDados></" + modelo + "CabecMsg></soap12:Header>");
            sb.Append("<soap12:Body><" + modelo + "DadosMsg xmlns=\"" + wsdl + "\">" + dados.DocumentElement.OuterXml + "</" + modelo + "DadosMsg></soap12:Body></soap12:Envelope>");

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Endereco(servico));
            req.Method = "POST";
            req.ContentType = "application/soap+xml; charset=utf-8";
            if (certificado != null)
                req.ClientCertificates.Add(certificado);
            byte[] corpo = Encoding.UTF8.GetBytes(sb.ToString());
            req.ContentLength = corpo.Length;
            using (Stream s = req.GetRequestStream())
                s.Write(corpo, 0, corpo.Length);

            XmlDocument envelope = new XmlDocument();
            using (WebResponse resp = req.GetResponse())
            using (Stream s = resp.GetResponseStream())
                envelope.Load(s);

            XmlNode corpo_resposta = envelope.GetElementsByTagName("Body", "http://www.w3.org/2003/05/soap-envelope")[0];
            XmlDocument resposta = new XmlDocument();
            XmlNode no = corpo_resposta != null && corpo_resposta.FirstChild != null ? corpo_resposta.FirstChild : envelope.DocumentElement;
            // o resultado vem dentro do elemento ...Result
            if (no.FirstChild != null && no.FirstChild.NodeType == XmlNodeType.Element && no.LocalName.EndsWith("Result"))
                no = no.FirstChild;
            resposta.LoadXml(no.OuterXml);
            return resposta;
        }

        /// <summary>
        /// Manda um corpo SOAP 1.2 já montado (sem cabeçalho) ao endereço "endereco" e devolve o
        /// primeiro elemento do corpo da resposta.
        /// </summary>
        public static XmlDocument EnviarCorpo(string endereco, string corpo, X509Certificate2 certificado)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap12:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                              "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\"><soap12:Body>" +
                              corpo + "</soap12:Body></soap12:Envelope>";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(endereco);
            req.Method = "POST";
            req.ContentType = "application/soap+xml; charset=utf-8";
            if (certificado != null)
                req.ClientCertificates.Add(certificado);
            byte[] dados = Encoding.UTF8.GetBytes(envelope);
            req.ContentLength = dados.Length;
            using (Stream s = req.GetRequestStream())
                s.Write(dados, 0, dados.Length);
            XmlDocument resposta_soap = new XmlDocument();
            using (WebResponse resp = req.GetResponse())
            using (Stream s = resp.GetResponseStream())
                resposta_soap.Load(s);
            XmlNode body = resposta_soap.GetElementsByTagName("Body", "http://www.w3.org/2003/05/soap-envelope")[0];
            XmlDocument resposta = new XmlDocument();
            resposta.LoadXml(body != null && body.FirstChild != null ? body.FirstChild.OuterXml : resposta_soap.DocumentElement.OuterXml);
            return resposta;
        }

        /// <summary>Texto do primeiro elemento com esse nome na resposta ("" se não há).</summary>
        public static string Valor(XmlDocument doc, string nome)
        {
            XmlNodeList l = doc.GetElementsByTagName(nome);
            return l.Count > 0 ? l[0].InnerText : "";
        }

        /// <summary>Código IBGE da UF (ex.: "SP" → 35).</summary>
        public static int CodigoUF(string uf)
        {
            string[] ufs = { "RO11", "AC12", "AM13", "RR14", "PA15", "AP16", "TO17", "MA21", "PI22", "CE23", "RN24", "PB25", "PE26", "AL27",
                             "SE28", "BA29", "MG31", "ES32", "RJ33", "SP35", "PR41", "SC42", "RS43", "MS50", "MT51", "GO52", "DF53" };
            foreach (string u in ufs)
                if (string.Equals(u.Substring(0, 2), (uf ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    return Convert.ToInt32(u.Substring(2));
            return 0;
        }

        /// <summary>Sigla da UF pelo código IBGE (ex.: "35" → "SP").</summary>
        public static string SiglaUF(string codigo)
        {
            string[] ufs = { "RO11", "AC12", "AM13", "RR14", "PA15", "AP16", "TO17", "MA21", "PI22", "CE23", "RN24", "PB25", "PE26", "AL27",
                             "SE28", "BA29", "MG31", "ES32", "RJ33", "SP35", "PR41", "SC42", "RS43", "MS50", "MT51", "GO52", "DF53" };
            foreach (string u in ufs)
                if (u.Substring(2) == (codigo ?? "").Trim())
                    return u.Substring(0, 2);
            return "";
        }
    }
}
