// Stand-in for the generated SOAP client (service reference) "wsNFSeCarioca": NFS-e web service nfse.asmx of the Nota Carioca (Rio de Janeiro).
// WSDL namespace http://notacarioca.rio.gov.br/. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.wsNFSeCarioca
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfseSoap", Namespace = "http://notacarioca.rio.gov.br/")]
    public partial class Nfse : SoapHttpClientProtocol
    {
        /// <summary>
        /// Unlike the generated client, whose constructor sets Url to the service address, this
        /// stub has no constructor. Url therefore starts null, and a call made before a caller sets
        /// it fails.
        /// </summary>
        [SoapDocumentMethod("http://notacarioca.rio.gov.br/RecepcionarLoteRps", RequestElementName = "RecepcionarLoteRpsRequest", RequestNamespace = "http://notacarioca.rio.gov.br/", ResponseElementName = "RecepcionarLoteRpsResponse", ResponseNamespace = "http://notacarioca.rio.gov.br/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML")]
        public string RecepcionarLoteRps(string inputXML)
        {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] { inputXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://notacarioca.rio.gov.br/ConsultarLoteRps", RequestElementName = "ConsultarLoteRpsRequest", RequestNamespace = "http://notacarioca.rio.gov.br/", ResponseElementName = "ConsultarLoteRpsResponse", ResponseNamespace = "http://notacarioca.rio.gov.br/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML")]
        public string ConsultarLoteRps(string inputXML)
        {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] { inputXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://notacarioca.rio.gov.br/CancelarNfse", RequestElementName = "CancelarNfseRequest", RequestNamespace = "http://notacarioca.rio.gov.br/", ResponseElementName = "CancelarNfseResponse", ResponseNamespace = "http://notacarioca.rio.gov.br/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML")]
        public string CancelarNfse(string inputXML)
        {
            object[] results = this.Invoke("CancelarNfse", new object[] { inputXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://notacarioca.rio.gov.br/ConsultarNfsePorRps", RequestElementName = "ConsultarNfsePorRpsRequest", RequestNamespace = "http://notacarioca.rio.gov.br/", ResponseElementName = "ConsultarNfsePorRpsResponse", ResponseNamespace = "http://notacarioca.rio.gov.br/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML")]
        public string ConsultarNfsePorRps(string inputXML)
        {
            object[] results = this.Invoke("ConsultarNfsePorRps", new object[] { inputXML });
            return (string)results[0];
        }
    }
}
