// Stand-in for the generated SOAP client (service reference) "wsScanStatusServico": NF-e web service NfeStatusServico2 (SCAN).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico2. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsScanStatusServico
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeStatusServico2Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeStatusServico2")]
    public partial class NfeStatusServico2 : SoapHttpClientProtocol
    {
        public NfeStatusServico2()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
