// Stand-in for the generated SOAP client (service reference) "WsCep": CEP look-up web service CEPService of ByJG (www.byjg.com.br), answering "logradouro, bairro, cidade, UF".
// WSDL namespace urn:http://www.byjg.com.br. It posts real SOAP requests to Url (default: the public address http://www.byjg.com.br/site/webservice.php/ws/cep).
namespace padrao.WsCep
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "CEPServiceBinding", Namespace = "urn:http://www.byjg.com.br")]
    public partial class CEPService : SoapHttpClientProtocol
    {
        public CEPService()
        {
            this.Url = "http://www.byjg.com.br/site/webservice.php/ws/cep";
        }

        [SoapRpcMethod("urn:CEPServiceAction", RequestNamespace = "urn:http://www.byjg.com.br", ResponseNamespace = "urn:http://www.byjg.com.br")]
        [return: SoapElement("return")]
        public string obterLogradouroAuth(string cep, string usuario, string senha)
        {
            object[] results = this.Invoke("obterLogradouroAuth", new object[] { cep, usuario, senha });
            return (string)results[0];
        }
    }
}
