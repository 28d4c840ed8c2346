// Stand-in for the generated SOAP client (service reference) "wsDownloadNfe400": NF-e web service NfeDownloadNF (Ambiente Nacional).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeDownloadNF. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsDownloadNfe400
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeDownloadNFSoap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeDownloadNF")]
    public partial class NfeDownloadNF : SoapHttpClientProtocol
    {
        public NfeDownloadNF()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
