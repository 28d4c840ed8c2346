// Stand-in for the generated SOAP client (service reference) "wsContRSRetAut400": NF-e 4.00 web service NFeRetAutorizacao4 (SVC-RS, contingencia).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsContRSRetAut400
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NFeRetAutorizacao4Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")]
    public partial class NFeRetAutorizacao4 : SoapHttpClientProtocol
    {
        public NFeRetAutorizacao4()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")]
        public XmlNode nfeRetAutorizacaoLote([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4")] XmlNode nfeDadosMsg)
        {
            object[] results = this.Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg });
            return (XmlNode)results[0];
        }
    }
}
