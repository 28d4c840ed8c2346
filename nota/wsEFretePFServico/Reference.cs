namespace nota.wsEFretePFServico {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdicionarOperacaoTransporteRequest : Request {
        
        private TipoViagem tipoViagemField;
        
        private bool emissaoGratuitaField;
        
        private bool emissaoGratuitaFieldSpecified;
        
        private System.Nullable<TipoPagamento> tipoPagamentoField;
        
        private bool bloquearNaoEquiparadoField;
        
        private bool bloquearNaoEquiparadoFieldSpecified;
        
        private long matrizCNPJField;
        
        private long filialCNPJField;
        
        private bool filialCNPJFieldSpecified;
        
        private string idOperacaoClienteField;
        
        private System.Nullable<System.DateTime> dataInicioViagemField;
        
        private System.DateTime dataFimViagemField;
        
        private int codigoNCMNaturezaCargaField;
        
        private System.Nullable<decimal> pesoCargaField;
        
        private System.Nullable<TipoEmbalagem> tipoEmbalagemField;
        
        private Viagem[] viagensField;
        
        private Impostos impostosField;
        
        private Pagamento[] pagamentosField;
        
        private Contratado contratadoField;
        
        private Motorista motoristaField;
        
        private Destinatario destinatarioField;
        
        private Contratante contratanteField;
        
        private Subcontratante subcontratanteField;
        
        private Consignatario consignatarioField;
        
        private TomadorServico tomadorServicoField;
        
        private Remetente remetenteField;
        
        private ProprietarioCarga proprietarioCargaField;
        
        private Veiculo[] veiculosField;
        
        private string codigoIdentificacaoOperacaoPrincipalField;
        
        private string[] observacoesAoTransportadorField;
        
        private string[] observacoesAoCredenciadoField;
        
        private TipoEntregaDocumentacao entregaDocumentacaoField;
        
        private bool entregaDocumentacaoFieldSpecified;
        
        private int quantidadeSaquesField;
        
        private bool quantidadeSaquesFieldSpecified;
        
        private int quantidadeTransferenciasField;
        
        private bool quantidadeTransferenciasFieldSpecified;
        
        private decimal valorSaquesField;
        
        private bool valorSaquesFieldSpecified;
        
        private decimal valorTransferenciasField;
        
        private bool valorTransferenciasFieldSpecified;
        
        private ushort codigoTipoCargaField;
        
        private bool codigoTipoCargaFieldSpecified;
        
        private bool altoDesempenhoField;
        
        private bool altoDesempenhoFieldSpecified;
        
        private bool destinacaoComercialField;
        
        private bool destinacaoComercialFieldSpecified;
        
        private bool freteRetornoField;
        
        private bool freteRetornoFieldSpecified;
        
        private string cepRetornoField;
        
        private long distanciaRetornoField;
        
        private bool distanciaRetornoFieldSpecified;
        
        public TipoViagem TipoViagem {
            get {
                return this.tipoViagemField;
            }
            set {
                this.tipoViagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> EmissaoGratuita {
            get {
                if ((this.emissaoGratuitaFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.emissaoGratuitaField;
                }
            }
            set {
                this.emissaoGratuitaField = value.GetValueOrDefault();
                this.emissaoGratuitaFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TipoPagamento> TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> BloquearNaoEquiparado {
            get {
                if ((this.bloquearNaoEquiparadoFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.bloquearNaoEquiparadoField;
                }
            }
            set {
                this.bloquearNaoEquiparadoField = value.GetValueOrDefault();
                this.bloquearNaoEquiparadoFieldSpecified = value.HasValue;
            }
        }
        
        public long MatrizCNPJ {
            get {
                return this.matrizCNPJField;
            }
            set {
                this.matrizCNPJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> FilialCNPJ {
            get {
                if ((this.filialCNPJFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.filialCNPJField;
                }
            }
            set {
                this.filialCNPJField = value.GetValueOrDefault();
                this.filialCNPJFieldSpecified = value.HasValue;
            }
        }
        
        public string IdOperacaoCliente {
            get {
                return this.idOperacaoClienteField;
            }
            set {
                this.idOperacaoClienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInicioViagem {
            get {
                return this.dataInicioViagemField;
            }
            set {
                this.dataInicioViagemField = value;
            }
        }
        
        public System.DateTime DataFimViagem {
            get {
                return this.dataFimViagemField;
            }
            set {
                this.dataFimViagemField = value;
            }
        }
        
        public int CodigoNCMNaturezaCarga {
            get {
                return this.codigoNCMNaturezaCargaField;
            }
            set {
                this.codigoNCMNaturezaCargaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PesoCarga {
            get {
                return this.pesoCargaField;
            }
            set {
                this.pesoCargaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TipoEmbalagem> TipoEmbalagem {
            get {
                return this.tipoEmbalagemField;
            }
            set {
                this.tipoEmbalagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Viagens", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
        public Viagem[] Viagens {
            get {
                return this.viagensField;
            }
            set {
                this.viagensField = value;
            }
        }
        
        public Impostos Impostos {
            get {
                return this.impostosField;
            }
            set {
                this.impostosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pagamentos", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
        public Pagamento[] Pagamentos {
            get {
                return this.pagamentosField;
            }
            set {
                this.pagamentosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
        public Contratado Contratado {
            get {
                return this.contratadoField;
            }
            set {
                this.contratadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
        public Motorista Motorista {
            get {
                return this.motoristaField;
            }
            set {
                this.motoristaField = value;
            }
        }
        
        public Destinatario Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        public Contratante Contratante {
            get {
                return this.contratanteField;
            }
            set {
                this.contratanteField = value;
            }
        }
        
        public Subcontratante Subcontratante {
            get {
                return this.subcontratanteField;
            }
            set {
                this.subcontratanteField = value;
            }
        }
        
        public Consignatario Consignatario {
            get {
                return this.consignatarioField;
            }
            set {
                this.consignatarioField = value;
            }
        }
        
        public TomadorServico TomadorServico {
            get {
                return this.tomadorServicoField;
            }
            set {
                this.tomadorServicoField = value;
            }
        }
        
        public Remetente Remetente {
            get {
                return this.remetenteField;
            }
            set {
                this.remetenteField = value;
            }
        }
        
        public ProprietarioCarga ProprietarioCarga {
            get {
                return this.proprietarioCargaField;
            }
            set {
                this.proprietarioCargaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Veiculos", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
        public Veiculo[] Veiculos {
            get {
                return this.veiculosField;
            }
            set {
                this.veiculosField = value;
            }
        }
        
        public string CodigoIdentificacaoOperacaoPrincipal {
            get {
                return this.codigoIdentificacaoOperacaoPrincipalField;
            }
            set {
                this.codigoIdentificacaoOperacaoPrincipalField = value;
            }
        }
        
        public string[] ObservacoesAoTransportador {
            get {
                return this.observacoesAoTransportadorField;
            }
            set {
                this.observacoesAoTransportadorField = value;
            }
        }
        
        public string[] ObservacoesAoCredenciado {
            get {
                return this.observacoesAoCredenciadoField;
            }
            set {
                this.observacoesAoCredenciadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TipoEntregaDocumentacao> EntregaDocumentacao {
            get {
                if ((this.entregaDocumentacaoFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.entregaDocumentacaoField;
                }
            }
            set {
                this.entregaDocumentacaoField = value.GetValueOrDefault();
                this.entregaDocumentacaoFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QuantidadeSaques {
            get {
                if ((this.quantidadeSaquesFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.quantidadeSaquesField;
                }
            }
            set {
                this.quantidadeSaquesField = value.GetValueOrDefault();
                this.quantidadeSaquesFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QuantidadeTransferencias {
            get {
                if ((this.quantidadeTransferenciasFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.quantidadeTransferenciasField;
                }
            }
            set {
                this.quantidadeTransferenciasField = value.GetValueOrDefault();
                this.quantidadeTransferenciasFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorSaques {
            get {
                if ((this.valorSaquesFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.valorSaquesField;
                }
            }
            set {
                this.valorSaquesField = value.GetValueOrDefault();
                this.valorSaquesFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorTransferencias {
            get {
                if ((this.valorTransferenciasFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.valorTransferenciasField;
                }
            }
            set {
                this.valorTransferenciasField = value.GetValueOrDefault();
                this.valorTransferenciasFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> CodigoTipoCarga {
            get {
                if ((this.codigoTipoCargaFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.codigoTipoCargaField;
                }
            }
            set {
                this.codigoTipoCargaField = value.GetValueOrDefault();
                this.codigoTipoCargaFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AltoDesempenho {
            get {
                if ((this.altoDesempenhoFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.altoDesempenhoField;
                }
            }
            set {
                this.altoDesempenhoField = value.GetValueOrDefault();
                this.altoDesempenhoFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> DestinacaoComercial {
            get {
                if ((this.destinacaoComercialFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.destinacaoComercialField;
                }
            }
            set {
                this.destinacaoComercialField = value.GetValueOrDefault();
                this.destinacaoComercialFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FreteRetorno {
            get {
                if ((this.freteRetornoFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.freteRetornoField;
                }
            }
            set {
                this.freteRetornoField = value.GetValueOrDefault();
                this.freteRetornoFieldSpecified = value.HasValue;
            }
        }
        
        public string CepRetorno {
            get {
                return this.cepRetornoField;
            }
            set {
                this.cepRetornoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> DistanciaRetorno {
            get {
                if ((this.distanciaRetornoFieldSpecified == false)) {
                    return null;
                }
                else {
                    return this.distanciaRetornoField;
                }
            }
            set {
                this.distanciaRetornoField = value.GetValueOrDefault();
                this.distanciaRetornoFieldSpecified = value.HasValue;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Viagem {
        
        private string documentoViagemField;
        
        private int codigoMunicipioOrigemField;
        
        private int codigoMunicipioDestinoField;
        
        private string cepOrigemField;
        
        private string cepDestinoField;
        
        private System.Nullable<uint> distanciaPercorridaField;
        
        private ViagemValores valoresField;
        
        private TipoPagamento tipoPagamentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private NotaFiscal[] notasFiscaisField;
        
        public string DocumentoViagem {
            get {
                return this.documentoViagemField;
            }
            set {
                this.documentoViagemField = value;
            }
        }
        
        public int CodigoMunicipioOrigem {
            get {
                return this.codigoMunicipioOrigemField;
            }
            set {
                this.codigoMunicipioOrigemField = value;
            }
        }
        
        public int CodigoMunicipioDestino {
            get {
                return this.codigoMunicipioDestinoField;
            }
            set {
                this.codigoMunicipioDestinoField = value;
            }
        }
        
        public string CepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        
        public string CepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> DistanciaPercorrida {
            get {
                return this.distanciaPercorridaField;
            }
            set {
                this.distanciaPercorridaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ViagemValores Valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        public NotaFiscal[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ViagemValores {
        
        private decimal totalOperacaoField;
        
        private decimal totalViagemField;
        
        private decimal totalDeAdiantamentoField;
        
        private decimal totalDeQuitacaoField;
        
        private decimal combustivelField;
        
        private decimal pedagioField;
        
        private decimal outrosCreditosField;
        
        private string justificativaOutrosCreditosField;
        
        private decimal seguroField;
        
        private decimal outrosDebitosField;
        
        private string justificativaOutrosDebitosField;
        
        public decimal TotalOperacao {
            get {
                return this.totalOperacaoField;
            }
            set {
                this.totalOperacaoField = value;
            }
        }
        
        public decimal TotalViagem {
            get {
                return this.totalViagemField;
            }
            set {
                this.totalViagemField = value;
            }
        }
        
        public decimal TotalDeAdiantamento {
            get {
                return this.totalDeAdiantamentoField;
            }
            set {
                this.totalDeAdiantamentoField = value;
            }
        }
        
        public decimal TotalDeQuitacao {
            get {
                return this.totalDeQuitacaoField;
            }
            set {
                this.totalDeQuitacaoField = value;
            }
        }
        
        public decimal Combustivel {
            get {
                return this.combustivelField;
            }
            set {
                this.combustivelField = value;
            }
        }
        
        public decimal Pedagio {
            get {
                return this.pedagioField;
            }
            set {
                this.pedagioField = value;
            }
        }
        
        public decimal OutrosCreditos {
            get {
                return this.outrosCreditosField;
            }
            set {
                this.outrosCreditosField = value;
            }
        }
        
        public string JustificativaOutrosCreditos {
            get {
                return this.justificativaOutrosCreditosField;
            }
            set {
                this.justificativaOutrosCreditosField = value;
            }
        }
        
        public decimal Seguro {
            get {
                return this.seguroField;
            }
            set {
                this.seguroField = value;
            }
        }
        
        public decimal OutrosDebitos {
            get {
                return this.outrosDebitosField;
            }
            set {
                this.outrosDebitosField = value;
            }
        }
        
        public string JustificativaOutrosDebitos {
            get {
                return this.justificativaOutrosDebitosField;
            }
            set {
                this.justificativaOutrosDebitosField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/ConsultarTipoCarga")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TipoCarga {
        
        private int codigoTipoCargaField;
        
        private string descricaoTipoCargaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public int CodigoTipoCarga {
            get {
                return this.codigoTipoCargaField;
            }
            set {
                this.codigoTipoCargaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public string DescricaoTipoCarga {
            get {
                return this.descricaoTipoCargaField;
            }
            set {
                this.descricaoTipoCargaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterVinculoParaTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VeiculoResponse {
        
        private string placaField;
        
        private bool fazParteDaFrotaField;
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        public bool FazParteDaFrota {
            get {
                return this.fazParteDaFrotaField;
            }
            set {
                this.fazParteDaFrotaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NotaFiscal", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterTransacoesObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotaFiscal7 {
        
        private string numeroField;
        
        private string serieField;
        
        private System.DateTime dataField;
        
        private decimal valorDaMercadoriaPorQuantidadeUnitariaField;
        
        private int codigoDaMercadoriaField;
        
        private string descricaoMercadoriaField;
        
        private decimal quantidadeDeSaidaField;
        
        private decimal quantidadeDeChegadaField;
        
        private string unidadeDeMedidaDaQuantidadeField;
        
        private decimal valorDaQuebraDeFreteField;
        
        private decimal valorDaDiferencaDeFreteField;
        
        private int porcentagemDeAbonoDeQuebraField;
        
        private long cPFUsuarioQueAbonouQuebraField;
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public decimal ValorDaMercadoriaPorQuantidadeUnitaria {
            get {
                return this.valorDaMercadoriaPorQuantidadeUnitariaField;
            }
            set {
                this.valorDaMercadoriaPorQuantidadeUnitariaField = value;
            }
        }
        
        public int CodigoDaMercadoria {
            get {
                return this.codigoDaMercadoriaField;
            }
            set {
                this.codigoDaMercadoriaField = value;
            }
        }
        
        public string DescricaoMercadoria {
            get {
                return this.descricaoMercadoriaField;
            }
            set {
                this.descricaoMercadoriaField = value;
            }
        }
        
        public decimal QuantidadeDeSaida {
            get {
                return this.quantidadeDeSaidaField;
            }
            set {
                this.quantidadeDeSaidaField = value;
            }
        }
        
        public decimal QuantidadeDeChegada {
            get {
                return this.quantidadeDeChegadaField;
            }
            set {
                this.quantidadeDeChegadaField = value;
            }
        }
        
        public string UnidadeDeMedidaDaQuantidade {
            get {
                return this.unidadeDeMedidaDaQuantidadeField;
            }
            set {
                this.unidadeDeMedidaDaQuantidadeField = value;
            }
        }
        
        public decimal ValorDaQuebraDeFrete {
            get {
                return this.valorDaQuebraDeFreteField;
            }
            set {
                this.valorDaQuebraDeFreteField = value;
            }
        }
        
        public decimal ValorDaDiferencaDeFrete {
            get {
                return this.valorDaDiferencaDeFreteField;
            }
            set {
                this.valorDaDiferencaDeFreteField = value;
            }
        }
        
        public int PorcentagemDeAbonoDeQuebra {
            get {
                return this.porcentagemDeAbonoDeQuebraField;
            }
            set {
                this.porcentagemDeAbonoDeQuebraField = value;
            }
        }
        
        public long CPFUsuarioQueAbonouQuebra {
            get {
                return this.cPFUsuarioQueAbonouQuebraField;
            }
            set {
                this.cPFUsuarioQueAbonouQuebraField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterTransacoesObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Transacao {
        
        private string idField;
        
        private long transportadoraCNPJField;
        
        private long credenciadoCNPJField;
        
        private System.DateTime dataDeOperacaoField;
        
        private string cIOTField;
        
        private string documentoViagemField;
        
        private int transacaoDoCIOTField;
        
        private TipoDeCobranca tipoDeCobrancaField;
        
        private TransacaoStatus statusField;
        
        private NotaFiscal7[] notasFiscaisField;
        
        private decimal valorPagoField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long TransportadoraCNPJ {
            get {
                return this.transportadoraCNPJField;
            }
            set {
                this.transportadoraCNPJField = value;
            }
        }
        
        public long CredenciadoCNPJ {
            get {
                return this.credenciadoCNPJField;
            }
            set {
                this.credenciadoCNPJField = value;
            }
        }
        
        public System.DateTime DataDeOperacao {
            get {
                return this.dataDeOperacaoField;
            }
            set {
                this.dataDeOperacaoField = value;
            }
        }
        
        public string CIOT {
            get {
                return this.cIOTField;
            }
            set {
                this.cIOTField = value;
            }
        }
        
        public string DocumentoViagem {
            get {
                return this.documentoViagemField;
            }
            set {
                this.documentoViagemField = value;
            }
        }
        
        public int TransacaoDoCIOT {
            get {
                return this.transacaoDoCIOTField;
            }
            set {
                this.transacaoDoCIOTField = value;
            }
        }
        
        public TipoDeCobranca TipoDeCobranca {
            get {
                return this.tipoDeCobrancaField;
            }
            set {
                this.tipoDeCobrancaField = value;
            }
        }
        
        public TransacaoStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public NotaFiscal7[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
        
        public decimal ValorPago {
            get {
                return this.valorPagoField;
            }
            set {
                this.valorPagoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Veiculo", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Veiculo2 {
        
        private string placaField;
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Motorista", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Motorista1 {
        
        private long cpfOuCnpjField;
        
        private Telefone celularField;
        
        public long CpfOuCnpj {
            get {
                return this.cpfOuCnpjField;
            }
            set {
                this.cpfOuCnpjField = value;
            }
        }
        
        public Telefone Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/objects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Telefone {
        
        private int dDDField;
        
        private int numeroField;
        
        public int DDD {
            get {
                return this.dDDField;
            }
            set {
                this.dDDField = value;
            }
        }
        
        public int Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Contratado", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Contratado1 {
        
        private long cpfOuCnpjField;
        
        private long rNTRCField;
        
        public long CpfOuCnpj {
            get {
                return this.cpfOuCnpjField;
            }
            set {
                this.cpfOuCnpjField = value;
            }
        }
        
        public long RNTRC {
            get {
                return this.rNTRCField;
            }
            set {
                this.rNTRCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PagamentoCancelamento {
        
        private bool estaCanceladoField;
        
        private string motivoField;
        
        private System.Nullable<System.DateTime> dataCancelamentoField;
        
        private string solicitanteField;
        
        public bool EstaCancelado {
            get {
                return this.estaCanceladoField;
            }
            set {
                this.estaCanceladoField = value;
            }
        }
        
        public string Motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCancelamento {
            get {
                return this.dataCancelamentoField;
            }
            set {
                this.dataCancelamentoField = value;
            }
        }
        
        public string Solicitante {
            get {
                return this.solicitanteField;
            }
            set {
                this.solicitanteField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pagamento", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Pagamento4 {
        
        private string idPagamentoClienteField;
        
        private System.DateTime dataDeRegistroField;
        
        private System.DateTime dataDeLiberacaoField;
        
        private decimal valorField;
        
        private TipoPagamento2 tipoPagamentoField;
        
        private CategoriaPagamento1 categoriaField;
        
        private string documentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private string informacaoAdicionalField;
        
        private PagamentoCancelamento canceladoField;
        
        private string cnpjFilialAbastecimentoField;
        
        public string IdPagamentoCliente {
            get {
                return this.idPagamentoClienteField;
            }
            set {
                this.idPagamentoClienteField = value;
            }
        }
        
        public System.DateTime DataDeRegistro {
            get {
                return this.dataDeRegistroField;
            }
            set {
                this.dataDeRegistroField = value;
            }
        }
        
        public System.DateTime DataDeLiberacao {
            get {
                return this.dataDeLiberacaoField;
            }
            set {
                this.dataDeLiberacaoField = value;
            }
        }
        
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        public TipoPagamento2 TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        public CategoriaPagamento1 Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        public string InformacaoAdicional {
            get {
                return this.informacaoAdicionalField;
            }
            set {
                this.informacaoAdicionalField = value;
            }
        }
        
        public PagamentoCancelamento Cancelado {
            get {
                return this.canceladoField;
            }
            set {
                this.canceladoField = value;
            }
        }
        
        public string CnpjFilialAbastecimento {
            get {
                return this.cnpjFilialAbastecimentoField;
            }
            set {
                this.cnpjFilialAbastecimentoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InformacoesBancarias {
        
        private string instituicaoBancariaField;
        
        private string agenciaField;
        
        private string contaField;
        
        private System.Nullable<TipoConta> tipoContaField;
        
        public string InstituicaoBancaria {
            get {
                return this.instituicaoBancariaField;
            }
            set {
                this.instituicaoBancariaField = value;
            }
        }
        
        public string Agencia {
            get {
                return this.agenciaField;
            }
            set {
                this.agenciaField = value;
            }
        }
        
        public string Conta {
            get {
                return this.contaField;
            }
            set {
                this.contaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TipoConta> TipoConta {
            get {
                return this.tipoContaField;
            }
            set {
                this.tipoContaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AbonoDeQuebra", Namespace="http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AbonoDeQuebra1 {
        
        private TipoAbonoDeQuebra1 tipoField;
        
        private decimal valorField;
        
        public TipoAbonoDeQuebra1 Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
}
