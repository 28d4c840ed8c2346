// Stand-in for the generated SOAP client (service reference) "wsNFSeSP": NFS-e web service lotenfe.asmx of the Prefeitura de Sao Paulo.
// WSDL namespace http://www.prefeitura.sp.gov.br/nfe. It posts real SOAP requests to Url (set by every caller before a call).
namespace nota.wsNFSeSP
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "LoteNFeSoap", Namespace = "http://www.prefeitura.sp.gov.br/nfe")]
    public partial class LoteNFe : SoapHttpClientProtocol
    {
        /// <summary>
        /// Unlike the generated client, whose constructor sets Url to the service address, this
        /// stub has no constructor. Url therefore starts null, and a call made before a caller sets
        /// it fails.
        /// </summary>
        [SoapDocumentMethod("http://www.prefeitura.sp.gov.br/nfe/ws/envioRPS", RequestElementName = "EnvioRPSRequest", RequestNamespace = "http://www.prefeitura.sp.gov.br/nfe", ResponseElementName = "EnvioRPSResponse", ResponseNamespace = "http://www.prefeitura.sp.gov.br/nfe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RetornoXML")]
        public string EnvioRPS(int VersaoSchema, string MensagemXML)
        {
            object[] results = this.Invoke("EnvioRPS", new object[] { VersaoSchema, MensagemXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.prefeitura.sp.gov.br/nfe/ws/consultaLote", RequestElementName = "ConsultaLoteRequest", RequestNamespace = "http://www.prefeitura.sp.gov.br/nfe", ResponseElementName = "ConsultaLoteResponse", ResponseNamespace = "http://www.prefeitura.sp.gov.br/nfe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RetornoXML")]
        public string ConsultaLote(int VersaoSchema, string MensagemXML)
        {
            object[] results = this.Invoke("ConsultaLote", new object[] { VersaoSchema, MensagemXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.prefeitura.sp.gov.br/nfe/ws/cancelamentoNFe", RequestElementName = "CancelamentoNFeRequest", RequestNamespace = "http://www.prefeitura.sp.gov.br/nfe", ResponseElementName = "CancelamentoNFeResponse", ResponseNamespace = "http://www.prefeitura.sp.gov.br/nfe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RetornoXML")]
        public string CancelamentoNFe(int VersaoSchema, string MensagemXML)
        {
            object[] results = this.Invoke("CancelamentoNFe", new object[] { VersaoSchema, MensagemXML });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.prefeitura.sp.gov.br/nfe/ws/consultaNFe", RequestElementName = "ConsultaNFeRequest", RequestNamespace = "http://www.prefeitura.sp.gov.br/nfe", ResponseElementName = "ConsultaNFeResponse", ResponseNamespace = "http://www.prefeitura.sp.gov.br/nfe", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RetornoXML")]
        public string ConsultaNFe(int VersaoSchema, string MensagemXML)
        {
            object[] results = this.Invoke("ConsultaNFe", new object[] { VersaoSchema, MensagemXML });
            return (string)results[0];
        }
    }
}
