/*
 * Drives a WinForms requisition form. The constructor builds the item table's schema and the two
 * result tables, and the Shown handler loads the lookup tables. It then applies company parameters
 * for decimal places, the default credit account, the footer text and mail settings before it
 * configures the item grid. MontaGradeItens shows, hides and locks grid columns from the
 * per-company grid configuration. CalculaDespesas checks the items against their cost-centre
 * splits, then rebuilds the per-account expense totals and per-centre shares, adjusting each set
 * so it adds up to an expected total. State is shared through the form's DataTable fields, so the
 * loaders must fill them before the grid setup and the calculation read them.
 */
using System;
using Mestre;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using Mestre.classes;
using System.Drawing;
using System.Data;
using Meus_Controles;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading.Tasks;
using padrao;
using estoque;
using compras;

namespace requisicao
{
    public partial class Re_02_00 : Form_pai2
    {
        #region Controles
        private padrao.Ge_63_00 ge_63_00;
        private padrao.Re_05_00 re_05_00;
        private System.Windows.Forms.ToolTip toolTip1;
        private PainelGradiente painelRodapePedido;
        private PainelGradiente painelGradiente1;
        /// <summary>
        /// Receives the text before the first '|' of parameter 57's string field when the form is
        /// shown.
        /// </summary>
        public System.Windows.Forms.TextBox txtRodapePedido;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabConfiguracao;
        private System.Windows.Forms.TabPage tabRequisicao2;
        public TextBox_global txtNumero;
        private System.Windows.Forms.Label label9;
        public TextBox_global txtRequisitante;
        public TextBox_global txtCgcCic;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its text is set to the default credit account from parameter 57. It is hidden, with its
        /// label, when fewer than two credit accounts are loaded.
        /// </summary>
        public System.Windows.Forms.ComboBox cbContas;
        private System.Windows.Forms.Label label6;
        public mascara_validar_campos txtNumeroOS;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DateTimePicker dtEmissao;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker dtEntrega;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// When checked, MontaGradeItens makes the whole item grid read-only, whatever the
        /// per-column configuration says.
        /// </summary>
        public System.Windows.Forms.CheckBox ckSituacao;
        private System.Windows.Forms.Label label3;
        private Button_2 btnSalvar;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private PainelGradiente pnEmail;
        public TextBox_global txtEmail;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label39;
        public TextBox_global txtSmtp;
        private System.Windows.Forms.Label label40;
        public TextBox_global txtSenha;
        public TextBox_global txtUsuario;
        public System.Windows.Forms.CheckBox ckSSL;
        public mascara_validar_campos txtPorta;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private PainelGradiente painelGradiente6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPage2;
        private PainelGradiente painelGradiente2;
        public TextBox_global txtEmailDestinatario;
        private System.Windows.Forms.Label label4;
        private PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox picAtalhos;
        public System.Windows.Forms.PictureBox btnVoltarP;
        public System.Windows.Forms.PictureBox btnAvancarP;
        private System.Windows.Forms.ImageList imageList1;
        private System.Data.DataSet ds;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        public Grid3 gridItens;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private PainelGradiente panelbt;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblCustoTotal;
        private System.Windows.Forms.PictureBox picSituacao;
        public System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.BindingSource bsItens;
        public System.Data.DataTable dtContasCredito;
        public System.Data.DataTable dtEstrutura;
        public System.Data.DataTable dtRequisicao;
        /// <summary>
        /// The item table behind the grid. Its columns are added in the constructor, and every
        /// non-empty DataPropertyName on a grid column must name one of them, because
        /// MontaGradeItens looks up each column's type by that name.
        /// </summary>
        public System.Data.DataTable dtRequisicaoItens;
        public System.Data.DataTable dtUnidade;
        public System.Data.DataTable dtContasDespesas;
        /// <summary>
        /// Cost-centre split rows read by CalculaDespesas, matched to items by the codigo_produto
        /// and item columns. It is filled by CarregaCentros, which is not among the loaders the
        /// Shown handler runs.
        /// </summary>
        public System.Data.DataTable dtCentroCusto;
        private GroupBoxCustom groupBoxCustom2;
        private GroupBoxCustom groupBoxCustom1;
        private GroupBoxCustom groupBoxCustom3;
        private GroupBoxCustom groupBoxCustom4;
        private System.Windows.Forms.Panel pnPesqCod;
        private System.Windows.Forms.Label label17;
        private TextBox_global txtCodigoBarras;
        private System.Windows.Forms.Label label48;
        private TextBox_global txtQntdBarra;
        public System.Windows.Forms.RadioButton rbCodigo;
        public System.Windows.Forms.RadioButton rbCodBarras;
        private System.Windows.Forms.ToolTip toolTip2;
        public BotaoGrad2 btnNovaRequisição;
        public BotaoGrad2 btnNovoProduto;
        public BotaoGrad2 btnEstornar;
        public BotaoGrad2 btnFechar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        public BotaoGrad2 btnPDF;
        public BotaoGrad2 btnEnviarEmail;
        public BotaoGrad2 btnImprimir;
        public BotaoGrad2 btnLocOs;
        public BotaoGrad2 btnRequisitante;
        public BotaoGrad2 btnLocPedido;
        public BotaoGrad2 btnSalvarRequisicao;
        private System.Windows.Forms.ContextMenuStrip mnRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnSimples;
        private System.Windows.Forms.ToolStripMenuItem mnDetalhado;
        private System.Windows.Forms.Label label14;
        public BotaoGrad2 btnColunasGrade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnFuncoes;
        public BotaoGrad2 btnFechaFuncoes;
        private System.Windows.Forms.Label label8;
        public TextBox_global txtClonarPedido;
        public TextBox_global txtImpPedCompra;
        private System.Windows.Forms.Label label11;
        public BotaoGrad2 btnFuncoes;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidade;
        private System.Windows.Forms.DataGridViewComboBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn imp_vii;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewImageColumn colDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_despesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn centro_custo;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtd_padrao_estocagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtd_padrao_entrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade_nro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMediaEstocagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqteEstocagemProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_unidade_estocagem;
        private System.Windows.Forms.ToolStripMenuItem agrupadoPorCentroToolStripMenuItem;
        public System.Windows.Forms.CheckBox ckNaoImportaProdutos;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variáveis
        /// <summary>
        /// Set to the last constructed instance at the end of the constructor, so code that reads
        /// it while Novo is running still sees the previous form or null.
        /// </summary>
        public static Re_02_00 re_02_00;
        /// <summary>
        /// Read once, when the form is created. Every load query filters on it, so changing the
        /// setting later does not affect an open form.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        private Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        private Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        /// <summary>
        /// Decimal places for quantities. The default is replaced from parameter 53 when the form
        /// is shown and is then used as an "N" format, for example 3 gives "N3".
        /// </summary>
        public int casas_quantidade = 0;
        /// <summary>
        /// Decimal places for prices, replaced from parameter 29 when the form is shown. It formats
        /// the unitario, pis and imp_vii columns.
        /// </summary>
        public int casas_unitario = 2;
        /// <summary>
        /// Default credit account code taken from parameter 57's numeric value; it stays 0 when
        /// that parameter is absent.
        /// </summary>
        public int CreditoEstoque = 0;
        public int pedidoAnterior = 0;
        private bool fechar = false;
        public bool fechado_login = false;
        private string str_sql = "";
        public DataTable dtItensSecundarios = new DataTable();
        public DataTable dtParametros = new DataTable();
        public DataTable dtEmpresaGradeItens = new DataTable();
        public DataTable dtCentroCustoFinal = new DataTable();
        public DataTable dtDespesas = new DataTable();
        public DataTable TableEstoqueLogs = new DataTable();
        public DataTable dtBkRequisicaoItens = new DataTable();
        public DataTable dtItensOpSelecionados = new DataTable();
        private int largura = 0;
        private long MaximoCorrente = 0;
        private int record_id_ped_anterior = 0;
        public bool RequisicaoParcial = false;
        public bool importando_op = false;
        public DataTable dtOPParcial = new DataTable();
        private int tipo_impressao = 0;
        public System.Collections.Generic.List<string> strInsert = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Set from the status flag of parameter 39 when that parameter exists; otherwise it stays
        /// false.
        /// </summary>
        private bool gera_log = false;
        #endregion
        public Re_02_00()
        {
            InitializeComponent();
            // Novo runs before the static instance is set. CalculaDespesas reads the emission date
            // from this form's own picker.
            Novo();
            re_02_00 = this;
            // Sizes the form relative to the main window, 30 pixels narrower and 100 pixels
            // shorter, so the main window must already exist when this form is created.
            this.Size = new Size(Ge_00_00.mestre.Width - 30, Ge_00_00.mestre.Height - 100);
            this.Left = 15;
            painelRodapePedido.Left = 10;
            painelRodapePedido.Width = this.Width - 10;
            gridItens.Max_de_linhas = 7;
            // These columns are added in code after InitializeComponent, so the table only gets
            // its full schema at this point. Grid columns whose DataPropertyName refers to them
            // depend on this list.
            dtRequisicaoItens.Columns.Add("total", typeof(double));
            dtRequisicaoItens.Columns.Add("estoque", typeof(double));
            dtRequisicaoItens.Columns.Add("qtd_padrao_estocagem", typeof(double));
            dtRequisicaoItens.Columns.Add("qtd_padrao_entrada", typeof(double));
            dtRequisicaoItens.Columns.Add("custo_medio", typeof(double));
            dtRequisicaoItens.Columns.Add("minimo", typeof(double));
            dtRequisicaoItens.Columns.Add("operacao", typeof(bool));
            dtRequisicaoItens.Columns.Add("tipo", typeof(int));
            dtRequisicaoItens.Columns.Add("teto", typeof(double));
            dtRequisicaoItens.Columns.Add("desconto", typeof(double));
            dtRequisicaoItens.Columns.Add("produto_id", typeof(int));
            dtRequisicaoItens.Columns.Add("conta_despesa", typeof(int));
            dtRequisicaoItens.Columns.Add("centro_custo", typeof(short));
            dtRequisicaoItens.Columns.Add("cfo", typeof(string));
            dtRequisicaoItens.Columns.Add("pis", typeof(double));
            dtRequisicaoItens.Columns.Add("cofins", typeof(double));
            dtRequisicaoItens.Columns.Add("imp_vii", typeof(double));
            dtRequisicaoItens.Columns.Add("ipi", typeof(double));
            dtRequisicaoItens.Columns.Add("n_os", typeof(int));
            dtRequisicaoItens.Columns.Add("observacao", typeof(string));
            dtRequisicaoItens.Columns.Add("lotes", typeof(string));
            dtRequisicaoItens.Columns.Add("unitario", typeof(double));
            dtRequisicaoItens.Columns.Add("quantidade", typeof(double));
            dtRequisicaoItens.Columns.Add("grade", typeof(string));
            dtRequisicaoItens.Columns.Add("estoque_id", typeof(int));
            dtRequisicaoItens.Columns.Add("unidade_nro", typeof(int));
            dtRequisicaoItens.Columns.Add("marca", typeof(string));
            dtRequisicaoItens.Columns.Add("status", typeof(bool));
            dtRequisicaoItens.Columns.Add("tipo_produto", typeof(int));
            dtRequisicaoItens.Columns.Add("record_id", typeof(long));
            dtRequisicaoItens.Columns.Add("empresa_id", typeof(int));
            dtRequisicaoItens.Columns.Add("uso", typeof(int));
            dtRequisicaoItens.Columns.Add("pedido", typeof(int));
            dtRequisicaoItens.Columns.Add("item", typeof(short));
            dtRequisicaoItens.Columns.Add("codigo", typeof(string));
            dtRequisicaoItens.Columns.Add("produto", typeof(string));
            dtRequisicaoItens.Columns.Add("unidade", typeof(string));
            dtRequisicaoItens.Columns.Add("atualizou_estoque", typeof(bool));
            dtRequisicaoItens.Columns.Add("tabela", typeof(short));
            dtRequisicaoItens.Columns.Add("decimaisu", typeof(short));
            dtRequisicaoItens.Columns.Add("decimaisq", typeof(short));
            dtRequisicaoItens.Columns.Add("despesa", typeof(double));
            dtRequisicaoItens.Columns.Add("custo", typeof(bool));
            dtRequisicaoItens.Columns.Add("unidade_padrao_compras", typeof(string));
            dtRequisicaoItens.Columns.Add("qteEstocagemProduto", typeof(double));
            dtRequisicaoItens.Columns.Add("codigo_barra", typeof(string));

            dtRequisicaoItens.Columns.Add("unidade_estocagem", typeof(string));

            // One row per expense account, holding that account's summed item totals;
            // CalculaDespesas clears and rebuilds it on each run.
            dtDespesas.Columns.Add("auxiliar_conta", typeof(int));
            dtDespesas.Columns.Add("valor", typeof(Double));

            // One row per cost-centre share of an item, built by CalculaDespesas with tipo 3, the
            // emission date and the item's estoque_id as id_pedido.
            dtCentroCustoFinal.Columns.Add("empresa_id", typeof(int));
            dtCentroCustoFinal.Columns.Add("auxiliar", typeof(Int16));
            dtCentroCustoFinal.Columns.Add("valor", typeof(Double));
            dtCentroCustoFinal.Columns.Add("data", typeof(DateTime));
            dtCentroCustoFinal.Columns.Add("tipo", typeof(Int16));
            dtCentroCustoFinal.Columns.Add("id_pedido", typeof(long));
            dtCentroCustoFinal.Columns.Add("auxiliar_c", typeof(int));
            dtCentroCustoFinal.Columns.Add("nrocomum", typeof(Int64));
            dtCentroCustoFinal.Columns.Add("quantidade", typeof(Double));

            // When the main window's Tipo is 1, the form becomes an almoxarifado request: close,
            // reversal and expense controls are hidden, and the save button moves into the close
            // button's place.
            if (Ge_00_00.mestre.Tipo == 1)
            {
                btnFechar.Visible = false;
                label_Controles.Text = "SOLICITAÇÃO DE ALMOXARIFADO";
                btnEstornar.Visible = false;
                btnSalvarRequisicao.Left = btnFechar.Left;
                colDespesa.Visible = false;
            }


        }

        public void Re_02_00_Shown(object sender, EventArgs e)
        {
            // The loaders are scheduled on the UI synchronization context, so their tables are
            // filled from the UI thread rather than from pool threads. Parallel.Invoke returns
            // only after all six have finished, which the checks below rely on.
            ParallelOptions options = new ParallelOptions();
            options.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            System.Threading.Tasks.Parallel.Invoke(options, new Action(CarregaEstrutura), new Action(CarregaContas), new Action(CarregaParametros), new Action(CarregarUnidades), new Action(CarregaGradeItens), new Action(CarregaDespesas));
            // With zero or one credit account there is nothing to choose, so the selector and its
            // label are hidden.
            if (dtContasCredito.Rows.Count < 2)
            {
                cbContas.Visible = false;
                label6.Visible = false;
            }
            try
            {
                // All four parameters come from dtParametros, which CarregaParametros has just
                // filled with only items 29, 53, 57 and 39.
                DataRow[] rows = dtParametros.Select("item = 53");//casas decimais quantidade
                DataRow[] rows2 = dtParametros.Select("item = 29");//casas decimais preco
                DataRow[] rows3 = dtParametros.Select("item = 57");//conta creditor padrao
                DataRow[] rows4 = dtParametros.Select("item = 39");//parametro gerar logs
                if (rows3.Length > 0)
                {
                    // The combo's text is set to the numeric account code, not to the description.
                    cbContas.Text = rows3[0]["campo_valor"].ToString();
                    CreditoEstoque = Convert.ToInt32(rows3[0]["campo_valor"]);
                    if (!string.IsNullOrEmpty(rows3[0]["campo_string"].ToString().Trim()))
                    {
                        // The parameter string has the form footer|mailfields. The part after the
                        // first '|' is split on ';' into, in order, SMTP host, port, sender
                        // address, recipient address, user, password and an SSL flag. Fewer fields
                        // raise an exception, which is reported by the catch below.
                        string[] parametros = rows3[0]["campo_string"].ToString().Split(Convert.ToChar("|"));
                        txtRodapePedido.Text = parametros[0].ToString();
                        string[] parm = parametros[1].Split(Convert.ToChar(";"));
                        txtSmtp.Text = parm[0].ToString();
                        txtEmail.Text = parm[2].ToString();
                        txtEmailDestinatario.Text = parm[3].ToString();
                        txtPorta.Text = parm[1].ToString();
                        // The seventh field must parse as a boolean ("True" or "False"). Any other
                        // text throws and ends the rest of this setup.
                        ckSSL.Checked = Convert.ToBoolean(parm[6].ToString());
                        txtUsuario.Text = parm[4].ToString();
                        txtSenha.Text = parm[5].ToString();
                    }
                }
                // Parameters 53 and 29 are both required. When either is missing the user is told
                // which one, and the form is asked to close.
                if (rows.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: CASAS DECIMAIS QUANTIDADE(53)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                if (rows2.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro: CASAS DECIMAIS VALOR (29)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                // For example, if campo_valor is 3 for item 53, quantity and stock cells are
                // formatted with "N3".
                casas_quantidade = Convert.ToInt16(rows[0]["campo_valor"]);
                casas_unitario = Convert.ToInt16(rows2[0]["campo_valor"]);
                this.unitario.DefaultCellStyle.Format = "N" + casas_unitario.ToString();
                this.quantidade.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
                this.colEstoque.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
                this.pis.DefaultCellStyle.Format = "N" + casas_unitario.ToString();
                // Only parameter 39's status flag is read, not its value field.
                if (rows4.Length > 0)
                    gera_log = Convert.ToBoolean(rows4[0]["status"]);
                // The grid is configured only after the decimal places are known, because
                // MontaGradeItens formats imp_vii with casas_unitario.
                MontaGradeItens(false);
                txtNumero.Focus();
            }
            catch (Exception x)
            {
                // The error is logged with the form name, the method name and the stack trace
                // before it is shown to the user.
                sql_padrao_.relata_erros(this.Name, x.Message, "Re_02_00_Shown()", x.StackTrace);
                MessageBox.Show(x.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void CarregaContas()
        {
            // Each loader creates its own query helper rather than using the field, so the loaders
            // started together do not share one instance.
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            dtContasCredito.Rows.Clear();
            // Credit accounts are those with situacao 4 for this company. Merge adds any query
            // columns the table lacks, and the row count decides whether the selector is shown.
            dtContasCredito.Merge(Consulta_SQL.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE situacao = 4 AND empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
        }
        private void CarregaParametros()
        {
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            // Reads the four parameter rows and, through the left join, the description of the
            // account whose auxiliar equals the parameter's numeric value. A parameter with no
            // matching account gets a null nome_conta.
            dtParametros.Merge(Consulta_SQL.RetornaDataSet("SELECT ep.item, ep.campo_valor, ep.campo_string, c.descricao as nome_conta, ep.status  FROM empresa_parametro ep LEFT JOIN contas c ON c.empresa_id = ep.empresa_id and c.auxiliar = ep.campo_valor WHERE  ep.empresa_id = " + Empresa + " AND ep.item  in(29,53, 57, 39)").Tables[0], true, MissingSchemaAction.Add);
        }

        public void CarregaCentros()
        {
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            dtCentroCusto.Rows.Clear();
            // Ordered by filho and then sequencia. This is the table CalculaDespesas filters by
            // product code and item.
            dtCentroCusto.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id=  " + Empresa + " ORDER BY  filho,sequencia").Tables[0], true);
        }
        public void CarregaDespesas()
        {
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            dtContasDespesas.Rows.Clear();
            // Loads every account of the company, ordered by description, not only credit
            // accounts.
            dtContasDespesas.Merge(Consulta_SQL.RetornaDataSet("SELECT *  FROM contas WHERE empresa_id = " + Empresa + " ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
        }

        public void CarregarUnidades()
        {
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            dtUnidade.Rows.Clear();
            // Units are not filtered by company.
            dtUnidade.Merge(Consulta_SQL.RetornaDataSet("SELECT record_id, abreviado, quantidade FROM unidade ORDER BY abreviado").Tables[0], true, MissingSchemaAction.Add);
        }

        public void CarregaGradeItens()
        {
            Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
            dtEmpresaGradeItens.Rows.Clear();
            // Only grid configuration rows with tipo 3 are used for this form, in numero order.
            // MontaGradeItens walks them in that order.
            dtEmpresaGradeItens.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id=  " + Empresa + " AND tipo= 3 ORDER BY numero ").Tables[0], true, MissingSchemaAction.Add);
        }


        //monta grid dos itens do pedido
        public void MontaGradeItens(bool carrega_grade)
        {
            // Any exception in the steps below is swallowed, so a failure leaves the grid partly
            // configured without any message.
            try
            {
                // Passing true reloads the configuration first; the Shown handler passes false
                // because the configuration was just loaded there.
                if (carrega_grade)
                    CarregaGradeItens();
                gridItens.ReadOnly = false;
                // Each configuration row names a grid column in campo, trimmed. ativo decides
                // visibility, and read_write decides whether an active column is editable.
                for (int i = 0; i < dtEmpresaGradeItens.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtEmpresaGradeItens.Rows[i]["ativo"]))
                    {
                        try
                        {
                            // An unknown column name throws here, and the empty catch skips just
                            // that row, so one bad name does not stop the rest of the
                            // configuration.
                            gridItens.Columns[dtEmpresaGradeItens.Rows[i]["campo"].ToString().Trim()].Visible = true;
                            if ((bool)dtEmpresaGradeItens.Rows[i]["read_write"])
                                gridItens.Columns[dtEmpresaGradeItens.Rows[i]["campo"].ToString().Trim()].ReadOnly = false;
                            else
                                gridItens.Columns[dtEmpresaGradeItens.Rows[i]["campo"].ToString().Trim()].ReadOnly = true;

                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            gridItens.Columns[dtEmpresaGradeItens.Rows[i]["campo"].ToString().Trim()].Visible = false;
                        }
                        catch
                        {

                        }
                    }

                }
                // The expense picker column copies the configured visibility of conta_despesa
                // before that column is forced hidden on the next lines. Reversing this order
                // would always hide the picker.
                if (Ge_00_00.mestre.Tipo == 1)
                    gridItens.Columns["colDespesa"].Visible = false;
                else
                    gridItens.Columns["colDespesa"].Visible = gridItens.Columns["conta_despesa"].Visible;
                // These two columns are always hidden after the configuration step, so a
                // configuration row cannot show them.
                gridItens.Columns["centro_custo"].Visible = false;
                gridItens.Columns["conta_despesa"].Visible = false;
                // Whole-grid read-only follows the situacao checkbox, while total and unitario
                // stay read-only even on an editable requisition.
                gridItens.ReadOnly = ckSituacao.Checked;
                gridItens.Columns["total"].ReadOnly = true;
                gridItens.Columns["unitario"].ReadOnly = true;
                for (int j = 0; j < gridItens.Columns.Count; j++)
                {
                    if (!string.IsNullOrEmpty(gridItens.Columns[j].DataPropertyName.Trim()))
                    {
                        // The column type comes from dtRequisicaoItens, so a DataPropertyName
                        // missing from that table throws and ends the method through the outer
                        // catch.
                        string tipo_coluna = dtRequisicaoItens.Columns[gridItens.Columns[j].DataPropertyName].DataType.ToString();
                        if (tipo_coluna == "System.Double" || tipo_coluna == "System.Decimal")
                            gridItens.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                // pis and imp_vii are made visible whatever the configuration says, and imp_vii is
                // always read-only.
                pis.Visible = true;
                imp_vii.Visible = true;
                imp_vii.ReadOnly = true;
                imp_vii.DefaultCellStyle.Format = "n" + casas_unitario.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns "ok" on success, or the message of the first error. The caller must compare
        /// against "ok", because errors are reported by the return value rather than by an
        /// exception. It reads dtCentroCusto, dtRequisicaoItens and lblCustoTotal, and rebuilds
        /// dtDespesas and dtCentroCustoFinal.
        /// </summary>
        public string CalculaDespesas()
        {
            try
            {
                double quantidade_ = 0, total_parcela = 0, valor = 0, quantidade_centro = 0, total_distribuido = 0;
                // A Co_07_17 instance is used only for TotalCentro. Its dtCentros is cleared of
                // columns and refilled from dtCentroCusto so it sees the same splits as this form.
                compras.Co_07_17 pedido_ = new compras.Co_07_17(this.Name, 1);
                pedido_.dtCentros.Columns.Clear();
                pedido_.dtCentros.Merge(dtCentroCusto, true, MissingSchemaAction.Add);
                // First pass, validation only. Deleted rows are skipped because their values
                // cannot be read.
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                    {
                        quantidade_ = Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]);
                        // The item is identified to TotalCentro by its expense account, item
                        // number and product code.
                        quantidade_centro = Convert.ToDouble(pedido_.TotalCentro(Convert.ToInt32(dtRequisicaoItens.Rows[i]["conta_despesa"]), Convert.ToInt32(dtRequisicaoItens.Rows[i]["item"]), dtRequisicaoItens.Rows[i]["codigo"].ToString()));
                        // A zero result is treated as "no split", and the item passes. Otherwise
                        // it must equal the item's quantity exactly: for example 10 against 9.5
                        // stops the whole calculation with a message naming the product.
                        if (quantidade_centro != 0)
                        {
                            if (quantidade_ != quantidade_centro)
                                throw new Exception("A quantidade do produto " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " - " + dtRequisicaoItens.Rows[i]["produto"].ToString() + "(" + quantidade_.ToString("n2") + ") não coincide com o total dos centros de custo(" + quantidade_centro.ToString("n2") + ")!");
                        }
                    }
                }
                // The view is re-filtered for each item below, and the result tables are emptied
                // only after the validation pass has succeeded.
                DataView dtpecas_ = new DataView(dtCentroCusto);
                dtDespesas.Rows.Clear();
                dtCentroCustoFinal.Clear();
                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                {
                    if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // Every live item must have an expense account; the first item without one
                        // ends the calculation with its code and name.
                        if (Convert.ToInt32(dtRequisicaoItens.Rows[i]["conta_despesa"].ToString()) == 0)
                            throw new Exception("Não foi escolhida a despesa para o produto  " + dtRequisicaoItens.Rows[i]["codigo"].ToString() + " - " + dtRequisicaoItens.Rows[i]["produto"].ToString() + "!");
                        // record_id is overwritten with the row's index in the table, so it counts
                        // deleted rows too and may have gaps.
                        dtRequisicaoItens.Rows[i]["record_id"] = i;
                        // Groups by expense account. For example, items of 40 and 60 on the same
                        // account give one dtDespesas row valued 100.
                        DataRow[] row = dtDespesas.Select("auxiliar_conta = " + dtRequisicaoItens.Rows[i]["conta_despesa"].ToString());
                        // The first item on an account creates its row; later items add their
                        // total to it in the loop below.
                        if (row.Length == 0)
                        {
                            DataRow drDespesaItem;
                            drDespesaItem = dtDespesas.NewRow();
                            drDespesaItem["auxiliar_conta"] = dtRequisicaoItens.Rows[i]["conta_despesa"].ToString();
                            drDespesaItem["valor"] = Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"]);
                            dtDespesas.Rows.Add(drDespesaItem);
                        }
                        else
                        {
                            for (int linha = 0; linha < dtDespesas.Rows.Count; linha++)
                            {
                                if (dtDespesas.Rows[linha]["auxiliar_conta"].ToString() == dtRequisicaoItens.Rows[i]["conta_despesa"].ToString())
                                    dtDespesas.Rows[linha]["valor"] = Convert.ToDouble(dtDespesas.Rows[linha]["valor"].ToString()) + Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"].ToString());
                            }
                        }
                        // Single quotes in the product code are doubled so the filter
                        // expression stays valid. Without a split the table has no columns to filter on.
                        if (dtCentroCusto.Rows.Count > 0)
                            dtpecas_.RowFilter = "codigo_produto = '" + dtRequisicaoItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "' and item = " + dtRequisicaoItens.Rows[i]["item"].ToString();
                        // Items with no matching split rows do not count toward total_distribuido
                        // and produce no cost-centre rows.
                        if (dtpecas_.ToTable().Rows.Count > 0)
                        {
                            total_distribuido = total_distribuido + Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"]);
                            quantidade_ = Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]);
                            valor = 0;
                            // Each share is recomputed from the item total, so every share is
                            // taken from the full total rather than from what remains.
                            total_parcela = Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"]);
                            for (int z = 0; z < dtpecas_.ToTable().Rows.Count; z++)
                            {
                                total_parcela = Convert.ToDouble(dtRequisicaoItens.Rows[i]["total"]);
                                valor = Convert.ToDouble(dtpecas_.ToTable().Rows[z]["quantidade"]);
                                // A share is unit price times the centre's quantity, rounded to
                                // two places. For example, total 50, quantity 4 and a centre
                                // quantity of 3 give 12.5 × 3 = 37.50.
                                total_parcela = Math.Round(((total_parcela / quantidade_) * valor), 2);
                                DataRow centro = dtCentroCustoFinal.NewRow();
                                centro["empresa_id"] = Empresa;
                                centro["auxiliar"] = dtpecas_.ToTable().Rows[z]["auxiliar"].ToString();
                                centro["valor"] = total_parcela;
                                centro["data"] = this.dtEmissao.Value.Date;
                                centro["tipo"] = 3;
                                // The item's estoque_id is stored as id_pedido. nrocomum is always
                                // 0 here.
                                centro["id_pedido"] = dtRequisicaoItens.Rows[i]["estoque_id"].ToString();
                                centro["auxiliar_c"] = dtpecas_.ToTable().Rows[z]["auxiliar_conta"].ToString();
                                centro["nrocomum"] = Convert.ToInt64(0);
                                centro["quantidade"] = dtpecas_.ToTable().Rows[z]["quantidade"].ToString();
                                dtCentroCustoFinal.Rows.Add(centro);
                            }
                        }
                    }
                }
                // The expected expense total comes from the on-screen cost label rather than from
                // summing items again.
                double total_despesa = 0, total_centro = 0, total_ = Convert.ToDouble(lblCustoTotal.Text);
                for (int linha = 0; linha < dtDespesas.Rows.Count; linha++)
                {
                    total_despesa = total_despesa + Convert.ToDouble(dtDespesas.Rows[linha]["valor"]);
                }
                for (int linha = 0; linha < dtCentroCustoFinal.Rows.Count; linha++)
                {
                    total_centro = total_centro + Convert.ToDouble(dtCentroCustoFinal.Rows[linha]["valor"]);
                }
                // Any difference between the summed account values and the label total goes to the
                // first expense row. For example, a label of 100.00 against a sum of 99.98 adds
                // 0.02 to that row.
                if (total_despesa != total_)
                {
                    if (dtDespesas.Rows.Count > 0)
                        dtDespesas.Rows[0]["valor"] = Convert.ToDouble(dtDespesas.Rows[0]["valor"].ToString()) + (total_ - total_despesa);
                }
                // The cost-centre shares were each rounded to two places, so they can drift from
                // the total of the distributed items. For example, three shares of 33.33 give 99.99 against 100.00. The
                // missing 0.01 is added to the first cost-centre row.
                if (total_centro != total_distribuido)
                {
                    if (dtCentroCustoFinal.Rows.Count > 0)
                        dtCentroCustoFinal.Rows[0]["valor"] = Convert.ToDouble(dtCentroCustoFinal.Rows[0]["valor"].ToString()) + (total_distribuido - total_centro);
                }
                // Reaching here means both result tables are rebuilt and adjusted.
                return "ok";
            }
            catch (Exception e)
            {
                // The error is logged and its text is returned, leaving dtDespesas and
                // dtCentroCustoFinal as they were when the error happened.
                sql_padrao_.relata_erros(this.Name, e.Message, "CalculaDespesas()", e.StackTrace);
                return e.Message;
            }
        }



    }
}
