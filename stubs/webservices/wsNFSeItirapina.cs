// Stand-in for the generated SOAP client (service reference) "wsNFSeItirapina": NFS-e web service aws_nfe.aspx of CONAM / e-Transparencia (Itirapina-SP); Sdt_processarpsin carries the RPS batch as XML.
// WSDL namespace NFe. It posts real SOAP requests to Url (default: the public address https://nfe.etransparencia.com.br/sp.itirapina/webservice/aws_nfe.aspx).
namespace nota.wsNFSeItirapina
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "ws_nfeSoapBinding", Namespace = "NFe")]
    public partial class ws_nfe : SoapHttpClientProtocol
    {
        public ws_nfe()
        {
            this.Url = "https://nfe.etransparencia.com.br/sp.itirapina/webservice/aws_nfe.aspx";
        }

        [SoapDocumentMethod("NFeaction/AWS_NFE.PROCESSARPS", RequestElementName = "ws_nfe.PROCESSARPS", RequestNamespace = "NFe", ResponseElementName = "ws_nfe.PROCESSARPSResponse", ResponseNamespace = "NFe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Sdt_processarpsout")]
        public XmlNode PROCESSARPS(XmlNode Sdt_processarpsin)
        {
            object[] results = this.Invoke("PROCESSARPS", new object[] { Sdt_processarpsin });
            return (XmlNode)results[0];
        }
    }
}
