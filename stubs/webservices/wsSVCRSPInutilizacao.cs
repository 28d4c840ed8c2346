// Stand-in for the generated SOAP client (service reference) "wsSVCRSPInutilizacao": NF-e web service NfeInutilizacao2 (SVC-RS, producao).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsSVCRSPInutilizacao
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeInutilizacao2Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
    public partial class NfeInutilizacao2 : SoapHttpClientProtocol
    {
        public NfeInutilizacao2()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
