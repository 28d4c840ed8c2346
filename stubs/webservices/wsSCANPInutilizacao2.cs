// Stand-in for the generated SOAP client (service reference) "wsSCANPInutilizacao2": NF-e web service NfeInutilizacao2 (SCAN (contingencia do Ambiente Nacional), producao).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsSCANPInutilizacao2
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NfeInutilizacao2Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
    public partial class NfeInutilizacao2 : SoapHttpClientProtocol
    {
        public nfeCabecMsg nfeCabecMsgValue { get; set; }

        public NfeInutilizacao2()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2/nfeInutilizacaoNF2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeInutilizacaoNF2Result", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
        public XmlNode nfeInutilizacaoNF2([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")] XmlNode nfeDadosMsg)
        {
            object[] results = this.Invoke("nfeInutilizacaoNF2", new object[] { nfeDadosMsg });
            return (XmlNode)results[0];
        }
    }

    /// <summary>SOAP header nfeCabecMsg of the service (codigo da UF e versao do leiaute da mensagem).</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2")]
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2", IsNullable = false)]
    public partial class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
