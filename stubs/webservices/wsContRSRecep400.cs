// Stand-in for the generated SOAP client (service reference) "wsContRSRecep400": NF-e 4.00 web service NFeRecepcaoEvento4 (SVC-RS, contingencia).
// WSDL namespace http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4. It posts real SOAP 1.2 requests to Url (set by every caller from the tax authority's address list).
namespace nota.wsContRSRecep400
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4")]
    public partial class NFeRecepcaoEvento4 : SoapHttpClientProtocol
    {
        public NFeRecepcaoEvento4()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
        }

        [SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4/nfeRecepcaoEvento", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4")]
        public XmlNode nfeRecepcaoEvento([XmlElement(Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4")] XmlNode nfeDadosMsg)
        {
            object[] results = this.Invoke("nfeRecepcaoEvento", new object[] { nfeDadosMsg });
            return (XmlNode)results[0];
        }
    }
}
