// Stand-in for the generated SOAP client (service reference) "wsRecepcaoEventoCCe": NF-e web service RecepcaoEvento (carta de correcao).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsRecepcaoEventoCCe
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "RecepcaoEventoSoap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento")]
    public partial class RecepcaoEvento : SoapHttpClientProtocol
    {
        public RecepcaoEvento()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
