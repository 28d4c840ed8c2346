// Stand-in for the generated SOAP client (service reference) "wsConBa": NF-e web service NfeConsulta (SEFAZ-BA).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsConBa
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeConsultaSoap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta")]
    public partial class NfeConsulta : SoapHttpClientProtocol
    {
        public NfeConsulta()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
