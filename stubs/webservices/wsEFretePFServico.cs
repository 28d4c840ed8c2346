// Stand-in for the part of the generated SOAP client "wsEFretePFServico" (e-Frete PEF web service PefService,
// WSDL namespace http://schemas.ipc.adm.br/efrete/pef) that nota/wsEFretePFServico/ lacks: the request/response messages,
// the async completion delegates and event args, the parties and the enumerations. The service class and the
// data types that exist sit in nota/wsEFretePFServico/. Nothing in the program reads or sets a member
// of these types, so they carry only their XML names; the enumerations carry no values for the same reason.
// The parties derived from Pessoa (Destinatario, Remetente ...) cannot live in this assembly (Pessoa is in the
// program's assembly); their text is in /work/tools/ws_gen/efrete_pessoas.cs for the nota folder.
namespace nota.wsEFretePFServico
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// In the generated client, Request and its subtypes carry the serialized request fields. Here
    /// this class and every Request subtype below are empty, so XmlSerializer writes each one as an
    /// empty element in its namespace.
    /// </summary>
    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/objects")]
    public class Request
    {
    }

    /// <summary>
    /// The generated Response holds the fields the service returns. This one and its subtypes have
    /// none, so anything the service sends inside them is dropped on deserialization, since
    /// XmlSerializer skips unknown elements by default.
    /// </summary>
    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/objects")]
    public class Response
    {
    }

    public delegate void AdicionarOperacaoTransporteCompletedEventHandler(object sender, AdicionarOperacaoTransporteCompletedEventArgs e);

    public partial class AdicionarOperacaoTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Generated completed-event args store this array and expose its first item through a
        /// Result property that calls RaiseExceptionIfNecessary first. This class and every other
        /// CompletedEventArgs in the file lack Result, so the response cannot be read from them and
        /// a failed or cancelled call is not rethrown. Only Error, Cancelled and UserState from
        /// AsyncCompletedEventArgs are available.
        /// </summary>
        private object[] results;

        public AdicionarOperacaoTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarOperacaoTransporteResponse : Response
    {
    }

    public delegate void CancelarOperacaoTransporteCompletedEventHandler(object sender, CancelarOperacaoTransporteCompletedEventArgs e);

    public partial class CancelarOperacaoTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public CancelarOperacaoTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class CancelarOperacaoTransporteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class CancelarOperacaoTransporteRequest : Request
    {
    }

    public delegate void RetificarOperacaoTransporteCompletedEventHandler(object sender, RetificarOperacaoTransporteCompletedEventArgs e);

    public partial class RetificarOperacaoTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public RetificarOperacaoTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RetificarOperacaoTransporteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RetificarOperacaoTransporteRequest : Request
    {
    }

    public delegate void EncerrarOperacaoTransporteCompletedEventHandler(object sender, EncerrarOperacaoTransporteCompletedEventArgs e);

    public partial class EncerrarOperacaoTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public EncerrarOperacaoTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class EncerrarOperacaoTransporteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class EncerrarOperacaoTransporteRequest : Request
    {
    }

    public delegate void AdicionarViagemCompletedEventHandler(object sender, AdicionarViagemCompletedEventArgs e);

    public partial class AdicionarViagemCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AdicionarViagemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarViagemResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarViagemRequest : Request
    {
    }

    public delegate void AdicionarPagamentoCompletedEventHandler(object sender, AdicionarPagamentoCompletedEventArgs e);

    public partial class AdicionarPagamentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AdicionarPagamentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarPagamentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarPagamentoRequest : Request
    {
    }

    public delegate void CancelarPagamentoCompletedEventHandler(object sender, CancelarPagamentoCompletedEventArgs e);

    public partial class CancelarPagamentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public CancelarPagamentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class CancelarPagamentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class CancelarPagamentoRequest : Request
    {
    }

    public delegate void AlterarDataLiberacaoPagamentoCompletedEventHandler(object sender, AlterarDataLiberacaoPagamentoCompletedEventArgs e);

    public partial class AlterarDataLiberacaoPagamentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AlterarDataLiberacaoPagamentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AlterarDataLiberacaoPagamentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AlterarDataLiberacaoPagamentoRequest : Request
    {
    }

    public delegate void ObterOperacaoTransporteParaImpressaoCompletedEventHandler(object sender, ObterOperacaoTransporteParaImpressaoCompletedEventArgs e);

    public partial class ObterOperacaoTransporteParaImpressaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterOperacaoTransporteParaImpressaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransporteParaImpressaoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransporteParaImpressaoRequest : Request
    {
    }

    public delegate void ConsultarDownloadDocumentoCompletedEventHandler(object sender, ConsultarDownloadDocumentoCompletedEventArgs e);

    public partial class ConsultarDownloadDocumentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ConsultarDownloadDocumentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultarDownloadDocumentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultarDownloadDocumentoRequest : Request
    {
    }

    public delegate void DownloadDocumentoCompletedEventHandler(object sender, DownloadDocumentoCompletedEventArgs e);

    public partial class DownloadDocumentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public DownloadDocumentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class DownloadDocumentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class DownloadDocumentoRequest : Request
    {
    }

    public delegate void ObterOperacaoTransportePdfCompletedEventHandler(object sender, ObterOperacaoTransportePdfCompletedEventArgs e);

    public partial class ObterOperacaoTransportePdfCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterOperacaoTransportePdfCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransportePdfResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransportePdfRequest : Request
    {
    }

    public delegate void ObterOperacoesTransporteAgrupadasPdfCompletedEventHandler(object sender, ObterOperacoesTransporteAgrupadasPdfCompletedEventArgs e);

    public partial class ObterOperacoesTransporteAgrupadasPdfCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterOperacoesTransporteAgrupadasPdfCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacoesTransporteAgrupadasPdfResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacoesTransporteAgrupadasPdfRequest : Request
    {
    }

    public delegate void ObterOperacaoTransporteCompletedEventHandler(object sender, ObterOperacaoTransporteCompletedEventArgs e);

    public partial class ObterOperacaoTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterOperacaoTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransporteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterOperacaoTransporteRequest : Request
    {
    }

    public delegate void AbonarQuebraDeFreteCompletedEventHandler(object sender, AbonarQuebraDeFreteCompletedEventArgs e);

    public partial class AbonarQuebraDeFreteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AbonarQuebraDeFreteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AbonarQuebraDeFreteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AbonarQuebraDeFreteRequest : Request
    {
    }

    public delegate void ObterTransacoesCompletedEventHandler(object sender, ObterTransacoesCompletedEventArgs e);

    public partial class ObterTransacoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterTransacoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterTransacoesResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterTransacoesRequest : Request
    {
    }

    public delegate void ObterVinculoParaTransporteCompletedEventHandler(object sender, ObterVinculoParaTransporteCompletedEventArgs e);

    public partial class ObterVinculoParaTransporteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterVinculoParaTransporteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterVinculoParaTransporteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterVinculoParaTransporteRequest : Request
    {
    }

    public delegate void ConsultaSituacaoTransportadorCompletedEventHandler(object sender, ConsultaSituacaoTransportadorCompletedEventArgs e);

    public partial class ConsultaSituacaoTransportadorCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ConsultaSituacaoTransportadorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultaSituacaoTransportadorResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultaSituacaoTransportadorRequest : Request
    {
    }

    public delegate void ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventHandler(object sender, ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventArgs e);

    public partial class ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ObterCodigoIdentificacaoOperacaoTransportePorIdOperacaoClienteRequest : Request
    {
    }

    public delegate void RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventHandler(object sender, RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventArgs e);

    public partial class RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public RegistrarQuantidadeDaMercadoriaNoDesembarqueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarQuantidadeDaMercadoriaNoDesembarqueResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarQuantidadeDaMercadoriaNoDesembarqueRequest : Request
    {
    }

    public delegate void RegistrarPagamentoCompletedEventHandler(object sender, RegistrarPagamentoCompletedEventArgs e);

    public partial class RegistrarPagamentoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public RegistrarPagamentoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarPagamentoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarPagamentoRequest : Request
    {
    }

    public delegate void RegistrarPagamentoQuitacaoCompletedEventHandler(object sender, RegistrarPagamentoQuitacaoCompletedEventArgs e);

    public partial class RegistrarPagamentoQuitacaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public RegistrarPagamentoQuitacaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarPagamentoQuitacaoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class RegistrarPagamentoQuitacaoRequest : Request
    {
    }

    public delegate void AlterarEntregaDocumentacaoCompletedEventHandler(object sender, AlterarEntregaDocumentacaoCompletedEventArgs e);

    public partial class AlterarEntregaDocumentacaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AlterarEntregaDocumentacaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AlterarEntregaDocumentacaoResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AlterarEntregaDocumentacaoRequest : Request
    {
    }

    public delegate void AdicionarValeFreteCompletedEventHandler(object sender, AdicionarValeFreteCompletedEventArgs e);

    public partial class AdicionarValeFreteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public AdicionarValeFreteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarValeFreteResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class AdicionarValeFreteRequest : Request
    {
    }

    public delegate void ConsultarTipoCargaCompletedEventHandler(object sender, ConsultarTipoCargaCompletedEventArgs e);

    public partial class ConsultarTipoCargaCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ConsultarTipoCargaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultarTipoCargaResponse : Response
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ConsultarTipoCargaRequest : Request
    {
    }

    /// <summary>
    /// Endereco and NotaFiscal hold the schema's fields in the generated client but are empty here,
    /// so either one serializes to an empty element.
    /// </summary>
    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Endereco
    {
    }

    [XmlType(TypeName = "NotaFiscal", Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class NotaFiscal
    {
    }

    /// <summary>
    /// The generated enumerations list the schema's values as named members, but these have none. A
    /// value can come only from a cast or default, and XmlSerializer throws when it serializes one
    /// because no member maps it to an XML name.
    /// </summary>
    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoViagem
    {
    }

    [XmlType(TypeName = "TipoViagem", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum TipoViagem1
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public enum TipoPagamento
    {
    }

    [XmlType(TypeName = "TipoPagamento", Namespace = "http://schemas.ipc.adm.br/efrete/pef/EncerrarOperacaoTransporte")]
    public enum TipoPagamento1
    {
    }

    [XmlType(TypeName = "TipoPagamento", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum TipoPagamento2
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public enum CategoriaPagamento
    {
    }

    [XmlType(TypeName = "CategoriaPagamento", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum CategoriaPagamento1
    {
    }

    [XmlType(TypeName = "ViagemTipoDeCalculo", Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem")]
    public enum ViagemTipoDeCalculo1
    {
    }

    [XmlType(TypeName = "ViagemTipoDeCalculo", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum ViagemTipoDeCalculo2
    {
    }

    [XmlType(TypeName = "UnidadeDeMedidaDaMercadoria", Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem")]
    public enum UnidadeDeMedidaDaMercadoria1
    {
    }

    [XmlType(TypeName = "UnidadeDeMedidaDaMercadoria", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum UnidadeDeMedidaDaMercadoria2
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoProporcao
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public enum TipoToleranciaDePerdaDeMercadoria
    {
    }

    [XmlType(TypeName = "TipoToleranciaDePerdaDeMercadoria", Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoToleranciaDePerdaDeMercadoria1
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoEntregaDocumentacao
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoEmbalagem
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterTransacoesObjects")]
    public enum TipoDeCobranca
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterTransacoesObjects")]
    public enum TransacaoStatus
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum TipoConta
    {
    }

    [XmlType(TypeName = "TipoAbonoDeQuebra", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public enum TipoAbonoDeQuebra1
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum DiferencaFreteTipo
    {
    }

    [XmlType(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public enum DiferencaFreteBaseCalculo
    {
    }
}
