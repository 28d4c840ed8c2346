// Stand-in for the generated SOAP client (service reference) "wsContInu400": NF-e 4.00 web service NFeInutilizacao4 (SVC-AN, contingencia).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
// The callers only import this namespace; none of its operations is called, so none is written.
namespace nota.wsContInu400
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NFeInutilizacao4Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4")]
    public partial class NFeInutilizacao4 : SoapHttpClientProtocol
    {
        public NFeInutilizacao4()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }
}
