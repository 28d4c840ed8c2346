// Stand-in for the generated SOAP client (service reference) "ws4rCancelaH": NFS-e web service ahcancelarnfse.aspx of 4R Sistemas (ABRASF 2, homologacao).
// WSDL namespace Abrasf2. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.ws4rCancelaH
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "hCancelarNfseSoapPort", Namespace = "Abrasf2")]
    public partial class hCancelarNfse : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("Abrasf2action/AHCANCELARNFSE.Execute", RequestElementName = "hCancelarNfse.Execute", RequestNamespace = "Abrasf2", ResponseElementName = "hCancelarNfse.ExecuteResponse", ResponseNamespace = "Abrasf2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saida")]
        public string Execute(string Entrada)
        {
            object[] results = this.Invoke("Execute", new object[] { Entrada });
            return (string)results[0];
        }
    }
}
