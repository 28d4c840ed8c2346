/*
 * Holds the state of one NF-e being issued and shares it with other screens through the static
 * frmGe_79_00, which points to the current instance from Shown until it closes. The constructor
 * builds the tabbed layout in code and the empty "manual" table. Shown loads company parameters,
 * the CFOP list, the CFOP messages and the calculation rules, then calls CarregaPedido unless
 * chamou_pedido is set. Validating handlers look up the typed CFOP and carrier. The payment-plan
 * and DIFAL buttons open modal screens that work on dtFinanceiro and dtICMSUFDest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Meus_Controles;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Emissão da NF-e (modelo 55) a partir do pedido. A tela guarda o que os cálculos da nota
    /// (Calculos_Nota), a DANFE (Ge_79_20), o DIFAL (Ge_79_60), o pedido (Ge_23_23, Nt_02_50) e as
    /// telas de apoio (CFOP Ge_74_00, mensagens Ge_97_00, caixa Pa_08_00) leem e escrevem por
    /// frmGe_79_00: CFOP e natureza da operação, impostos a calcular, transportadora, mensagens,
    /// valores manuais e totais do DIFAL. Aberta pelo Nt_02_50, carrega o pedido fechado e "Emitir
    /// NF-e" calcula, grava e transmite a nota (Ge_79_00.Emissao.cs).
    /// </summary>
    public partial class Ge_79_00 : Meus_Controles.Form_pai2
    {
        /// <summary>A tela aberta; definida no Shown.</summary>
        public static Ge_79_00 frmGe_79_00 = null;

        /// <summary>
        /// Company id read from the application settings when the form is created; every query
        /// below filters by it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        public Calculos_Nota calc_nota = new Calculos_Nota();

        public dataset.dts1 dts1 = new dataset.dts1();
        public dataset.dts3 dts3 = new dataset.dts3();

        public BindingSource cfoBindingSource = new BindingSource();
        public BindingSource estoqueBindingSource = new BindingSource();

        #region dados da nota
        public int numero_nota = 0;
        public int tipo_nota = 1;
        public int tpEmis = 1;
        public int caixa_id = 0;
        /// <summary>
        /// Set by the carrier lookup in masked_numeroTransportadora_Validating; 0 when the field
        /// holds no number.
        /// </summary>
        public int id_transportadora = 0;
        /// <summary>
        /// When above 0, Shown preselects the rule whose number matches it; it must be set before
        /// Shown runs.
        /// </summary>
        public int id_regra_externo = 0;
        /// <summary>
        /// Shown fills these two fields with today's day and month.
        /// </summary>
        public int dia_parcelas = 0;
        public int mes_parcelas = 0;
        public int parcelas = 1;

        public string chave_acesso = string.Empty;
        public string protocolo_nfe = string.Empty;
        public string xml_completo = string.Empty;
        public string mensagem_erro = string.Empty;
        public string mensagem_pronta = string.Empty;
        /// <summary>
        /// Stays null until something outside this form fills it; Fa_10_12 turns null into an empty
        /// name.
        /// </summary>
        public string nome_cliente = null;
        public string cnpj_cpf_cliente = null;
        public string origem_mercadoria = string.Empty;
        public string pedidos_agrupados = string.Empty;

        /// <summary>
        /// When true, Shown skips CarregaPedido, so the caller supplies the order itself.
        /// </summary>
        public bool chamou_pedido = false;
        public bool configuracoes_automaticas = false;
        public bool envia_emailPDFAuto = false;
        public bool imprimir_duplicata = false;
        public bool limpou_plano = false;
        public bool nota_emitida = false;
        public bool usuario_nao_duplicatas = false;
        public bool xml_importacao = false;
        public bool Definiu_CalcManualICMS_Destino = false;

        /// <summary>
        /// Fa_10_12 reads the customer id from column empresa_id of the first row, when that row
        /// and column exist.
        /// </summary>
        public DataTable ClienteEnderecotelefone = new DataTable();
        public DataTable IEcliente = new DataTable();
        /// <summary>
        /// Null until Shown loads it; while null, the CFOP lookup sets no message boxes.
        /// </summary>
        public DataTable TableCfoMensagem = null;
        /// <summary>
        /// Rebuilt by PreencheICMSUFDest only while it has no rows; once filled, it is kept.
        /// </summary>
        public DataTable dtICMSUFDest = new DataTable();
        public DataTable dtParametrosFinanceirosEspecificos = new DataTable();
        public DataTable dtRegras = new DataTable();
        /// <summary>Parcelas da nota, definidas no plano de pagamento (Fa_10_12).</summary>
        public DataTable dtFinanceiro = new DataTable();
        /// <summary>
        /// The constructor adds a single table, "manual", with five string columns.
        /// </summary>
        public DataSet dsManual = new DataSet();

        public List<string> cfops_nao_somam_financeiro = new List<string>();
        public List<string> cpf_cnpj_autorizados_xml = new List<string>();
        public List<string> ops_industrializacao = new List<string>();
        #endregion

        #region valores (manuais = -1 quando não informados)
        /// <summary>
        /// Fa_10_12 returns this value as the order total, and btnFinanceiro_Click refuses to open
        /// the plan while it is 0 or negative.
        /// </summary>
        public double total_original = 0.00;
        public double valor_desconto = 0.00;
        public double percentual_desconto = 0.00;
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
        public double TotalvICMSDeson = 0d;

        public decimal totalICMSPartUFDest = 0m;
        public decimal totalICMSPartUFRem = 0m;
        public decimal totalICMSCombPobre = 0m;
        public decimal total_vFCP = 0m;
        #endregion

        /// <summary>
        /// Starts at 1, which matches the initial selection in combo_finalidade (index 0, "1 - NF-e
        /// normal").
        /// </summary>
        private int finalidade_nota = 1;
        private int tipo_import_export = 0;

        #region CONTROLES
        private TabControl tabControl1;
        public MaskedTextBox masked_cfo;
        public TextBox txtNatOperacao;
        public ComboBox comboBox_crt;
        public ComboBox combo_finalidade;
        public ComboBox comboBox_tipo_emissao;
        public ComboBox cbVersaoXML;
        public ComboBox comboBox_formato_impressao;
        public ComboBox comboDataSaida;
        public DateTimePicker dtDataSaida;
        public ComboBox cbRegras;
        public CheckBox checkBox_transmitir_nota;
        public CheckBox checkBox_GeraFinanceiro;
        public CheckBox checkBox_imprimeDulicata;
        public CheckBox checkBox_espelharCFO;
        public CheckBox ckNaoNfeRef;
        public CheckBox checkBox_importacao;
        public TextBox txt_n_doc_importacao;
        public CheckBox ckExportacao;
        public ComboBox combo_uf_embarque;
        public TextBox txt_local_embarque;

        public CheckBox checkBox_calculaIcms;
        public Label label_percentual_icms;
        public MaskedTextBox masked_percentualICMS;
        public CheckBox checkBox_calculaIPI;
        public CheckBox checkBox_calculaISS;
        public Label label_percentualISS;
        public MaskedTextBox masked_percentualISS;
        public CheckBox ckCalculaPis;
        public CheckBox ckCalculaCofins;
        public ComboBox cbIndIncentivo;
        public ComboBox cbExigINSS;
        public Button btnSalvaAliquota;
        private Button btnFinanceiro;
        public Button btnGerarNFe;
        public Button btnDifal;
        private DataGridView gridFaturamento;

        public MaskedTextBox masked_numeroTransportadora;
        public Label label_nomeTransportadora;
        public Label label_ieTransportadora;
        public ComboBox comboBox_frete_por_conta;
        public TextBox textBox_placaTransportadora;
        public ComboBox comboBox_ufVeiculo;
        public TextBox textBox_especieTransportadora;
        public TextBox textBox_marcaTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_quantidadeTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_pesobrutoTransportadora;
        public Meus_Controles.TextBox_Monetario textBox_pesoliquidotransportadora;
        public Meus_Controles.TextBox_Monetario txtValorFrete;
        public Meus_Controles.TextBox_Monetario txt_seguro;
        public Meus_Controles.TextBox_Monetario txt_outras;
        public CheckBox checkBox_entrega;
        public Label label_entrega_rua;
        public Label label_entrega_complemento;
        public Label label_entrega_bairro;
        public Label label_entrega_cidade;
        public GroupBox groupBox_retirada;
        public CheckBox checkBox_retirada;
        public Label label_retirada_rua;
        public Label label_retirada_complemento;
        public Label label_retirada_bairro;
        public Label label_retirada_cidade;

        public Label label_textoFixo;
        public Label label_mensagem1;
        public Label label_mensagem5;
        public TextBox textBox_mensagem1;
        public TextBox textBox_mensagem2;
        public TextBox textBox_mensagem3;
        public TextBox textBox_mensagem4;
        public TextBox textBox_mensagem5;
        public TextBox textBox_mensagem6;
        public TextBox textBox_mensagem7;
        public TextBox txtMsgAdicionais;
        public TextBox txtMsgAdicionais2;

        public CheckBox checkBox_calculo_manual;
        public Label label_manual_total_item;
        public Label label_manual_total_base_icms;
        public Label label_manual_total_icms;
        public Label label_manual_total_base_st;
        public Label label_manual_total_icms_st;
        public Label label_manual_total_ipi;
        public TextBox txt_manual_total_frete;
        public TextBox txt_manual_total_seguro;
        public TextBox txt_manual_outras;
        public TextBox txt_manual_total_final;
        #endregion

        public Ge_79_00()
        {
            InitializeComponent();

            // Built here rather than in Shown, so the table exists even when Shown is never run.
            DataTable manual = dsManual.Tables.Add("manual");
            foreach (string c in new[] { "codigo", "item", "cfo", "aliq_pis", "aliq_cofins" })
                manual.Columns.Add(c, typeof(string));
        }

        /// <summary>
        /// Finalidade da NF-e (1 normal, 2 complementar, 3 ajuste, 4 devolução), enviada pelo pedido
        /// depois do Show.
        /// </summary>
        public int manda_finalidade_nota
        {
            get { return finalidade_nota; }
            set
            {
                finalidade_nota = value;
                // Maps the code to the combo position: 4 selects index 3, "4 - Devolução de
                // mercadoria". A value of 0 or 5 is stored, but the combo keeps its selection.
                if (value >= 1 && value <= combo_finalidade.Items.Count)
                    combo_finalidade.SelectedIndex = value - 1;
            }
        }

        /// <summary>1 = nota de importação, 2 = nota de exportação.</summary>
        public int manda_tipo_import_export
        {
            get { return tipo_import_export; }
            set
            {
                tipo_import_export = value;
                // Setting 1 marks the import flag and box and clears the export box; setting 2
                // does the reverse; any other value clears both.
                xml_importacao = value == 1;
                checkBox_importacao.Checked = value == 1;
                ckExportacao.Checked = value == 2;
            }
        }

        /// <summary>
        /// Controls are created before SuspendLayout and added to the tab pages while layout is
        /// suspended. The grid is bound to the dtFinanceiro instance that exists at construction,
        /// and the two extra message boxes start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.masked_cfo = new MaskedTextBox();
            this.txtNatOperacao = new TextBox();
            this.comboBox_crt = Combo("1 - Simples Nacional", "2 - Simples Nacional - excesso de sublimite", "3 - Regime Normal");
            this.combo_finalidade = Combo("1 - NF-e normal", "2 - NF-e complementar", "3 - NF-e de ajuste", "4 - Devolução de mercadoria");
            this.comboBox_tipo_emissao = Combo("1 - Normal", "2 - Contingência FS", "3 - Contingência SCAN", "4 - Contingência DPEC", "5 - Contingência FS-DA");
            this.cbVersaoXML = Combo("3.10", "4.00");
            this.comboBox_formato_impressao = Combo("Retrato", "Paisagem");
            this.comboDataSaida = Combo("SIM", "NÃO");
            this.dtDataSaida = new DateTimePicker();
            this.cbRegras = Combo("0 - Sem regra");
            this.checkBox_transmitir_nota = Check("Transmitir a nota");
            this.checkBox_GeraFinanceiro = Check("Gerar financeiro");
            this.checkBox_imprimeDulicata = Check("Imprimir duplicatas");
            this.checkBox_espelharCFO = Check("Espelhar CFOP nos itens");
            this.ckNaoNfeRef = Check("Não referenciar NF-e");
            this.checkBox_importacao = Check("Importação");
            this.txt_n_doc_importacao = new TextBox();
            this.ckExportacao = Check("Exportação");
            this.combo_uf_embarque = Combo(Ufs());
            this.txt_local_embarque = new TextBox();

            this.checkBox_calculaIcms = Check("Calcula ICMS");
            this.label_percentual_icms = Rotulo("% ICMS");
            this.masked_percentualICMS = new MaskedTextBox();
            this.checkBox_calculaIPI = Check("Calcula IPI");
            this.checkBox_calculaISS = Check("Calcula ISS");
            this.label_percentualISS = Rotulo("% ISS");
            this.masked_percentualISS = new MaskedTextBox();
            this.ckCalculaPis = Check("Calcula PIS");
            this.ckCalculaCofins = Check("Calcula COFINS");
            this.cbIndIncentivo = Combo("1 - Sim", "2 - Não");
            this.cbExigINSS = Combo("1 - Exigível", "2 - Não incidência", "3 - Isenção", "4 - Exportação", "5 - Imunidade", "6 - Suspensa por decisão judicial", "7 - Suspensa por processo administrativo");
            this.btnSalvaAliquota = new Button();
            this.btnFinanceiro = new Button();
            this.btnGerarNFe = new Button();
            this.btnDifal = new Button();
            this.gridFaturamento = new DataGridView();

            this.masked_numeroTransportadora = new MaskedTextBox();
            this.label_nomeTransportadora = Rotulo("");
            this.label_ieTransportadora = Rotulo("");
            this.comboBox_frete_por_conta = Combo("0 - Emitente", "1 - Destinatário", "2 - Terceiros", "9 - Sem frete");
            this.textBox_placaTransportadora = new TextBox();
            this.comboBox_ufVeiculo = Combo(Ufs());
            this.textBox_especieTransportadora = new TextBox();
            this.textBox_marcaTransportadora = new TextBox();
            this.textBox_quantidadeTransportadora = new Meus_Controles.TextBox_Monetario();
            this.textBox_pesobrutoTransportadora = new Meus_Controles.TextBox_Monetario();
            this.textBox_pesoliquidotransportadora = new Meus_Controles.TextBox_Monetario();
            this.txtValorFrete = new Meus_Controles.TextBox_Monetario();
            this.txt_seguro = new Meus_Controles.TextBox_Monetario();
            this.txt_outras = new Meus_Controles.TextBox_Monetario();
            this.checkBox_entrega = Check("Endereço de entrega no XML");
            this.label_entrega_rua = Rotulo("ENDEREÇO:");
            this.label_entrega_complemento = Rotulo("");
            this.label_entrega_bairro = Rotulo("");
            this.label_entrega_cidade = Rotulo("");
            this.groupBox_retirada = new GroupBox();
            this.checkBox_retirada = Check("Endereço de retirada no XML");
            this.label_retirada_rua = Rotulo("ENDEREÇO:");
            this.label_retirada_complemento = Rotulo("");
            this.label_retirada_bairro = Rotulo("");
            this.label_retirada_cidade = Rotulo("");

            this.label_textoFixo = Rotulo("Mensagens da nota");
            this.label_mensagem1 = Rotulo("Mensagens");
            this.label_mensagem5 = Rotulo("Mensagens");
            this.textBox_mensagem1 = Texto(600);
            this.textBox_mensagem2 = Texto(600);
            this.textBox_mensagem3 = Texto(600);
            this.textBox_mensagem4 = Texto(600);
            this.textBox_mensagem5 = Texto(600);
            this.textBox_mensagem6 = Texto(600);
            this.textBox_mensagem7 = Texto(600);
            this.txtMsgAdicionais = Texto(613);
            this.txtMsgAdicionais2 = Texto(613);
            this.txtMsgAdicionais.Multiline = true;
            this.txtMsgAdicionais.Height = 80;
            this.txtMsgAdicionais.Visible = false;
            this.txtMsgAdicionais2.Multiline = true;
            this.txtMsgAdicionais2.Height = 80;
            this.txtMsgAdicionais2.Visible = false;

            this.checkBox_calculo_manual = Check("Cálculo manual");
            this.label_manual_total_item = Rotulo("0,00");
            this.label_manual_total_base_icms = Rotulo("0,00");
            this.label_manual_total_icms = Rotulo("0,00");
            this.label_manual_total_base_st = Rotulo("0,00");
            this.label_manual_total_icms_st = Rotulo("0,00");
            this.label_manual_total_ipi = Rotulo("0,00");
            this.txt_manual_total_frete = Texto(100);
            this.txt_manual_total_seguro = Texto(100);
            this.txt_manual_outras = Texto(100);
            this.txt_manual_total_final = Texto(100);
            this.txt_manual_total_frete.Text = this.txt_manual_total_seguro.Text = this.txt_manual_outras.Text = this.txt_manual_total_final.Text = "0,00";

            this.SuspendLayout();

            this.masked_cfo.Mask = "0000";
            this.masked_cfo.Width = 50;
            this.masked_cfo.Name = "masked_cfo";
            this.masked_cfo.Validating += new CancelEventHandler(this.masked_cfo_Validating);
            this.txtNatOperacao.Width = 300;
            this.txtNatOperacao.ReadOnly = true;
            this.masked_percentualICMS.Width = 50;
            this.masked_percentualISS.Width = 50;
            this.masked_numeroTransportadora.Width = 80;
            this.masked_numeroTransportadora.Validating += new CancelEventHandler(this.masked_numeroTransportadora_Validating);
            this.dtDataSaida.Format = DateTimePickerFormat.Custom;
            this.dtDataSaida.CustomFormat = "dd/MM/yyyy HH:mm";
            this.btnSalvaAliquota.Text = "Salvar alíquota";
            this.btnSalvaAliquota.AutoSize = true;
            this.btnSalvaAliquota.Visible = false;
            this.btnFinanceiro.Text = "Plano de pagamento";
            this.btnFinanceiro.AutoSize = true;
            this.btnFinanceiro.Click += new EventHandler(this.btnFinanceiro_Click);
            this.btnGerarNFe.Text = "Emitir NF-e";
            this.btnGerarNFe.AutoSize = true;
            this.btnGerarNFe.Click += new EventHandler(this.btnGerarNFe_Click);
            this.btnDifal.Text = "DIFAL (ICMS UF destino)";
            this.btnDifal.AutoSize = true;
            this.btnDifal.Click += new EventHandler(this.btnDifal_Click);
            this.gridFaturamento.Size = new Size(620, 120);
            this.gridFaturamento.ReadOnly = true;
            this.gridFaturamento.AllowUserToAddRows = false;
            this.gridFaturamento.DataSource = this.dtFinanceiro;
            this.groupBox_retirada.Text = "Retirada";
            this.groupBox_retirada.Size = new Size(620, 110);
            FlowLayoutPanel fRetirada = Painel();
            fRetirada.Dock = DockStyle.Fill;
            fRetirada.Controls.AddRange(new Control[] { checkBox_retirada, label_retirada_rua, label_retirada_complemento, label_retirada_bairro, label_retirada_cidade });
            this.groupBox_retirada.Controls.Add(fRetirada);

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.TabPages.Add(Pagina("Nota",
                Linha("CFOP", masked_cfo, txtNatOperacao),
                Linha("Regime (CRT)", comboBox_crt),
                Linha("Finalidade", combo_finalidade),
                Linha("Tipo de emissão", comboBox_tipo_emissao, Rotulo("Versão"), cbVersaoXML),
                Linha("Imprime data de saída", comboDataSaida, dtDataSaida),
                Linha("Regra", cbRegras),
                Linha("DANFE", comboBox_formato_impressao),
                Linha("", checkBox_transmitir_nota, checkBox_GeraFinanceiro, checkBox_imprimeDulicata, checkBox_espelharCFO, ckNaoNfeRef),
                Linha("", checkBox_importacao, Rotulo("Documento"), txt_n_doc_importacao),
                Linha("", ckExportacao, Rotulo("UF embarque"), combo_uf_embarque, Rotulo("Local"), txt_local_embarque),
                Linha("", btnFinanceiro, btnGerarNFe),
                Linha("", gridFaturamento)));
            this.tabControl1.TabPages.Add(Pagina("Impostos",
                Linha("", checkBox_calculaIcms, label_percentual_icms, masked_percentualICMS, btnSalvaAliquota),
                Linha("", checkBox_calculaIPI, ckCalculaPis, ckCalculaCofins),
                Linha("", checkBox_calculaISS, label_percentualISS, masked_percentualISS),
                Linha("Incentivo fiscal ISSQN", cbIndIncentivo),
                Linha("Exigibilidade ISSQN", cbExigINSS),
                Linha("", btnDifal)));
            this.tabControl1.TabPages.Add(Pagina("Transportadora",
                Linha("Transportadora", masked_numeroTransportadora, label_nomeTransportadora, label_ieTransportadora),
                Linha("Frete por conta", comboBox_frete_por_conta),
                Linha("Placa", textBox_placaTransportadora, Rotulo("UF"), comboBox_ufVeiculo),
                Linha("Espécie", textBox_especieTransportadora, Rotulo("Marca"), textBox_marcaTransportadora),
                Linha("Quantidade", textBox_quantidadeTransportadora, Rotulo("Peso bruto"), textBox_pesobrutoTransportadora, Rotulo("Peso líquido"), textBox_pesoliquidotransportadora),
                Linha("Frete", txtValorFrete, Rotulo("Seguro"), txt_seguro, Rotulo("Outras"), txt_outras),
                Linha("", checkBox_entrega, label_entrega_rua, label_entrega_complemento, label_entrega_bairro, label_entrega_cidade),
                Linha("", groupBox_retirada)));
            this.tabControl1.TabPages.Add(Pagina("Mensagens",
                Linha("", label_textoFixo),
                Linha("", label_mensagem1),
                Linha("", textBox_mensagem1), Linha("", textBox_mensagem2), Linha("", textBox_mensagem3), Linha("", textBox_mensagem4),
                Linha("", txtMsgAdicionais),
                Linha("", label_mensagem5),
                Linha("", textBox_mensagem5), Linha("", textBox_mensagem6), Linha("", textBox_mensagem7),
                Linha("", txtMsgAdicionais2)));
            this.tabControl1.TabPages.Add(Pagina("Cálculo manual",
                Linha("", checkBox_calculo_manual),
                Linha("Total dos itens", label_manual_total_item),
                Linha("Base ICMS", label_manual_total_base_icms, Rotulo("ICMS"), label_manual_total_icms),
                Linha("Base ICMS ST", label_manual_total_base_st, Rotulo("ICMS ST"), label_manual_total_icms_st),
                Linha("IPI", label_manual_total_ipi),
                Linha("Frete", txt_manual_total_frete, Rotulo("Seguro"), txt_manual_total_seguro, Rotulo("Outras"), txt_manual_outras),
                Linha("Total da nota", txt_manual_total_final)));

            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.tabControl1);
            this.Name = "Ge_79_00";
            this.Text = "NOTA FISCAL ELETRÔNICA";
            this.Shown += new EventHandler(this.Ge_79_00_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Ge_79_00_FormClosed);
            this.ResumeLayout(false);
        }

        #region montagem da tela
        /// <summary>
        /// The 27 federal units followed by "EX", used by both UF combos.
        /// </summary>
        private static string[] Ufs()
        {
            return new[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO", "EX" };
        }

        private static ComboBox Combo(params string[] itens)
        {
            ComboBox cb = new ComboBox();
            // DropDownList lets the user pick only listed items, so the code number at the start
            // of each item can be relied on.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Width = 260;
            cb.Items.AddRange(itens);
            // Preselecting the first item keeps SelectedIndex from being -1 in any filled combo.
            if (itens.Length > 0) cb.SelectedIndex = 0;
            return cb;
        }

        private static CheckBox Check(string texto)
        {
            CheckBox ck = new CheckBox();
            ck.Text = texto;
            ck.AutoSize = true;
            return ck;
        }

        private static Label Rotulo(string texto)
        {
            Label l = new Label();
            l.Text = texto;
            l.AutoSize = true;
            l.Margin = new Padding(3, 6, 3, 0);
            return l;
        }

        private static TextBox Texto(int largura)
        {
            TextBox t = new TextBox();
            t.Width = largura;
            return t;
        }

        private static FlowLayoutPanel Painel()
        {
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.AutoSize = true;
            p.WrapContents = false;
            return p;
        }

        private static Control Linha(string rotulo, params Control[] controles)
        {
            FlowLayoutPanel p = Painel();
            // An empty caption adds no label. A caption becomes a fixed 140-pixel label so the
            // fields of every row start in the same column.
            if (rotulo != "")
            {
                Label l = Rotulo(rotulo);
                l.AutoSize = false;
                l.Width = 140;
                p.Controls.Add(l);
            }
            p.Controls.AddRange(controles);
            return p;
        }

        private static TabPage Pagina(string titulo, params Control[] linhas)
        {
            TabPage pg = new TabPage(titulo);
            // Rows stack top-down without wrapping and scroll when the page is too short.
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.Dock = DockStyle.Fill;
            p.FlowDirection = FlowDirection.TopDown;
            p.WrapContents = false;
            p.AutoScroll = true;
            p.Controls.AddRange(linhas);
            pg.Controls.Add(p);
            return pg;
        }
        #endregion

        /// <summary>
        /// Carrega parâmetros da empresa, a tabela de CFOP e as mensagens por CFOP; o pedido
        /// (Ge_23_23) também chama este método direto, com a tela escondida, para ter os cálculos.
        /// </summary>
        public void Ge_79_00_Shown(object sender, EventArgs e)
        {
            // Set before the loading steps, so screens opened later find this instance even if a
            // query below fails.
            frmGe_79_00 = this;

            dia_parcelas = DateTime.Now.Day;
            mes_parcelas = DateTime.Now.Month;

            try
            {
                dts3.empresa_parametro.Clear();
                // preserveChanges is true and MissingSchemaAction.Add adds any returned column
                // that the typed table lacks.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM empresa_parametro WHERE empresa_id = @empresa",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0], true, MissingSchemaAction.Add);

                // This copy is bound here; masked_cfo_Validating reloads it only if the binding
                // holds no table.
                DataTable cfo = sql_.RetornaDataSet("SELECT * FROM cfo ORDER BY codigo").Tables[0];
                cfoBindingSource.DataSource = cfo;

                TableCfoMensagem = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT * FROM mensagens WHERE empresa_id = @empresa AND tipo = '2' ORDER BY numero, sequencia",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];

                // As regras de cálculo são as do cadastro de regras (Ge_79_50, nota_calculos
                // tipo 16); a tela dele lê e desmonta cada regra em dtTabela.
                using (Ge_79_50 regras = new Ge_79_50(comboBox_crt.SelectedIndex + 1, Name, 0, string.Empty))
                {
                    // The rule screen receives the CRT code as index plus 1, so "1 - Simples
                    // Nacional" is 1. dtTabela is copied before the using block disposes the
                    // screen.
                    regras.CarregarRegras();
                    dtRegras = regras.dtTabela.Copy();
                }
                cbRegras.Items.Clear();
                cbRegras.Items.Add("0 - Sem regra");
                foreach (DataRow r in dtRegras.Rows)
                    cbRegras.Items.Add(r["numero"] + "-" + r["nome"].ToString().Trim());
                cbRegras.SelectedIndex = 0;
                // Items look like "12-Name", so the text before the first '-' is compared with
                // id_regra_externo. With 12, that item is selected; if several match, the last one
                // wins.
                if (id_regra_externo > 0)
                    for (int i = 1; i < cbRegras.Items.Count; i++)
                        if (cbRegras.Items[i].ToString().Split('-')[0].Trim() == id_regra_externo.ToString())
                            cbRegras.SelectedIndex = i;

                // Always selects the last listed version, "4.00".
                cbVersaoXML.SelectedIndex = cbVersaoXML.Items.Count - 1;

                // Emission type goes back to "1 - Normal" and tpEmis is kept in step with it on
                // every Shown.
                comboBox_tipo_emissao.SelectedIndex = 0;
                tpEmis = 1;

                // Any exception above skips the remaining steps, including this one, and only
                // shows the message.
                if (!chamou_pedido)
                    CarregaPedido();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao carregar dados !!!\n\n[Erro]\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Ge_79_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the static reference only if it still points at this instance.
            if (frmGe_79_00 == this) frmGe_79_00 = null;
        }

        /// <summary>
        /// Procura o CFOP digitado: posiciona cfoBindingSource, mostra a natureza da operação e lê
        /// as mensagens daquele CFOP. Um CFOP que não existe mantém o foco no campo.
        /// </summary>
        public void masked_cfo_Validating(object sender, CancelEventArgs e)
        {
            string codigo = masked_cfo.Text.Trim();
            // An empty field passes validation without changing the nature or the messages.
            if (codigo == string.Empty) return;

            // The table is loaded here when Shown has not bound one, for example after a failed
            // load.
            DataTable cfo = cfoBindingSource.DataSource as DataTable;
            if (cfo == null)
            {
                cfo = sql_.RetornaDataSet("SELECT * FROM cfo ORDER BY codigo").Tables[0];
                cfoBindingSource.DataSource = cfo;
            }

            // The search value follows the column type: text when codigo is a string column,
            // otherwise the digits as an int, so "5102" matches either schema.
            int posicao = cfoBindingSource.Find("codigo", cfo.Columns["codigo"] != null && cfo.Columns["codigo"].DataType == typeof(string) ? (object)codigo : Convert.ToInt32(codigo));
            if (posicao < 0)
            {
                txtNatOperacao.Text = string.Empty;
                MessageBox.Show("CFOP não cadastrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling keeps the focus in the CFOP field until a registered code or an empty
                // value is entered.
                e.Cancel = true;
                return;
            }

            cfoBindingSource.Position = posicao;
            txtNatOperacao.Text = ((DataRowView)cfoBindingSource.Current)["abreviado"].ToString();

            if (TableCfoMensagem != null)
            {
                // The filter compares numero with the code as a number. Rows keep the load order
                // of numero, then sequencia.
                DataRow[] mensagens = TableCfoMensagem.Select("numero = " + Convert.ToInt32(codigo));
                // Only the first four messages fill these boxes; extra ones are dropped and
                // missing ones clear their box. With two messages, boxes 3 and 4 become empty.
                TextBox[] automaticas = { textBox_mensagem1, textBox_mensagem2, textBox_mensagem3, textBox_mensagem4 };
                for (int i = 0; i < automaticas.Length; i++)
                    automaticas[i].Text = i < mensagens.Length ? mensagens[i]["descricao"].ToString().Trim() : string.Empty;
            }
        }

        /// <summary>
        /// Depois de uma mensagem pronta entrar em txtMsgAdicionais2 (Ge_97_00), reparte as linhas
        /// manuais nos campos de mensagem 5 a 7.
        /// </summary>
        public void trata_mensagens_prontas()
        {
            // Splits on CRLF or LF and drops blank lines.
            string[] linhas = txtMsgAdicionais2.Text.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);
            TextBox[] manuais = { textBox_mensagem5, textBox_mensagem6, textBox_mensagem7 };
            for (int i = 0; i < manuais.Length; i++)
            {
                // The first two lines go to boxes 5 and 6 and every remaining line is joined with
                // spaces into box 7. Lines a, b, c, d give 5 = "a", 6 = "b", 7 = "c d"; a single
                // line leaves 6 and 7 empty.
                if (i < manuais.Length - 1)
                    manuais[i].Text = i < linhas.Length ? linhas[i].Trim() : string.Empty;
                else
                    manuais[i].Text = linhas.Length > i ? string.Join(" ", linhas, i, linhas.Length - i).Trim() : string.Empty;
            }
        }

        /// <summary>Plano de pagamento da nota (Fa_10_12 devolve as parcelas em dtFinanceiro).</summary>
        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            // Fa_10_12 reads this total through frmGe_79_00, so a zero total is stopped here
            // before the modal opens.
            if (total_original <= 0)
            {
                MessageBox.Show("Não é possível gerar plano de pagamento com valor igual a zero !!!", "ATENÇÃO !!!", MessageBoxButtons.OK);
                return;
            }
            // The modal blocks until the plan closes. Fa_10_12 reaches this form through
            // frmGe_79_00, which Shown has set.
            new Fa_10_12(this.Name).ShowDialog();
            // Clearing first forces the grid to rebind, picking up a new table or new columns even
            // when the field holds the same reference.
            gridFaturamento.DataSource = null;
            gridFaturamento.DataSource = dtFinanceiro;
        }

        /// <summary>
        /// DIFAL da nota (Ge_79_60): a tela edita uma cópia de dtICMSUFDest e, ao salvar, devolve
        /// as linhas e os totais (totalICMSPartUFDest, totalICMSPartUFRem, totalICMSCombPobre,
        /// total_vFCP, TotalvICMSDeson) por frmGe_79_00.
        /// </summary>
        private void btnDifal_Click(object sender, EventArgs e)
        {
            // Builds the item rows first, so the DIFAL screen always receives a table with the
            // expected columns.
            PreencheICMSUFDest();
            using (Ge_79_60 difal = new Ge_79_60(dtICMSUFDest))
                difal.ShowDialog();
        }

        /// <summary>
        /// Monta dtICMSUFDest com um item por item do pedido aberto (Ge_23_23), nas colunas que o
        /// Ge_79_60 lê: código, descrição, CST/CSOSN (CRT 1: csosn do estoque; senão origem + CST),
        /// base (total do item), alíquota interestadual e ICMS da venda (alíquota do item), partilha
        /// de 100%. Já montada (voltou do Ge_79_60), fica como está.
        /// </summary>
        public void PreencheICMSUFDest()
        {
            // A table with columns but no rows is rebuilt, so an earlier call made while no order
            // was open is retried.
            if (dtICMSUFDest.Columns.Count > 0 && dtICMSUFDest.Rows.Count > 0) return;
            dtICMSUFDest = new DataTable("dtICMSUFDest");
            foreach (string c in new[] { "codigo", "descricao", "cst_csosn", "infAdProd", "motDesICMSST", "motDesICMS" })
                dtICMSUFDest.Columns.Add(c, typeof(string));
            // Every numeric column defaults to 0, so values not set below read as 0 rather than
            // DBNull.
            foreach (string c in new[] { "vBCUFDest", "vBCFCPUFDest", "pFCPUFDest", "pICMSUFDest", "pICMSInter", "pICMSInterPart", "vFCPUFDest", "vICMSUFDest", "vICMSUFRemet",
                "vBCFCP", "pFCP", "vFCP", "vBCFCPST", "pFCPST", "vFCPST", "vBCFCPSTRet", "pFCPSTRet", "vFCPSTRet", "icms_venda", "pst", "pRedBCEfet", "vBCEfet", "pICMSEfet", "vICMSEfet",
                "vBCSTRet", "vICMSSubstituto", "vICMSSTRet", "vICMSSTDeson", "pFCPDif", "vFCPDif", "vFCPEfet", "vICMSDeson", "total" })
                dtICMSUFDest.Columns.Add(c, typeof(decimal)).DefaultValue = 0m;
            // With no open order, the table keeps its columns and no rows.
            if (financeiro.Ge_23_23.ge_23_00 == null) return;

            foreach (DataRow item in financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows)
            {
                // Deleted rows are skipped because their current values cannot be read.
                if (item.RowState == DataRowState.Deleted) continue;
                DataTable est = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT csosn, origem_cst, st FROM estoque WHERE empresa_id = @empresa AND codigo = @codigo",
                    new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@codigo", item["codigo"].ToString()))).Tables[0];
                string cst = string.Empty;
                // CRT index 0 takes the CSOSN from stock. Other regimes join origin and CST:
                // origem_cst 0 with st "00" gives "000", and a null origin counts as "0". An item
                // missing from stock gets an empty code.
                if (est.Rows.Count > 0)
                    cst = comboBox_crt.SelectedIndex == 0 ? est.Rows[0]["csosn"].ToString().Trim()
                        : (est.Rows[0]["origem_cst"] == DBNull.Value ? "0" : est.Rows[0]["origem_cst"].ToString()) + est.Rows[0]["st"].ToString().Trim();
                // A null total or rate counts as 0, so the item still gets a row.
                decimal total = item["total"] == DBNull.Value ? 0m : Convert.ToDecimal(item["total"]);
                decimal aliquota = item["icms_percentual"] == DBNull.Value ? 0m : Convert.ToDecimal(item["icms_percentual"]);

                DataRow dr = dtICMSUFDest.NewRow();
                dr["codigo"] = item["codigo"].ToString();
                dr["descricao"] = item["produto"].ToString();
                dr["cst_csosn"] = cst;
                dr["infAdProd"] = dr["motDesICMSST"] = dr["motDesICMS"] = string.Empty;
                dr["vBCUFDest"] = total;
                dr["pICMSInter"] = aliquota;
                dr["pICMSInterPart"] = 100m;
                // Sale ICMS is total times rate over 100, rounded to 2 decimals with the banker's
                // rounding of decimal Math.Round: 250.00 at 12 gives 30.00, and 100.45 at 7 gives
                // 7.0315, which becomes 7.03.
                dr["icms_venda"] = Math.Round(total * aliquota / 100m, 2);
                dr["total"] = total;
                dtICMSUFDest.Rows.Add(dr);
            }
        }

        /// <summary>Busca a transportadora pelo código (cadastro diversos).</summary>
        private void masked_numeroTransportadora_Validating(object sender, CancelEventArgs e)
        {
            int codigo;
            // An empty or non-numeric code clears the carrier without cancelling, so the field can
            // be left blank.
            if (!int.TryParse(masked_numeroTransportadora.Text.Trim(), out codigo))
            {
                id_transportadora = 0;
                label_nomeTransportadora.Text = label_ieTransportadora.Text = string.Empty;
                return;
            }
            DataTable t = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.record_id, d.nome, j.inscricao_estadual FROM diversos d LEFT JOIN diversos_juridica j ON j.empresa_id = d.record_id WHERE d.record_id = @id",
                new NpgsqlParameter("@id", codigo))).Tables[0];
            // An unknown code keeps the focus in the field and leaves id_transportadora as it was.
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("Transportadora não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            id_transportadora = codigo;
            label_nomeTransportadora.Text = t.Rows[0]["nome"].ToString().Trim();
            // The state registration comes from a LEFT JOIN, so a carrier without legal-entity
            // data shows an empty label.
            label_ieTransportadora.Text = t.Rows[0]["inscricao_estadual"].ToString().Trim();
        }
    }
}
