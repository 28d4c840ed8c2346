// Stand-in for the generated SOAP client (service reference) "wsSVCANHRecepcao": NF-e web service NfeRecepcao2 (SVC-AN (contingencia virtual do Ambiente Nacional), homologacao).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcao2. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsSVCANHRecepcao
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeRecepcao2Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcao2")]
    public partial class NfeRecepcao2 : SoapHttpClientProtocol
    {
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeRecepcao2()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }
    }

    /// <summary>SOAP header nfeCabecMsg of the service (codigo da UF e versao do leiaute da mensagem).</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcao2")]
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcao2", IsNullable = false)]
    public partial class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
