// Stand-in for the generated SOAP client (service reference) "wsSVCANAutorizacao": NF-e web service NfeAutorizacao (SVC-AN).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsSVCANAutorizacao
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeAutorizacaoSoap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao")]
    public partial class NfeAutorizacao : SoapHttpClientProtocol
    {
        public NfeAutorizacao()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
