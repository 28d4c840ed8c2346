// Stand-in for the generated SOAP client (service reference) "wsNFCeStatus400": NF-e 4.00 web service NFeStatusServico4 (SEFAZ autorizadora, NFC-e modelo 65).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsNFCeStatus400
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NFeStatusServico4Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")]
    public partial class NFeStatusServico4 : SoapHttpClientProtocol
    {
        public NFeStatusServico4()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4/nfeStatusServicoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")]
        public XmlNode nfeStatusServicoNF([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeStatusServico4")] XmlNode nfeDadosMsg)
        {
            object[] results = this.Invoke("nfeStatusServicoNF", new object[] { nfeDadosMsg });
            return (XmlNode)results[0];
        }
    }
}
