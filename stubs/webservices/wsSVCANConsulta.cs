// Stand-in for the generated SOAP client (service reference) "wsSVCANConsulta": NF-e web service NfeConsulta2 (SVC-AN).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta2. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsSVCANConsulta
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeConsulta2Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta2")]
    public partial class NfeConsulta2 : SoapHttpClientProtocol
    {
        public NfeConsulta2()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
