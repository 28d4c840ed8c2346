// Stand-in for the generated SOAP client (service reference) "wsSimplissNFSe": NFS-e web service nfseservice.svc of
// SIMPLISS (ABRASF 1 messages plus GerarNovaNfse; the login goes in pParam, a ddDuasStrings). WSDL namespace
// http://www.sistema.com.br/Sistema.Ws.Nfse, message types in http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd.
// It posts real SOAP requests to Url (set by every caller). Only the message members the callers read or write are here.
namespace nota.wsSimplissNFSe
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "BasicHttpBinding_INfseService", Namespace = NfseService.ServicoNs)]
    public partial class NfseService : SoapHttpClientProtocol
    {
        internal const string ServicoNs = "http://www.sistema.com.br/Sistema.Ws.Nfse";
        internal const string TiposNs = "http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd";
        internal const string CnNs = "http://www.sistema.com.br/Sistema.Ws.Nfse.Cn";
        private const string Acao = "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/";

        /// <summary>
        /// Unlike the generated client, whose constructor sets Url to the service address, this
        /// stub has no constructor. Url therefore starts null, and a call made before a caller sets
        /// it fails.
        /// </summary>
        [SoapDocumentMethod(Acao + "RecepcionarLoteRps", RequestNamespace = ServicoNs, ResponseNamespace = ServicoNs, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("RecepcionarLoteRpsResult")]
        public EnviarLoteRpsResposta RecepcionarLoteRps([XmlElement(Namespace = TiposNs)] EnviarLoteRpsEnvio EnviarLoteRpsEnvio, ddDuasStrings pParam)
        {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] { EnviarLoteRpsEnvio, pParam });
            return (EnviarLoteRpsResposta)results[0];
        }

        [SoapDocumentMethod(Acao + "GerarNfse", RequestNamespace = ServicoNs, ResponseNamespace = ServicoNs, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GerarNfseResult")]
        public GerarNovaNfseResposta GerarNfse([XmlElement(Namespace = TiposNs)] GerarNovaNfseEnvio GerarNovaNfseEnvio, ddDuasStrings pParam)
        {
            // GerarNovaNfseResposta has no members in this stub. XmlSerializer skips elements it
            // cannot map, so everything in the GerarNfse reply, return messages included, is lost
            // and the result is an empty object. The generated reply type maps that content.
            object[] results = this.Invoke("GerarNfse", new object[] { GerarNovaNfseEnvio, pParam });
            return (GerarNovaNfseResposta)results[0];
        }

        [SoapDocumentMethod(Acao + "ConsultarSituacaoLoteRps", RequestNamespace = ServicoNs, ResponseNamespace = ServicoNs, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ConsultarSituacaoLoteRpsResult")]
        public ConsultarSituacaoLoteRpsResposta ConsultarSituacaoLoteRps([XmlElement(Namespace = TiposNs)] ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio, ddDuasStrings pParam)
        {
            object[] results = this.Invoke("ConsultarSituacaoLoteRps", new object[] { ConsultarSituacaoLoteRpsEnvio, pParam });
            return (ConsultarSituacaoLoteRpsResposta)results[0];
        }

        [SoapDocumentMethod(Acao + "ConsultarLoteRps", RequestNamespace = ServicoNs, ResponseNamespace = ServicoNs, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ConsultarLoteRpsResult")]
        public ConsultarLoteRpsResposta ConsultarLoteRps([XmlElement(Namespace = TiposNs)] ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio, ddDuasStrings pParam)
        {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] { ConsultarLoteRpsEnvio, pParam });
            return (ConsultarLoteRpsResposta)results[0];
        }

        [SoapDocumentMethod(Acao + "CancelarNfse", RequestNamespace = ServicoNs, ResponseNamespace = ServicoNs, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("CancelarNfseResult")]
        public CancelarNfseResposta CancelarNfse([XmlElement(Namespace = TiposNs)] CancelarNfseEnvio CancelarNfseEnvio, ddDuasStrings pParam)
        {
            object[] results = this.Invoke("CancelarNfse", new object[] { CancelarNfseEnvio, pParam });
            return (CancelarNfseResposta)results[0];
        }
    }

    /// <summary>pParam: P1 and P2 identify the caller to SIMPLISS.</summary>
    [XmlType(Namespace = NfseService.CnNs)]
    public partial class ddDuasStrings
    {
        public string P1 { get; set; }

        public string P2 { get; set; }
    }

    // ---- requests ----

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class EnviarLoteRpsEnvio
    {
        public tcLoteRps LoteRps { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class GerarNovaNfseEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }

        public tcInfNovaNfse InformacaoNfse { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarLoteRpsEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }

        public string Protocolo { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarSituacaoLoteRpsEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }

        public string Protocolo { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class CancelarNfseEnvio
    {
        public tcPedidoCancelamento Pedido { get; set; }
    }

    // ---- replies: each holds either its data or a ListaMensagemRetorno ----

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class EnviarLoteRpsResposta
    {
        [XmlElement("NumeroLote", typeof(string), DataType = "nonNegativeInteger")]
        [XmlElement("DataRecebimento", typeof(DateTime))]
        [XmlElement("Protocolo", typeof(string))]
        [XmlElement("ListaMensagemRetorno", typeof(EnviarLoteRpsRespostaListaMensagemRetorno))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public EnviarLoteRpsRespostaItem[] ItemsElementName { get; set; }
    }

    [XmlType(IncludeInSchema = false, Namespace = NfseService.TiposNs)]
    public enum EnviarLoteRpsRespostaItem
    {
        NumeroLote,
        DataRecebimento,
        Protocolo,
        ListaMensagemRetorno,
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class EnviarLoteRpsRespostaListaMensagemRetorno
    {
        [XmlElement("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class GerarNovaNfseResposta
    {
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarLoteRpsResposta
    {
        [XmlElement("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
        [XmlElement("ListaMensagemRetorno", typeof(ConsultarLoteRpsRespostaListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarLoteRpsRespostaListaNfse
    {
        [XmlElement("CompNfse")]
        public tcCompNfse[] CompNfse { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarLoteRpsRespostaListaMensagemRetorno
    {
        [XmlElement("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarSituacaoLoteRpsResposta
    {
        [XmlElement("NumeroLote", typeof(string), DataType = "nonNegativeInteger")]
        [XmlElement("Situacao", typeof(sbyte))]
        [XmlElement("ListaMensagemRetorno", typeof(ConsultarSituacaoLoteRpsRespostaListaMensagemRetorno))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ConsultarSituacaoLoteRpsRespostaItem[] ItemsElementName { get; set; }
    }

    [XmlType(IncludeInSchema = false, Namespace = NfseService.TiposNs)]
    public enum ConsultarSituacaoLoteRpsRespostaItem
    {
        NumeroLote,
        Situacao,
        ListaMensagemRetorno,
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class ConsultarSituacaoLoteRpsRespostaListaMensagemRetorno
    {
        [XmlElement("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class CancelarNfseResposta
    {
        /// <summary>
        /// This stub maps only ListaMensagemRetorno. XmlSerializer skips any other child of the
        /// reply, so for a reply without messages Item stays null. The generated type also maps the
        /// cancellation element of the ABRASF choice.
        /// </summary>
        [XmlElement("ListaMensagemRetorno", typeof(CancelarNfseRespostaListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NfseService.TiposNs)]
    public partial class CancelarNfseRespostaListaMensagemRetorno
    {
        [XmlElement("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno { get; set; }
    }

    // ---- complex types ----

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcMensagemRetorno
    {
        public string Codigo { get; set; }

        public string Mensagem { get; set; }

        public string Correcao { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcLoteRps
    {
        [XmlElement(DataType = "nonNegativeInteger")]
        public string NumeroLote { get; set; }

        public string Cnpj { get; set; }

        public string InscricaoMunicipal { get; set; }

        public int QuantidadeRps { get; set; }

        [XmlArrayItem("Rps", IsNullable = false)]
        public tcRps[] ListaRps { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcRps
    {
        public tcInfRps InfRps { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcInfRps
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }

        public DateTime DataEmissao { get; set; }

        public sbyte NaturezaOperacao { get; set; }

        public sbyte RegimeEspecialTributacao { get; set; }

        public sbyte OptanteSimplesNacional { get; set; }

        public sbyte IncentivadorCultural { get; set; }

        public sbyte Status { get; set; }

        public tcIdentificacaoRps RpsSubstituido { get; set; }

        /// <summary>
        /// tcDadosServico, tcDadosTomador, tcIdentificacaoIntermediarioServico and
        /// tcDadosConstrucaoCivil have no members in this stub. A non-null instance is written as
        /// an empty element, a null one is left out, and a reply's child elements under them are
        /// dropped. The generated types carry those child elements.
        /// </summary>
        public tcDadosServico Servico { get; set; }

        public tcIdentificacaoPrestador Prestador { get; set; }

        public tcDadosTomador Tomador { get; set; }

        public tcIdentificacaoIntermediarioServico IntermediarioServico { get; set; }

        public tcDadosConstrucaoCivil ContrucaoCivil { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    /// <summary>The note's data for GerarNovaNfse (SIMPLISS): the RPS data without the RPS identification.</summary>
    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcInfNovaNfse
    {
        public DateTime Competencia { get; set; }

        public sbyte NaturezaOperacao { get; set; }

        public sbyte RegimeEspecialTributacao { get; set; }

        public sbyte OptanteSimplesNacional { get; set; }

        public sbyte IncentivadorCultural { get; set; }

        public sbyte Status { get; set; }

        /// <summary>
        /// These members use the same memberless types as in tcInfRps, so in this stub a GerarNfse
        /// request carries these four elements empty or omits them.
        /// </summary>
        public tcDadosServico Servico { get; set; }

        public tcDadosTomador Tomador { get; set; }

        public tcIdentificacaoIntermediarioServico IntermediarioServico { get; set; }

        public tcDadosConstrucaoCivil ContrucaoCivil { get; set; }

        [XmlAttribute]
        public string id { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcIdentificacaoRps
    {
        [XmlElement(DataType = "nonNegativeInteger")]
        public string Numero { get; set; }

        public string Serie { get; set; }

        public sbyte Tipo { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcIdentificacaoPrestador
    {
        public string Cnpj { get; set; }

        public string InscricaoMunicipal { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcDadosServico
    {
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcDadosTomador
    {
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcIdentificacaoIntermediarioServico
    {
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcDadosConstrucaoCivil
    {
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcCompNfse
    {
        public tcNfse Nfse { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcNfse
    {
        public tcInfNfse InfNfse { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcInfNfse
    {
        /// <summary>
        /// tcInfNfse holds only Numero and CodigoVerificacao in this stub. When a reply is read,
        /// XmlSerializer skips every other element of the returned note, so that data is lost. The
        /// generated type maps all of it.
        /// </summary>
        [XmlElement(DataType = "nonNegativeInteger")]
        public string Numero { get; set; }

        public string CodigoVerificacao { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcPedidoCancelamento
    {
        public tcInfPedidoCancelamento InfPedidoCancelamento { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcInfPedidoCancelamento
    {
        public tcIdentificacaoNfse IdentificacaoNfse { get; set; }
    }

    [XmlType(Namespace = NfseService.TiposNs)]
    public partial class tcIdentificacaoNfse
    {
        [XmlElement(DataType = "nonNegativeInteger")]
        public string Numero { get; set; }

        public string Cnpj { get; set; }

        public string InscricaoMunicipal { get; set; }

        public int CodigoMunicipio { get; set; }
    }
}
