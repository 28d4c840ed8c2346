// Stand-in for the generated SOAP client (service reference) "ws4rPEnvioP": NFS-e web service arecepcionarloterpssincrono.aspx of 4R Sistemas (ABRASF 2, producao).
// WSDL namespace Abrasf2. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.ws4rPEnvioP
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "RecepcionarLoteRpsSincronoSoapPort", Namespace = "Abrasf2")]
    public partial class RecepcionarLoteRpsSincrono : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("Abrasf2action/ARECEPCIONARLOTERPSSINCRONO.Execute", RequestElementName = "RecepcionarLoteRpsSincrono.Execute", RequestNamespace = "Abrasf2", ResponseElementName = "RecepcionarLoteRpsSincrono.ExecuteResponse", ResponseNamespace = "Abrasf2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Saida")]
        public string Execute(string Entrada)
        {
            object[] results = this.Invoke("Execute", new object[] { Entrada });
            return (string)results[0];
        }
    }
}
