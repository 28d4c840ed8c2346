// Stand-in for the generated SOAP client (service reference) "ws_MDFe": MDF-e web service MDFeRecepcao (SEFAZ-RS, autorizadora do MDF-e).
// WSDL namespace http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.ws_MDFe
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "MDFeRecepcaoSoap12", Namespace = "http://www.portalfiscal.inf.br/mdfe/wsdl/MDFeRecepcao")]
    public partial class MDFeRecepcao : SoapHttpClientProtocol
    {
        public MDFeRecepcao()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
