using dataset;
using Meus_Controles;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fi_02_10 : Form_pai2
    {
        private GroupBoxCustom group_uma_conta;

        private Button_2 btn_editar;

        private RadioButton rb_bx_direto;

        /// <summary>
        /// rb_bx_direto, rb_lancar_titulo and rb_cheque_pre all share rb_bx_direto_Click.
        /// </summary>
        private RadioButton rb_lancar_titulo;

        private DataTable dshistorico;

        private DataColumn dataColumn6;

        private DataColumn dataColumn7;

        private DataTable TipoPagamentos;

        private DataColumn dataColumn11;

        private DataColumn dataColumn12;

        /// <summary>
        /// EnforceConstraints is off, so rows loaded into "contas" are not checked against the
        /// dataset's keys or relations.
        /// </summary>
        private dts1 dts1;

        private dts3 dts3;

        private BindingSource contasBindingSource;

        public TextBox txtComplemento;

        /// <summary>
        /// Starts disabled. Its SelectedValue comes from the "auxiliar" column of contas, not from
        /// the displayed description.
        /// </summary>
        public ComboBox comboconta;

        private DataTable dspagamentos;

        private DataColumn dataColumn8;

        private DataColumn dataColumn9;

        private DataColumn dataColumn10;

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        private DataColumn dataColumn3;

        private DataColumn dataColumn4;

        private DataColumn dataColumn5;

        /// <summary>
        /// Read-only combo column. Each "tipo" value in dspagamentos must exist as an "item" in
        /// TipoPagamentos, or the cell has no matching entry to display.
        /// </summary>
        private DataGridViewComboBoxColumn tipoDataGridViewTextBoxColumn;

        /// <summary>
        /// A button column bound to "valor". Values are entered by clicking it, which goes through
        /// gridPagamentos_CellContentClick. A null shows as "0,00".
        /// </summary>
        private DataGridViewButtonColumn valorDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn saldoDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn idclienteDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn parcelas;

        private DataGridViewTextBoxColumn vencimento;

        private DataColumn dataColumn43;

        private DataGridViewTextBoxColumn auxiliar_conta_cartao;

        private DataColumn dataColumn44;

        private DataGridViewTextBoxColumn cnpj_cpf;

        private DataColumn dataColumn45;

        private BindingSource pagamentos_bindingSource;

        private DataTable dscaixa;

        private DataTable dstitulos;

        private DataColumn dataColumn13;

        private DataColumn dataColumn14;

        private DataColumn dataColumn15;

        private DataColumn dataColumn16;

        private DataColumn dataColumn17;

        private DataColumn dataColumn18;

        private DataColumn dataColumn19;

        private DataColumn dataColumn20;

        private DataColumn dataColumn21;

        private dts4 dts4;

        private DataSet ds;

        private DataColumn dataColumn22;

        private DataColumn dataColumn23;

        private DataColumn dataColumn24;

        private DataColumn dataColumn25;

        private DataColumn dataColumn26;

        private DataColumn dataColumn27;

        private DataColumn dataColumn28;

        private DataColumn dataColumn29;

        private DataColumn dataColumn30;

        private DataColumn dataColumn31;

        private Label label4;

        private Label label5;

        private Label lbl_t_juros;

        private Label lbl_t_desconto;

        private Label label3;

        private Label label2;

        private Label label7;

        private Label lblValorLancado;

        private Label lblValorTotal;

        private Label lblValorDiferenca;

        private Label lbl_data;

        private Label label1;

        private GroupBoxCustom groupBoxCustom1;

        private RadioButton rbOrdBanco;

        private RadioButton rbOrdConta;

        private Label label10;

        private DataColumn dataColumn32;

        private DataTable dsContra;

        private DataColumn dataColumn34;

        private DataColumn dataColumn35;

        private DataColumn dataColumn36;

        private DataColumn dataColumn37;

        private DataColumn dataColumn38;

        private DataColumn dataColumn39;

        private PictureBox pic_info;

        private DataColumn dataColumn33;

        /// <summary>
        /// Starts hidden and covers nearly the same area as group_uma_conta. It is stacked on top,
        /// so showing it hides the first panel.
        /// </summary>
        private GroupBoxCustom group_forma_pagto;

        private Label lbl_fecha_grupo;

        private Label lbl_forma_pagto;

        private PictureBox pictureBox4;

        private GroupBoxCustom group_titular_forma_pagto;

        private System.Windows.Forms.BindingSource forma_pagtoBindingSource;

        private Label label9;

        private ComboBox cb_cartao;

        private Panel panel4;

        private DateTimePicker data_vencimento;

        private Label label11;

        private Label label13;

        /// <summary>
        /// The mask allows up to three digits, and the text defaults to "1".
        /// </summary>
        private MaskedTextBox txt_parcelas;

        private Label label14;

        private ComboBox cb_conta_cartao;

        private DataColumn dataColumn40;

        private DataColumn dataColumn41;

        /// <summary>
        /// Has the same tipo/valor/saldo columns and types as the first three columns of
        /// dspagamentos.
        /// </summary>
        private DataTable dsGuardaPgtos;

        private DataColumn dataColumn42;

        private PictureBox pictureBox5;

        /// <summary>
        /// No DataSource is set here. Whatever is bound later must expose selecionado_pgto,
        /// titular, complemento, total, forma_pgto, cheque and parcial.
        /// </summary>
        private Meus_Controles.Grid3 grid_forma_pagto;

        /// <summary>
        /// Placed at almost the same spot as group_titular_forma_pagto. Both start hidden.
        /// </summary>
        private GroupBoxCustom group_cheque;

        private Panel panel2;

        private DateTimePicker date_vencimento_cheque;

        private Label label16;

        private MaskedTextBox txt_cheque_cheque;

        private MaskedTextBox txt_conta_cheque;

        private MaskedTextBox txt_agencia_cheque;

        private MaskedTextBox txt_banco_cheque;

        private Label label20;

        private Label label19;

        private Label label18;

        private Label label17;

        private Label label15;

        private PictureBox pic_bx_direto;

        private RadioButton rb_cheque_pre;

        private PictureBox pic_help_titulos_alocados;

        private ToolStrip toolStrip1;

        private ToolStripButton btn_baixar;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton btn_demonstrativo;

        private ToolTip toolTip1;

        private Panel panel1;

        private DateTimePicker dateTimePicker1;

        private PictureBox pictureBox1;

        private PictureBox pictureBox2;

        private Label label6;

        private TextBox_Monetario txt_valor;

        private ToolStrip toolStrip2;

        private ToolStripButton btn_salva_lancamento;

        private Panel panel3;

        private DataGridViewImageColumn zerar_pagto;

        private DataGridViewCheckBoxColumn selecionar_;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private DataGridViewTextBoxColumn forma_pagamento;

        private DataGridViewButtonColumn cheque;

        private DataGridViewCheckBoxColumn parcial;

        private BotaoGrad2 btnLimpaCheque;

        private BindingSource selecionados_bindingSource;

        /// <summary>
        /// Builds the two overlapping panels. The SetChildIndex calls put group_forma_pagto above
        /// group_uma_conta and the header panel above both. Fi_02_10_Load is wired to Shown, not
        /// Load, so it runs after the form is first displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(financeiro.Fi_02_10));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.group_uma_conta = new Meus_Controles.GroupBoxCustom();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.btn_baixar = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btn_demonstrativo = new global::System.Windows.Forms.ToolStripButton();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.dateTimePicker1 = new global::System.Windows.Forms.DateTimePicker();
            this.lbl_data = new global::System.Windows.Forms.Label();
            this.pic_info = new global::System.Windows.Forms.PictureBox();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.lblValorDiferenca = new global::System.Windows.Forms.Label();
            this.lblValorLancado = new global::System.Windows.Forms.Label();
            this.lblValorTotal = new global::System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.lbl_t_juros = new global::System.Windows.Forms.Label();
            this.lbl_t_desconto = new global::System.Windows.Forms.Label();
            this.gridPagamentos = new Meus_Controles.Grid3();
            this.tipoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ds = new global::System.Data.DataSet();
            this.dshistorico = new global::System.Data.DataTable();
            this.dataColumn6 = new global::System.Data.DataColumn();
            this.dataColumn7 = new global::System.Data.DataColumn();
            this.dspagamentos = new global::System.Data.DataTable();
            this.dataColumn8 = new global::System.Data.DataColumn();
            this.dataColumn9 = new global::System.Data.DataColumn();
            this.dataColumn10 = new global::System.Data.DataColumn();
            this.dataColumn1 = new global::System.Data.DataColumn();
            this.dataColumn2 = new global::System.Data.DataColumn();
            this.dataColumn3 = new global::System.Data.DataColumn();
            this.dataColumn4 = new global::System.Data.DataColumn();
            this.dataColumn5 = new global::System.Data.DataColumn();
            this.dataColumn43 = new global::System.Data.DataColumn();
            this.dataColumn44 = new global::System.Data.DataColumn();
            this.dataColumn45 = new global::System.Data.DataColumn();
            this.TipoPagamentos = new global::System.Data.DataTable();
            this.dataColumn11 = new global::System.Data.DataColumn();
            this.dataColumn12 = new global::System.Data.DataColumn();
            this.dscaixa = new global::System.Data.DataTable();
            this.dataColumn13 = new global::System.Data.DataColumn();
            this.dataColumn14 = new global::System.Data.DataColumn();
            this.dataColumn15 = new global::System.Data.DataColumn();
            this.dataColumn16 = new global::System.Data.DataColumn();
            this.dataColumn17 = new global::System.Data.DataColumn();
            this.dataColumn18 = new global::System.Data.DataColumn();
            this.dataColumn19 = new global::System.Data.DataColumn();
            this.dataColumn20 = new global::System.Data.DataColumn();
            this.dataColumn21 = new global::System.Data.DataColumn();
            this.dstitulos = new global::System.Data.DataTable();
            this.dataColumn22 = new global::System.Data.DataColumn();
            this.dataColumn23 = new global::System.Data.DataColumn();
            this.dataColumn24 = new global::System.Data.DataColumn();
            this.dataColumn25 = new global::System.Data.DataColumn();
            this.dataColumn26 = new global::System.Data.DataColumn();
            this.dataColumn27 = new global::System.Data.DataColumn();
            this.dataColumn28 = new global::System.Data.DataColumn();
            this.dataColumn29 = new global::System.Data.DataColumn();
            this.dataColumn30 = new global::System.Data.DataColumn();
            this.dataColumn31 = new global::System.Data.DataColumn();
            this.dataColumn32 = new global::System.Data.DataColumn();
            this.dataColumn33 = new global::System.Data.DataColumn();
            this.dsContra = new global::System.Data.DataTable();
            this.dataColumn34 = new global::System.Data.DataColumn();
            this.dataColumn35 = new global::System.Data.DataColumn();
            this.dataColumn36 = new global::System.Data.DataColumn();
            this.dataColumn37 = new global::System.Data.DataColumn();
            this.dataColumn38 = new global::System.Data.DataColumn();
            this.dataColumn39 = new global::System.Data.DataColumn();
            this.dsGuardaPgtos = new global::System.Data.DataTable();
            this.dataColumn40 = new global::System.Data.DataColumn();
            this.dataColumn41 = new global::System.Data.DataColumn();
            this.dataColumn42 = new global::System.Data.DataColumn();
            this.valorDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.saldoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idclienteDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcelas = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar_conta_cartao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_cpf = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zerar_pagto = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.pagamentos_bindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.txtComplemento = new global::System.Windows.Forms.TextBox();
            this.comboconta = new global::System.Windows.Forms.ComboBox();
            this.contasBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.label1 = new global::System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.rbOrdBanco = new global::System.Windows.Forms.RadioButton();
            this.rbOrdConta = new global::System.Windows.Forms.RadioButton();
            this.label10 = new global::System.Windows.Forms.Label();
            this.selecionados_bindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.group_forma_pagto = new Meus_Controles.GroupBoxCustom();
            this.grid_forma_pagto = new Meus_Controles.Grid3();
            this.selecionar_ = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pagamento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque = new global::System.Windows.Forms.DataGridViewButtonColumn();
            this.parcial = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.label6 = new global::System.Windows.Forms.Label();
            this.txt_valor = new Meus_Controles.TextBox_Monetario();
            this.toolStrip2 = new global::System.Windows.Forms.ToolStrip();
            this.btn_salva_lancamento = new global::System.Windows.Forms.ToolStripButton();
            this.rb_cheque_pre = new global::System.Windows.Forms.RadioButton();
            this.pic_help_titulos_alocados = new global::System.Windows.Forms.PictureBox();
            this.pic_bx_direto = new global::System.Windows.Forms.PictureBox();
            this.btn_editar = new Meus_Controles.Button_2();
            this.rb_bx_direto = new global::System.Windows.Forms.RadioButton();
            this.rb_lancar_titulo = new global::System.Windows.Forms.RadioButton();
            this.group_cheque = new Meus_Controles.GroupBoxCustom();
            this.btnLimpaCheque = new Meus_Controles.BotaoGrad2(this.components);
            this.txt_cheque_cheque = new global::System.Windows.Forms.MaskedTextBox();
            this.txt_conta_cheque = new global::System.Windows.Forms.MaskedTextBox();
            this.txt_agencia_cheque = new global::System.Windows.Forms.MaskedTextBox();
            this.txt_banco_cheque = new global::System.Windows.Forms.MaskedTextBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.label19 = new global::System.Windows.Forms.Label();
            this.label18 = new global::System.Windows.Forms.Label();
            this.label17 = new global::System.Windows.Forms.Label();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.date_vencimento_cheque = new global::System.Windows.Forms.DateTimePicker();
            this.label16 = new global::System.Windows.Forms.Label();
            this.pictureBox5 = new global::System.Windows.Forms.PictureBox();
            this.group_titular_forma_pagto = new Meus_Controles.GroupBoxCustom();
            this.cb_conta_cartao = new global::System.Windows.Forms.ComboBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.txt_parcelas = new global::System.Windows.Forms.MaskedTextBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.cb_cartao = new global::System.Windows.Forms.ComboBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.data_vencimento = new global::System.Windows.Forms.DateTimePicker();
            this.label11 = new global::System.Windows.Forms.Label();
            this.lbl_fecha_grupo = new global::System.Windows.Forms.Label();
            this.lbl_forma_pagto = new global::System.Windows.Forms.Label();
            this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.forma_pagtoBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox_helpControles).BeginInit();
            this.group_uma_conta.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_info).BeginInit();
            this.groupBoxCustom4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            this.groupBoxCustom3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridPagamentos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dshistorico).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dspagamentos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.TipoPagamentos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dscaixa).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dstitulos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dsContra).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dsGuardaPgtos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pagamentos_bindingSource).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.contasBindingSource).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts1).BeginInit();
            this.groupBoxCustom1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.selecionados_bindingSource).BeginInit();
            this.group_forma_pagto.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grid_forma_pagto).BeginInit();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_help_titulos_alocados).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_bx_direto).BeginInit();
            this.group_cheque.SuspendLayout();
            this.panel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
            this.group_titular_forma_pagto.SuspendLayout();
            this.panel4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.forma_pagtoBindingSource).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts4).BeginInit();
            base.SuspendLayout();
            this.painelGradiente_Controles.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("painelGradiente_Controles.BackgroundImage");
            this.painelGradiente_Controles.CorFim = global::System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new global::System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new global::System.Drawing.Size(648, 38);
            this.pictureBox_helpControles.Location = new global::System.Drawing.Point(759, 3);
            this.pictureBox_helpControles.Visible = false;
            this.checkBox_controles.Location = new global::System.Drawing.Point(704, 12);
            this.checkBox_controles.Visible = false;
            this.group_uma_conta.BackgroundColor = global::System.Drawing.Color.White;
            this.group_uma_conta.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.group_uma_conta.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.group_uma_conta.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.group_uma_conta.BorderThickness = 1f;
            this.group_uma_conta.Controls.Add(this.toolStrip1);
            this.group_uma_conta.Controls.Add(this.panel1);
            this.group_uma_conta.Controls.Add(this.pic_info);
            this.group_uma_conta.Controls.Add(this.groupBoxCustom4);
            this.group_uma_conta.Controls.Add(this.groupBoxCustom3);
            this.group_uma_conta.Controls.Add(this.gridPagamentos);
            this.group_uma_conta.Controls.Add(this.txtComplemento);
            this.group_uma_conta.Controls.Add(this.comboconta);
            this.group_uma_conta.Controls.Add(this.label1);
            this.group_uma_conta.Controls.Add(this.groupBoxCustom1);
            this.group_uma_conta.Controls.Add(this.label10);
            this.group_uma_conta.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.group_uma_conta.GroupImage = null;
            this.group_uma_conta.GroupTitle = "";
            this.group_uma_conta.Location = new global::System.Drawing.Point(38, 22);
            this.group_uma_conta.Name = "group_uma_conta";
            this.group_uma_conta.Padding = new global::System.Windows.Forms.Padding(20);
            this.group_uma_conta.PaintGroupBox = false;
            this.group_uma_conta.RoundCorners = 2;
            this.group_uma_conta.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.group_uma_conta.ShadowControl = false;
            this.group_uma_conta.ShadowThickness = 3;
            this.group_uma_conta.Size = new global::System.Drawing.Size(571, 418);
            this.group_uma_conta.TabIndex = 239;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = global::System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.btn_baixar,
				this.toolStripSeparator1,
				this.btn_demonstrativo
			});
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 393);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(569, 25);
            this.toolStrip1.TabIndex = 251;
            this.toolStrip1.Text = "toolStrip1";
            this.btn_baixar.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.btn_baixar.ForeColor = global::System.Drawing.Color.White;
            this.btn_baixar.Image = (global::System.Drawing.Image)resources.GetObject("btn_baixar.Image");
            this.btn_baixar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btn_baixar.Name = "btn_baixar";
            this.btn_baixar.Size = new global::System.Drawing.Size(69, 22);
            this.btn_baixar.Text = "Baixar";
            this.btn_baixar.Click += new global::System.EventHandler(this.btn_baixar_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
            this.btn_demonstrativo.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_demonstrativo.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.btn_demonstrativo.ForeColor = global::System.Drawing.Color.White;
            this.btn_demonstrativo.Image = (global::System.Drawing.Image)resources.GetObject("btn_demonstrativo.Image");
            this.btn_demonstrativo.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btn_demonstrativo.Name = "btn_demonstrativo";
            this.btn_demonstrativo.Size = new global::System.Drawing.Size(220, 22);
            this.btn_demonstrativo.Text = "Demonstrativo de Pagamento";
            this.btn_demonstrativo.Click += new global::System.EventHandler(this.btn_demonstrativo_Click);
            this.panel1.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.lbl_data);
            this.panel1.Location = new global::System.Drawing.Point(428, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(120, 38);
            this.panel1.TabIndex = 250;
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.dateTimePicker1.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new global::System.Drawing.Point(0, 17);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new global::System.Drawing.Size(120, 21);
            this.dateTimePicker1.TabIndex = 178;
            this.lbl_data.AutoSize = true;
            this.lbl_data.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_data.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lbl_data.ForeColor = global::System.Drawing.Color.White;
            this.lbl_data.Location = new global::System.Drawing.Point(2, 1);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Size = new global::System.Drawing.Size(114, 13);
            this.lbl_data.TabIndex = 179;
            this.lbl_data.Text = "Data Pagamento";
            this.pic_info.BackColor = global::System.Drawing.Color.Transparent;
            this.pic_info.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pic_info.Image = (global::System.Drawing.Image)resources.GetObject("pic_info.Image");
            this.pic_info.Location = new global::System.Drawing.Point(7, 370);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new global::System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 249;
            this.pic_info.TabStop = false;
            this.pic_info.Visible = false;
            this.pic_info.Click += new global::System.EventHandler(this.pic_info_Click);
            this.groupBoxCustom4.BackgroundColor = global::System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom4.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1f;
            this.groupBoxCustom4.Controls.Add(this.label2);
            this.groupBoxCustom4.Controls.Add(this.label3);
            this.groupBoxCustom4.Controls.Add(this.label7);
            this.groupBoxCustom4.Controls.Add(this.pictureBox2);
            this.groupBoxCustom4.Controls.Add(this.lblValorDiferenca);
            this.groupBoxCustom4.Controls.Add(this.lblValorLancado);
            this.groupBoxCustom4.Controls.Add(this.lblValorTotal);
            this.groupBoxCustom4.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new global::System.Drawing.Point(244, 138);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new global::System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 2;
            this.groupBoxCustom4.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new global::System.Drawing.Size(312, 60);
            this.groupBoxCustom4.TabIndex = 248;
            this.label2.AutoSize = true;
            this.label2.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label2.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = global::System.Drawing.Color.White;
            this.label2.Location = new global::System.Drawing.Point(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(101, 13);
            this.label2.TabIndex = 204;
            this.label2.Text = "Valor da Baixa";
            this.label3.AutoSize = true;
            this.label3.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label3.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = global::System.Drawing.Color.White;
            this.label3.Location = new global::System.Drawing.Point(149, 13);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(61, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Lançado";
            this.label7.AutoSize = true;
            this.label7.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label7.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = global::System.Drawing.Color.White;
            this.label7.Location = new global::System.Drawing.Point(236, 13);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(70, 13);
            this.label7.TabIndex = 206;
            this.label7.Text = "Diferença";
            this.pictureBox2.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new global::System.Drawing.Point(1, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(310, 20);
            this.pictureBox2.TabIndex = 247;
            this.pictureBox2.TabStop = false;
            this.lblValorDiferenca.BackColor = global::System.Drawing.Color.Transparent;
            this.lblValorDiferenca.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lblValorDiferenca.ForeColor = global::System.Drawing.Color.Firebrick;
            this.lblValorDiferenca.Location = new global::System.Drawing.Point(221, 35);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblValorDiferenca.Size = new global::System.Drawing.Size(84, 16);
            this.lblValorDiferenca.TabIndex = 203;
            this.lblValorDiferenca.Text = "0,00";
            this.lblValorLancado.BackColor = global::System.Drawing.Color.Transparent;
            this.lblValorLancado.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lblValorLancado.ForeColor = global::System.Drawing.Color.Firebrick;
            this.lblValorLancado.Location = new global::System.Drawing.Point(115, 35);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblValorLancado.Size = new global::System.Drawing.Size(96, 16);
            this.lblValorLancado.TabIndex = 202;
            this.lblValorLancado.Text = "0,00";
            this.lblValorTotal.BackColor = global::System.Drawing.Color.Transparent;
            this.lblValorTotal.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lblValorTotal.ForeColor = global::System.Drawing.Color.Firebrick;
            this.lblValorTotal.Location = new global::System.Drawing.Point(13, 35);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblValorTotal.Size = new global::System.Drawing.Size(96, 16);
            this.lblValorTotal.TabIndex = 201;
            this.lblValorTotal.Text = "0,00";
            this.groupBoxCustom3.BackgroundColor = global::System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom3.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1f;
            this.groupBoxCustom3.Controls.Add(this.label4);
            this.groupBoxCustom3.Controls.Add(this.label5);
            this.groupBoxCustom3.Controls.Add(this.pictureBox1);
            this.groupBoxCustom3.Controls.Add(this.lbl_t_juros);
            this.groupBoxCustom3.Controls.Add(this.lbl_t_desconto);
            this.groupBoxCustom3.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new global::System.Drawing.Point(11, 138);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new global::System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 2;
            this.groupBoxCustom3.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new global::System.Drawing.Size(225, 60);
            this.groupBoxCustom3.TabIndex = 247;
            this.label4.AutoSize = true;
            this.label4.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label4.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = global::System.Drawing.Color.White;
            this.label4.Location = new global::System.Drawing.Point(36, 13);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(67, 13);
            this.label4.TabIndex = 243;
            this.label4.Text = "Desconto";
            this.label5.AutoSize = true;
            this.label5.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label5.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = global::System.Drawing.Color.White;
            this.label5.Location = new global::System.Drawing.Point(160, 13);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(42, 13);
            this.label5.TabIndex = 244;
            this.label5.Text = "Juros";
            this.pictureBox1.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new global::System.Drawing.Point(1, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(223, 20);
            this.pictureBox1.TabIndex = 247;
            this.pictureBox1.TabStop = false;
            this.lbl_t_juros.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_t_juros.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lbl_t_juros.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lbl_t_juros.ForeColor = global::System.Drawing.Color.Firebrick;
            this.lbl_t_juros.Location = new global::System.Drawing.Point(110, 36);
            this.lbl_t_juros.Name = "lbl_t_juros";
            this.lbl_t_juros.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_juros.Size = new global::System.Drawing.Size(91, 16);
            this.lbl_t_juros.TabIndex = 246;
            this.lbl_t_juros.Text = "0,00";
            this.lbl_t_desconto.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_t_desconto.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lbl_t_desconto.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lbl_t_desconto.ForeColor = global::System.Drawing.Color.Firebrick;
            this.lbl_t_desconto.Location = new global::System.Drawing.Point(8, 36);
            this.lbl_t_desconto.Name = "lbl_t_desconto";
            this.lbl_t_desconto.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_desconto.Size = new global::System.Drawing.Size(94, 16);
            this.lbl_t_desconto.TabIndex = 245;
            this.lbl_t_desconto.Text = "0,00";
            this.gridPagamentos.AllowUserToAddRows = false;
            this.gridPagamentos.AllowUserToDeleteRows = false;
            this.gridPagamentos.AlternateRowColor = global::System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle.BackColor = global::System.Drawing.Color.AliceBlue;
            this.gridPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.gridPagamentos.AutoGenerateColumns = false;
            this.gridPagamentos.BackgroundColor = global::System.Drawing.Color.White;
            this.gridPagamentos.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.gridPagamentos.ColumnHeaderCor_Final = global::System.Drawing.Color.Lavender;
            this.gridPagamentos.ColumnHeaderCor_Inicial = global::System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.ColumnHeaderForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPagamentos.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPagamentos.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.tipoDataGridViewTextBoxColumn,
				this.valorDataGridViewTextBoxColumn,
				this.saldoDataGridViewTextBoxColumn,
				this.contaDataGridViewTextBoxColumn,
				this.clienteDataGridViewTextBoxColumn,
				this.idclienteDataGridViewTextBoxColumn,
				this.parcelas,
				this.vencimento,
				this.auxiliar_conta_cartao,
				this.cnpj_cpf,
				this.zerar_pagto
			});
            this.gridPagamentos.colunas_decimais = null;
            this.gridPagamentos.colunas_numerico = null;
            this.gridPagamentos.DataSource = this.pagamentos_bindingSource;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.gridPagamentos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPagamentos.EnableHeadersVisualStyles = false;
            this.gridPagamentos.GridColor = global::System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.Location = new global::System.Drawing.Point(7, 206);
            this.gridPagamentos.Max_de_linhas = 5;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.RowHeaderCor_Final = global::System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.RowHeaderCor_Inicial = global::System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPagamentos.RowHeadersWidth = 23;
            this.gridPagamentos.Size = new global::System.Drawing.Size(557, 171);
            this.gridPagamentos.TabIndex = 242;
            this.gridPagamentos.texto_maiusculo = true;
            this.gridPagamentos.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamentos_CellContentClick);
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.DataSource = this.ds;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.tipoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.tipoDataGridViewTextBoxColumn.DisplayMember = "TipoPagamentos.descricao";
            this.tipoDataGridViewTextBoxColumn.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Forma de pagamento";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.tipoDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipoDataGridViewTextBoxColumn.ValueMember = "TipoPagamentos.item";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new global::System.Data.DataTable[]
			{
				this.dshistorico,
				this.dspagamentos,
				this.TipoPagamentos,
				this.dscaixa,
				this.dstitulos,
				this.dsContra,
				this.dsGuardaPgtos
			});
            this.dshistorico.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn6,
				this.dataColumn7
			});
            this.dshistorico.TableName = "dshistorico";
            this.dataColumn6.ColumnName = "item";
            this.dataColumn6.DataType = typeof(int);
            this.dataColumn7.ColumnName = "descricao";
            this.dspagamentos.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn8,
				this.dataColumn9,
				this.dataColumn10,
				this.dataColumn1,
				this.dataColumn2,
				this.dataColumn3,
				this.dataColumn4,
				this.dataColumn5,
				this.dataColumn43,
				this.dataColumn44,
				this.dataColumn45
			});
            this.dspagamentos.TableName = "dspagamentos";
            this.dataColumn8.ColumnName = "tipo";
            this.dataColumn8.DataType = typeof(int);
            this.dataColumn9.ColumnName = "valor";
            this.dataColumn9.DataType = typeof(double);
            this.dataColumn10.ColumnName = "saldo";
            this.dataColumn10.DataType = typeof(double);
            this.dataColumn1.ColumnName = "conta";
            this.dataColumn2.ColumnName = "auxiliar";
            this.dataColumn2.DataType = typeof(long);
            this.dataColumn3.ColumnName = "cliente";
            this.dataColumn4.ColumnName = "id_cliente";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn5.ColumnName = "parcelas";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn43.ColumnName = "vencimento";
            this.dataColumn43.DataType = typeof(DateTime);
            this.dataColumn44.ColumnName = "auxiliar_conta_cartao";
            this.dataColumn44.DataType = typeof(long);
            this.dataColumn45.ColumnName = "cnpj_cpf";
            this.TipoPagamentos.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn11,
				this.dataColumn12
			});
            this.TipoPagamentos.TableName = "TipoPagamentos";
            this.dataColumn11.ColumnName = "item";
            this.dataColumn11.DataType = typeof(int);
            this.dataColumn12.ColumnName = "descricao";
            this.dscaixa.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn13,
				this.dataColumn14,
				this.dataColumn15,
				this.dataColumn16,
				this.dataColumn17,
				this.dataColumn18,
				this.dataColumn19,
				this.dataColumn20,
				this.dataColumn21
			});
            this.dscaixa.TableName = "dscaixa";
            this.dataColumn13.ColumnName = "banco";
            this.dataColumn14.ColumnName = "agencia";
            this.dataColumn15.ColumnName = "conta";
            this.dataColumn16.ColumnName = "cheque";
            this.dataColumn17.ColumnName = "cnpj_cic";
            this.dataColumn18.ColumnName = "vencimento";
            this.dataColumn18.DataType = typeof(DateTime);
            this.dataColumn19.ColumnName = "valor";
            this.dataColumn19.DataType = typeof(double);
            this.dataColumn20.ColumnName = "status";
            this.dataColumn20.DataType = typeof(bool);
            this.dataColumn21.ColumnName = "opcao";
            this.dataColumn21.DataType = typeof(bool);
            this.dstitulos.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn22,
				this.dataColumn23,
				this.dataColumn24,
				this.dataColumn25,
				this.dataColumn26,
				this.dataColumn27,
				this.dataColumn28,
				this.dataColumn29,
				this.dataColumn30,
				this.dataColumn31,
				this.dataColumn32,
				this.dataColumn33
			});
            this.dstitulos.TableName = "dstitulos";
            this.dataColumn22.ColumnName = "banco";
            this.dataColumn23.ColumnName = "agencia";
            this.dataColumn24.ColumnName = "conta";
            this.dataColumn25.ColumnName = "cheque";
            this.dataColumn26.ColumnName = "valor";
            this.dataColumn26.DataType = typeof(double);
            this.dataColumn27.ColumnName = "vencimento";
            this.dataColumn27.DataType = typeof(DateTime);
            this.dataColumn28.ColumnName = "cnpj_cic";
            this.dataColumn29.ColumnName = "status";
            this.dataColumn29.DataType = typeof(bool);
            this.dataColumn30.ColumnName = "titulo";
            this.dataColumn30.DataType = typeof(long);
            this.dataColumn31.ColumnName = "diversos_id";
            this.dataColumn31.DataType = typeof(int);
            this.dataColumn32.ColumnName = "auxiliar_conta";
            this.dataColumn32.DataType = typeof(long);
            this.dataColumn33.ColumnName = "nome_conta";
            this.dsContra.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn34,
				this.dataColumn35,
				this.dataColumn36,
				this.dataColumn37,
				this.dataColumn38,
				this.dataColumn39
			});
            this.dsContra.TableName = "dsContra";
            this.dataColumn34.ColumnName = "auxiliar_conta";
            this.dataColumn34.DataType = typeof(long);
            this.dataColumn35.ColumnName = "nome_conta";
            this.dataColumn36.ColumnName = "contra";
            this.dataColumn36.DataType = typeof(long);
            this.dataColumn37.ColumnName = "conta";
            this.dataColumn37.DataType = typeof(long);
            this.dataColumn38.ColumnName = "empresa_id";
            this.dataColumn38.DataType = typeof(int);
            this.dataColumn39.ColumnName = "valor";
            this.dataColumn39.DataType = typeof(double);
            this.dsGuardaPgtos.Columns.AddRange(new global::System.Data.DataColumn[]
			{
				this.dataColumn40,
				this.dataColumn41,
				this.dataColumn42
			});
            this.dsGuardaPgtos.TableName = "dsGuardaPgtos";
            this.dataColumn40.ColumnName = "tipo";
            this.dataColumn40.DataType = typeof(int);
            this.dataColumn41.ColumnName = "valor";
            this.dataColumn41.DataType = typeof(double);
            this.dataColumn42.ColumnName = "saldo";
            this.dataColumn42.DataType = typeof(double);
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0,00";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorDataGridViewTextBoxColumn.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Insira o Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.valorDataGridViewTextBoxColumn.ToolTipText = "Clique aqui para inserir o valor!";
            this.valorDataGridViewTextBoxColumn.Width = 150;
            this.saldoDataGridViewTextBoxColumn.DataPropertyName = "saldo";
            this.saldoDataGridViewTextBoxColumn.HeaderText = "saldo";
            this.saldoDataGridViewTextBoxColumn.Name = "saldoDataGridViewTextBoxColumn";
            this.saldoDataGridViewTextBoxColumn.Visible = false;
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn.HeaderText = "conta";
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            this.contaDataGridViewTextBoxColumn.Visible = false;
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.HeaderText = "cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.Visible = false;
            this.idclienteDataGridViewTextBoxColumn.DataPropertyName = "id_cliente";
            this.idclienteDataGridViewTextBoxColumn.HeaderText = "id_cliente";
            this.idclienteDataGridViewTextBoxColumn.Name = "idclienteDataGridViewTextBoxColumn";
            this.idclienteDataGridViewTextBoxColumn.Visible = false;
            this.parcelas.DataPropertyName = "parcelas";
            this.parcelas.HeaderText = "parcelas";
            this.parcelas.Name = "parcelas";
            this.parcelas.Visible = false;
            this.vencimento.DataPropertyName = "vencimento";
            this.vencimento.HeaderText = "vencimento";
            this.vencimento.Name = "vencimento";
            this.vencimento.Visible = false;
            this.auxiliar_conta_cartao.DataPropertyName = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.HeaderText = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.Name = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.Visible = false;
            this.cnpj_cpf.DataPropertyName = "cnpj_cpf";
            this.cnpj_cpf.HeaderText = "cnpj_cpf";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.Visible = false;
            this.zerar_pagto.HeaderText = "Zerar";
            this.zerar_pagto.Image = (global::System.Drawing.Image)resources.GetObject("zerar_pagto.Image");
            this.zerar_pagto.Name = "zerar_pagto";
            this.zerar_pagto.Width = 70;
            this.pagamentos_bindingSource.DataMember = "dspagamentos";
            this.pagamentos_bindingSource.DataSource = this.ds;
            this.txtComplemento.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtComplemento.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComplemento.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.txtComplemento.ForeColor = global::System.Drawing.Color.Firebrick;
            this.txtComplemento.Location = new global::System.Drawing.Point(23, 112);
            this.txtComplemento.MaxLength = 50;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new global::System.Drawing.Size(525, 21);
            this.txtComplemento.TabIndex = 182;
            this.comboconta.DataSource = this.contasBindingSource;
            this.comboconta.DisplayMember = "descricao";
            this.comboconta.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboconta.Enabled = false;
            this.comboconta.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.comboconta.ForeColor = global::System.Drawing.Color.Firebrick;
            this.comboconta.FormattingEnabled = true;
            this.comboconta.Location = new global::System.Drawing.Point(23, 67);
            this.comboconta.Name = "comboconta";
            this.comboconta.Size = new global::System.Drawing.Size(525, 21);
            this.comboconta.TabIndex = 183;
            this.comboconta.ValueMember = "auxiliar";
            this.comboconta.SelectedIndexChanged += new global::System.EventHandler(this.comboconta_SelectedIndexChanged);
            this.contasBindingSource.DataMember = "contas";
            this.contasBindingSource.DataSource = this.dts1;
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.label1.AutoSize = true;
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label1.Location = new global::System.Drawing.Point(21, 96);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(156, 13);
            this.label1.TabIndex = 240;
            this.label1.Text = "Complemento da baixa";
            this.groupBoxCustom1.BackgroundColor = global::System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = global::System.Drawing.Color.LightSkyBlue;
            this.groupBoxCustom1.BorderThickness = 1f;
            this.groupBoxCustom1.Controls.Add(this.rbOrdBanco);
            this.groupBoxCustom1.Controls.Add(this.rbOrdConta);
            this.groupBoxCustom1.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new global::System.Drawing.Point(162, 30);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new global::System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 5;
            this.groupBoxCustom1.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new global::System.Drawing.Size(164, 41);
            this.groupBoxCustom1.TabIndex = 239;
            this.rbOrdBanco.AutoSize = true;
            this.rbOrdBanco.BackColor = global::System.Drawing.Color.Transparent;
            this.rbOrdBanco.Checked = true;
            this.rbOrdBanco.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.rbOrdBanco.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.rbOrdBanco.Location = new global::System.Drawing.Point(9, 14);
            this.rbOrdBanco.Name = "rbOrdBanco";
            this.rbOrdBanco.Size = new global::System.Drawing.Size(71, 17);
            this.rbOrdBanco.TabIndex = 198;
            this.rbOrdBanco.TabStop = true;
            this.rbOrdBanco.Text = "Bancos";
            this.rbOrdBanco.UseVisualStyleBackColor = false;
            this.rbOrdBanco.Click += new global::System.EventHandler(this.rbOrdConta_Click);
            this.rbOrdConta.AutoSize = true;
            this.rbOrdConta.BackColor = global::System.Drawing.Color.Transparent;
            this.rbOrdConta.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.rbOrdConta.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.rbOrdConta.Location = new global::System.Drawing.Point(89, 14);
            this.rbOrdConta.Name = "rbOrdConta";
            this.rbOrdConta.Size = new global::System.Drawing.Size(69, 17);
            this.rbOrdConta.TabIndex = 198;
            this.rbOrdConta.Text = "Contas";
            this.rbOrdConta.UseVisualStyleBackColor = false;
            this.rbOrdConta.Click += new global::System.EventHandler(this.rbOrdConta_Click);
            this.label10.AutoSize = true;
            this.label10.BackColor = global::System.Drawing.Color.Transparent;
            this.label10.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label10.Location = new global::System.Drawing.Point(20, 51);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(130, 13);
            this.label10.TabIndex = 184;
            this.label10.Text = "Destino do recurso";
            this.group_forma_pagto.BackgroundColor = global::System.Drawing.Color.White;
            this.group_forma_pagto.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.group_forma_pagto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.group_forma_pagto.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.group_forma_pagto.BorderThickness = 1f;
            this.group_forma_pagto.Controls.Add(this.grid_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.panel3);
            this.group_forma_pagto.Controls.Add(this.toolStrip2);
            this.group_forma_pagto.Controls.Add(this.rb_cheque_pre);
            this.group_forma_pagto.Controls.Add(this.pic_help_titulos_alocados);
            this.group_forma_pagto.Controls.Add(this.pic_bx_direto);
            this.group_forma_pagto.Controls.Add(this.btn_editar);
            this.group_forma_pagto.Controls.Add(this.rb_bx_direto);
            this.group_forma_pagto.Controls.Add(this.rb_lancar_titulo);
            this.group_forma_pagto.Controls.Add(this.group_cheque);
            this.group_forma_pagto.Controls.Add(this.pictureBox5);
            this.group_forma_pagto.Controls.Add(this.group_titular_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.lbl_fecha_grupo);
            this.group_forma_pagto.Controls.Add(this.lbl_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.pictureBox4);
            this.group_forma_pagto.Controls.Add(this.label15);
            this.group_forma_pagto.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.group_forma_pagto.GroupImage = null;
            this.group_forma_pagto.GroupTitle = "";
            this.group_forma_pagto.Location = new global::System.Drawing.Point(8, 12);
            this.group_forma_pagto.Name = "group_forma_pagto";
            this.group_forma_pagto.Padding = new global::System.Windows.Forms.Padding(20);
            this.group_forma_pagto.PaintGroupBox = false;
            this.group_forma_pagto.RoundCorners = 2;
            this.group_forma_pagto.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.group_forma_pagto.ShadowControl = false;
            this.group_forma_pagto.ShadowThickness = 3;
            this.group_forma_pagto.Size = new global::System.Drawing.Size(633, 428);
            this.group_forma_pagto.TabIndex = 240;
            this.group_forma_pagto.Visible = false;
            this.group_forma_pagto.Load += new global::System.EventHandler(this.group_forma_pagto_Load);
            this.grid_forma_pagto.AllowUserToAddRows = false;
            this.grid_forma_pagto.AllowUserToDeleteRows = false;
            this.grid_forma_pagto.AlternateRowColor = global::System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = global::System.Drawing.Color.AliceBlue;
            this.grid_forma_pagto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_forma_pagto.BackgroundColor = global::System.Drawing.Color.White;
            this.grid_forma_pagto.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.grid_forma_pagto.ColumnHeaderCor_Final = global::System.Drawing.Color.Lavender;
            this.grid_forma_pagto.ColumnHeaderCor_Inicial = global::System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.ColumnHeaderForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.grid_forma_pagto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_forma_pagto.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_forma_pagto.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.selecionar_,
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn3,
				this.forma_pagamento,
				this.cheque,
				this.parcial
			});
            this.grid_forma_pagto.colunas_decimais = null;
            this.grid_forma_pagto.colunas_numerico = null;
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            dataGridViewCellStyle9.ForeColor = global::System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.grid_forma_pagto.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid_forma_pagto.EnableHeadersVisualStyles = false;
            this.grid_forma_pagto.GridColor = global::System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.Location = new global::System.Drawing.Point(6, 76);
            this.grid_forma_pagto.Name = "grid_forma_pagto";
            this.grid_forma_pagto.RowHeaderCor_Final = global::System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.RowHeaderCor_Inicial = global::System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            dataGridViewCellStyle10.ForeColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.grid_forma_pagto.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_forma_pagto.RowHeadersVisible = false;
            this.grid_forma_pagto.RowHeadersWidth = 23;
            this.grid_forma_pagto.Size = new global::System.Drawing.Size(619, 171);
            this.grid_forma_pagto.TabIndex = 256;
            this.grid_forma_pagto.texto_maiusculo = true;
            this.grid_forma_pagto.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.grid_forma_pagto_CellContentClick);
            this.grid_forma_pagto.CellEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.grid_forma_pagto_CellEnter);
            this.selecionar_.DataPropertyName = "selecionado_pgto";
            this.selecionar_.HeaderText = "Selecionar";
            this.selecionar_.Name = "selecionar_";
            this.selecionar_.Width = 75;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "titular";
            this.dataGridViewTextBoxColumn1.HeaderText = "Titular";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "complemento";
            this.dataGridViewTextBoxColumn2.HeaderText = "Complemento";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "total";
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.HeaderText = "V. Baixar";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.forma_pagamento.DataPropertyName = "forma_pgto";
            this.forma_pagamento.HeaderText = "forma_pagamento";
            this.forma_pagamento.Name = "forma_pagamento";
            this.forma_pagamento.Visible = false;
            this.cheque.DataPropertyName = "cheque";
            this.cheque.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cheque.HeaderText = "Cheque";
            this.cheque.Name = "cheque";
            this.parcial.DataPropertyName = "parcial";
            this.parcial.HeaderText = "parcial";
            this.parcial.Name = "parcial";
            this.parcial.Visible = false;
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txt_valor);
            this.panel3.Location = new global::System.Drawing.Point(481, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(146, 47);
            this.panel3.TabIndex = 342;
            this.label6.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.label6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = global::System.Drawing.Color.White;
            this.label6.Location = new global::System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(146, 13);
            this.label6.TabIndex = 253;
            this.label6.Text = "Valor Selecionado";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.txt_valor.BackColor = global::System.Drawing.Color.White;
            this.txt_valor.casas_decimais_manual = false;
            this.txt_valor.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.txt_valor.ForeColor = global::System.Drawing.Color.RoyalBlue;
            this.txt_valor.Location = new global::System.Drawing.Point(3, 22);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.numero_casas_decimais_manual = 2;
            this.txt_valor.ReadOnly = true;
            this.txt_valor.Size = new global::System.Drawing.Size(140, 21);
            this.txt_valor.TabIndex = 252;
            this.txt_valor.Text = "0,00";
            this.txt_valor.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.toolStrip2.Dock = global::System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.btn_salva_lancamento
			});
            this.toolStrip2.Location = new global::System.Drawing.Point(1, 402);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new global::System.Drawing.Size(480, 25);
            this.toolStrip2.TabIndex = 341;
            this.toolStrip2.Text = "toolStrip2";
            this.btn_salva_lancamento.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.btn_salva_lancamento.ForeColor = global::System.Drawing.Color.White;
            this.btn_salva_lancamento.Image = (global::System.Drawing.Image)resources.GetObject("btn_salva_lancamento.Image");
            this.btn_salva_lancamento.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btn_salva_lancamento.Name = "btn_salva_lancamento";
            this.btn_salva_lancamento.Size = new global::System.Drawing.Size(152, 22);
            this.btn_salva_lancamento.Text = "Salvar Lançamento";
            this.btn_salva_lancamento.Click += new global::System.EventHandler(this.btn_salva_lancamento_Click);
            this.rb_cheque_pre.AutoSize = true;
            this.rb_cheque_pre.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.rb_cheque_pre.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.rb_cheque_pre.Location = new global::System.Drawing.Point(309, 256);
            this.rb_cheque_pre.Name = "rb_cheque_pre";
            this.rb_cheque_pre.Size = new global::System.Drawing.Size(99, 17);
            this.rb_cheque_pre.TabIndex = 280;
            this.rb_cheque_pre.Text = "Cheque Pré";
            this.rb_cheque_pre.UseVisualStyleBackColor = true;
            this.rb_cheque_pre.Visible = false;
            this.rb_cheque_pre.Click += new global::System.EventHandler(this.rb_bx_direto_Click);
            this.pic_help_titulos_alocados.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            this.pic_help_titulos_alocados.BackColor = global::System.Drawing.Color.Transparent;
            this.pic_help_titulos_alocados.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pic_help_titulos_alocados.Image = (global::System.Drawing.Image)resources.GetObject("pic_help_titulos_alocados.Image");
            this.pic_help_titulos_alocados.Location = new global::System.Drawing.Point(605, 50);
            this.pic_help_titulos_alocados.Name = "pic_help_titulos_alocados";
            this.pic_help_titulos_alocados.Size = new global::System.Drawing.Size(20, 20);
            this.pic_help_titulos_alocados.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_help_titulos_alocados.TabIndex = 340;
            this.pic_help_titulos_alocados.TabStop = false;
            this.pic_help_titulos_alocados.Tag = "titulos_alocados";
            this.toolTip1.SetToolTip(this.pic_help_titulos_alocados, "Clique para visualizar uma descrição detalhada");
            this.pic_help_titulos_alocados.Click += new global::System.EventHandler(this.pic_help_titulos_alocados_Click);
            this.pic_bx_direto.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            this.pic_bx_direto.BackColor = global::System.Drawing.Color.Transparent;
            this.pic_bx_direto.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pic_bx_direto.Image = (global::System.Drawing.Image)resources.GetObject("pic_bx_direto.Image");
            this.pic_bx_direto.Location = new global::System.Drawing.Point(144, 253);
            this.pic_bx_direto.Name = "pic_bx_direto";
            this.pic_bx_direto.Size = new global::System.Drawing.Size(20, 20);
            this.pic_bx_direto.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_bx_direto.TabIndex = 339;
            this.pic_bx_direto.TabStop = false;
            this.pic_bx_direto.Tag = "baixar_direto";
            this.toolTip1.SetToolTip(this.pic_bx_direto, "Clique para visualizar uma descrição detalhada");
            this.pic_bx_direto.Visible = false;
            this.btn_editar.AdjustImageLocation = new global::System.Drawing.Point(0, 0);
            this.btn_editar.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            this.btn_editar.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_editar.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.btn_editar.ForeColor = global::System.Drawing.Color.Navy;
            this.btn_editar.Image = (global::System.Drawing.Image)resources.GetObject("btn_editar.Image");
            this.btn_editar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_editar.Location = new global::System.Drawing.Point(436, 254);
            this.btn_editar.Name = "btn_editar";
            this.btn_editar.PressedButton = false;
            this.btn_editar.Size = new global::System.Drawing.Size(189, 18);
            this.btn_editar.TabIndex = 280;
            this.btn_editar.Text = "Refazer lançamentos";
            this.btn_editar.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_editar.Visible = false;
            this.btn_editar.Click += new global::System.EventHandler(this.button_21_Click);
            this.rb_bx_direto.AutoSize = true;
            this.rb_bx_direto.Checked = true;
            this.rb_bx_direto.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.rb_bx_direto.ForeColor = global::System.Drawing.Color.Firebrick;
            this.rb_bx_direto.Location = new global::System.Drawing.Point(28, 256);
            this.rb_bx_direto.Name = "rb_bx_direto";
            this.rb_bx_direto.Size = new global::System.Drawing.Size(111, 17);
            this.rb_bx_direto.TabIndex = 261;
            this.rb_bx_direto.TabStop = true;
            this.rb_bx_direto.Text = "Baixar Direto";
            this.toolTip1.SetToolTip(this.rb_bx_direto, "Realizará a baixa do título, na data selecionada na tela anterior");
            this.rb_bx_direto.UseVisualStyleBackColor = true;
            this.rb_bx_direto.Click += new global::System.EventHandler(this.rb_bx_direto_Click);
            this.rb_bx_direto.Enter += new global::System.EventHandler(this.rb_bx_direto_Enter);
            this.rb_bx_direto.Leave += new global::System.EventHandler(this.rb_bx_direto_Leave);
            this.rb_lancar_titulo.AutoSize = true;
            this.rb_lancar_titulo.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.rb_lancar_titulo.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.rb_lancar_titulo.Location = new global::System.Drawing.Point(173, 255);
            this.rb_lancar_titulo.Name = "rb_lancar_titulo";
            this.rb_lancar_titulo.Size = new global::System.Drawing.Size(110, 17);
            this.rb_lancar_titulo.TabIndex = 260;
            this.rb_lancar_titulo.Text = "Lançar Título";
            this.rb_lancar_titulo.UseVisualStyleBackColor = true;
            this.rb_lancar_titulo.Click += new global::System.EventHandler(this.rb_bx_direto_Click);
            this.group_cheque.BackgroundColor = global::System.Drawing.Color.White;
            this.group_cheque.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.group_cheque.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.group_cheque.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.group_cheque.BorderThickness = 1f;
            this.group_cheque.Controls.Add(this.btnLimpaCheque);
            this.group_cheque.Controls.Add(this.txt_cheque_cheque);
            this.group_cheque.Controls.Add(this.txt_conta_cheque);
            this.group_cheque.Controls.Add(this.txt_agencia_cheque);
            this.group_cheque.Controls.Add(this.txt_banco_cheque);
            this.group_cheque.Controls.Add(this.label20);
            this.group_cheque.Controls.Add(this.label19);
            this.group_cheque.Controls.Add(this.label18);
            this.group_cheque.Controls.Add(this.label17);
            this.group_cheque.Controls.Add(this.panel2);
            this.group_cheque.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.group_cheque.GroupImage = null;
            this.group_cheque.GroupTitle = "";
            this.group_cheque.Location = new global::System.Drawing.Point(4, 265);
            this.group_cheque.Name = "group_cheque";
            this.group_cheque.Padding = new global::System.Windows.Forms.Padding(20);
            this.group_cheque.PaintGroupBox = false;
            this.group_cheque.RoundCorners = 2;
            this.group_cheque.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.group_cheque.ShadowControl = false;
            this.group_cheque.ShadowThickness = 3;
            this.group_cheque.Size = new global::System.Drawing.Size(624, 109);
            this.group_cheque.TabIndex = 266;
            this.group_cheque.Visible = false;
            this.btnLimpaCheque.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("btnLimpaCheque.BackgroundImage");
            this.btnLimpaCheque.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnLimpaCheque.CorClique = global::System.Drawing.Color.LightYellow;
            this.btnLimpaCheque.CorFim = global::System.Drawing.Color.DodgerBlue;
            this.btnLimpaCheque.CorFocus = global::System.Drawing.Color.DodgerBlue;
            this.btnLimpaCheque.CorHover = global::System.Drawing.Color.LightGreen;
            this.btnLimpaCheque.CorInicio = global::System.Drawing.Color.DodgerBlue;
            this.btnLimpaCheque.CorPadrao = global::System.Drawing.Color.DodgerBlue;
            this.btnLimpaCheque.Degrade = true;
            this.btnLimpaCheque.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpaCheque.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.btnLimpaCheque.ForeColor = global::System.Drawing.Color.White;
            this.btnLimpaCheque.Image = (global::System.Drawing.Image)resources.GetObject("btnLimpaCheque.Image");
            this.btnLimpaCheque.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpaCheque.Location = new global::System.Drawing.Point(439, 52);
            this.btnLimpaCheque.Name = "btnLimpaCheque";
            this.btnLimpaCheque.Size = new global::System.Drawing.Size(30, 27);
            this.btnLimpaCheque.TabIndex = 280;
            this.toolTip1.SetToolTip(this.btnLimpaCheque, "Limpa campos");
            this.btnLimpaCheque.UseVisualStyleBackColor = true;
            this.btnLimpaCheque.Click += new global::System.EventHandler(this.btnLimpaCheque_Click);
            this.txt_cheque_cheque.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.txt_cheque_cheque.ForeColor = global::System.Drawing.Color.Firebrick;
            this.txt_cheque_cheque.Location = new global::System.Drawing.Point(346, 55);
            this.txt_cheque_cheque.Mask = "000000";
            this.txt_cheque_cheque.Name = "txt_cheque_cheque";
            this.txt_cheque_cheque.Size = new global::System.Drawing.Size(87, 21);
            this.txt_cheque_cheque.TabIndex = 275;
            this.txt_cheque_cheque.Enter += new global::System.EventHandler(this.txt_banco_cheque_Enter);
            this.txt_conta_cheque.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.txt_conta_cheque.ForeColor = global::System.Drawing.Color.Firebrick;
            this.txt_conta_cheque.Location = new global::System.Drawing.Point(236, 55);
            this.txt_conta_cheque.Mask = "0000000000";
            this.txt_conta_cheque.Name = "txt_conta_cheque";
            this.txt_conta_cheque.Size = new global::System.Drawing.Size(78, 21);
            this.txt_conta_cheque.TabIndex = 274;
            this.txt_conta_cheque.Enter += new global::System.EventHandler(this.txt_banco_cheque_Enter);
            this.txt_agencia_cheque.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.txt_agencia_cheque.ForeColor = global::System.Drawing.Color.Firebrick;
            this.txt_agencia_cheque.Location = new global::System.Drawing.Point(120, 55);
            this.txt_agencia_cheque.Mask = "00000";
            this.txt_agencia_cheque.Name = "txt_agencia_cheque";
            this.txt_agencia_cheque.Size = new global::System.Drawing.Size(89, 21);
            this.txt_agencia_cheque.TabIndex = 273;
            this.txt_agencia_cheque.Enter += new global::System.EventHandler(this.txt_banco_cheque_Enter);
            this.txt_banco_cheque.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.txt_banco_cheque.ForeColor = global::System.Drawing.Color.Firebrick;
            this.txt_banco_cheque.Location = new global::System.Drawing.Point(10, 55);
            this.txt_banco_cheque.Mask = "000";
            this.txt_banco_cheque.Name = "txt_banco_cheque";
            this.txt_banco_cheque.Size = new global::System.Drawing.Size(77, 21);
            this.txt_banco_cheque.TabIndex = 272;
            this.txt_banco_cheque.Enter += new global::System.EventHandler(this.txt_banco_cheque_Enter);
            this.txt_banco_cheque.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txt_banco_cheque_KeyPress);
            this.label20.AutoSize = true;
            this.label20.BackColor = global::System.Drawing.Color.White;
            this.label20.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label20.Location = new global::System.Drawing.Point(343, 39);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(75, 13);
            this.label20.TabIndex = 279;
            this.label20.Text = "Nº Cheque";
            this.label19.AutoSize = true;
            this.label19.BackColor = global::System.Drawing.Color.White;
            this.label19.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label19.Location = new global::System.Drawing.Point(234, 39);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(64, 13);
            this.label19.TabIndex = 278;
            this.label19.Text = "Nº Conta";
            this.label18.AutoSize = true;
            this.label18.BackColor = global::System.Drawing.Color.White;
            this.label18.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label18.Location = new global::System.Drawing.Point(117, 39);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(79, 13);
            this.label18.TabIndex = 277;
            this.label18.Text = "Nº Agência";
            this.label17.AutoSize = true;
            this.label17.BackColor = global::System.Drawing.Color.White;
            this.label17.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label17.Location = new global::System.Drawing.Point(8, 39);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(66, 13);
            this.label17.TabIndex = 276;
            this.label17.Text = "Nº Banco";
            this.panel2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.date_vencimento_cheque);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Location = new global::System.Drawing.Point(515, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(96, 37);
            this.panel2.TabIndex = 271;
            this.date_vencimento_cheque.Enabled = false;
            this.date_vencimento_cheque.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_vencimento_cheque.Location = new global::System.Drawing.Point(0, 17);
            this.date_vencimento_cheque.Name = "date_vencimento_cheque";
            this.date_vencimento_cheque.Size = new global::System.Drawing.Size(96, 20);
            this.date_vencimento_cheque.TabIndex = 167;
            this.label16.AutoSize = true;
            this.label16.BackColor = global::System.Drawing.Color.Transparent;
            this.label16.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = global::System.Drawing.Color.White;
            this.label16.Location = new global::System.Drawing.Point(14, 2);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(69, 13);
            this.label16.TabIndex = 168;
            this.label16.Text = "Bom Para";
            this.pictureBox5.BackColor = global::System.Drawing.Color.LightGreen;
            this.pictureBox5.Location = new global::System.Drawing.Point(139, 50);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new global::System.Drawing.Size(19, 17);
            this.pictureBox5.TabIndex = 264;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "Para vincular, marque a opção selecionar, e em seguida clique em salvar");
            this.group_titular_forma_pagto.BackgroundColor = global::System.Drawing.Color.White;
            this.group_titular_forma_pagto.BackgroundGradientColor = global::System.Drawing.Color.White;
            this.group_titular_forma_pagto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.group_titular_forma_pagto.BorderColor = global::System.Drawing.Color.DodgerBlue;
            this.group_titular_forma_pagto.BorderThickness = 1f;
            this.group_titular_forma_pagto.Controls.Add(this.cb_conta_cartao);
            this.group_titular_forma_pagto.Controls.Add(this.label14);
            this.group_titular_forma_pagto.Controls.Add(this.txt_parcelas);
            this.group_titular_forma_pagto.Controls.Add(this.label13);
            this.group_titular_forma_pagto.Controls.Add(this.cb_cartao);
            this.group_titular_forma_pagto.Controls.Add(this.label9);
            this.group_titular_forma_pagto.Controls.Add(this.panel4);
            this.group_titular_forma_pagto.CustomGroupBoxColor = global::System.Drawing.Color.White;
            this.group_titular_forma_pagto.Enabled = false;
            this.group_titular_forma_pagto.GroupImage = null;
            this.group_titular_forma_pagto.GroupTitle = "";
            this.group_titular_forma_pagto.Location = new global::System.Drawing.Point(6, 265);
            this.group_titular_forma_pagto.Name = "group_titular_forma_pagto";
            this.group_titular_forma_pagto.Padding = new global::System.Windows.Forms.Padding(20);
            this.group_titular_forma_pagto.PaintGroupBox = false;
            this.group_titular_forma_pagto.RoundCorners = 2;
            this.group_titular_forma_pagto.ShadowColor = global::System.Drawing.Color.DarkGray;
            this.group_titular_forma_pagto.ShadowControl = false;
            this.group_titular_forma_pagto.ShadowThickness = 3;
            this.group_titular_forma_pagto.Size = new global::System.Drawing.Size(620, 97);
            this.group_titular_forma_pagto.TabIndex = 262;
            this.group_titular_forma_pagto.Visible = false;
            this.cb_conta_cartao.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conta_cartao.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cb_conta_cartao.FormattingEnabled = true;
            this.cb_conta_cartao.Location = new global::System.Drawing.Point(10, 29);
            this.cb_conta_cartao.Name = "cb_conta_cartao";
            this.cb_conta_cartao.Size = new global::System.Drawing.Size(364, 21);
            this.cb_conta_cartao.TabIndex = 262;
            this.label14.AutoSize = true;
            this.label14.BackColor = global::System.Drawing.Color.White;
            this.label14.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.label14.ForeColor = global::System.Drawing.Color.Navy;
            this.label14.Location = new global::System.Drawing.Point(7, 13);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(135, 13);
            this.label14.TabIndex = 263;
            this.label14.Text = "Conta analítica Cartão";
            this.txt_parcelas.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.txt_parcelas.ForeColor = global::System.Drawing.Color.Navy;
            this.txt_parcelas.Location = new global::System.Drawing.Point(511, 49);
            this.txt_parcelas.Mask = "000";
            this.txt_parcelas.Name = "txt_parcelas";
            this.txt_parcelas.Size = new global::System.Drawing.Size(40, 21);
            this.txt_parcelas.TabIndex = 261;
            this.txt_parcelas.Text = "1";
            this.txt_parcelas.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.label13.AutoSize = true;
            this.label13.BackColor = global::System.Drawing.Color.White;
            this.label13.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.label13.ForeColor = global::System.Drawing.Color.Navy;
            this.label13.Location = new global::System.Drawing.Point(506, 33);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(55, 13);
            this.label13.TabIndex = 260;
            this.label13.Text = "Parcelas";
            this.cb_cartao.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cartao.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cb_cartao.FormattingEnabled = true;
            this.cb_cartao.Location = new global::System.Drawing.Point(10, 69);
            this.cb_cartao.Name = "cb_cartao";
            this.cb_cartao.Size = new global::System.Drawing.Size(364, 21);
            this.cb_cartao.TabIndex = 257;
            this.label9.AutoSize = true;
            this.label9.BackColor = global::System.Drawing.Color.White;
            this.label9.Font = new global::System.Drawing.Font("Verdana", 8.25f);
            this.label9.ForeColor = global::System.Drawing.Color.Navy;
            this.label9.Location = new global::System.Drawing.Point(7, 53);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(111, 13);
            this.label9.TabIndex = 258;
            this.label9.Text = "Operadora Cartão";
            this.panel4.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.panel4.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.data_vencimento);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new global::System.Drawing.Point(391, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(96, 37);
            this.panel4.TabIndex = 259;
            this.data_vencimento.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_vencimento.Location = new global::System.Drawing.Point(0, 17);
            this.data_vencimento.Name = "data_vencimento";
            this.data_vencimento.Size = new global::System.Drawing.Size(96, 20);
            this.data_vencimento.TabIndex = 167;
            this.label11.AutoSize = true;
            this.label11.BackColor = global::System.Drawing.Color.Transparent;
            this.label11.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = global::System.Drawing.Color.White;
            this.label11.Location = new global::System.Drawing.Point(7, 2);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(84, 13);
            this.label11.TabIndex = 168;
            this.label11.Text = "Data Fatura";
            this.lbl_fecha_grupo.AutoSize = true;
            this.lbl_fecha_grupo.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.lbl_fecha_grupo.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.lbl_fecha_grupo.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Bold);
            this.lbl_fecha_grupo.ForeColor = global::System.Drawing.Color.White;
            this.lbl_fecha_grupo.Location = new global::System.Drawing.Point(613, 18);
            this.lbl_fecha_grupo.Name = "lbl_fecha_grupo";
            this.lbl_fecha_grupo.Size = new global::System.Drawing.Size(18, 16);
            this.lbl_fecha_grupo.TabIndex = 254;
            this.lbl_fecha_grupo.Text = "X";
            this.lbl_fecha_grupo.Click += new global::System.EventHandler(this.lbl_fecha_grupo_Click);
            this.lbl_forma_pagto.AutoSize = true;
            this.lbl_forma_pagto.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.lbl_forma_pagto.Font = new global::System.Drawing.Font("Verdana", 9.75f, global::System.Drawing.FontStyle.Bold);
            this.lbl_forma_pagto.ForeColor = global::System.Drawing.Color.White;
            this.lbl_forma_pagto.Location = new global::System.Drawing.Point(9, 20);
            this.lbl_forma_pagto.Name = "lbl_forma_pagto";
            this.lbl_forma_pagto.Size = new global::System.Drawing.Size(304, 16);
            this.lbl_forma_pagto.TabIndex = 251;
            this.lbl_forma_pagto.Text = "FORMAS DE RECEBIMENTO / PAGAMENTO";
            this.pictureBox4.BackColor = global::System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Location = new global::System.Drawing.Point(1, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new global::System.Drawing.Size(631, 34);
            this.pictureBox4.TabIndex = 250;
            this.pictureBox4.TabStop = false;
            this.label15.AutoSize = true;
            this.label15.BackColor = global::System.Drawing.Color.White;
            this.label15.Font = new global::System.Drawing.Font("Verdana", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = global::System.Drawing.Color.DodgerBlue;
            this.label15.Location = new global::System.Drawing.Point(155, 53);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(345, 13);
            this.label15.TabIndex = 265;
            this.label15.Text = " - Título ainda não vinculado a forma de pagamento";
            this.toolTip1.SetToolTip(this.label15, "Para vincular, marque a opção selecionar, e em seguida clique em salvar");
            this.toolTip1.BackColor = global::System.Drawing.Color.FromArgb(255, 192, 192);
            this.toolTip1.ForeColor = global::System.Drawing.Color.Navy;
            this.toolTip1.IsBalloon = true;
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(648, 441);
            this.Color2 = global::System.Drawing.Color.White;
            base.Controls.Add(this.group_forma_pagto);
            base.Controls.Add(this.group_uma_conta);
            base.Name = "Fi_02_10";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Fi_02_10_FormClosing);
            base.Shown += new global::System.EventHandler(this.Fi_02_10_Load);
            base.Controls.SetChildIndex(this.group_uma_conta, 0);
            base.Controls.SetChildIndex(this.group_forma_pagto, 0);
            base.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox_helpControles).EndInit();
            this.group_uma_conta.ResumeLayout(false);
            this.group_uma_conta.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_info).EndInit();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridPagamentos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.ds).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dshistorico).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dspagamentos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.TipoPagamentos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dscaixa).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dstitulos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dsContra).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dsGuardaPgtos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pagamentos_bindingSource).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.contasBindingSource).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts1).EndInit();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.selecionados_bindingSource).EndInit();
            this.group_forma_pagto.ResumeLayout(false);
            this.group_forma_pagto.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.grid_forma_pagto).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_help_titulos_alocados).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_bx_direto).EndInit();
            this.group_cheque.ResumeLayout(false);
            this.group_cheque.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
            this.group_titular_forma_pagto.ResumeLayout(false);
            this.group_titular_forma_pagto.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.pictureBox4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.forma_pagtoBindingSource).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.dts4).EndInit();
            base.ResumeLayout(false);
        }
    }
}
