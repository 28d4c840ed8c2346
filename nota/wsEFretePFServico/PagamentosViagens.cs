namespace nota.wsEFretePFServico {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pagamento", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarPagamento")]
    public class Pagamento3 {
        
        private string idPagamentoClienteField;
        
        private System.DateTime dataDeLiberacaoField;
        
        private decimal valorField;
        
        private TipoPagamento tipoPagamentoField;
        
        private System.Nullable<CategoriaPagamento> categoriaField;
        
        private string documentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private string informacaoAdicionalField;
        
        private string cnpjFilialAbastecimentoField;
        
        /// <remarks/>
        public string IdPagamentoCliente {
            get {
                return this.idPagamentoClienteField;
            }
            set {
                this.idPagamentoClienteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataDeLiberacao {
            get {
                return this.dataDeLiberacaoField;
            }
            set {
                this.dataDeLiberacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public System.Nullable<CategoriaPagamento> Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        /// <remarks/>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        public string InformacaoAdicional {
            get {
                return this.informacaoAdicionalField;
            }
            set {
                this.informacaoAdicionalField = value;
            }
        }
        
        /// <remarks/>
        public string CnpjFilialAbastecimento {
            get {
                return this.cnpjFilialAbastecimentoField;
            }
            set {
                this.cnpjFilialAbastecimentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pagamento", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem")]
    public class Pagamento2 {
        
        private string idPagamentoClienteField;
        
        private System.DateTime dataDeLiberacaoField;
        
        private decimal valorField;
        
        private TipoPagamento tipoPagamentoField;
        
        private System.Nullable<CategoriaPagamento> categoriaField;
        
        private string documentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private string informacaoAdicionalField;
        
        private string cnpjFilialAbastecimentoField;
        
        /// <remarks/>
        public string IdPagamentoCliente {
            get {
                return this.idPagamentoClienteField;
            }
            set {
                this.idPagamentoClienteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataDeLiberacao {
            get {
                return this.dataDeLiberacaoField;
            }
            set {
                this.dataDeLiberacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public System.Nullable<CategoriaPagamento> Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        /// <remarks/>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        public string InformacaoAdicional {
            get {
                return this.informacaoAdicionalField;
            }
            set {
                this.informacaoAdicionalField = value;
            }
        }
        
        /// <remarks/>
        public string CnpjFilialAbastecimento {
            get {
                return this.cnpjFilialAbastecimentoField;
            }
            set {
                this.cnpjFilialAbastecimentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NotaFiscal", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem")]
    public class NotaFiscal2 {
        
        private string numeroField;
        
        private string serieField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private decimal valorTotalField;
        
        private System.Nullable<decimal> valorDaMercadoriaPorUnidadeField;
        
        private int codigoNCMNaturezaCargaField;
        
        private string descricaoDaMercadoriaField;
        
        private UnidadeDeMedidaDaMercadoria1 unidadeDeMedidaDaMercadoriaField;
        
        private ViagemTipoDeCalculo1 tipoDeCalculoField;
        
        private System.Nullable<decimal> valorDoFretePorUnidadeDeMercadoriaField;
        
        private decimal quantidadeDaMercadoriaNoEmbarqueField;
        
        private ToleranciaDePerdaDeMercadoria1 toleranciaDePerdaDeMercadoriaField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorDaMercadoriaPorUnidade {
            get {
                return this.valorDaMercadoriaPorUnidadeField;
            }
            set {
                this.valorDaMercadoriaPorUnidadeField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoNCMNaturezaCarga {
            get {
                return this.codigoNCMNaturezaCargaField;
            }
            set {
                this.codigoNCMNaturezaCargaField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoDaMercadoria {
            get {
                return this.descricaoDaMercadoriaField;
            }
            set {
                this.descricaoDaMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public UnidadeDeMedidaDaMercadoria1 UnidadeDeMedidaDaMercadoria {
            get {
                return this.unidadeDeMedidaDaMercadoriaField;
            }
            set {
                this.unidadeDeMedidaDaMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ViagemTipoDeCalculo1 TipoDeCalculo {
            get {
                return this.tipoDeCalculoField;
            }
            set {
                this.tipoDeCalculoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorDoFretePorUnidadeDeMercadoria {
            get {
                return this.valorDoFretePorUnidadeDeMercadoriaField;
            }
            set {
                this.valorDoFretePorUnidadeDeMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        public decimal QuantidadeDaMercadoriaNoEmbarque {
            get {
                return this.quantidadeDaMercadoriaNoEmbarqueField;
            }
            set {
                this.quantidadeDaMercadoriaNoEmbarqueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ToleranciaDePerdaDeMercadoria1 ToleranciaDePerdaDeMercadoria {
            get {
                return this.toleranciaDePerdaDeMercadoriaField;
            }
            set {
                this.toleranciaDePerdaDeMercadoriaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Viagem", Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarViagem")]
    public class Viagem2 {
        
        private string documentoViagemField;
        
        private int codigoMunicipioOrigemField;
        
        private int codigoMunicipioDestinoField;
        
        private string cepOrigemField;
        
        private string cepDestinoField;
        
        private ViagemValores valoresField;
        
        private TipoPagamento tipoPagamentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private NotaFiscal2[] notasFiscaisField;
        
        /// <remarks/>
        public string DocumentoViagem {
            get {
                return this.documentoViagemField;
            }
            set {
                this.documentoViagemField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipioOrigem {
            get {
                return this.codigoMunicipioOrigemField;
            }
            set {
                this.codigoMunicipioOrigemField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipioDestino {
            get {
                return this.codigoMunicipioDestinoField;
            }
            set {
                this.codigoMunicipioDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string CepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        
        /// <remarks/>
        public string CepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ViagemValores Valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotasFiscais")]
        public NotaFiscal2[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pagamento", Namespace="http://schemas.ipc.adm.br/efrete/pef/EncerrarOperacaoTransporte")]
    public class Pagamento1 {
        
        private string idPagamentoClienteField;
        
        private System.DateTime dataDeLiberacaoField;
        
        private decimal valorField;
        
        private TipoPagamento1 tipoPagamentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private string informacaoAdicionalField;
        
        /// <remarks/>
        public string IdPagamentoCliente {
            get {
                return this.idPagamentoClienteField;
            }
            set {
                this.idPagamentoClienteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataDeLiberacao {
            get {
                return this.dataDeLiberacaoField;
            }
            set {
                this.dataDeLiberacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        public TipoPagamento1 TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        public string InformacaoAdicional {
            get {
                return this.informacaoAdicionalField;
            }
            set {
                this.informacaoAdicionalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NotaFiscal", Namespace="http://schemas.ipc.adm.br/efrete/pef/EncerrarOperacaoTransporte")]
    public class NotaFiscal1 {
        
        private string numeroField;
        
        private string serieField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private decimal valorTotalField;
        
        private System.Nullable<decimal> valorDaMercadoriaPorUnidadeField;
        
        private int codigoNCMNaturezaCargaField;
        
        private string descricaoDaMercadoriaField;
        
        private UnidadeDeMedidaDaMercadoria1 unidadeDeMedidaDaMercadoriaField;
        
        private ViagemTipoDeCalculo1 tipoDeCalculoField;
        
        private System.Nullable<decimal> valorDoFretePorUnidadeDeMercadoriaField;
        
        private decimal quantidadeDaMercadoriaNoEmbarqueField;
        
        private System.Nullable<decimal> quantidadeDaMercadoriaNoDesembarqueField;
        
        private ToleranciaDePerdaDeMercadoria1 toleranciaDePerdaDeMercadoriaField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorDaMercadoriaPorUnidade {
            get {
                return this.valorDaMercadoriaPorUnidadeField;
            }
            set {
                this.valorDaMercadoriaPorUnidadeField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoNCMNaturezaCarga {
            get {
                return this.codigoNCMNaturezaCargaField;
            }
            set {
                this.codigoNCMNaturezaCargaField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoDaMercadoria {
            get {
                return this.descricaoDaMercadoriaField;
            }
            set {
                this.descricaoDaMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public UnidadeDeMedidaDaMercadoria1 UnidadeDeMedidaDaMercadoria {
            get {
                return this.unidadeDeMedidaDaMercadoriaField;
            }
            set {
                this.unidadeDeMedidaDaMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ViagemTipoDeCalculo1 TipoDeCalculo {
            get {
                return this.tipoDeCalculoField;
            }
            set {
                this.tipoDeCalculoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorDoFretePorUnidadeDeMercadoria {
            get {
                return this.valorDoFretePorUnidadeDeMercadoriaField;
            }
            set {
                this.valorDoFretePorUnidadeDeMercadoriaField = value;
            }
        }
        
        /// <remarks/>
        public decimal QuantidadeDaMercadoriaNoEmbarque {
            get {
                return this.quantidadeDaMercadoriaNoEmbarqueField;
            }
            set {
                this.quantidadeDaMercadoriaNoEmbarqueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuantidadeDaMercadoriaNoDesembarque {
            get {
                return this.quantidadeDaMercadoriaNoDesembarqueField;
            }
            set {
                this.quantidadeDaMercadoriaNoDesembarqueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ToleranciaDePerdaDeMercadoria1 ToleranciaDePerdaDeMercadoria {
            get {
                return this.toleranciaDePerdaDeMercadoriaField;
            }
            set {
                this.toleranciaDePerdaDeMercadoriaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Viagem", Namespace="http://schemas.ipc.adm.br/efrete/pef/EncerrarOperacaoTransporte")]
    public class Viagem1 {
        
        private string documentoViagemField;
        
        private int codigoMunicipioOrigemField;
        
        private int codigoMunicipioDestinoField;
        
        private string cepOrigemField;
        
        private string cepDestinoField;
        
        private ViagemValores valoresField;
        
        private TipoPagamento tipoPagamentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private NotaFiscal1[] notasFiscaisField;
        
        /// <remarks/>
        public string DocumentoViagem {
            get {
                return this.documentoViagemField;
            }
            set {
                this.documentoViagemField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipioOrigem {
            get {
                return this.codigoMunicipioOrigemField;
            }
            set {
                this.codigoMunicipioOrigemField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipioDestino {
            get {
                return this.codigoMunicipioDestinoField;
            }
            set {
                this.codigoMunicipioDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string CepOrigem {
            get {
                return this.cepOrigemField;
            }
            set {
                this.cepOrigemField = value;
            }
        }
        
        /// <remarks/>
        public string CepDestino {
            get {
                return this.cepDestinoField;
            }
            set {
                this.cepDestinoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public ViagemValores Valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        public NotaFiscal1[] NotasFiscais {
            get {
                return this.notasFiscaisField;
            }
            set {
                this.notasFiscaisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Veiculo", Namespace="http://schemas.ipc.adm.br/efrete/pef/RetificarOperacaoTransporte")]
    public class Veiculo1 {
        
        private string placaField;
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class Veiculo {
        
        private string placaField;
        
        /// <remarks/>
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class Motorista {
        
        private long cpfOuCnpjField;
        
        private long cNHField;
        
        private Telefone celularField;
        
        /// <remarks/>
        public long CpfOuCnpj {
            get {
                return this.cpfOuCnpjField;
            }
            set {
                this.cpfOuCnpjField = value;
            }
        }
        
        /// <remarks/>
        public long CNH {
            get {
                return this.cNHField;
            }
            set {
                this.cNHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public Telefone Celular {
            get {
                return this.celularField;
            }
            set {
                this.celularField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class Contratado {
        
        private long cpfOuCnpjField;
        
        private long rNTRCField;
        
        /// <remarks/>
        public long CpfOuCnpj {
            get {
                return this.cpfOuCnpjField;
            }
            set {
                this.cpfOuCnpjField = value;
            }
        }
        
        /// <remarks/>
        public long RNTRC {
            get {
                return this.rNTRCField;
            }
            set {
                this.rNTRCField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class Pagamento {
        
        private string idPagamentoClienteField;
        
        private System.DateTime dataDeLiberacaoField;
        
        private decimal valorField;
        
        private TipoPagamento tipoPagamentoField;
        
        private System.Nullable<CategoriaPagamento> categoriaField;
        
        private string documentoField;
        
        private InformacoesBancarias informacoesBancariasField;
        
        private string informacaoAdicionalField;
        
        private string cnpjFilialAbastecimentoField;
        
        /// <remarks/>
        public string IdPagamentoCliente {
            get {
                return this.idPagamentoClienteField;
            }
            set {
                this.idPagamentoClienteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataDeLiberacao {
            get {
                return this.dataDeLiberacaoField;
            }
            set {
                this.dataDeLiberacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public TipoPagamento TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects", IsNullable=true)]
        public System.Nullable<CategoriaPagamento> Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        /// <remarks/>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
        public InformacoesBancarias InformacoesBancarias {
            get {
                return this.informacoesBancariasField;
            }
            set {
                this.informacoesBancariasField = value;
            }
        }
        
        /// <remarks/>
        public string InformacaoAdicional {
            get {
                return this.informacaoAdicionalField;
            }
            set {
                this.informacaoAdicionalField = value;
            }
        }
        
        /// <remarks/>
        public string CnpjFilialAbastecimento {
            get {
                return this.cnpjFilialAbastecimentoField;
            }
            set {
                this.cnpjFilialAbastecimentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class DiferencaFreteMargem {
        
        private TipoProporcao tipoField;
        
        private decimal valorField;
        
        /// <remarks/>
        public TipoProporcao Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class DiferencaFreteTolerancia {
        
        private TipoProporcao tipoField;
        
        private decimal valorField;
        
        /// <remarks/>
        public TipoProporcao Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/objects")]
    public class DiferencaDeFrete {
        
        private DiferencaFreteTipo tipoField;
        
        private DiferencaFreteBaseCalculo baseField;
        
        private DiferencaFreteTolerancia toleranciaField;
        
        private DiferencaFreteMargem margemGanhoField;
        
        private DiferencaFreteMargem margemPerdaField;
        
        /// <remarks/>
        public DiferencaFreteTipo Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public DiferencaFreteBaseCalculo Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        public DiferencaFreteTolerancia Tolerancia {
            get {
                return this.toleranciaField;
            }
            set {
                this.toleranciaField = value;
            }
        }
        
        /// <remarks/>
        public DiferencaFreteMargem MargemGanho {
            get {
                return this.margemGanhoField;
            }
            set {
                this.margemGanhoField = value;
            }
        }
        
        /// <remarks/>
        public DiferencaFreteMargem MargemPerda {
            get {
                return this.margemPerdaField;
            }
            set {
                this.margemPerdaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.ipc.adm.br/efrete/pef/AdicionarOperacaoTransporte")]
    public class ToleranciaDePerdaDeMercadoria {
        
        private TipoToleranciaDePerdaDeMercadoria tipoField;
        
        private decimal valorField;
        
        /// <remarks/>
        public TipoToleranciaDePerdaDeMercadoria Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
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
