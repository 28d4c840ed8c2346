/*
 * Builds the nota screen for the sales order that is current on the financeiro order form, either
 * to issue a new printed nota or to reopen one already issued for that order. When shown, the form
 * checks that the order is closed, takes its total and runs inicializando, which loads company
 * parameters, the cfo and estoque catalogs, the client's address and juridica data and the order's
 * caixa_movimento rows into the shared typed datasets. The first movement row decides the path: a
 * nota number above zero pins the stored model, while otherwise every nota_setup model of the
 * company is loaded and, with more than one, a panel of model buttons replaces the CFO entry. In
 * the single-model path the steps run in a fixed order: modelo_nota_selecionada is set,
 * rotina_modelo_nota reloads the saved nota and its messages, and only then does
 * carrega_dados_nota_emitida copy carrier and message data into the controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;

using Mestre.classes;


namespace nota
{
    public partial class Ge_76_00 : Form_pai2
    {

        #region VARIAVEIS PUBLICAS
        /// <summary>
        /// Points at the displayed instance. In this code it is assigned only in Ge_76_00_Shown, so
        /// it stays null until the form is first shown, and a later instance replaces it.
        /// </summary>
        public static Ge_76_00 frmGe_76_00 = null;
        public BindingSource transportadoraBindingSource;

        public int id_transportadora = 0;  // USADO PARA CONSULTAR A TRANSPORTADORA
        public int dia_parcelas = 0;/// usado para calcular as datas das parcelas direita ao clicar no botao dias
        public int parcelas = 1;
        public int mes_parcelas = 0;

        /// <summary>
        /// Selects the initialization path in Ge_76_00_Shown. Only value 1 loads anything; any
        /// other value leaves every table and label here unloaded.
        /// </summary>
        public int tipo_nota = 1;

        public int tipo_fechamento = 0;

        /// <summary>
        /// record_id of the order's first caixa_movimento row, the one with the lowest parcela
        /// among rows with uso 1. It is read in inicializando.
        /// </summary>
        private int record_id_caixa_movimento = 0;

        public int numero_nota = 0;  /// usado para bucar a nota ou entao pegar o numero dela depois de ser gerada.

        /// <summary>
        /// Reassigned for every model button built in inicializando, so after the loop it refers
        /// only to the last button. All of the buttons stay in panel_seleciona_nota, each with its
        /// own Click subscription.
        /// </summary>
        private System.Windows.Forms.Button btn_tiponota = null;

        public int caixa_id = 0; /// usado para puxar o caixa_id, para gerar o caixa_movimento no momento da emissao da nota !!! 

        /// <summary>
        /// Comes from campo_valor of empresa_parametro item 48. With rows for both 44 and 48 it is
        /// read from the second row, and with only item 48 from the first. With only item 44 it
        /// keeps 0.
        /// </summary>
        public int nota_calculo_acessar = 0;

        /// <summary>
        /// Model number of the nota being handled. It is taken from the stored modelo_nota of an
        /// emitted nota, or otherwise from nota_setup Rows[0]. rotina_modelo_nota filters its nota
        /// and mensagens queries by it, so it must be set before that call.
        /// </summary>
        private int modelo_nota_selecionada = 0;

        private int tipo_uso = 1; // 1 = nota definitiva 2 = orçamento 1 dezembro de 2017

        /// <summary>
        /// Result of the client join for the order's cliente_id. The join with contacts and
        /// addresses can yield several rows, but only Rows[0] feeds nome_cliente and
        /// cnpj_cpf_cliente.
        /// </summary>
        public DataTable ClienteEnderecotelefone;
        public DataTable DadosTransportadora;
        public DataTable IEcliente;  // usada para buscar no cadastro do cliente os dados de pessoa juridica, tem ie, e quando necessitar imprimir nota eu posso buscar aqui
        /// <summary>
        /// Rows of empresa_parametro items 44 and 48, ordered by item, so item 44 comes first
        /// whenever it is present.
        /// </summary>
        public DataTable EspelhoNota;
        /// <summary>
        /// empresa_parametro item 52 rows, loaded only when a single nota model is in use.
        /// </summary>
        public DataTable NomeImpressora;

        /// <summary>
        /// Read from SettingEmpresa once, when the form is constructed. Some queries below read the
        /// setting directly, so the two values match only while the setting keeps its value.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        #region Variaveis globais finalizacao da nota
        public double total_original = 0.00;
        public double resto_total_original_final = 0.00;
        public double valor_desconto = 0.00;
        public double percentual_desconto = 0.00;

        

        /// <summary>
        /// Both fields are reset in inicializando and then filled from the first client row. The
        /// length of cgc_cic decides whether IEcliente is loaded.
        /// </summary>
        public string nome_cliente = null;
        public string cnpj_cpf_cliente = null;

        // nota de venda forçada
        public double base_calculo_icms_manual = -1.00;
        public double valor_icms_manual = -1.00;
        public double base_calculo_icms_s_manual = -1.00;
        public double valor_icms_s_manual = -1.00;
        public double total_produtos_manual = -1.00;
        public double frete_manual = -1.00;
        public double seguro_manual = -1.00;
        public double outras_despesas_manual = -1.00;
        public double total_ipi_manual = -1.00;
        public double total_nota_manual = -1.00;

        #endregion

        #region

        public string cfo_impressao = null;
        /// variaveis para colocar as duplicatasna nota
        /// qndo o cliente nao quer imprimir duplicata !!!
        public string numero_duplicata_A = "A";
        public string numero_duplicata_B = "B";
        public string numero_duplicata_C = "C";
        public string numero_duplicata_D = "D";
        public string numero_duplicata_E = "E";
        public string numero_duplicata_F = "F";
        public string numero_duplicata_G = "G";
        public string numero_duplicata_H = "H";
        public string numero_duplicata_I = "I";
        #endregion

        private DataTable CaixaAb; 

        public string msg_CFO = string.Empty;
        /// <summary>
        /// adicional1 to adicional4 receive the message texts with sequencia 8 to 11 when an
        /// emitted nota is reloaded. Unlike sequencia 1 to 7, these have no text box of their own.
        /// </summary>
        public string adicional1 = string.Empty;
        public string adicional2 = string.Empty;
        public string adicional3 = string.Empty;
        public string adicional4 = string.Empty;

        public System.Data.DataTable MensagensCFOP = new DataTable();

        /// <summary>
        /// True when the first caixa_movimento row already carries a nota number above zero. It
        /// limits nota_setup to the stored model, suppresses the model panel and triggers
        /// carrega_dados_nota_emitida.
        /// </summary>
        private bool nota_emitida = false;
        #endregion
        #region VARIAVEIS PRIVADAS
        #region PARA GERAR O FIANCEIRO
        DataTable EmpresaParametrosCorrente;
        DataTable EmpresaParametrosTitulos;
        DataTable EmpresaParametrosNomeContaPadrao;
        DataTable EmpresaParametroNota;
        #endregion
        private bool erro_ = false;
        private bool deleta_nota = false;
        private bool espelho = false;
        private bool pedido_caixa = false;
        /// <summary>
        /// Refreshed from sql_padrao_.gera_log() at the start of every inicializando call.
        /// </summary>
        private bool gera_log = false;

        
        public bool limpou_plano = false;

        public bool imprimir_duplicata = false; /// usado para saber se imprimo  duplicata ou nao na nota

        public bool varias_notas = false;  /// usado para saber se mostro somente uma nota ou um painel com os varios modelos de notas 1 nota = false   varias = true

        private Calculos_Nota calc_nota = new Calculos_Nota();
        private Mestre.classes.sql_padrao1 sql_padrao_ = new sql_padrao1();
        private Mestre.classes.log_empresa log_ = new log_empresa();
        private Mestre.classes.comandos_sql sql_ = new comandos_sql();

        private ImprimeMatricial imp = new ImprimeMatricial();

        private System.Collections.ArrayList itens_nota = new ArrayList();

        private int num_linha_descricao = 0;  // usado para saber o número da linha de descrição do item
        private int num_linha_servico = 0; // usado para saber o número da linha dos serviços
        private int ultimo_id_tabela_itens = 0;//Usado para pegar o numero do record_idl


        private Int32 tamanho_ = 0;
        private int linhas_impressas_descricao = 0;
        private int linhas_impressas = 0;
        private int linhas_impressas_servico = 0;

        private int qde_itensNota = 0;
        private int qde_itensServico = 0;
        private int linhas_ = 0;
        private int nota_ordem = 1;

        private int id_primeiro_servico = 0;

        //ITENS DE PRODUTOS
        private bool imprime_codigo_item = false;
        private bool imprime_descricao_item = false;
        private bool imprime_cf_item = false;
        private bool imprime_cf_codigo_item = false;
        private bool imprime_st_item = false;
        private bool imprime_unidade_item = false;
        private bool imprime_quantidade_item = false;
        private bool imprime_unitario_item = false;
        private bool imprime_totalItem_item = false;
        private bool imprime_icms_item = false;
        private bool imprime_ipi_item = false;
        private bool imprime_valorIpi_item = false;
        private int coluna_codigo_item = 0;
        private int coluna_descricao_item = 0;
        private int coluna_cf_item = 0;
        private int coluna_cf_codigo_item = 0;
        private int coluna_st_item = 0;
        private int coluna_unidade_item = 0;
        private int coluna_quantidade_item = 0;
        private int coluna_unitario_item = 0;
        private int coluna_totalItem_item = 0;
        private int coluna_icms_item = 0;
        private int coluna_ipi_item = 0;
        private int coluna_valorIpi_item = 0;

        // ITENS DE SERVICO
        private bool imprime_codigo_item_servico = false;
        private bool imprime_descricao_servico = false;
        private bool imprime_qde_servico = false;
        private bool imprime_unitario_servico = false;
        private bool imprime_totalitem_servico = false;
        private bool imprime_alicota_inss = false;
        private bool imprime_alicota_iss = false;
        private bool imprime_valor_inss = false;
        private bool imprime_valor_iss = false;
        private bool imprime_totalservico = false;
        private int coluna_codigo_servico = 0;
        private int coluna_descricao_servico = 0;
        private int coluna_qde_servico = 0;
        private int coluna_unitario_servico = 0;
        private int coluna_totalitem_servico = 0;

        private bool houve_quebra = false;
        private bool houve_quebra_servico = false;
        private bool pulou_no_item = false;

        private int tamanho_descricao = 0;
        private int tamanho_descricao_servico = 0;

        private double total_item = 0.00;


        private bool exibe_caixa = false;


        private double qde_folhas = 0.00;

        private double qde_itens_externo = 0.00;
        private double qde_servicos_externo = 0.00;


        private string conteudo_restante = null;
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_adicionais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Impostos;
        private System.Windows.Forms.Panel panel_impostos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource nota_calculosBindingSource;
        private System.Windows.Forms.Label label_percentualIRRF;
        private System.Windows.Forms.Label label_percentualISS;
        private System.Windows.Forms.Label label_percentualINSS;
        private System.Windows.Forms.Label label_percentualIR;
        private System.Windows.Forms.Label label_percentualSeguro;
        private System.Windows.Forms.Label label_percentualIPI;
        private System.Windows.Forms.Label label_percentual_icms;
        private System.Windows.Forms.Button button_fechar_panelimpostos;
        private System.Windows.Forms.GroupBox groupBox_cliente;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_nota;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_dadosadicionais;
        private System.Windows.Forms.Label label_mensagem3;
        private System.Windows.Forms.Label label_mensagem2;
        private System.Windows.Forms.Label label_mensagem1;
        private System.Windows.Forms.Label label_textoFixo;
        private System.Windows.Forms.Label label_mensagem6;
        private System.Windows.Forms.Label label_mensagem5;
        private System.Windows.Forms.Label label_mensagem4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_seleciona_nota;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource nota_setupBindingSource;
        private System.Windows.Forms.GroupBox groupBox_cfo;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.Button_2 btn_localizarCfo;
        public System.Windows.Forms.BindingSource cfoBindingSource;
        public System.Windows.Forms.MaskedTextBox masked_cfo;
        public System.Windows.Forms.Label label_naturezaOperacao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_tranaportadora;
        private System.Windows.Forms.Panel panel_transportadora;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.BindingSource diversosBindingSource;
        private Meus_Controles.Button_2 button_localizarTransportadora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton_imprimir;
        private System.Windows.Forms.BindingSource notaBindingSource;
        private System.Windows.Forms.BindingSource nota_itemBindingSource;
        private System.Windows.Forms.ToolStripButton toolStripButton_plano;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private System.Windows.Forms.BindingSource correnteBindingSource;
        private System.Windows.Forms.BindingSource contrapartidaBindingSource;
        private System.Windows.Forms.BindingSource titulosBindingSource;
        private System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        public System.Windows.Forms.BindingSource estoqueBindingSource;
        private System.Windows.Forms.BindingSource produtosBindingSource;
        public System.Windows.Forms.CheckBox checkBox_calculaIcms;
        public System.Windows.Forms.CheckBox checkBox_calculaIPI;
        public System.Windows.Forms.MaskedTextBox masked_percentualISS;
        public System.Windows.Forms.MaskedTextBox masked_percentualINSS;
        public System.Windows.Forms.MaskedTextBox masked_pertcentualIRRF;
        public System.Windows.Forms.MaskedTextBox masked_percentualIR;
        public System.Windows.Forms.MaskedTextBox masked_percentualSeguro;
        public System.Windows.Forms.MaskedTextBox masked_percentualIPI;
        public System.Windows.Forms.MaskedTextBox masked_percentualICMS;
        public System.Windows.Forms.CheckBox checkBox_imprimeDulicata;
        public System.Windows.Forms.CheckBox checkBox_calculaPisCofinsCsll;
        public System.Windows.Forms.CheckBox checkBox_calculaISS;
        public System.Windows.Forms.CheckBox checkBox_calculaINSS;
        public System.Windows.Forms.CheckBox checkBox_calculaIRRF;
        public System.Windows.Forms.CheckBox checkBox_calculaSeguro;
        public System.Windows.Forms.CheckBox checkBox_calculaIR;
        public System.Windows.Forms.MaskedTextBox masked_freteporconta;
        public System.Windows.Forms.MaskedTextBox masked_numeroTransportadora;
        public System.Windows.Forms.TextBox textBox_marcaTransportadora;
        public System.Windows.Forms.TextBox textBox_especieTransportadora;
        public System.Windows.Forms.TextBox textBox_placaTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_pesobrutoTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_quantidadeTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_pesoliquidotransportadora;
        public System.Windows.Forms.ComboBox comboBox_ufVeiculo;
        private System.Windows.Forms.BindingSource contatitulosBindingSource;
        private System.Windows.Forms.BindingSource mensagensBindingSource;
        public System.Windows.Forms.Label label_numero_nota;
        private Meus_Controles.Button_2 btn_cancelar_transportadora;
        public System.Windows.Forms.Label label_ieTransportadora;
        private System.Windows.Forms.BindingSource caixaBindingSource;
        private System.Windows.Forms.ToolStripButton toolStripButton_espelho;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.BindingSource nota_posicaoBindingSource;
        public System.Windows.Forms.Label label_nomeTransportadora;
        public System.Windows.Forms.Label label_enderecoTransportadora;
        public System.Windows.Forms.Label label_cidadeTransportadora;
        public System.Windows.Forms.Label label_ufTransportadora;
        public System.Windows.Forms.Label label_cnpjcpfTranportadora;
        public System.Windows.Forms.TextBox textBox_mensagem3;
        public System.Windows.Forms.TextBox textBox_mensagem2;
        public System.Windows.Forms.TextBox textBox_mensagem1;
        public System.Windows.Forms.TextBox textBox_mensagem7;
        public System.Windows.Forms.TextBox textBox_mensagem6;
        public System.Windows.Forms.TextBox textBox_mensagem5;
        public System.Windows.Forms.TextBox textBox_mensagem4;
        public System.Windows.Forms.CheckBox checkBox_GeraFinanceiro;
        public System.Windows.Forms.CheckBox checkBox_espelharCFO;
        private System.Windows.Forms.GroupBox groupBox_TotaisImpostos;
        public Meus_Controles.TextBox_Monetario txt_seguro;
        public Meus_Controles.TextBox_Monetario txt_outras;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.BindingSource diversos_enderecosBindingSource;
        private System.Windows.Forms.GroupBox groupBox_totais_impostos;
        public System.Windows.Forms.RadioButton radioButton_calculo_manual;
        public System.Windows.Forms.RadioButton radioButton_calculo_automatico;
        /// <summary>
        /// Typed datasets shared by the methods here. dts1 receives cfo and caixa_movimento, and
        /// dts3 receives estoque, nota_setup, nota_calculos, nota and mensagens. Their tables are
        /// filled by Merge into the existing table objects rather than by assigning new ones.
        /// </summary>
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        public dataset.dts3 dts3;
        public dataset.dts4 dts4;
        public Meus_Controles.TextBox_Monetario txtValorFrete;
        private System.Windows.Forms.Label label11;
        #endregion

        public Ge_76_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the form is displayed and registers it in frmGe_76_00 first. For tipo_nota 1
        /// it reads the current order row of the financeiro form through its static ge_23_00
        /// instance. Only an order whose situacao is true proceeds to total_original and
        /// inicializando; otherwise a message is shown and the form closes. Any exception in that
        /// block, including one thrown inside inicializando such as an empty query result, is
        /// caught here, reported with the order-form message, and closes the form.
        /// </summary>
        private void Ge_76_00_Shown(object sender, EventArgs e)
        {
            frmGe_76_00 = this;

            switch (tipo_nota)
            {
                case 1:  /// se for nota de venda 
                    try
                    {
                        // The cast expects situacao to be a non-null boolean. A DBNull value
                        // throws InvalidCastException and ends in the catch below.
                        if ((bool)(financeiro.Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["situacao"])
                        {
                            total_original = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.label7.Text);
                            inicializando();

                        }
                        else
                        {
                            MessageBox.Show("Não é possível imprimir nota com pedido em aberto!!\nFavor verificar !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Formulário do pedido não está aberto !! Favor Verificar !!!\n" + ex.Message, "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                    break;
                default:
                    break;
            }
        }

        #region METODO INICIALIZANDO
        /// <summary>
        /// Loads everything the nota screen needs for the order current on the financeiro form. It
        /// runs the parameter, catalog, client and caixa_movimento queries, then decides between a
        /// single nota model and a model-choice panel. In the single-model path it chains
        /// tamanho_mensagens, rotina_modelo_nota and, for an emitted nota,
        /// carrega_dados_nota_emitida. Every cliente_id and pedido value is read from Rows[0] of
        /// the order form's dts4.pedido table.
        /// </summary>
        private void inicializando()
        {

            cnpj_cpf_cliente = null;
            label_naturezaOperacao.Text = null;
            label_cliente.Text = null;
            label_nota.Text = null;
           
            gera_log = sql_padrao_.gera_log();

            limpa_transportadora();

            /// Pegando as configurações da emissão da nota !!!  incluindo as configurações das notas múltiplas.

            EspelhoNota = sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " +
                      Empresa.ToString() +
                      " AND item IN (44,48) ORDER BY item").Tables[0]; 

            /// se exite espelho da nota E
            ///se espelho da nota está selecionado E
            if (Convert.ToInt32(EspelhoNota.Rows[0]["item"]) == 44)
            {
                // Rows[0] is read without a count check, so at least one of items 44 or 48 must
                // exist for the company. When the first row is item 44, its status shows or hides
                // the espelho button. When the only row is item 48, the button stays hidden.
                if ((bool)EspelhoNota.Rows[0]["status"]) toolStripButton_espelho.Visible = true;
                else toolStripButton_espelho.Visible = false;

            }
            else toolStripButton_espelho.Visible = false;


            // Two rows mean both items exist, and the ordering by item puts 48 second. Example:
            // rows (44, status true) and (48, campo_valor 3) show the espelho button and set
            // nota_calculo_acessar to 3. A lone row (48, campo_valor 2) hides the button and sets
            // 2.
            if (EspelhoNota.Rows.Count > 1) /// PARA VARIAS TABELAS USAR ESSA  SE EXITIR MAIS DE UMA LINHA
                nota_calculo_acessar = Convert.ToInt32(EspelhoNota.Rows[1]["campo_valor"]);
            else /// ae ele so encontrou 1 linha quer dizer que tem so esse, ai olho a tabela 2 nos campos
            {
                // With a single row, only item 48 supplies a value. A lone item 44 row leaves
                // nota_calculo_acessar unchanged.
                if (Convert.ToInt32(EspelhoNota.Rows[0]["item"]) == 48)
                    nota_calculo_acessar = Convert.ToInt32(EspelhoNota.Rows[0]["campo_valor"]);

                /// O 48 PRECISA estar selecionado para que o espelho tenha esse valor
                
            }

                // Clear before Merge makes the cfo table reflect only this query's result each
                // time inicializando runs.
                dts1.cfo.Clear();
                dts1.cfo.Merge(sql_.RetornaDataSet("SELECT * FROM cfo").Tables[0]);

                // Only active estoque rows of the current company are kept, ordered by codigo1,
                // marca and codigo.
                dts3.estoque.Clear();
                dts3.estoque.Merge(sql_.RetornaDataSet(" SELECT * " +
                                                            " FROM estoque" +
                                                            " WHERE empresa_id = " + Empresa.ToString() +
                                                            " AND situacao = true " +
                                                            " ORDER BY codigo1,marca,codigo").Tables[0]);

                // Joins the client record with its addresses, state, country, phone contacts (tipo
                // 1) and the company's empresa_clientes entry. Only the address whose
                // tipo_endereco matches endereco_nota is kept. The same cliente_id from the order
                // row is used three times, so every joined table refers to one client.
                string sql = "SELECT    d.nome, d.cgc_cic,d.tipo_cliente ,de.empresa_id,de.cep, de.numero_imovel, " +
                                          "de.complemento, de.endereco AS rua, de.bairro,  de.cidade, de.estado as uf, de.tipo_endereco, " +
                                          "e.icms, p.nome as pais, dc.descricao AS fone, ec.bloqueio, ec.limite_credito, ec.motivo_bloqueio  " +
                                          "FROM  diversos d, diversos_enderecos de,estados e, pais p ,diversos_contatos dc, empresa_clientes ec  " +
                                          "WHERE     d.record_id = de.empresa_id " +
                                          "AND e.uf = de.estado " +
                                          "AND  e.pais_id = p.record_id " +
                                          "AND (dc.tipo = 1) " + /// TELEFONE
                                          "and de.empresa_id = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]).ToString() +
                                          " and dc.empresa_id = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]).ToString() +
                                          " and  ec.empresa_id = " + Empresa.ToString() +
                                          " and ec.cliente_id = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]).ToString() +
                                          " and ec.endereco_nota = de.tipo_endereco";


                // A separate comandos_sql instance runs the client query. The new DataTable
                // created just before is replaced by the query result two lines below.
                Mestre.classes.comandos_sql sql_1 = new Mestre.classes.comandos_sql();
                ClienteEnderecotelefone = new DataTable();
                ClienteEnderecotelefone.Rows.Clear();
                ClienteEnderecotelefone = sql_1.RetornaDataSet(sql).Tables[0];
                // Rows[0] is read without a count check, so the client needs at least one matching
                // address, phone contact and empresa_clientes entry. Otherwise the access throws
                // and the Shown catch closes the form.
                nome_cliente = ClienteEnderecotelefone.Rows[0]["nome"].ToString();
                cnpj_cpf_cliente = ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString();
                label_cliente.Text = nome_cliente;

                // Only a cgc_cic of exactly 14 characters loads the juridica data
                // (inscricao_estadual, nome_fantasia and related fields) into IEcliente. Any other
                // length leaves IEcliente as it was.
                if (cnpj_cpf_cliente.Length == 14)
                {
                    IEcliente = sql_.RetornaDataSet(" SELECT diversos.nome, diversos.cgc_cic, diversos_juridica.inscricao_estadual, diversos_juridica.nome_fantasia, " +
                                                                   " diversos_juridica.inscricao_municipal, diversos_juridica.cnae_fiscal,diversos_enderecos.numero_imovel, " +
                                                                   " diversos_enderecos.cep, diversos_enderecos.complemento, diversos_enderecos.endereco as rua, diversos_enderecos.bairro, " +
                                                                   " diversos_enderecos.cidade, diversos_enderecos.estado as uf, pais.nome AS pais, diversos_juridica.tipo_empresa " +
                                                                   " FROM diversos, diversos_juridica, diversos_enderecos, " +
                                                                   " estados, pais " +
                                                                   " WHERE diversos.record_id = diversos_juridica.empresa_id " +
                                                                   " AND diversos.record_id = diversos_enderecos.empresa_id " +
                                                                   " AND  estados.uf = diversos_enderecos.estado " +
                                                                   " AND estados.pais_id = pais.record_id " +
                                                                   " AND diversos.record_id =" + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]).ToString()).Tables[0];
                }
                //TABELAS SIMILARES, UMA É DA NÃO SIMPLES(ESSA DO PEDIDO) E OUTRA ÉDA SIMPLES"CAIXA MOVIMENTO"


                dts1.caixa.Clear();
                // Movement rows of the order with uso 1, ordered by parcela, so index 0 below is
                // the row with the lowest parcela.
                dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT * FROM caixa_movimento " +
                                                                " WHERE pedido =  " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]?.ToString() +
                                                                " AND empresa_id = " + Empresa.ToString() +
                                                                " AND  uso = 1 " + /// se é de uso 1 = definitiva 2 = orcamento
                                                                " ORDER BY parcela ").Tables[0]);

                // At least one movement row is required. The first one supplies the record id and,
                // through its nota column, whether a nota was already issued for this order.
                record_id_caixa_movimento = Convert.ToInt32((dts1.caixa_movimento[0] as DataRow)["record_id"]);
                nota_emitida = Convert.ToInt32((dts1.caixa_movimento[0] as DataRow)["nota"]) > 0; 

                if (nota_emitida)
                {
                    dts3.nota_setup.Clear();
                    // For an emitted nota, only the nota_setup row of the stored modelo_nota is
                    // loaded, so no other model is offered.
                    dts3.nota_setup.Merge(sql_.RetornaDataSet(" SELECT  *  FROM nota_setup  WHERE empresa_id = " + Empresa.ToString() +
                                    " AND modelo = '" +Convert.ToInt16((dts1.caixa_movimento[0] as DataRow)["modelo_nota"]).ToString() + "'").Tables[0]);
                    varias_notas = false;  /// quando já foy emitida a nota, essa false serve para que nao exiba o painel !!!

                    modelo_nota_selecionada = Convert.ToInt16((dts1.caixa_movimento[0] as DataRow)["modelo_nota"]);

                }
                else
                {

                    dts3.nota_setup.Clear();
                    // Without an issued nota, every model of the company is loaded with the
                    // columns the panel and labels use. The row count then decides between the
                    // model panel and direct setup.
                    dts3.nota_setup.Merge(sql_.RetornaDataSet("SELECT empresa_id, modelo, linhas, espacamento, itens_nota, itens_servico, observacao, fechamento " +
                        " FROM nota_setup WHERE empresa_id =" + Mestre.Properties.Settings.Default.SettingEmpresa.ToString()).Tables[0]);
                    if (dts3.nota_setup.Rows.Count > 1)
                    {
                        varias_notas = true;
                    }
                    else
                    {
                        varias_notas = false;

                    }
                }

                if (varias_notas)
                {
                    // Each button is placed 30 pixels below the previous one, and the first
                    // increment is applied before the first button. Example: three models put
                    // buttons at (65, 50), (65, 80) and (65, 110), each 150 wide.
                    int y = 20;

                    toolStrip1.Visible = false;

                    foreach (DataRow dr in dts3.nota_setup.Rows)
                    {
                        y += 30;
                        btn_tiponota = new System.Windows.Forms.Button();

                        // Each button carries the model number in Name, the fechamento value as an
                        // int in Tag and the observacao text as its caption.
                        btn_tiponota.Name = dr["modelo"].ToString();
                        btn_tiponota.Width = 150;
                        btn_tiponota.Tag = Convert.ToInt32(dr["fechamento"]);
                        btn_tiponota.ForeColor = Color.Navy;
                        btn_tiponota.Location = new Point(65, y);
                        btn_tiponota.Text = dr["observacao"].ToString();

                        panel_seleciona_nota.Controls.Add(btn_tiponota);
                        btn_tiponota.Click += new System.EventHandler(this.btn0_Click);
                    }

                    // The model panel takes the place of the CFO entry. The single-model setup
                    // below is not run in this path.
                    panel_seleciona_nota.Visible = true;
                }
                else
                {
                    // Loads the nota_calculos rows of the chosen model, ordered by nome_calculo.
                    // The model comes from nota_setupBindingSource's current row, so that source
                    // must have a current row here.
                    dts3.nota_calculos.Clear();
                    dts3.nota_calculos.Merge(sql_.RetornaDataSet(" SELECT record_id, empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero,selecionado " +
                                                                                  " FROM nota_calculos " +
                                                                                  " WHERE tipo_nota = " + Convert.ToInt32((nota_setupBindingSource.Current as DataRowView)["modelo"]).ToString() +
                                                                                  " AND empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + // usado Settings por causa dop LOGIN
                                                                                  " ORDER BY nome_calculo").Tables[0]);

                    label_nota.Text = (nota_setupBindingSource.Current as DataRowView)["observacao"].ToString();
                    // Without an emitted nota, this branch is reached only when nota_setup has at
                    // most one row, so Rows[0] is that model. For an emitted nota, the table was
                    // filtered by the stored modelo_nota, the value already assigned above.
                    modelo_nota_selecionada = Convert.ToInt32(dts3.nota_setup.Rows[0]["modelo"]);
                    ///**** SENAO PERDE A REFERENCIA, E NOS APARECEM ERROS
                    toolStrip1.Visible = false;
                    // The CFO group is shown and focused while the toolbar stays hidden.
                    groupBox_cfo.Visible = true;
                    masked_cfo.Focus();
                    tamanho_mensagens();
                    // rotina_modelo_nota must follow the assignment of modelo_nota_selecionada,
                    // because its nota and mensagens queries filter by that value.
                    rotina_modelo_nota();

                    // Item 52 rows are fetched for the company after the model data.
                    NomeImpressora = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro" +
                    " WHERE empresa_id=" + Empresa.ToString() +
                    "  AND  item=52").Tables[0];



                    // carrega_dados_nota_emitida reads dts3.nota and dts3.mensagens, which
                    // rotina_modelo_nota has just filled for the issued nota, so it must stay
                    // after that call.
                    if (nota_emitida)
                        ///se a nota foi emitida chamo o METODO 
                        carrega_dados_nota_emitida();

                }






        }
        #endregion

        #region METODO CARREGA_DADOS_NOTA_EMITIDA
        /// <summary>
        /// Reloads the issued nota and its messages when the first movement row has a nota number,
        /// then always runs varre_tabelaCalculos and verifica_financeiro_1. It depends on
        /// dts1.caixa_movimento and modelo_nota_selecionada being set by inicializando. It leaves
        /// dts3.nota, dts3.mensagens, id_transportadora and numero_nota ready for
        /// carrega_dados_nota_emitida.
        /// </summary>
        void rotina_modelo_nota()
        {
            // Same test as nota_emitida. With nota 0, the nota and mensagens tables are not
            // touched here.
            if (Convert.ToInt32((dts1.caixa_movimento[0] as DataRow)["nota"]) > 0)
            {
                dts3.nota.Clear();
                // The nota row is matched on company, nota number, model and uso 1. hora_saida is
                // also selected cast to interval, ahead of the remaining columns.
                dts3.nota.Merge(sql_.RetornaDataSet("SELECT  cast(hora_saida as interval) as hora_saida, * FROM nota WHERE empresa_id = " +
                    Empresa.ToString() +
                    " AND nota = " + Convert.ToInt32((dts1.caixa_movimento[0] as DataRow)["nota"]).ToString() +
                    " AND modelo_nota = " + modelo_nota_selecionada.ToString() +
                    " AND uso=1 ").Tables[0]);

                dts3.mensagens.Clear();
                // Selects messages of tipo '1' for this nota and model, ordered by sequencia. The
                // nota number is read from dts3.nota Rows[0], so the previous query must have
                // returned a row.
                dts3.mensagens.Merge(sql_.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa.ToString() +
                                                                "  AND tipo = '1' " +
                                                                " AND numero = " + Convert.ToInt32(dts3.nota.Rows[0]["nota"]).ToString() +
                                                                " AND modelo_nota = " + modelo_nota_selecionada.ToString() +
                                                                " ORDER BY sequencia").Tables[0]);

                // id_transportadora and numero_nota come from the stored nota. The label shows the
                // number after 'NOTA: ', for example 'NOTA: 150'.
                id_transportadora = Convert.ToInt32(dts3.nota.Rows[0]["transportadora"]);

                numero_nota = Convert.ToInt32((dts1.caixa_movimento[0] as DataRow)["nota"]);
                label_numero_nota.Visible = true;

                label_numero_nota.Text = "NOTA: " + numero_nota.ToString();



            }


            // These two run whether or not a nota was issued.
            varre_tabelaCalculos();
            verifica_financeiro_1();
        }

        /// <summary>
        /// Copies the carrier and message data of an issued nota into the form controls. It needs
        /// dts3.nota and dts3.mensagens filled by rotina_modelo_nota. It looks the carrier up first
        /// through diversos_juridica, then through diversos_fisica, and fills the message boxes
        /// even when no carrier record is found.
        /// </summary>
        void carrega_dados_nota_emitida()
        {
            
            // The joins return a row only when the carrier has diversos_juridica, address, state
            // and country records.
            DadosTransportadora = sql_.RetornaDataSet(" SELECT diversos.nome, diversos.cgc_cic, diversos_juridica.inscricao_estadual, diversos_juridica.nome_fantasia, " +
                                                                 " diversos_juridica.inscricao_municipal, diversos_juridica.cnae_fiscal,diversos_enderecos.numero_imovel, " +
                                                                 " diversos_enderecos.cep, diversos_enderecos.complemento, diversos_enderecos.endereco as rua, diversos_enderecos.bairro, " +
                                                                 " diversos_enderecos.cidade, diversos_enderecos.estado as uf, pais.nome AS pais, diversos_juridica.tipo_empresa " +
                                                                 " FROM diversos, diversos_juridica, diversos_enderecos, " +
                                                                 " estados, pais " +
                                                                 " WHERE diversos.record_id = diversos_juridica.empresa_id " +
                                                                 " AND diversos.record_id = diversos_enderecos.empresa_id " +
                                                                 " AND  estados.uf = diversos_enderecos.estado " +
                                                                 " AND estados.pais_id = pais.record_id " +
                                                                 " AND diversos.record_id =" + Convert.ToInt32(dts3.nota.Rows[0]["transportadora"]).ToString()).Tables[0];
            if (DadosTransportadora.Rows.Count == 0)
            {
                // Fallback through diversos_fisica. This query returns no inscricao_estadual
                // column.
                DadosTransportadora = sql_.RetornaDataSet("  SELECT diversos.nome, diversos.cgc_cic, diversos_fisica.carteira_profissional, diversos_fisica.rg, diversos_fisica.nascimento, diversos_enderecos.numero_imovel, " +
                                                                              " diversos_enderecos.cep, diversos_enderecos.complemento ,diversos_enderecos.endereco AS rua,  " +
                                                                              " diversos_enderecos.bairro, diversos_enderecos.cidade, diversos_enderecos.estado as uf, pais.nome AS pais " +
                                                                              " FROM diversos, diversos_fisica, diversos_enderecos, estados, pais " +
                                                                              " WHERE diversos.record_id = diversos_fisica.empresa_id " +
                                                                              " AND  diversos.record_id = diversos_enderecos.empresa_id" +
                                                                              " AND  diversos_enderecos.estado = estados.uf " +
                                                                              " AND  estados.pais_id = pais.record_id " +
                                                                              " AND  diversos.record_id = " + Convert.ToInt32(dts3.nota.Rows[0]["transportadora"]).ToString()).Tables[0];




            }
        // With no row from either query, the carrier labels and transport fields are left
        // untouched here.
        if (DadosTransportadora.Rows.Count > 0)
        {
            label_nomeTransportadora.Text = DadosTransportadora.Rows[0]["nome"].ToString();
            label_enderecoTransportadora.Text = DadosTransportadora.Rows[0]["rua"].ToString();
            label_cidadeTransportadora.Text = DadosTransportadora.Rows[0]["cidade"].ToString();
            label_ufTransportadora.Text = DadosTransportadora.Rows[0]["uf"].ToString();
            label_cnpjcpfTranportadora.Text = DadosTransportadora.Rows[0]["cgc_cic"].ToString();
            // inscricao_estadual is read only for a cgc_cic longer than 11 characters. This also
            // keeps it from being read from the diversos_fisica result for values of 11 characters
            // or fewer. Example: a 14-character cgc_cic shows inscricao_estadual, while an
            // 11-character one leaves the label empty.
            label_ieTransportadora.Text = DadosTransportadora.Rows[0]["cgc_cic"].ToString().Length > 11 ? DadosTransportadora.Rows[0]["inscricao_estadual"].ToString() : "";

            // Transport fields are copied from the stored nota as text, so database nulls become
            // empty strings.
            masked_freteporconta.Text = dts3.nota.Rows[0]["frete"].ToString();
            textBox_placaTransportadora.Text = dts3.nota.Rows[0]["placa_veiculo"].ToString();
            comboBox_ufVeiculo.Text = dts3.nota.Rows[0]["uf_veiculo"].ToString();

            textBox_quantidadeTransportadora.Text = dts3.nota.Rows[0]["quantidade"].ToString();
            textBox_especieTransportadora.Text = dts3.nota.Rows[0]["especie"].ToString();
            textBox_marcaTransportadora.Text = dts3.nota.Rows[0]["marca"].ToString();
            masked_numeroTransportadora.Text = dts3.nota.Rows[0]["numero"].ToString();
            textBox_pesobrutoTransportadora.Text = dts3.nota.Rows[0]["peso_bruto"].ToString();
            textBox_pesoliquidotransportadora.Text = dts3.nota.Rows[0]["peso_liquido"].ToString();



        }


        // Each message row is routed by its sequencia. Values 1 to 7 go into textBox_mensagem1 to
        // textBox_mensagem7, 8 to 11 go into adicional1 to adicional4, and other numbers are
        // ignored. Rows come ordered by sequencia, so if a number repeats, the last row's text
        // remains.
        foreach (DataRow dr in dts3.mensagens.Rows)
        {

            if (Convert.ToInt32(dr["sequencia"]) == 1)
                textBox_mensagem1.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 2)
                textBox_mensagem2.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 3)
                textBox_mensagem3.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 4)
                textBox_mensagem4.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 5)
                textBox_mensagem5.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 6)
                textBox_mensagem6.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 7)
                textBox_mensagem7.Text = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 8)
                adicional1 = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 9)
                adicional2 = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 10)
                adicional3 = dr["descricao"].ToString();
            if (Convert.ToInt32(dr["sequencia"]) == 11)
                adicional4 = dr["descricao"].ToString();



        }

    }

    #endregion

    }
}
