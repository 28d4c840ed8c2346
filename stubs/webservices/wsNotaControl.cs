// Stand-in for the generated SOAP client (service reference) "wsNotaControl": NFS-e web service servicos.asmx of ISSNet / Nota Control (ABRASF).
// WSDL namespace http://www.issnetonline.com.br/webservice/nfd. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.wsNotaControl
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "ServicosSoap", Namespace = "http://www.issnetonline.com.br/webservice/nfd")]
    public partial class Servicos : SoapHttpClientProtocol
    {
        /// <summary>
        /// Unlike the generated client, whose constructor sets Url to the service address, this
        /// stub has no constructor. Url therefore starts null, and a call made before a caller sets
        /// it fails.
        /// </summary>
        [SoapDocumentMethod("http://www.issnetonline.com.br/webservice/nfd/RecepcionarLoteRps", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RecepcionarLoteRpsResult")]
        public string RecepcionarLoteRps(string xml)
        {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] { xml });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.issnetonline.com.br/webservice/nfd/ConsultarLoteRps", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ConsultarLoteRpsResult")]
        public string ConsultarLoteRps(string xml)
        {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] { xml });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.issnetonline.com.br/webservice/nfd/CancelarNfse", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("CancelarNfseResult")]
        public string CancelarNfse(string xml)
        {
            object[] results = this.Invoke("CancelarNfse", new object[] { xml });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.issnetonline.com.br/webservice/nfd/ConsultarNFSePorRPS", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ConsultarNFSePorRPSResult")]
        public string ConsultarNFSePorRPS(string xml)
        {
            object[] results = this.Invoke("ConsultarNFSePorRPS", new object[] { xml });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.issnetonline.com.br/webservice/nfd/ConsultarUrlVisualizacaoNfse", RequestNamespace = "http://www.issnetonline.com.br/webservice/nfd", ResponseNamespace = "http://www.issnetonline.com.br/webservice/nfd", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ConsultarUrlVisualizacaoNfseResult")]
        public string ConsultarUrlVisualizacaoNfse(string xml)
        {
            object[] results = this.Invoke("ConsultarUrlVisualizacaoNfse", new object[] { xml });
            return (string)results[0];
        }
    }
}
