using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace nota.wsEFretePFServico {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NotaFiscal", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public class NotaFiscal6 {
        
        private string numeroField;
        
        private string serieField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private decimal valorTotalField;
        
        private System.Nullable<decimal> valorDaMercadoriaPorUnidadeField;
        
        private int codigoNCMNaturezaCargaField;
        
        private string descricaoDaMercadoriaField;
        
        private UnidadeDeMedidaDaMercadoria2 unidadeDeMedidaDaMercadoriaField;
        
        private ViagemTipoDeCalculo2 tipoDeCalculoField;
        
        private System.Nullable<decimal> valorDoFretePorUnidadeDeMercadoriaField;
        
        private decimal quantidadeDaMercadoriaNoEmbarqueField;
        
        private System.Nullable<decimal> quantidadeDaMercadoriaNoDesembarqueField;
        
        private System.Nullable<System.DateTime> dataDesembarqueField;
        
        private ToleranciaDePerdaDeMercadoria1 toleranciaDePerdaDeMercadoriaField;
        
        private AbonoDeQuebra1 abonoDeQuebraField;
        
        private decimal valorDaQuebraDeFreteField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ValorDaMercadoriaPorUnidade {
            get {
                return this.valorDaMercadoriaPorUnidadeField;
            }
            set {
                this.valorDaMercadoriaPorUnidadeField = value;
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
        
        public string DescricaoDaMercadoria {
            get {
                return this.descricaoDaMercadoriaField;
            }
            set {
                this.descricaoDaMercadoriaField = value;
            }
        }
        
        public UnidadeDeMedidaDaMercadoria2 UnidadeDeMedidaDaMercadoria {
            get {
                return this.unidadeDeMedidaDaMercadoriaField;
            }
            set {
                this.unidadeDeMedidaDaMercadoriaField = value;
            }
        }
        
        public ViagemTipoDeCalculo2 TipoDeCalculo {
            get {
                return this.tipoDeCalculoField;
            }
            set {
                this.tipoDeCalculoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ValorDoFretePorUnidadeDeMercadoria {
            get {
                return this.valorDoFretePorUnidadeDeMercadoriaField;
            }
            set {
                this.valorDoFretePorUnidadeDeMercadoriaField = value;
            }
        }
        
        public decimal QuantidadeDaMercadoriaNoEmbarque {
            get {
                return this.quantidadeDaMercadoriaNoEmbarqueField;
            }
            set {
                this.quantidadeDaMercadoriaNoEmbarqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> QuantidadeDaMercadoriaNoDesembarque {
            get {
                return this.quantidadeDaMercadoriaNoDesembarqueField;
            }
            set {
                this.quantidadeDaMercadoriaNoDesembarqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataDesembarque {
            get {
                return this.dataDesembarqueField;
            }
            set {
                this.dataDesembarqueField = value;
            }
        }
        
        public ToleranciaDePerdaDeMercadoria1 ToleranciaDePerdaDeMercadoria {
            get {
                return this.toleranciaDePerdaDeMercadoriaField;
            }
            set {
                this.toleranciaDePerdaDeMercadoriaField = value;
            }
        }
        
        public AbonoDeQuebra1 AbonoDeQuebra {
            get {
                return this.abonoDeQuebraField;
            }
            set {
                this.abonoDeQuebraField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ToleranciaDePerdaDeMercadoria", Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class ToleranciaDePerdaDeMercadoria1 {
        
        private TipoToleranciaDePerdaDeMercadoria1 tipoField;
        
        private decimal valorField;
        
        public TipoToleranciaDePerdaDeMercadoria1 Tipo {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Viagem", Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public class Viagem3 {
        
        private string documentoViagemField;
        
        private int codigoMunicipioOrigemField;
        
        private int codigoMunicipioDestinoField;
        
        private string cepOrigemField;
        
        private string cepDestinoField;
        
        private System.Nullable<uint> distanciaPercorridaField;
        
        private ViagemValores valoresField;
        
        private TipoPagamento2 tipoPagamentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private NotaFiscal6[] notasFiscaisField;
        
        private System.DateTime dataRegistroField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<uint> DistanciaPercorrida {
            get {
                return this.distanciaPercorridaField;
            }
            set {
                this.distanciaPercorridaField = value;
            }
        }
        
        public ViagemValores Valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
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
        
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        public NotaFiscal6[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
        
        public System.DateTime DataRegistro {
            get {
                return this.dataRegistroField;
            }
            set {
                this.dataRegistroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public class Encerramento {
        
        private bool estaEncerradoField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private string protocoloField;
        
        public bool EstaEncerrado {
            get {
                return this.estaEncerradoField;
            }
            set {
                this.estaEncerradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public class Cancelamento {
        
        private bool estaCanceladoField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private string protocoloField;
        
        private string motivoField;
        
        public bool EstaCancelado {
            get {
                return this.estaCanceladoField;
            }
            set {
                this.estaCanceladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/ObterOperacaoTransporteObjects")]
    public class OperacaoTransporte {
        
        private Cancelamento cancelamentoField;
        
        private Encerramento encerramentoField;
        
        private string codigoIdentificacaoOperacaoField;
        
        private TipoViagem1 tipoViagemField;
        
        private long transacaoField;
        
        private long matrizCNPJField;
        
        private System.Nullable<long> filialCNPJField;
        
        private string idOperacaoClienteField;
        
        private System.DateTime dataRegistroField;
        
        private System.Nullable<System.DateTime> dataInicioViagemField;
        
        private System.DateTime dataFimViagemField;
        
        private System.Nullable<System.DateTime> dataRetificacaoField;
        
        private int codigoNCMNaturezaCargaField;
        
        private System.Nullable<ushort> codigoTipoCargaField;
        
        private System.Nullable<bool> altoDesempenhoField;
        
        private System.Nullable<bool> destinacaoComercialField;
        
        private System.Nullable<bool> freteRetornoField;
        
        private string cepRetornoField;
        
        private System.Nullable<long> distanciaRetornoField;
        
        private System.Nullable<decimal> pesoCargaField;
        
        private Viagem3[] viagensField;
        
        private Pagamento4[] pagamentosField;
        
        private Impostos impostosField;
        
        private Contratado1 contratadoField;
        
        private Motorista1 motoristaField;
        
        private Destinatario destinatarioField;
        
        private Contratante contratanteField;
        
        private Subcontratante subcontratanteField;
        
        private Consignatario consignatarioField;
        
        private Veiculo2[] veiculosField;
        
        private string avisoTransportadorField;
        
        private string[] observacoesAoTransportadorField;
        
        private string[] observacoesAoCredenciadoField;
        
        private TipoPagamento2 tipoPagamentoField;
        
        private System.Nullable<int> quantidadeSaquesField;
        
        private System.Nullable<int> quantidadeTransferenciasField;
        
        private System.Nullable<decimal> valorSaquesField;
        
        private System.Nullable<decimal> valorTransferenciasField;
        
        private int versaoServicoField;
        
        public Cancelamento Cancelamento {
            get {
                return this.cancelamentoField;
            }
            set {
                this.cancelamentoField = value;
            }
        }
        
        public Encerramento Encerramento {
            get {
                return this.encerramentoField;
            }
            set {
                this.encerramentoField = value;
            }
        }
        
        public string CodigoIdentificacaoOperacao {
            get {
                return this.codigoIdentificacaoOperacaoField;
            }
            set {
                this.codigoIdentificacaoOperacaoField = value;
            }
        }
        
        public TipoViagem1 TipoViagem {
            get {
                return this.tipoViagemField;
            }
            set {
                this.tipoViagemField = value;
            }
        }
        
        public long Transacao {
            get {
                return this.transacaoField;
            }
            set {
                this.transacaoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> FilialCNPJ {
            get {
                return this.filialCNPJField;
            }
            set {
                this.filialCNPJField = value;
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
        
        public System.DateTime DataRegistro {
            get {
                return this.dataRegistroField;
            }
            set {
                this.dataRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataRetificacao {
            get {
                return this.dataRetificacaoField;
            }
            set {
                this.dataRetificacaoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<ushort> CodigoTipoCarga {
            get {
                return this.codigoTipoCargaField;
            }
            set {
                this.codigoTipoCargaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> AltoDesempenho {
            get {
                return this.altoDesempenhoField;
            }
            set {
                this.altoDesempenhoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> DestinacaoComercial {
            get {
                return this.destinacaoComercialField;
            }
            set {
                this.destinacaoComercialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> FreteRetorno {
            get {
                return this.freteRetornoField;
            }
            set {
                this.freteRetornoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> DistanciaRetorno {
            get {
                return this.distanciaRetornoField;
            }
            set {
                this.distanciaRetornoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> PesoCarga {
            get {
                return this.pesoCargaField;
            }
            set {
                this.pesoCargaField = value;
            }
        }
        
        public Viagem3[] Viagens {
            get {
                return this.viagensField;
            }
            set {
                this.viagensField = value;
            }
        }
        
        public Pagamento4[] Pagamentos {
            get {
                return this.pagamentosField;
            }
            set {
                this.pagamentosField = value;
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
        
        public Contratado1 Contratado {
            get {
                return this.contratadoField;
            }
            set {
                this.contratadoField = value;
            }
        }
        
        public Motorista1 Motorista {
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
        
        public Veiculo2[] Veiculos {
            get {
                return this.veiculosField;
            }
            set {
                this.veiculosField = value;
            }
        }
        
        public string AvisoTransportador {
            get {
                return this.avisoTransportadorField;
            }
            set {
                this.avisoTransportadorField = value;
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
        
        public TipoPagamento2 TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> QuantidadeSaques {
            get {
                return this.quantidadeSaquesField;
            }
            set {
                this.quantidadeSaquesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> QuantidadeTransferencias {
            get {
                return this.quantidadeTransferenciasField;
            }
            set {
                this.quantidadeTransferenciasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ValorSaques {
            get {
                return this.valorSaquesField;
            }
            set {
                this.valorSaquesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ValorTransferencias {
            get {
                return this.valorTransferenciasField;
            }
            set {
                this.valorTransferenciasField = value;
            }
        }
        
        public int VersaoServico {
            get {
                return this.versaoServicoField;
            }
            set {
                this.versaoServicoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Impostos {
        
        private decimal iRRFField;
        
        private decimal sestSenatField;
        
        private decimal iNSSField;
        
        private decimal iSSQNField;
        
        private decimal outrosImpostosField;
        
        private string descricaoOutrosImpostosField;
        
        public decimal IRRF {
            get {
                return this.iRRFField;
            }
            set {
                this.iRRFField = value;
            }
        }
        
        public decimal SestSenat {
            get {
                return this.sestSenatField;
            }
            set {
                this.sestSenatField = value;
            }
        }
        
        public decimal INSS {
            get {
                return this.iNSSField;
            }
            set {
                this.iNSSField = value;
            }
        }
        
        public decimal ISSQN {
            get {
                return this.iSSQNField;
            }
            set {
                this.iSSQNField = value;
            }
        }
        
        public decimal OutrosImpostos {
            get {
                return this.outrosImpostosField;
            }
            set {
                this.outrosImpostosField = value;
            }
        }
        
        public string DescricaoOutrosImpostos {
            get {
                return this.descricaoOutrosImpostosField;
            }
            set {
                this.descricaoOutrosImpostosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contratante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Subcontratante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Consignatario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TomadorServico))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Remetente))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProprietarioCarga))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Destinatario))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Pessoa {
        
        private string nomeOuRazaoSocialField;
        
        private long cpfOuCnpjField;
        
        private Endereco enderecoField;
        
        private string eMailField;
        
        private Telefones telefonesField;
        
        private bool responsavelPeloPagamentoField;
        
        public string NomeOuRazaoSocial {
            get {
                return this.nomeOuRazaoSocialField;
            }
            set {
                this.nomeOuRazaoSocialField = value;
            }
        }
        
        public long CpfOuCnpj {
            get {
                return this.cpfOuCnpjField;
            }
            set {
                this.cpfOuCnpjField = value;
            }
        }
        
        public Endereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public Telefones Telefones {
            get {
                return this.telefonesField;
            }
            set {
                this.telefonesField = value;
            }
        }
        
        public bool ResponsavelPeloPagamento {
            get {
                return this.responsavelPeloPagamentoField;
            }
            set {
                this.responsavelPeloPagamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/objects")]
    public class Telefones {
        
        private Telefone celularField;
        
        private Telefone fixoField;
        
        private Telefone faxField;
        
        public Telefone Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
        
        public Telefone Fixo {
            get {
                return this.fixoField;
            }
            set {
                this.fixoField = value;
            }
        }
        
        public Telefone Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Contratante : Pessoa {
        
        private long rNTRCField;
        
        public long RNTRC {
            get {
                return this.rNTRCField;
            }
            set {
                this.rNTRCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class Documento {
        
        private byte[] arquivoField;
        
        private string mimetypeField;
        
        private string filenameField;
        
        private string codigoIdentificacaoOperacaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Arquivo {
            get {
                return this.arquivoField;
            }
            set {
                this.arquivoField = value;
            }
        }
        
        public string Mimetype {
            get {
                return this.mimetypeField;
            }
            set {
                this.mimetypeField = value;
            }
        }
        
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string CodigoIdentificacaoOperacao {
            get {
                return this.codigoIdentificacaoOperacaoField;
            }
            set {
                this.codigoIdentificacaoOperacaoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.ipc.adm.br/efrete/objects")]
    public class Excecao {
        
        private string mensagemField;
        
        private string codigoField;
        
        public string Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
    }
}
