// Stand-in for the generated SOAP client (service reference) "ws4rPCancelaP": NFS-e web service acancelarnfse.aspx of 4R Sistemas (ABRASF 2, producao).
// WSDL namespace Abrasf2. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.ws4rPCancelaP
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "CancelarNfseSoapPort", Namespace = "Abrasf2")]
    public partial class CancelarNfse : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("Abrasf2action/ACANCELARNFSE.Execute", RequestElementName = "CancelarNfse.Execute", RequestNamespace = "Abrasf2", ResponseElementName = "CancelarNfse.ExecuteResponse", ResponseNamespace = "Abrasf2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saida")]
        public string Execute(string Entrada)
        {
            object[] results = this.Invoke("Execute", new object[] { Entrada });
            return (string)results[0];
        }
    }
}
