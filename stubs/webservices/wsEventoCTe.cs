// Stand-in for the generated SOAP client (service reference) "wsEventoCTe": CT-e web service CteRecepcaoEvento (SEFAZ autorizadora, eventos do CT-e).
// WSDL namespace http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsEventoCTe
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "CteRecepcaoEventoSoap12", Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento")]
    public partial class CteRecepcaoEvento : SoapHttpClientProtocol
    {
        public cteCabecMsg cteCabecMsgValue { get; set; }

        public CteRecepcaoEvento()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapHeader("cteCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento/cteRecepcaoEvento", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("cteRecepcaoEventoResult", Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento")]
        public XmlNode cteRecepcaoEvento([XmlElement(Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento")] XmlNode cteDadosMsg)
        {
            object[] results = this.Invoke("cteRecepcaoEvento", new object[] { cteDadosMsg });
            return (XmlNode)results[0];
        }
    }

    /// <summary>SOAP header cteCabecMsg of the service (codigo da UF e versao do leiaute da mensagem).</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento")]
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CteRecepcaoEvento", IsNullable = false)]
    public partial class cteCabecMsg : SoapHeader
    {
        public string cUF { get; set; }

        public string versaoDados { get; set; }
    }
}
