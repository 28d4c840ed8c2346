// Stand-in for the generated SOAP client (service reference) "wsCTeDistribuicao": CT-e web service CTeDistribuicaoDFe (Ambiente Nacional, distribuicao de documentos ao interessado).
// WSDL namespace http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsCTeDistribuicao
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "CTeDistribuicaoDFeSoap12", Namespace = "http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe")]
    public partial class CTeDistribuicaoDFe : SoapHttpClientProtocol
    {
        public CTeDistribuicaoDFe()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethod("http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe/cteDistDFeInteresse", RequestNamespace = "http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe", ResponseNamespace = "http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("cteDistDFeInteresseResult")]
        public XmlNode cteDistDFeInteresse(XmlNode cteDadosMsg)
        {
            object[] results = this.Invoke("cteDistDFeInteresse", new object[] { cteDadosMsg });
            return (XmlNode)results[0];
        }
    }
}
