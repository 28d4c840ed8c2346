// Stand-in for the generated SOAP client (service reference) "ws4rConsultaH": NFS-e web service ahconsultarnfseporrps.aspx of 4R Sistemas (ABRASF 2, homologacao).
// WSDL namespace Abrasf2. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.ws4rConsultaH
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "hConsultarNfsePorRpsSoapPort", Namespace = "Abrasf2")]
    public partial class hConsultarNfsePorRps : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("Abrasf2action/AHCONSULTARNFSEPORRPS.Execute", RequestElementName = "hConsultarNfsePorRps.Execute", RequestNamespace = "Abrasf2", ResponseElementName = "hConsultarNfsePorRps.ExecuteResponse", ResponseNamespace = "Abrasf2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saida")]
        public string Execute(string Entrada)
        {
            object[] results = this.Invoke("Execute", new object[] { Entrada });
            return (string)results[0];
        }
    }
}
