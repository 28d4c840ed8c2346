// Stand-in for the generated SOAP client (service reference) "wsNFSeBHIss": NFS-e web service of BHISS Digital (Belo Horizonte).
// WSDL namespace http://ws.bhiss.pbh.gov.br. It posts real SOAP requests to Url (set by every caller before a call).
// The callers only create the client; none of its operations is called, so none is written.
namespace nota.wsNFSeBHIss
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfseWSServiceSoapBinding", Namespace = "http://ws.bhiss.pbh.gov.br")]
    public partial class NfseWSService : SoapHttpClientProtocol
    {
    }
}
