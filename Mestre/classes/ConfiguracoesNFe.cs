/*
 * Holds one note configuration as plain public fields with no behaviour of its own. A new instance
 * starts with empty strings, series "1", Ambiente_nota 2 and FormaPagto 1, and every other number
 * or flag starts at zero or false. Code that reads a field nobody assigned therefore sees those
 * starting values. The lists that belong to the configuration live in DsConfig's tables, not in
 * fields.
 */
namespace Mestre.classes
{
    /// <summary>
    /// Uma configuração de nota (NF-e, NFC-e, SAT) lida por monta_nfe.CarregarConfiguracoes do XML
    /// gravado pela tela de configurações em nota_calculos.descricao. As listas (CFOP, CST, ICMS,
    /// substituição, mensagens…) ficam nas tabelas de DsConfig.
    /// </summary>
    public class ConfiguracoesNFe
    {
        /// <summary>Se a configuração foi encontrada e lida por inteiro.</summary>
        public bool CarregouConfigCompleto;
        /// <summary>
        /// Each instance gets its own empty typed dataset, so the tables loaded for one
        /// configuration are never shared with another.
        /// </summary>
        public dataset.DataSet1 DsConfig = new dataset.DataSet1();
        /// <summary>
        /// Starts empty rather than null, so the name can be shown or concatenated before a
        /// configuration is loaded.
        /// </summary>
        public string nome_configuracao = "";

        // parametros
        public string VersaoXML = "1";
        public int Tipo_regime;
        /// <summary>
        /// The NF-e and NFC-e series are kept separately and both start at "1".
        /// </summary>
        public string Serie_nota = "1";
        public string Serie_nfce = "1";
        public string Cfop_padrao = "";
        public int Orientacao;
        public bool Monitoracao;
        public bool Gera_financeiro;
        public bool Imprimir_vencimentos;
        public bool Enviar_xml_pdf;
        public bool Espelhar_CFOP;
        public int ModeloNota;
        public bool Imprimir_data_saida;
        public bool Endereco_retirada_xml;
        public bool Endereco_entrega_xml;
        public string Tipo_endereco_padrao = "";
        public string Email_contador = "";
        public string CodigoSegurancaConsumidor = "";
        public bool Imprime_enderecos_dadosAdicionais;
        /// <summary>1 produção, 2 homologação.</summary>
        public int Ambiente_nota = 2;

        // permissão de crédito
        public int Possui_permissao;
        /// <summary>
        /// Holds a percentage as decimal and starts at 0; it belongs to the permissão de crédito
        /// group together with Possui_permissao.
        /// </summary>
        public decimal Aliquota_icms_permissao;

        // ipi
        public int Calcula_IPI;
        public bool SomaDespIPI;
        public bool SubDescIPI;

        // icms
        public int Calcula_ICMS;
        public bool DefinirICMSPessoaFisica;
        /// <summary>
        /// Used together with DefinirICMSPessoaFisica, which is false by default, so this
        /// percentage starts inactive at 0.
        /// </summary>
        public decimal PercICMSPessoaFisica;
        public bool AdicionarBaseICMSIPI;
        public bool SomaDespICMS;
        public bool SubDescICMS;

        // issqn
        public int Calcula_ISSQN;
        /// <summary>
        /// The ISSQN percentage starts at 0, as do the INSS, IRRF and CSLL percentages below; each
        /// of those sits beside a bool flag that starts false.
        /// </summary>
        public decimal Percentual_issqn;
        public int Exigibilidade_ISSQN1;
        public int ISS_Retido;
        public int Incentivo_fiscal_ISSQN;
        public int CRegTribISSQN;
        public bool CalculaINSS;
        public decimal PercentualINSS;
        public bool CalculaIRRF;
        public decimal PercentualIRRF;
        public bool CalculaCSLL;
        public decimal PercentualCSLL;
        /// <summary>
        /// Starts as an empty string, not null, like the other text fields in this class.
        /// </summary>
        public string NatOpISSQN = "";

        // substituição tributária
        public int Calcula_substituicao;
        public bool UtilizarCNAE_MT;
        public bool SomaDespSubst;
        public bool SubDescSubst;

        // mensagens
        public string Msg_padrao = "";
        public string Msg_fisco = "";
        public bool Imprime_msg_cliente;
        public bool Nao_imprime_msg_cfop;
        public bool Imprime_endereco_entrega;
        public bool Imprimir_fci_dados_adicionais;
        public bool Imprime_pedidos_Agrupapados;

        // financeiro
        public int Config_financ;
        /// <summary>
        /// An int mode that starts at 0, like Config_financ above it.
        /// </summary>
        public int TipoMontaParcela;
        /// <summary>1 à vista (dinheiro), 5 a prazo (crediário).</summary>
        public int FormaPagto = 1;
        /// <summary>
        /// The caixa, crediário and crédito accounts are each stored as a number paired with a
        /// description string; the numbers start at 0 and the descriptions start empty.
        /// </summary>
        public int Conta_caixa;
        public string Nome_conta_caixa = "";
        public int ContaCrediarioNumero;
        public string ContaCrediarioDescricao = "";
        public int Conta_Credito_vendas;
        public string Nome_Conta_Credito = "";

        // pis / cofins
        public int CalculaPIS;
        public bool SomaDespPIS;
        public bool SubDescPIS;
        public bool subICMSBasePIS;
        public int CalculaCOFINS;
        public bool SomaDespCOFINS;
        public bool SubDescCOFINS;
        public bool subICMSBaseCOFINS;
    }
}
