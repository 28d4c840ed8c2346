/*
 * Edits the tax and pricing rules kept in nota_calculos rows with tipo_nota 16 for the current
 * company. The constructor gives each in-memory DataTable its columns, binds each table to its
 * grid through a BindingSource, and fills the ICMS situation combo according to the tax regime.
 * When the form is first shown, it reads the unit decimal count and shows the original average
 * cost with it. It then calls CarregarRegras, which splits each rule's semicolon-separated
 * descricao into one dtTabela row and one "numero-nome" entry in each of the two rule pickers.
 * Rules are shown only after the form appears, because the database is read in the Shown handler
 * and not in the constructor.
 */
using Mestre.classes;
using System;
using System.Windows.Forms;

namespace nota {
    public partial class Ge_79_50 : Meus_Controles.Form_pai2 {
        public Meus_Controles.TextBox_Monetario txtIPI;
        public Meus_Controles.TextBox_global txtNomeRegra;
        private Label label1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label6;
        public Meus_Controles.TextBox_global txtNumeroRegra;
        private Label label12;
        private Label label11;
        private Label label8;
        private Label label9;
        public Meus_Controles.TextBox_Monetario txtICMS;
        private Label label14;
        public Meus_Controles.TextBox_Monetario txtAliqInterna;
        public Meus_Controles.TextBox_Monetario txtMVA;
        public Meus_Controles.TextBox_Monetario txtCOFINS;
        public Meus_Controles.TextBox_Monetario txtPis;
        public ComboBox cbOrigMercadoria;
        public ComboBox cbSTICMS;
        public Meus_Controles.Button_2 btnSalvar;
        public Meus_Controles.Grid3 gridRegras;
        public ComboBox cbCST_PIS;
        public ComboBox cbCST_Cofins;
        private Label label15;
        private Label label16;
        public ComboBox cbCST_IPI;
        public Meus_Controles.TextBox_Monetario txtRedBaseICMS;
        private Label label17;
        public Meus_Controles.Button_2 btnNovaRegra;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.Grid3 gridCFOPsExclui;
        public Meus_Controles.Button_2 btnExcluiCFOP;
        private Label label18;
        public Meus_Controles.TextBox_global txtCFOPExclui;
        private Label label22;
        public Meus_Controles.GroupBoxCustom groupBoxCustom3;
        public Meus_Controles.Button_2 btnIncluiNCM;
        public Meus_Controles.Grid3 gridNCMsInclui;
        private Label label19;
        public Meus_Controles.TextBox_global txtNCMInclui;
        private Label label20;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn colCFOP;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn colNCM;
        public Meus_Controles.GroupBoxCustom groupBoxCustom4;
        public Meus_Controles.Button_2 btnExcluirNCM;
        public Meus_Controles.Grid3 gridNCMsExclui;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label21;
        public Meus_Controles.TextBox_global txtNCMExclui;
        private Label label23;
        public Meus_Controles.GroupBoxCustom groupBoxCustom5;
        public Meus_Controles.Grid3 gridCFOPsInclui;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        public Meus_Controles.Button_2 btnIncluirCFOP;
        private Label label24;
        public Meus_Controles.TextBox_global txtCFOPInclui;
        private Label label25;
        public Meus_Controles.TextBox_global txtMensagem;
        public Meus_Controles.GroupBoxCustom groupBoxCustom6;
        private Label label35;
        public Meus_Controles.GroupBoxCustom groupBoxCustom7;
        public Meus_Controles.Button_2 btnEstados;
        public Meus_Controles.Grid3 gridEstados;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewTextBoxColumn colEstado;
        private Label label27;
        public ComboBox cbEstados;
        public CheckBox ckOutrasICMS;
        public CheckBox ckSeguroICMS;
        public CheckBox ckFreteICMS;
        public CheckBox ckICMSIPIbASEicms;
        public CheckBox ckOutrasIPI;
        public CheckBox ckSeguroIPI;
        public CheckBox ckFreteIPI;
        public CheckBox ckOutrasPis;
        public CheckBox ckSeguroPis;
        public CheckBox ckFretePis;
        public CheckBox ckOutraCofins;
        public CheckBox ckSeguroCofins;
        public CheckBox ckFreteCofins;
        public Meus_Controles.TextBox_Monetario txtCustoFixo;
        public Meus_Controles.TextBox_Monetario txtContrSocial;
        public Meus_Controles.TextBox_Monetario txtFinanceiro;
        public Meus_Controles.TextBox_Monetario txtIRPJ;
        private Label label29;
        public Meus_Controles.TextBox_Monetario txtLucro;
        private Label label13;
        private Label label26;
        private Label label28;
        public Meus_Controles.TextBox_Monetario txtComissoes;
        private Label label10;
        public Meus_Controles.TextBox_Monetario txtINSS;
        private Label label7;
        private Label label2;
        private Label label30;
        public Meus_Controles.TextBox_Monetario txtIndice;
        public Meus_Controles.TextBox_Monetario txtPrecoFinal;
        public Meus_Controles.TextBox_Monetario txtCustoProduto;
        public Meus_Controles.Button_2 btnCalcular;
        private Label label32;
        private Label label31;
        public Meus_Controles.TextBox_Monetario txtISS;
        private Label label33;
        private Meus_Controles.Button_2 btnClona;
        private ToolTip toolTip1;
        public TabControl tabPage;
        public TabPage tabOutros;
        public Meus_Controles.Grid3 gridEstrutura;
        public Meus_Controles.Button_2 btnCalcEstrutura;
        private Label lblFrete;
        private Label label36;
        public Meus_Controles.TextBox_Monetario txtCustoFrete;
        private Label label34;
        public Meus_Controles.TextBox_Monetario txtCustoOriginal;
        private Label label37;
        public Meus_Controles.Button_2 btnCustoOriginal;
        public Meus_Controles.TextBox_Monetario txtISSFrete;
        private Label label38;
        public Meus_Controles.TextBox_Monetario txtIndiceFrete;
        public Meus_Controles.TextBox_Monetario txtComissoesFrete;
        public Meus_Controles.TextBox_Monetario txtLucroFrete;
        public Meus_Controles.TextBox_Monetario txtINSSFrete;
        public Meus_Controles.TextBox_Monetario txtCustoFixoFrete;
        public Meus_Controles.TextBox_Monetario txtContrSocialFrete;
        public Meus_Controles.TextBox_Monetario txtFinanceiroFrete;
        public Meus_Controles.TextBox_Monetario txtIRPJFrete;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label39;
        private Meus_Controles.GroupBoxCustom groupBoxCustom8;
        private Label label48;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Label label47;
        private Label label49;
        private Label label50;
        private Label label51;
        public Meus_Controles.TextBox_Monetario txtCofinsFrete;
        private Label label52;
        public Meus_Controles.TextBox_Monetario txtPISFrete;
        public Meus_Controles.TextBox_Monetario txtICMSFrete;
        public Meus_Controles.TextBox_Monetario txtIPIFrete;
        public Meus_Controles.Button_2 btnTransf;
        private Label label54;
        private Label lblPrecoDefinido;
        public Meus_Controles.Button_2 btnFecharPreco;
        private Label label53;
        public ComboBox cbRegraFrete;
        private Label lblCustoFreteEstr;
        private Label label56;
        private Label lblCustoEstr;
        private Label label55;
        private DataGridViewTextBoxColumn colCodigoEstr;
        private DataGridViewTextBoxColumn colProdutoEstr;
        private DataGridViewTextBoxColumn colCustoEstr;
        private DataGridViewTextBoxColumn colFreteEstr;
        private DataGridViewComboBoxColumn colRegraEstr;
        private DataGridViewTextBoxColumn colValEstr;
        private DataGridViewCheckBoxColumn colEdita_valor;
        public ComboBox cbCodEnq;
        private Label label57;
        private Label label58;
        private DataGridViewImageColumn colRemover;
        private DataGridViewImageColumn colVisualizar;
        private DataGridViewTextBoxColumn colRegra;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colOrigem;
        private DataGridViewTextBoxColumn colCSTICMS;
        private DataGridViewTextBoxColumn colCSTIPI;
        private DataGridViewTextBoxColumn colCSTPIS;
        private DataGridViewTextBoxColumn colCSTCOFINS;
        private DataGridViewTextBoxColumn colIPI;
        private DataGridViewTextBoxColumn colredBaseICMS;
        private DataGridViewTextBoxColumn colICMS;
        private DataGridViewTextBoxColumn colPIS;
        private DataGridViewTextBoxColumn colCOFINS;
        private DataGridViewTextBoxColumn colMVA;
        private DataGridViewTextBoxColumn colAliqInt;
        private DataGridViewTextBoxColumn colID_regra;
        private DataGridViewTextBoxColumn colCFOPGeral;
        private DataGridViewTextBoxColumn colNCMGeral;
        private DataGridViewTextBoxColumn colExcluiCFOP;
        private DataGridViewTextBoxColumn colNCMExclui;
        private DataGridViewTextBoxColumn colMensagem;
        private DataGridViewTextBoxColumn colEstados;
        public Meus_Controles.Button_2 btnCustoOriginal2;
        public Meus_Controles.TextBox_Monetario txtCustoOriginal2;
        private Label label61;
        public Meus_Controles.TextBox_Monetario txtPrecoFinal2;
        public Meus_Controles.Button_2 btnCalcular2;
        private Label label73;
        private Meus_Controles.GroupBoxCustom groupBoxCustom9;
        public Meus_Controles.TextBox_Monetario txtPercFrete;
        private Label label59;
        public Meus_Controles.TextBox_Monetario txtPercMargem;
        private Label label60;
        public Meus_Controles.TextBox_Monetario txtPercDA;
        public Meus_Controles.TextBox_Monetario txtPercComInt;
        public Meus_Controles.TextBox_Monetario txtPercSN;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label67;
        public Meus_Controles.TextBox_Monetario txtPercDespFin;
        private Label label69;
        public Meus_Controles.TextBox_Monetario txtIndiceMarkup1;
        private Label label62;
        public Meus_Controles.TextBox_Monetario txtIndiceMarkup2;
        private Label label68;
        public TabPage tabICMS;
        public TabPage tabIPI;
        public TabPage tabPis;
        public TabPage tabCofins;
        public TabPage tabSubst;
        public TabPage tabCFOP;
        public TabPage tabNCM;
        public TabPage tabEstado;
        public TabPage tabEstrutura;
        public TabPage tabMarkup;
        /// <summary>
        /// Holds one row per rule. Its column names are the keys that CarregarRegras writes to, so
        /// renaming a column here means changing the matching assignment there.
        /// </summary>
        public System.Data.DataTable dtTabela = new System.Data.DataTable();
        /// <summary>
        /// Single-column lists for the CFOP, NCM and state grids. Each has only the one column
        /// added in the constructor.
        /// </summary>
        public System.Data.DataTable dtCFOPInclui = new System.Data.DataTable();
        public System.Data.DataTable dtNCMInclui = new System.Data.DataTable();
        public System.Data.DataTable dtCFOPExclui = new System.Data.DataTable();
        public System.Data.DataTable dtNCMExclui = new System.Data.DataTable();
        public System.Data.DataTable dtEstados = new System.Data.DataTable();
        /// <summary>
        /// Backs gridEstrutura. Its tab is removed from the TabControl at construction, so these
        /// rows are not visible unless the tab is added back.
        /// </summary>
        public System.Data.DataTable dtEstrutura = new System.Data.DataTable();
        /// <summary>
        /// Read from application settings when the form is created. It is the empresa_id filter in
        /// both queries in this file, so each query sees only this company's parameters and rules.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Copied from the constructor argument. The constructor itself checks the argument, not
        /// this field, when it picks the ICMS list.
        /// </summary>
        public int TipoRegime = 0;

        private sql_padrao1 sql_padrao_ = new sql_padrao1();
        /// <summary>
        /// Runs the SELECT statements in the Shown handler and in CarregarRegras. Only Tables[0] of
        /// each returned DataSet is used.
        /// </summary>
        public comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Each BindingSource sits between a DataTable and its grid. Code that filters, sorts or
        /// moves the current row acts through the source, and the grid follows.
        /// </summary>
        private BindingSource bsRegras = new BindingSource();
        private BindingSource bsCFOPInclui = new BindingSource();
        private BindingSource bsNCMInclui = new BindingSource();
        private BindingSource bsCFOPExclui = new BindingSource();
        private BindingSource bsNCMExclui = new BindingSource();
        private BindingSource bsEstados = new BindingSource();
        private BindingSource bsEstrutura = new BindingSource();
        private string Formulario = "";
        /// <summary>
        /// Cost passed in by the caller. Each cost box shows it after rounding to
        /// casas_decimais_unitario in the Shown handler.
        /// </summary>
        private double custo_medio_original = 0.00;
        private string codigo_produto = "";
        private bool fechar_tela = true;
        private object possui_estrutura = null;
        /// <summary>
        /// Stays at 2 when the company has no parameter row. Math.Round accepts only 0 to 15
        /// digits, so a stored value outside that range makes the Shown handler throw.
        /// </summary>
        private int casas_decimais_unitario = 2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the regime, a form name, the product's average cost and the product code. It
        /// stores them and prepares the empty tables and bindings; no data is loaded until the form
        /// is shown.
        /// </summary>
        public Ge_79_50(int tipo_regime, string formulario, double CustoMedioOrignial, string codigo) {
            // Must run first, because every control touched below is created here.
            InitializeComponent();
            codigo_produto = codigo;
            // Takes the structure tab out of the tab strip. The TabPage object and its grid still
            // exist and stay bound to dtEstrutura.
            tabPage.TabPages.Remove(tabEstrutura);

            custo_medio_original = CustoMedioOrignial;

            Formulario = formulario;
            TipoRegime = tipo_regime;


            // Column types decide how CarregarRegras stores its text fields. A string such as
            // "12.5" put into a double column is converted, and text that cannot be converted
            // raises an ArgumentException. redBaseICMS is typed as string, so it is stored without
            // conversion.
            dtTabela.Columns.Add("id_regra",typeof(int));
            dtTabela.Columns.Add("numero",typeof(int));
            dtTabela.Columns.Add("nome", typeof(string));
            dtTabela.Columns.Add("cst_icms_origem",typeof(string));
            dtTabela.Columns.Add("cst_icms",typeof(string));
            dtTabela.Columns.Add("cst_ipi",typeof(string));
            dtTabela.Columns.Add("cst_pis",typeof(string));
            dtTabela.Columns.Add("cst_cofins",typeof(string));
            dtTabela.Columns.Add("ipi",typeof(double));
            dtTabela.Columns.Add("redBaseICMS",typeof(string));
            dtTabela.Columns.Add("icms",typeof(double));
            dtTabela.Columns.Add("pis",typeof(double));
            dtTabela.Columns.Add("cofins",typeof(double));
            dtTabela.Columns.Add("MVA",typeof(double));
            dtTabela.Columns.Add("aliqInterna",typeof(double));
            dtTabela.Columns.Add("CFOP_incluir",typeof(string));
            dtTabela.Columns.Add("NCM_incluir",typeof(string));
            dtTabela.Columns.Add("CFOP_excluir", typeof(string));
            dtTabela.Columns.Add("NCM_excluir",typeof(string));
            dtTabela.Columns.Add("mensagem",typeof(string));
            dtTabela.Columns.Add("estados",typeof(string));
            // The boolean flag columns take the text values at positions 20 to 32 of a
            // description. They need text that converts to a bool, such as "True" or "False".
            dtTabela.Columns.Add("icms_base_ipi",typeof(bool));
            dtTabela.Columns.Add("frete_icms",typeof(bool));
            dtTabela.Columns.Add("seguro_icms",typeof(bool));
            dtTabela.Columns.Add("outras_icms",typeof(bool));
            dtTabela.Columns.Add("frete_ipi",typeof(bool));
            dtTabela.Columns.Add("seguro_ipi",typeof(bool));
            dtTabela.Columns.Add("outras_ipi",typeof(bool));
            dtTabela.Columns.Add("frete_pis",typeof(bool));
            dtTabela.Columns.Add("seguro_pis",typeof(bool));
            dtTabela.Columns.Add("outras_pis",typeof(bool));
            dtTabela.Columns.Add("frete_cofins",typeof(bool));
            dtTabela.Columns.Add("seguro_cofins",typeof(bool));
            dtTabela.Columns.Add("outras_cofins",typeof(bool));
            dtTabela.Columns.Add("irpj",typeof(double));
            dtTabela.Columns.Add("const_social",typeof(double));
            dtTabela.Columns.Add("inss",typeof(double));
            dtTabela.Columns.Add("comissoes",typeof(double));
            dtTabela.Columns.Add("financeiro",typeof(double));
            dtTabela.Columns.Add("custo_fixo",typeof(double));
            dtTabela.Columns.Add("lucro",typeof(double));
            dtTabela.Columns.Add("iss",typeof(double));
            dtTabela.Columns.Add("indice",typeof(double));
            // Only cenq is a string in this cost group. Every other column here, and the perc_
            // columns after it, is a double.
            dtTabela.Columns.Add("cenq",typeof(string));
            dtTabela.Columns.Add("perc_simples",typeof(double));
            dtTabela.Columns.Add("perc_com_int",typeof(double));
            dtTabela.Columns.Add("perc_desp_adm",typeof(double));
            dtTabela.Columns.Add("perc_desp_fin",typeof(double));
            dtTabela.Columns.Add("perc_frete",typeof(double));
            dtTabela.Columns.Add("perc_margem",typeof(double));
            dtCFOPInclui.Columns.Add("CFOP", typeof(string));
            dtNCMInclui.Columns.Add("NCM", typeof(string));
            dtCFOPExclui.Columns.Add("CFOP",typeof(string));
            dtNCMExclui.Columns.Add("NCM", typeof(string));
            dtEstados.Columns.Add("estado", typeof(string));
            dtEstrutura.Columns.Add("codigo",typeof(string));
            dtEstrutura.Columns.Add("produto",typeof(string));
            dtEstrutura.Columns.Add("custo_medio",typeof(double));
            dtEstrutura.Columns.Add("frete",typeof(double));
            dtEstrutura.Columns.Add("valor",typeof(double));
            dtEstrutura.Columns.Add("regra",typeof(string));
            dtEstrutura.Columns.Add("edita_valor",typeof(bool));

            // SelectedIndex 0 needs at least one item in each combo, which here can only come from
            // the designer. An empty combo would throw ArgumentOutOfRangeException.
            cbOrigMercadoria.SelectedIndex = 0;
            cbSTICMS.SelectedIndex = 0;
            cbCST_IPI.SelectedIndex = 0;
            cbCST_PIS.SelectedIndex = 0;
            cbCST_Cofins.SelectedIndex = 0;

            // New rows that are not given an id get -1, then -2, and so on. CarregarRegras
            // overwrites id_regra with record_id for loaded rows. Clearing rows does not reset
            // this counter.
            dtTabela.Columns["id_regra"].AutoIncrement = true;
            dtTabela.Columns["id_regra"].AutoIncrementSeed = -1;
            dtTabela.Columns["id_regra"].AutoIncrementStep = -1;
            txtNumeroRegra.Tag = "0";

            // Each pair binds a table through its source to the matching grid. The tables get
            // their columns above, so they are complete before any grid binds.
            bsRegras.DataSource = dtTabela;
            gridRegras.DataSource = bsRegras;

            bsCFOPInclui.DataSource = dtCFOPInclui;
            gridCFOPsInclui.DataSource = bsCFOPInclui;

            bsCFOPExclui.DataSource = dtCFOPExclui;
            gridCFOPsExclui.DataSource = bsCFOPExclui;

            bsNCMInclui.DataSource = dtNCMInclui;
            gridNCMsInclui.DataSource = bsNCMInclui;

            bsNCMExclui.DataSource = dtNCMExclui;
            gridNCMsExclui.DataSource = bsNCMExclui;

            bsEstados.DataSource = dtEstados;
            gridEstados.DataSource = bsEstados;

            bsEstrutura.DataSource = dtEstrutura;
            gridEstrutura.DataSource = bsEstrutura;


            // Clearing the items also removes the selection set above, so cbSTICMS has no chosen
            // item until something selects one.
            cbSTICMS.Items.Clear();
            // A tipo_regime of 1 gives ten three-digit codes. Any other value, including 0, gives
            // eleven two-digit codes. In the first list the code and text are separated by an en
            // dash, except "900 - Outros", which uses a hyphen like the second list.
            if (tipo_regime == 1) // SIMPLES
            {
                cbSTICMS.Items.Add("101 – Tributada pelo Simples Nacional com permissão de crédito");
                cbSTICMS.Items.Add("102 – Tributada pelo Simples Nacional sem permissão de crédito");
                cbSTICMS.Items.Add("103 – Isenção do ICMS no Simples Nacional para faixa de receita bruta");
                cbSTICMS.Items.Add("201 – Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("202 – Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("203 – Isenção do ICMS no Simples Nacional para faixa de receita bruta e com cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("300 – Imune");
                cbSTICMS.Items.Add("400 – Não tributada pelo Simples Nacional");
                cbSTICMS.Items.Add("500 – ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação");
                cbSTICMS.Items.Add("900 - Outros");
            }
            else    // NORMAL
            {
                cbSTICMS.Items.Add("00-Tributada integralmente");
                cbSTICMS.Items.Add("10-Tributada e com cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("20-Com redução de base de cálculo");
                cbSTICMS.Items.Add("30-Isenta ou não tributada e com cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("40-Isenta");
                cbSTICMS.Items.Add("41-Não tributada");
                cbSTICMS.Items.Add("50-Suspensão");
                cbSTICMS.Items.Add("51-Diferimento");
                cbSTICMS.Items.Add("60-ICMS cobrado anteriormente por substituição tributária");
                cbSTICMS.Items.Add("70-Com redução de base de cálculo e cobrança do ICMS por substituição tributária");
                cbSTICMS.Items.Add("90-Outras");
            }

            // Setting Text on a ComboBox also selects the item with that text, if there is one.
            cbEstados.Text = "SP";
        }

        /// <summary>
        /// Runs when the form is first displayed. The order matters: "1-NENHUMA" is added before
        /// CarregarRegras appends the rules, so it stays at index 0 of both rule pickers. The final
        /// SelectedIndex = 0 then picks it.
        /// </summary>
        private void Ge_79_50_Shown(object sender, EventArgs e) {
            colRegraEstr.Items.Add("1-NENHUMA");
            cbRegraFrete.Items.Add("1-NENHUMA");
            CarregaCodEnqIPI();
            // The query text joins the company number into the WHERE clause. The first row's
            // campo_valor becomes the decimal count, and Convert.ToInt16 throws if that value is
            // not numeric.
            System.Data.DataTable dtCasasDecimais = ConsultaSQL.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 29 AND empresa_id = " + Empresa.ToString()).Tables[0];
            if(dtCasasDecimais.Rows.Count > 0)
                casas_decimais_unitario = Convert.ToInt16(dtCasasDecimais.Rows[0]["campo_valor"]);
            // With an average cost of 12.3456 and 2 decimals, each of the three boxes shows 12.35,
            // written with the current culture's decimal separator.
            txtCustoProduto.Text = Math.Round(custo_medio_original, casas_decimais_unitario).ToString();
            txtCustoOriginal.Text = Math.Round(custo_medio_original, casas_decimais_unitario).ToString();
            txtCustoOriginal2.Text = Math.Round(custo_medio_original, casas_decimais_unitario).ToString();
            // The "n" format adds group separators and the same decimal count. For example, "n2"
            // shows 1234.5 as 1,234.50 under an English culture.
            colCustoEstr.DefaultCellStyle.Format = "n" + casas_decimais_unitario;    // gridEstrutura
            colValEstr.DefaultCellStyle.Format = "n" + casas_decimais_unitario;      // gridEstrutura
            // Passes the unit decimal count to the three cost boxes and 5 to the two markup index
            // boxes.
            txtCustoOriginal.casas_dec_manual = casas_decimais_unitario;
            txtCustoProduto.casas_dec_manual = casas_decimais_unitario;
            txtCustoOriginal2.casas_dec_manual = casas_decimais_unitario;
            txtIndiceMarkup1.casas_dec_manual = 5;
            txtIndiceMarkup2.casas_dec_manual = 5;
            // Must run after "1-NENHUMA" is added and before the SelectedIndex line.
            // CarregarRegras only appends to the pickers and never clears them, so calling it
            // again adds every rule entry a second time.
            CarregarRegras();
            cbRegraFrete.SelectedIndex = 0;
        }
        /// <summary>
        /// Refills dtTabela from the company's tipo_nota 16 rows, ordered by numero. Only
        /// dtTabela's rows are cleared; the two picker lists keep their old entries.
        /// </summary>
        public void CarregarRegras() {
            dtTabela.Rows.Clear();

            System.Data.DataTable dtRegras = ConsultaSQL.RetornaDataSet("SELECT * FROM nota_calculos WHERE tipo_nota = 16 AND empresa_id = " + Empresa.ToString() + " ORDER BY numero").Tables[0];
            for (int i = 0; i < dtRegras.Rows.Count; i++) {
                // Rows whose descricao is empty or only spaces are skipped completely: no table
                // row and no picker entry.
                if (!string.IsNullOrEmpty(dtRegras.Rows[i]["descricao"].ToString().Trim())) {
                    // Positions 0 to 19 are required. A description with fewer than 20 parts
                    // throws IndexOutOfRangeException outside any try block and stops the load
                    // partway. The try blocks below make positions 20 to 48 optional.
                    string[] linha = dtRegras.Rows[i]["descricao"].ToString().Split(';');
                    // Builds the picker text from the number and the name. For example,
                    // "3;VENDA;..." becomes "3-VENDA" in both colRegraEstr and cbRegraFrete.
                    colRegraEstr.Items.Add(linha[0] + "-" + linha[1]);
                    cbRegraFrete.Items.Add(linha[0] + "-" + linha[1]);
                    System.Data.DataRow linhaReg = dtTabela.NewRow();
                    linhaReg["numero"] = linha[0];
                    linhaReg["nome"] = linha[1];
                    linhaReg["cst_icms_origem"] = linha[2];
                    linhaReg["cst_icms"] = linha[3];
                    linhaReg["cst_ipi"] = linha[4];
                    linhaReg["cst_pis"] = linha[5];
                    linhaReg["cst_cofins"] = linha[6];
                    linhaReg["ipi"] = linha[7];
                    linhaReg["redBaseICMS"] = linha[8];
                    linhaReg["icms"] = linha[9];
                    linhaReg["pis"] = linha[10];
                    linhaReg["cofins"] = linha[11];
                    linhaReg["MVA"] = linha[12];
                    linhaReg["aliqInterna"] = linha[13];
                    // Overwrites the negative auto-increment value with the database record id, so
                    // saved rules keep their stored id.
                    linhaReg["id_regra"] = dtRegras.Rows[i]["record_id"];
                    linhaReg["CFOP_incluir"] = linha[14];
                    linhaReg["CFOP_excluir"] = linha[15];
                    linhaReg["NCM_incluir"] = linha[16];
                    linhaReg["NCM_excluir"] = linha[17];
                    linhaReg["mensagem"] = linha[18];
                    linhaReg["estados"] = linha[19];
                    // If position 20 to 26 is missing or cannot be stored as a bool, the catch
                    // sets all seven flags of this group to false, including any that were already
                    // assigned.
                    try {
                        linhaReg["icms_base_ipi"] = linha[20];
                        linhaReg["frete_icms"] = linha[21];
                        linhaReg["seguro_icms"] = linha[22];
                        linhaReg["outras_icms"] = linha[23];
                        linhaReg["frete_ipi"] = linha[24];
                        linhaReg["seguro_ipi"] = linha[25];
                        linhaReg["outras_ipi"] = linha[26];

                    } catch {
                        linhaReg["icms_base_ipi"] = false;
                        linhaReg["frete_icms"] = false;
                        linhaReg["seguro_icms"] = false;
                        linhaReg["outras_icms"] = false;
                        linhaReg["frete_ipi"] = false;
                        linhaReg["seguro_ipi"] = false;
                        linhaReg["outras_ipi"] = false;
                    }
                    // Same rule for the three PIS flags at positions 27 to 29: any failure sets
                    // all three to false.
                    try {
                        linhaReg["frete_pis"] = linha[27];
                        linhaReg["seguro_pis"] = linha[28];
                        linhaReg["outras_pis"] = linha[29];
                    } catch {
                        linhaReg["frete_pis"] = false;
                        linhaReg["seguro_pis"] = false;
                        linhaReg["outras_pis"] = false;
                    }
                    // Same rule for the three COFINS flags at positions 30 to 32.
                    try {
                        linhaReg["frete_cofins"] = linha[30];
                        linhaReg["seguro_cofins"] = linha[31];
                        linhaReg["outras_cofins"] = linha[32];
                    } catch {
                        linhaReg["frete_cofins"] = false;
                        linhaReg["seguro_cofins"] = false;
                        linhaReg["outras_cofins"] = false;
                    }
                    //Estrutura de custo
                    try {
                        linhaReg["irpj"] = linha[33];
                        linhaReg["const_social"] = linha[34];
                        linhaReg["inss"] = linha[35];
                        linhaReg["comissoes"] = linha[36];
                        linhaReg["financeiro"] = linha[37];
                        linhaReg["custo_fixo"] = linha[38];
                        linhaReg["lucro"] = linha[39];
                        linhaReg["iss"] = linha[40];
                        linhaReg["indice"] = linha[41];
                    } catch {
                    }
                    // A description with no position 42 gets the default text. That default itself
                    // contains semicolons, which matters if this value is later joined into a
                    // description again.
                    try {
                        linhaReg["cenq"] = linha[42];
                    } catch {
                        linhaReg["cenq"] = "999 - Outros - Tributação normal IPI; Outros;";
                    }
                    // Like the cost group, a failure here keeps the earlier percentages and leaves
                    // the later ones DBNull.
                    try {
                        linhaReg["perc_simples"] = linha[43];
                        linhaReg["perc_com_int"] = linha[44];
                        linhaReg["perc_desp_adm"] = linha[45];
                        linhaReg["perc_desp_fin"] = linha[46];
                        linhaReg["perc_frete"] = linha[47];
                        linhaReg["perc_margem"] = linha[48];
                    } catch {
                    }

                    // The row is added only after every optional group has been handled, so a
                    // failure in an optional field never drops the rule.
                    dtTabela.Rows.Add(linhaReg);
                }
            }
        }
    }
}
