// Stand-in for the generated SOAP client (service reference) "WsNfseGinfesH": NFS-e web service of GINFES (homologacao); arg0 is the cabecalho, arg1 the message.
// WSDL namespace http://homologacao.ginfes.com.br. It posts real SOAP requests to Url (default: the public address https://homologacao.ginfes.com.br/ServiceGinfesImpl).
namespace nota.WsNfseGinfesH
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "ServiceGinfesImplServiceSoapBinding", Namespace = "http://homologacao.ginfes.com.br")]
    public partial class ServiceGinfesImplService : SoapHttpClientProtocol
    {
        public ServiceGinfesImplService()
        {
            this.Url = "https://homologacao.ginfes.com.br/ServiceGinfesImpl";
        }

        /// <summary>
        /// A client generated by Add Web Reference also has an XAsync method and an XCompleted
        /// event for each operation. This stub has only the synchronous calls, so callers here can
        /// block on them but cannot use the event-based form.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://homologacao.ginfes.com.br", ResponseNamespace = "http://homologacao.ginfes.com.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string RecepcionarLoteRpsV3([XmlElement(Form = XmlSchemaForm.Unqualified)] string arg0, [XmlElement(Form = XmlSchemaForm.Unqualified)] string arg1)
        {
            object[] results = this.Invoke("RecepcionarLoteRpsV3", new object[] { arg0, arg1 });
            return (string)results[0];
        }

        [SoapDocumentMethod("", RequestNamespace = "http://homologacao.ginfes.com.br", ResponseNamespace = "http://homologacao.ginfes.com.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarLoteRpsV3([XmlElement(Form = XmlSchemaForm.Unqualified)] string arg0, [XmlElement(Form = XmlSchemaForm.Unqualified)] string arg1)
        {
            object[] results = this.Invoke("ConsultarLoteRpsV3", new object[] { arg0, arg1 });
            return (string)results[0];
        }

        [SoapDocumentMethod("", RequestNamespace = "http://homologacao.ginfes.com.br", ResponseNamespace = "http://homologacao.ginfes.com.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string CancelarNfse([XmlElement(Form = XmlSchemaForm.Unqualified)] string arg0)
        {
            object[] results = this.Invoke("CancelarNfse", new object[] { arg0 });
            return (string)results[0];
        }

        [SoapDocumentMethod("", RequestNamespace = "http://homologacao.ginfes.com.br", ResponseNamespace = "http://homologacao.ginfes.com.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarNfsePorRpsV3([XmlElement(Form = XmlSchemaForm.Unqualified)] string arg0, [XmlElement(Form = XmlSchemaForm.Unqualified)] string arg1)
        {
            object[] results = this.Invoke("ConsultarNfsePorRpsV3", new object[] { arg0, arg1 });
            return (string)results[0];
        }
    }
}
