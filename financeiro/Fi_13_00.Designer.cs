using dataset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
	public partial class Fi_13_00 : Meus_Controles.Form_pai2
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_13_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.cbCidade = new System.Windows.Forms.ComboBox();
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.btn_add_titular = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_add_conta_rec = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.btnGrafico = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_add_cidade = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_selecionar_colunas = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_add_dpt = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_pesquisa_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_agrupamento = new Meus_Controles.BotaoGrad2(this.components);
            this.ds = new System.Data.DataSet();
            this.dtPais = new System.Data.DataTable();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dtEstado = new System.Data.DataTable();
            this.dtCidade = new System.Data.DataTable();
            this.dtContas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.contasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSaldoInicial = new Meus_Controles.TextBox_Monetario();
            this.label1 = new System.Windows.Forms.Label();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.radioVencimento = new Meus_Controles.radiobutton_padrao(this.components);
            this.radioEmissao = new Meus_Controles.radiobutton_padrao(this.components);
            this.painel_periodo = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.painel_tipo = new Meus_Controles.painel_com_bordas(this.components);
            this.radioPagar = new Meus_Controles.radiobutton_padrao(this.components);
            this.radioReceber = new Meus_Controles.radiobutton_padrao(this.components);
            this.radioTodos = new Meus_Controles.radiobutton_padrao(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.painel_saldo = new Meus_Controles.painel_com_bordas(this.components);
            this.ckTituloClienteBloqueado = new Meus_Controles.checkbox_padrao(this.components);
            this.lbl_agrupamento = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ckRecebidos = new Meus_Controles.checkbox_padrao(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.rb_por_conta = new Meus_Controles.radiobutton_padrao(this.components);
            this.radioPorTitular = new Meus_Controles.radiobutton_padrao(this.components);
            this.radioPorData = new Meus_Controles.radiobutton_padrao(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.grid_titular = new Meus_Controles.Grid3();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel_titulos = new Meus_Controles.painel_com_bordas(this.components);
            this.cb_titular = new System.Windows.Forms.ComboBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel_contas = new Meus_Controles.painel_com_bordas(this.components);
            this.comboConta = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.grid_recebidas = new Meus_Controles.Grid3();
            this.auxiliar_recebidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_recebidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_recebidas = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel_cidade = new Meus_Controles.painel_com_bordas(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.grid_cidade = new Meus_Controles.Grid3();
            this.pais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_cidade = new System.Windows.Forms.DataGridViewImageColumn();
            this.cb_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titularesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ck_cidade = new Meus_Controles.checkbox_padrao(this.components);
            this.paisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lista_recBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lista_cidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painel_colunas = new Meus_Controles.painel_com_bordas(this.components);
            this.lbl_fechar = new System.Windows.Forms.Label();
            this.ck_observacao = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_conta = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_saldo = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_valor = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_vencimento = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_emissao = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_complemento = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_email = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_fone = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_titular = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_cnpj = new Meus_Controles.checkbox_padrao(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_retrato = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_paisagem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_exportacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mmUnioRetr = new System.Windows.Forms.ToolStripMenuItem();
            this.mmUnioPais = new System.Windows.Forms.ToolStripMenuItem();
            this.painel_departamento = new Meus_Controles.painel_com_bordas(this.components);
            this.cb_departamento = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.grid_dpto = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_dpto = new System.Windows.Forms.DataGridViewImageColumn();
            this.lista_departamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ck_dados_titular = new Meus_Controles.checkbox_padrao(this.components);
            this.rb_nao_agrupa = new Meus_Controles.radiobutton_padrao(this.components);
            this.painel_agrupamento = new Meus_Controles.painel_com_bordas(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.btn_fecha_agrupamento = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.Panel_ordem = new Meus_Controles.painel_com_bordas(this.components);
            this.rb_ordem_vencimento = new Meus_Controles.radiobutton_padrao(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.rb_ordem_titular = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_ordem_emissao = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_ordem_valor = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_emissao = new Meus_Controles.radiobutton_padrao(this.components);
            this.cbFormaPagto = new System.Windows.Forms.ComboBox();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.ckFormaPagto = new Meus_Controles.checkbox_padrao(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.correnteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts4 = new dataset.dts4();
            this.ckExibirTitulos = new Meus_Controles.checkbox_padrao(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.painel_periodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.painel_tipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.painel_saldo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).BeginInit();
            this.panel_titulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel_contas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_recebidas)).BeginInit();
            this.panel_cidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_recBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_cidadeBindingSource)).BeginInit();
            this.painel_colunas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.painel_departamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_dpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_departamentoBindingSource)).BeginInit();
            this.painel_agrupamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.Panel_ordem.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correnteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(801, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(497, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(161, 18);
            this.label_Controles.Text = "RELATÓRIO DE TÍTULOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(442, 10);
            this.checkBox_controles.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            // 
            // dataFinal
            // 
            this.dataFinal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(0, 17);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(95, 21);
            this.dataFinal.TabIndex = 43;
            this.toolTip1.SetToolTip(this.dataFinal, "Determine aqui a Data Final para efetuar a filtragem.");
            // 
            // dataInicial
            // 
            this.dataInicial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(0, 18);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(95, 21);
            this.dataInicial.TabIndex = 42;
            this.toolTip1.SetToolTip(this.dataInicial, "Determine aqui a Data Inicial para efetuar a filtragem.");
            // 
            // cbCidade
            // 
            this.cbCidade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCidade.BackColor = System.Drawing.Color.Gainsboro;
            this.cbCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidade.Enabled = false;
            this.cbCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCidade.ForeColor = System.Drawing.Color.Navy;
            this.cbCidade.FormattingEnabled = true;
            this.cbCidade.Location = new System.Drawing.Point(8, 82);
            this.cbCidade.Name = "cbCidade";
            this.cbCidade.Size = new System.Drawing.Size(285, 21);
            this.cbCidade.TabIndex = 23;
            this.toolTip1.SetToolTip(this.cbCidade, "Selecione a cidade, caso não exista, entre em contato com a Welnozo");
            this.cbCidade.Click += new System.EventHandler(this.cbCidade_Click);
            // 
            // cbPais
            // 
            this.cbPais.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPais.BackColor = System.Drawing.Color.Gainsboro;
            this.cbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPais.ForeColor = System.Drawing.Color.Navy;
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(9, 40);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(226, 21);
            this.cbPais.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cbPais, "Selecione o País");
            this.cbPais.SelectedIndexChanged += new System.EventHandler(this.cbPais_SelectedIndexChanged);
            // 
            // cbEstado
            // 
            this.cbEstado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEstado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEstado.BackColor = System.Drawing.Color.Gainsboro;
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Enabled = false;
            this.cbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEstado.ForeColor = System.Drawing.Color.Navy;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(241, 40);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(52, 21);
            this.cbEstado.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cbEstado, "Selecione o Estado");
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.cbEstado_SelectedIndexChanged);
            this.cbEstado.Click += new System.EventHandler(this.cbEstado_Click);
            // 
            // btn_add_titular
            // 
            this.btn_add_titular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.BackgroundImage")));
            this.btn_add_titular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_titular.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_titular.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_titular.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.Degrade = true;
            this.btn_add_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_titular.ForeColor = System.Drawing.Color.White;
            this.btn_add_titular.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.Image")));
            this.btn_add_titular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_titular.Location = new System.Drawing.Point(341, 26);
            this.btn_add_titular.Name = "btn_add_titular";
            this.btn_add_titular.Size = new System.Drawing.Size(127, 23);
            this.btn_add_titular.TabIndex = 1;
            this.btn_add_titular.Text = "Adicionar Titular";
            this.btn_add_titular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_titular, "Adicionao titular selecionada ao lado à lista abaixo");
            this.btn_add_titular.UseVisualStyleBackColor = true;
            this.btn_add_titular.Click += new System.EventHandler(this.btn_add_titular_Click);
            // 
            // btn_add_conta_rec
            // 
            this.btn_add_conta_rec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_rec.BackgroundImage")));
            this.btn_add_conta_rec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_conta_rec.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_conta_rec.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_conta_rec.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.Degrade = true;
            this.btn_add_conta_rec.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_conta_rec.ForeColor = System.Drawing.Color.White;
            this.btn_add_conta_rec.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_rec.Image")));
            this.btn_add_conta_rec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_conta_rec.Location = new System.Drawing.Point(341, 25);
            this.btn_add_conta_rec.Name = "btn_add_conta_rec";
            this.btn_add_conta_rec.Size = new System.Drawing.Size(127, 23);
            this.btn_add_conta_rec.TabIndex = 24;
            this.btn_add_conta_rec.Text = "Adicionar Conta";
            this.btn_add_conta_rec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_conta_rec, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_add_conta_rec.UseVisualStyleBackColor = true;
            this.btn_add_conta_rec.Click += new System.EventHandler(this.btn_add_conta_rec_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightGreen;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(513, 505);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(132, 37);
            this.btnRelatorio.TabIndex = 220;
            this.btnRelatorio.Text = "Exibir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRelatorio, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            this.btnRelatorio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRelatorio_MouseClick);
            // 
            // btnGrafico
            // 
            this.btnGrafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGrafico.BackgroundImage")));
            this.btnGrafico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGrafico.CorClique = System.Drawing.Color.LightYellow;
            this.btnGrafico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnGrafico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnGrafico.CorHover = System.Drawing.Color.LightGreen;
            this.btnGrafico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnGrafico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnGrafico.Degrade = true;
            this.btnGrafico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnGrafico.ForeColor = System.Drawing.Color.White;
            this.btnGrafico.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafico.Image")));
            this.btnGrafico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGrafico.Location = new System.Drawing.Point(661, 505);
            this.btnGrafico.Name = "btnGrafico";
            this.btnGrafico.Size = new System.Drawing.Size(120, 37);
            this.btnGrafico.TabIndex = 221;
            this.btnGrafico.Text = "Exibir Gráfico";
            this.btnGrafico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnGrafico, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btnGrafico.UseVisualStyleBackColor = true;
            this.btnGrafico.Click += new System.EventHandler(this.btnGrafico_Click);
            // 
            // btn_add_cidade
            // 
            this.btn_add_cidade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_cidade.BackgroundImage")));
            this.btn_add_cidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_cidade.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_cidade.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_cidade.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_cidade.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_cidade.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_cidade.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_cidade.Degrade = true;
            this.btn_add_cidade.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_cidade.ForeColor = System.Drawing.Color.White;
            this.btn_add_cidade.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_cidade.Image")));
            this.btn_add_cidade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_cidade.Location = new System.Drawing.Point(98, 111);
            this.btn_add_cidade.Name = "btn_add_cidade";
            this.btn_add_cidade.Size = new System.Drawing.Size(127, 23);
            this.btn_add_cidade.TabIndex = 222;
            this.btn_add_cidade.Text = "Adicionar Cidade";
            this.btn_add_cidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_cidade, "Adicionao titular selecionada ao lado à lista abaixo");
            this.btn_add_cidade.UseVisualStyleBackColor = true;
            this.btn_add_cidade.Click += new System.EventHandler(this.btn_add_cidade_Click);
            // 
            // btn_selecionar_colunas
            // 
            this.btn_selecionar_colunas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_selecionar_colunas.BackgroundImage")));
            this.btn_selecionar_colunas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_selecionar_colunas.CorClique = System.Drawing.Color.LightYellow;
            this.btn_selecionar_colunas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_selecionar_colunas.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_selecionar_colunas.CorHover = System.Drawing.Color.LightGreen;
            this.btn_selecionar_colunas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_selecionar_colunas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_selecionar_colunas.Degrade = true;
            this.btn_selecionar_colunas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selecionar_colunas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_selecionar_colunas.ForeColor = System.Drawing.Color.White;
            this.btn_selecionar_colunas.Image = ((System.Drawing.Image)(resources.GetObject("btn_selecionar_colunas.Image")));
            this.btn_selecionar_colunas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_selecionar_colunas.Location = new System.Drawing.Point(573, 399);
            this.btn_selecionar_colunas.Name = "btn_selecionar_colunas";
            this.btn_selecionar_colunas.Size = new System.Drawing.Size(151, 32);
            this.btn_selecionar_colunas.TabIndex = 223;
            this.btn_selecionar_colunas.Text = "Selecionar colunas";
            this.btn_selecionar_colunas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_selecionar_colunas, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_selecionar_colunas.UseVisualStyleBackColor = true;
            this.btn_selecionar_colunas.Click += new System.EventHandler(this.btn_selecionar_colunas_Click);
            // 
            // btn_add_dpt
            // 
            this.btn_add_dpt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_dpt.BackgroundImage")));
            this.btn_add_dpt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_dpt.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_dpt.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_dpt.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_dpt.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_dpt.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_dpt.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_dpt.Degrade = true;
            this.btn_add_dpt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_dpt.ForeColor = System.Drawing.Color.White;
            this.btn_add_dpt.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_dpt.Image")));
            this.btn_add_dpt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_dpt.Location = new System.Drawing.Point(341, 25);
            this.btn_add_dpt.Name = "btn_add_dpt";
            this.btn_add_dpt.Size = new System.Drawing.Size(127, 23);
            this.btn_add_dpt.TabIndex = 24;
            this.btn_add_dpt.Text = "Adicionar Dpt";
            this.btn_add_dpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_dpt, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_add_dpt.UseVisualStyleBackColor = true;
            this.btn_add_dpt.Click += new System.EventHandler(this.btn_add_dpt_Click);
            // 
            // btn_pesquisa_cliente
            // 
            this.btn_pesquisa_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.BackgroundImage")));
            this.btn_pesquisa_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisa_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisa_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisa_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.Degrade = true;
            this.btn_pesquisa_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisa_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_pesquisa_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisa_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.Image")));
            this.btn_pesquisa_cliente.Location = new System.Drawing.Point(5, 27);
            this.btn_pesquisa_cliente.Name = "btn_pesquisa_cliente";
            this.btn_pesquisa_cliente.Size = new System.Drawing.Size(28, 23);
            this.btn_pesquisa_cliente.TabIndex = 225;
            this.btn_pesquisa_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_pesquisa_cliente, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_pesquisa_cliente.UseVisualStyleBackColor = false;
            this.btn_pesquisa_cliente.Click += new System.EventHandler(this.btn_pesquisa_cliente_Click);
            // 
            // btn_agrupamento
            // 
            this.btn_agrupamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agrupamento.BackgroundImage")));
            this.btn_agrupamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_agrupamento.CorClique = System.Drawing.Color.LightYellow;
            this.btn_agrupamento.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_agrupamento.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_agrupamento.CorHover = System.Drawing.Color.LightGreen;
            this.btn_agrupamento.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_agrupamento.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_agrupamento.Degrade = true;
            this.btn_agrupamento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_agrupamento.ForeColor = System.Drawing.Color.White;
            this.btn_agrupamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agrupamento.Location = new System.Drawing.Point(179, 24);
            this.btn_agrupamento.Name = "btn_agrupamento";
            this.btn_agrupamento.Size = new System.Drawing.Size(92, 37);
            this.btn_agrupamento.TabIndex = 224;
            this.btn_agrupamento.Text = "Selecionar agrupamento";
            this.toolTip1.SetToolTip(this.btn_agrupamento, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_agrupamento.UseVisualStyleBackColor = true;
            this.btn_agrupamento.Click += new System.EventHandler(this.btn_agrupamento_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPais,
            this.dtEstado,
            this.dtCidade,
            this.dtContas});
            // 
            // dtPais
            // 
            this.dtPais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn36,
            this.dataColumn39});
            this.dtPais.TableName = "dtPais";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "record_id";
            this.dataColumn36.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "nome";
            // 
            // dtEstado
            // 
            this.dtEstado.TableName = "dtEstado";
            // 
            // dtCidade
            // 
            this.dtCidade.TableName = "dtCidade";
            // 
            // dtContas
            // 
            this.dtContas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtContas.TableName = "dtContas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricao";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "auxiliar";
            this.dataColumn2.DataType = typeof(long);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.dataInicial);
            this.panel5.Controls.Add(this.label2);
            this.panel5.ForeColor = System.Drawing.Color.Navy;
            this.panel5.Location = new System.Drawing.Point(550, 460);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(95, 39);
            this.panel5.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.dataFinal);
            this.panel6.Controls.Add(this.label4);
            this.panel6.ForeColor = System.Drawing.Color.Navy;
            this.panel6.Location = new System.Drawing.Point(661, 461);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(95, 38);
            this.panel6.TabIndex = 39;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(24, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // txtSaldoInicial
            // 
            this.txtSaldoInicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaldoInicial.casas_decimais_manual = false;
            this.txtSaldoInicial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldoInicial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSaldoInicial.Location = new System.Drawing.Point(4, 25);
            this.txtSaldoInicial.Name = "txtSaldoInicial";
            this.txtSaldoInicial.numero_casas_decimais_manual = ((byte)(2));
            this.txtSaldoInicial.Size = new System.Drawing.Size(126, 21);
            this.txtSaldoInicial.TabIndex = 36;
            this.txtSaldoInicial.Text = "0,00";
            this.txtSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "   Filtros";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "record_id";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "nome";
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "record_id";
            this.dataColumn50.DataType = typeof(int);
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "nome";
            // 
            // radioVencimento
            // 
            this.radioVencimento.AutoSize = true;
            this.radioVencimento.BackColor = System.Drawing.Color.Transparent;
            this.radioVencimento.Checked = true;
            this.radioVencimento.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioVencimento.ForeColor = System.Drawing.Color.Maroon;
            this.radioVencimento.Location = new System.Drawing.Point(9, 31);
            this.radioVencimento.Name = "radioVencimento";
            this.radioVencimento.Size = new System.Drawing.Size(91, 17);
            this.radioVencimento.TabIndex = 207;
            this.radioVencimento.TabStop = true;
            this.radioVencimento.Text = "Vencimento";
            this.radioVencimento.UseVisualStyleBackColor = false;
            // 
            // radioEmissao
            // 
            this.radioEmissao.AutoSize = true;
            this.radioEmissao.BackColor = System.Drawing.Color.Transparent;
            this.radioEmissao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioEmissao.Location = new System.Drawing.Point(9, 54);
            this.radioEmissao.Name = "radioEmissao";
            this.radioEmissao.Size = new System.Drawing.Size(72, 17);
            this.radioEmissao.TabIndex = 208;
            this.radioEmissao.Text = "Emissão";
            this.radioEmissao.UseVisualStyleBackColor = false;
            // 
            // painel_periodo
            // 
            this.painel_periodo.Arredondamento_borda = 2;
            this.painel_periodo.BackColor = System.Drawing.Color.White;
            this.painel_periodo.Controls.Add(this.label1);
            this.painel_periodo.Controls.Add(this.pictureBox1);
            this.painel_periodo.Controls.Add(this.radioEmissao);
            this.painel_periodo.Controls.Add(this.radioVencimento);
            this.painel_periodo.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_periodo.Cor_fundo = System.Drawing.Color.White;
            this.painel_periodo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_periodo.ForeColor = System.Drawing.Color.Navy;
            this.painel_periodo.largura_borda = 1;
            this.painel_periodo.Location = new System.Drawing.Point(6, 41);
            this.painel_periodo.Name = "painel_periodo";
            this.painel_periodo.Size = new System.Drawing.Size(108, 86);
            this.painel_periodo.TabIndex = 207;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(108, 21);
            this.pictureBox1.TabIndex = 209;
            this.pictureBox1.TabStop = false;
            // 
            // painel_tipo
            // 
            this.painel_tipo.Arredondamento_borda = 2;
            this.painel_tipo.BackColor = System.Drawing.Color.White;
            this.painel_tipo.Controls.Add(this.radioPagar);
            this.painel_tipo.Controls.Add(this.radioReceber);
            this.painel_tipo.Controls.Add(this.radioTodos);
            this.painel_tipo.Controls.Add(this.label7);
            this.painel_tipo.Controls.Add(this.pictureBox2);
            this.painel_tipo.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_tipo.Cor_fundo = System.Drawing.Color.White;
            this.painel_tipo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_tipo.ForeColor = System.Drawing.Color.Navy;
            this.painel_tipo.largura_borda = 1;
            this.painel_tipo.Location = new System.Drawing.Point(117, 41);
            this.painel_tipo.Name = "painel_tipo";
            this.painel_tipo.Size = new System.Drawing.Size(90, 86);
            this.painel_tipo.TabIndex = 208;
            // 
            // radioPagar
            // 
            this.radioPagar.AutoSize = true;
            this.radioPagar.BackColor = System.Drawing.Color.Transparent;
            this.radioPagar.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioPagar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPagar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioPagar.Location = new System.Drawing.Point(10, 65);
            this.radioPagar.Name = "radioPagar";
            this.radioPagar.Size = new System.Drawing.Size(58, 17);
            this.radioPagar.TabIndex = 209;
            this.radioPagar.Text = "Pagar";
            this.radioPagar.UseVisualStyleBackColor = false;
            this.radioPagar.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // radioReceber
            // 
            this.radioReceber.AutoSize = true;
            this.radioReceber.BackColor = System.Drawing.Color.Transparent;
            this.radioReceber.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioReceber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioReceber.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioReceber.Location = new System.Drawing.Point(10, 44);
            this.radioReceber.Name = "radioReceber";
            this.radioReceber.Size = new System.Drawing.Size(72, 17);
            this.radioReceber.TabIndex = 208;
            this.radioReceber.Text = "Receber";
            this.radioReceber.UseVisualStyleBackColor = false;
            this.radioReceber.CheckedChanged += new System.EventHandler(this.radioReceber_CheckedChanged);
            this.radioReceber.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.BackColor = System.Drawing.Color.Transparent;
            this.radioTodos.Checked = true;
            this.radioTodos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodos.ForeColor = System.Drawing.Color.Maroon;
            this.radioTodos.Location = new System.Drawing.Point(10, 23);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(58, 17);
            this.radioTodos.TabIndex = 207;
            this.radioTodos.TabStop = true;
            this.radioTodos.Text = "Todos";
            this.radioTodos.UseVisualStyleBackColor = false;
            this.radioTodos.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(11, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "    Tipo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(90, 21);
            this.pictureBox2.TabIndex = 210;
            this.pictureBox2.TabStop = false;
            // 
            // painel_saldo
            // 
            this.painel_saldo.Arredondamento_borda = 2;
            this.painel_saldo.BackColor = System.Drawing.Color.White;
            this.painel_saldo.Controls.Add(this.ckTituloClienteBloqueado);
            this.painel_saldo.Controls.Add(this.lbl_agrupamento);
            this.painel_saldo.Controls.Add(this.btn_agrupamento);
            this.painel_saldo.Controls.Add(this.label6);
            this.painel_saldo.Controls.Add(this.ckRecebidos);
            this.painel_saldo.Controls.Add(this.label8);
            this.painel_saldo.Controls.Add(this.pictureBox3);
            this.painel_saldo.Controls.Add(this.txtSaldoInicial);
            this.painel_saldo.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_saldo.Cor_fundo = System.Drawing.Color.White;
            this.painel_saldo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_saldo.ForeColor = System.Drawing.Color.Navy;
            this.painel_saldo.largura_borda = 1;
            this.painel_saldo.Location = new System.Drawing.Point(210, 41);
            this.painel_saldo.Name = "painel_saldo";
            this.painel_saldo.Size = new System.Drawing.Size(276, 86);
            this.painel_saldo.TabIndex = 209;
            // 
            // ckTituloClienteBloqueado
            // 
            this.ckTituloClienteBloqueado.AutoSize = true;
            this.ckTituloClienteBloqueado.BackColor = System.Drawing.Color.Transparent;
            this.ckTituloClienteBloqueado.Checked = true;
            this.ckTituloClienteBloqueado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckTituloClienteBloqueado.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckTituloClienteBloqueado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckTituloClienteBloqueado.ForeColor = System.Drawing.Color.Maroon;
            this.ckTituloClienteBloqueado.Location = new System.Drawing.Point(4, 51);
            this.ckTituloClienteBloqueado.Name = "ckTituloClienteBloqueado";
            this.ckTituloClienteBloqueado.Size = new System.Drawing.Size(162, 17);
            this.ckTituloClienteBloqueado.TabIndex = 226;
            this.ckTituloClienteBloqueado.Text = "Exibir Titular Bloqueado";
            this.ckTituloClienteBloqueado.UseVisualStyleBackColor = false;
            // 
            // lbl_agrupamento
            // 
            this.lbl_agrupamento.AutoSize = true;
            this.lbl_agrupamento.BackColor = System.Drawing.Color.White;
            this.lbl_agrupamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_agrupamento.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_agrupamento.Location = new System.Drawing.Point(184, 64);
            this.lbl_agrupamento.Name = "lbl_agrupamento";
            this.lbl_agrupamento.Size = new System.Drawing.Size(83, 13);
            this.lbl_agrupamento.TabIndex = 225;
            this.lbl_agrupamento.Text = "Vencimento";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(23, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Saldo Inicial";
            // 
            // ckRecebidos
            // 
            this.ckRecebidos.AutoSize = true;
            this.ckRecebidos.BackColor = System.Drawing.Color.Transparent;
            this.ckRecebidos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckRecebidos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckRecebidos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckRecebidos.Location = new System.Drawing.Point(4, 69);
            this.ckRecebidos.Name = "ckRecebidos";
            this.ckRecebidos.Size = new System.Drawing.Size(100, 17);
            this.ckRecebidos.TabIndex = 210;
            this.ckRecebidos.Text = "Exibir Baixas";
            this.ckRecebidos.UseVisualStyleBackColor = false;
            this.ckRecebidos.Click += new System.EventHandler(this.ckRecebidos_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(154, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "       Agrupar Por:";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(276, 21);
            this.pictureBox3.TabIndex = 213;
            this.pictureBox3.TabStop = false;
            // 
            // rb_por_conta
            // 
            this.rb_por_conta.AutoSize = true;
            this.rb_por_conta.BackColor = System.Drawing.Color.Transparent;
            this.rb_por_conta.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_por_conta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_por_conta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_por_conta.Location = new System.Drawing.Point(10, 123);
            this.rb_por_conta.Name = "rb_por_conta";
            this.rb_por_conta.Size = new System.Drawing.Size(59, 17);
            this.rb_por_conta.TabIndex = 214;
            this.rb_por_conta.Text = "Conta";
            this.rb_por_conta.UseVisualStyleBackColor = false;
            this.rb_por_conta.Click += new System.EventHandler(this.rb_nao_agrupa_Click);
            // 
            // radioPorTitular
            // 
            this.radioPorTitular.AutoSize = true;
            this.radioPorTitular.BackColor = System.Drawing.Color.Transparent;
            this.radioPorTitular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioPorTitular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPorTitular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioPorTitular.Location = new System.Drawing.Point(10, 100);
            this.radioPorTitular.Name = "radioPorTitular";
            this.radioPorTitular.Size = new System.Drawing.Size(61, 17);
            this.radioPorTitular.TabIndex = 212;
            this.radioPorTitular.Text = "Titular";
            this.radioPorTitular.UseVisualStyleBackColor = false;
            this.radioPorTitular.Click += new System.EventHandler(this.rb_nao_agrupa_Click);
            // 
            // radioPorData
            // 
            this.radioPorData.AutoSize = true;
            this.radioPorData.BackColor = System.Drawing.Color.Transparent;
            this.radioPorData.Checked = true;
            this.radioPorData.Cor_selecionado = System.Drawing.Color.Maroon;
            this.radioPorData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPorData.ForeColor = System.Drawing.Color.Maroon;
            this.radioPorData.Location = new System.Drawing.Point(10, 77);
            this.radioPorData.Name = "radioPorData";
            this.radioPorData.Size = new System.Drawing.Size(91, 17);
            this.radioPorData.TabIndex = 211;
            this.radioPorData.TabStop = true;
            this.radioPorData.Text = "Vencimento";
            this.radioPorData.UseVisualStyleBackColor = false;
            this.radioPorData.Click += new System.EventHandler(this.rb_nao_agrupa_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(180, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Filtro por títular";
            // 
            // grid_titular
            // 
            this.grid_titular.AllowUserToAddRows = false;
            this.grid_titular.AllowUserToDeleteRows = false;
            this.grid_titular.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_titular.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.grid_titular.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_titular.BackgroundColor = System.Drawing.Color.White;
            this.grid_titular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_titular.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_titular.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_titular.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grid_titular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_titular.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.Nome,
            this.remover});
            this.grid_titular.colunas_decimais = null;
            this.grid_titular.colunas_numerico = null;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_titular.DefaultCellStyle = dataGridViewCellStyle16;
            this.grid_titular.EnableHeadersVisualStyles = false;
            this.grid_titular.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_titular.Location = new System.Drawing.Point(5, 56);
            this.grid_titular.Name = "grid_titular";
            this.grid_titular.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_titular.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grid_titular.RowHeadersVisible = false;
            this.grid_titular.RowHeadersWidth = 23;
            this.grid_titular.Size = new System.Drawing.Size(463, 73);
            this.grid_titular.TabIndex = 0;
            this.grid_titular.texto_maiusculo = true;
            this.grid_titular.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_titular_CellContentClick);
            this.grid_titular.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_titular_DataError);
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "Cnpj/CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.ReadOnly = true;
            this.cnpj_cpf.Width = 110;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "nome";
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle18;
            this.Nome.HeaderText = "Nome/Razão Social";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Width = 65;
            // 
            // panel_titulos
            // 
            this.panel_titulos.Arredondamento_borda = 10;
            this.panel_titulos.BackColor = System.Drawing.Color.White;
            this.panel_titulos.Controls.Add(this.btn_pesquisa_cliente);
            this.panel_titulos.Controls.Add(this.cb_titular);
            this.panel_titulos.Controls.Add(this.label3);
            this.panel_titulos.Controls.Add(this.pictureBox5);
            this.panel_titulos.Controls.Add(this.btn_add_titular);
            this.panel_titulos.Controls.Add(this.grid_titular);
            this.panel_titulos.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_titulos.Cor_fundo = System.Drawing.Color.White;
            this.panel_titulos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_titulos.ForeColor = System.Drawing.Color.Navy;
            this.panel_titulos.largura_borda = 1;
            this.panel_titulos.Location = new System.Drawing.Point(6, 129);
            this.panel_titulos.Name = "panel_titulos";
            this.panel_titulos.Size = new System.Drawing.Size(475, 137);
            this.panel_titulos.TabIndex = 217;
            // 
            // cb_titular
            // 
            this.cb_titular.BackColor = System.Drawing.Color.White;
            this.cb_titular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_titular.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.cb_titular.ForeColor = System.Drawing.Color.Navy;
            this.cb_titular.FormattingEnabled = true;
            this.cb_titular.Location = new System.Drawing.Point(39, 29);
            this.cb_titular.Name = "cb_titular";
            this.cb_titular.Size = new System.Drawing.Size(294, 20);
            this.cb_titular.TabIndex = 224;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(475, 21);
            this.pictureBox5.TabIndex = 210;
            this.pictureBox5.TabStop = false;
            // 
            // panel_contas
            // 
            this.panel_contas.Arredondamento_borda = 10;
            this.panel_contas.BackColor = System.Drawing.Color.White;
            this.panel_contas.Controls.Add(this.comboConta);
            this.panel_contas.Controls.Add(this.label9);
            this.panel_contas.Controls.Add(this.pictureBox6);
            this.panel_contas.Controls.Add(this.btn_add_conta_rec);
            this.panel_contas.Controls.Add(this.grid_recebidas);
            this.panel_contas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_contas.Cor_fundo = System.Drawing.Color.White;
            this.panel_contas.Enabled = false;
            this.panel_contas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_contas.ForeColor = System.Drawing.Color.Navy;
            this.panel_contas.largura_borda = 1;
            this.panel_contas.Location = new System.Drawing.Point(6, 269);
            this.panel_contas.Name = "panel_contas";
            this.panel_contas.Size = new System.Drawing.Size(475, 135);
            this.panel_contas.TabIndex = 218;
            // 
            // comboConta
            // 
            this.comboConta.BackColor = System.Drawing.Color.White;
            this.comboConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboConta.ForeColor = System.Drawing.Color.Navy;
            this.comboConta.FormattingEnabled = true;
            this.comboConta.Location = new System.Drawing.Point(5, 26);
            this.comboConta.Name = "comboConta";
            this.comboConta.Size = new System.Drawing.Size(328, 21);
            this.comboConta.TabIndex = 223;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(183, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Filtro por Conta";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(475, 21);
            this.pictureBox6.TabIndex = 210;
            this.pictureBox6.TabStop = false;
            // 
            // grid_recebidas
            // 
            this.grid_recebidas.AllowUserToAddRows = false;
            this.grid_recebidas.AllowUserToDeleteRows = false;
            this.grid_recebidas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_recebidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.grid_recebidas.BackgroundColor = System.Drawing.Color.White;
            this.grid_recebidas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_recebidas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_recebidas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_recebidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grid_recebidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_recebidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.auxiliar_recebidas,
            this.conta_recebidas,
            this.remover_recebidas});
            this.grid_recebidas.colunas_decimais = null;
            this.grid_recebidas.colunas_numerico = null;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_recebidas.DefaultCellStyle = dataGridViewCellStyle21;
            this.grid_recebidas.EnableHeadersVisualStyles = false;
            this.grid_recebidas.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.Location = new System.Drawing.Point(5, 53);
            this.grid_recebidas.Name = "grid_recebidas";
            this.grid_recebidas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_recebidas.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.grid_recebidas.RowHeadersVisible = false;
            this.grid_recebidas.RowHeadersWidth = 23;
            this.grid_recebidas.Size = new System.Drawing.Size(463, 73);
            this.grid_recebidas.TabIndex = 22;
            this.grid_recebidas.texto_maiusculo = true;
            this.grid_recebidas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_recebidas_CellContentClick);
            this.grid_recebidas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_recebidas_DataError);
            // 
            // auxiliar_recebidas
            // 
            this.auxiliar_recebidas.DataPropertyName = "auxiliar";
            this.auxiliar_recebidas.HeaderText = "Auxiliar";
            this.auxiliar_recebidas.Name = "auxiliar_recebidas";
            this.auxiliar_recebidas.ReadOnly = true;
            this.auxiliar_recebidas.Width = 110;
            // 
            // conta_recebidas
            // 
            this.conta_recebidas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.conta_recebidas.DataPropertyName = "descricao";
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.conta_recebidas.DefaultCellStyle = dataGridViewCellStyle38;
            this.conta_recebidas.HeaderText = "Conta";
            this.conta_recebidas.Name = "conta_recebidas";
            this.conta_recebidas.ReadOnly = true;
            // 
            // remover_recebidas
            // 
            this.remover_recebidas.HeaderText = "Remover";
            this.remover_recebidas.Image = ((System.Drawing.Image)(resources.GetObject("remover_recebidas.Image")));
            this.remover_recebidas.Name = "remover_recebidas";
            this.remover_recebidas.Width = 65;
            // 
            // panel_cidade
            // 
            this.panel_cidade.Arredondamento_borda = 10;
            this.panel_cidade.BackColor = System.Drawing.Color.White;
            this.panel_cidade.Controls.Add(this.cbPais);
            this.panel_cidade.Controls.Add(this.cbCidade);
            this.panel_cidade.Controls.Add(this.cbEstado);
            this.panel_cidade.Controls.Add(this.btn_add_cidade);
            this.panel_cidade.Controls.Add(this.label12);
            this.panel_cidade.Controls.Add(this.label11);
            this.panel_cidade.Controls.Add(this.label5);
            this.panel_cidade.Controls.Add(this.label10);
            this.panel_cidade.Controls.Add(this.pictureBox4);
            this.panel_cidade.Controls.Add(this.grid_cidade);
            this.panel_cidade.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_cidade.Cor_fundo = System.Drawing.Color.White;
            this.panel_cidade.Enabled = false;
            this.panel_cidade.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_cidade.ForeColor = System.Drawing.Color.Navy;
            this.panel_cidade.largura_borda = 1;
            this.panel_cidade.Location = new System.Drawing.Point(489, 41);
            this.panel_cidade.Name = "panel_cidade";
            this.panel_cidade.Size = new System.Drawing.Size(301, 304);
            this.panel_cidade.TabIndex = 219;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(7, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 221;
            this.label12.Text = "Cidade";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(238, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 220;
            this.label11.Text = "UF";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(7, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "País";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(86, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Filtro por Cidade";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(301, 21);
            this.pictureBox4.TabIndex = 219;
            this.pictureBox4.TabStop = false;
            // 
            // grid_cidade
            // 
            this.grid_cidade.AllowUserToAddRows = false;
            this.grid_cidade.AllowUserToDeleteRows = false;
            this.grid_cidade.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_cidade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle55;
            this.grid_cidade.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_cidade.BackgroundColor = System.Drawing.Color.White;
            this.grid_cidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_cidade.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_cidade.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_cidade.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle56.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cidade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.grid_cidade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_cidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pais,
            this.estado,
            this.cidade,
            this.remover_cidade});
            this.grid_cidade.colunas_decimais = null;
            this.grid_cidade.colunas_numerico = null;
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle74.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle74.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle74.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle74.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle74.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_cidade.DefaultCellStyle = dataGridViewCellStyle74;
            this.grid_cidade.EnableHeadersVisualStyles = false;
            this.grid_cidade.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_cidade.Location = new System.Drawing.Point(5, 140);
            this.grid_cidade.Name = "grid_cidade";
            this.grid_cidade.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_cidade.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle75.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cidade.RowHeadersDefaultCellStyle = dataGridViewCellStyle75;
            this.grid_cidade.RowHeadersVisible = false;
            this.grid_cidade.RowHeadersWidth = 23;
            this.grid_cidade.Size = new System.Drawing.Size(293, 149);
            this.grid_cidade.TabIndex = 218;
            this.grid_cidade.texto_maiusculo = true;
            this.grid_cidade.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            // 
            // pais
            // 
            this.pais.DataPropertyName = "pais";
            this.pais.HeaderText = "País";
            this.pais.Name = "pais";
            this.pais.ReadOnly = true;
            this.pais.Width = 110;
            // 
            // estado
            // 
            this.estado.DataPropertyName = "estado";
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.estado.DefaultCellStyle = dataGridViewCellStyle78;
            this.estado.HeaderText = "UF";
            this.estado.Name = "estado";
            this.estado.ReadOnly = true;
            this.estado.Width = 40;
            // 
            // cidade
            // 
            this.cidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cidade.DataPropertyName = "cidade";
            this.cidade.HeaderText = "Cidade";
            this.cidade.Name = "cidade";
            this.cidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // remover_cidade
            // 
            this.remover_cidade.HeaderText = "";
            this.remover_cidade.Image = ((System.Drawing.Image)(resources.GetObject("remover_cidade.Image")));
            this.remover_cidade.Name = "remover_cidade";
            this.remover_cidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remover_cidade.Width = 30;
            // 
            // ck_cidade
            // 
            this.ck_cidade.AutoSize = true;
            this.ck_cidade.BackColor = System.Drawing.Color.DodgerBlue;
            this.ck_cidade.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_cidade.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_cidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_cidade.Location = new System.Drawing.Point(554, 47);
            this.ck_cidade.Name = "ck_cidade";
            this.ck_cidade.Size = new System.Drawing.Size(15, 14);
            this.ck_cidade.TabIndex = 222;
            this.ck_cidade.UseVisualStyleBackColor = false;
            this.ck_cidade.Click += new System.EventHandler(this.ck_cidade_Click);
            // 
            // painel_colunas
            // 
            this.painel_colunas.Arredondamento_borda = 10;
            this.painel_colunas.BackColor = System.Drawing.Color.White;
            this.painel_colunas.Controls.Add(this.lbl_fechar);
            this.painel_colunas.Controls.Add(this.ck_observacao);
            this.painel_colunas.Controls.Add(this.ck_conta);
            this.painel_colunas.Controls.Add(this.ck_saldo);
            this.painel_colunas.Controls.Add(this.ck_valor);
            this.painel_colunas.Controls.Add(this.ck_vencimento);
            this.painel_colunas.Controls.Add(this.ck_emissao);
            this.painel_colunas.Controls.Add(this.ck_complemento);
            this.painel_colunas.Controls.Add(this.ck_email);
            this.painel_colunas.Controls.Add(this.ck_fone);
            this.painel_colunas.Controls.Add(this.ck_titular);
            this.painel_colunas.Controls.Add(this.ck_cnpj);
            this.painel_colunas.Controls.Add(this.label16);
            this.painel_colunas.Controls.Add(this.pictureBox7);
            this.painel_colunas.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_colunas.Cor_fundo = System.Drawing.Color.White;
            this.painel_colunas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_colunas.ForeColor = System.Drawing.Color.Navy;
            this.painel_colunas.largura_borda = 1;
            this.painel_colunas.Location = new System.Drawing.Point(267, 132);
            this.painel_colunas.Name = "painel_colunas";
            this.painel_colunas.Size = new System.Drawing.Size(231, 174);
            this.painel_colunas.TabIndex = 224;
            this.painel_colunas.Visible = false;
            // 
            // lbl_fechar
            // 
            this.lbl_fechar.AutoSize = true;
            this.lbl_fechar.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fechar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fechar.ForeColor = System.Drawing.Color.White;
            this.lbl_fechar.Location = new System.Drawing.Point(214, 3);
            this.lbl_fechar.Name = "lbl_fechar";
            this.lbl_fechar.Size = new System.Drawing.Size(15, 13);
            this.lbl_fechar.TabIndex = 231;
            this.lbl_fechar.Text = "X";
            this.lbl_fechar.Click += new System.EventHandler(this.lbl_fechar_Click);
            // 
            // ck_observacao
            // 
            this.ck_observacao.AutoSize = true;
            this.ck_observacao.BackColor = System.Drawing.Color.Transparent;
            this.ck_observacao.Checked = true;
            this.ck_observacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_observacao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_observacao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_observacao.ForeColor = System.Drawing.Color.Maroon;
            this.ck_observacao.Location = new System.Drawing.Point(135, 126);
            this.ck_observacao.Name = "ck_observacao";
            this.ck_observacao.Size = new System.Drawing.Size(94, 17);
            this.ck_observacao.TabIndex = 230;
            this.ck_observacao.Text = "Observação";
            this.ck_observacao.UseVisualStyleBackColor = false;
            // 
            // ck_conta
            // 
            this.ck_conta.AutoSize = true;
            this.ck_conta.BackColor = System.Drawing.Color.Transparent;
            this.ck_conta.Checked = true;
            this.ck_conta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_conta.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_conta.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_conta.ForeColor = System.Drawing.Color.Maroon;
            this.ck_conta.Location = new System.Drawing.Point(135, 103);
            this.ck_conta.Name = "ck_conta";
            this.ck_conta.Size = new System.Drawing.Size(60, 17);
            this.ck_conta.TabIndex = 229;
            this.ck_conta.Text = "Conta";
            this.ck_conta.UseVisualStyleBackColor = false;
            // 
            // ck_saldo
            // 
            this.ck_saldo.AutoSize = true;
            this.ck_saldo.BackColor = System.Drawing.Color.Transparent;
            this.ck_saldo.Checked = true;
            this.ck_saldo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_saldo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_saldo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_saldo.ForeColor = System.Drawing.Color.Maroon;
            this.ck_saldo.Location = new System.Drawing.Point(135, 80);
            this.ck_saldo.Name = "ck_saldo";
            this.ck_saldo.Size = new System.Drawing.Size(58, 17);
            this.ck_saldo.TabIndex = 228;
            this.ck_saldo.Text = "Saldo";
            this.ck_saldo.UseVisualStyleBackColor = false;
            // 
            // ck_valor
            // 
            this.ck_valor.AutoSize = true;
            this.ck_valor.BackColor = System.Drawing.Color.Transparent;
            this.ck_valor.Checked = true;
            this.ck_valor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_valor.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_valor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_valor.ForeColor = System.Drawing.Color.Maroon;
            this.ck_valor.Location = new System.Drawing.Point(135, 57);
            this.ck_valor.Name = "ck_valor";
            this.ck_valor.Size = new System.Drawing.Size(55, 17);
            this.ck_valor.TabIndex = 227;
            this.ck_valor.Text = "Valor";
            this.ck_valor.UseVisualStyleBackColor = false;
            // 
            // ck_vencimento
            // 
            this.ck_vencimento.AutoSize = true;
            this.ck_vencimento.BackColor = System.Drawing.Color.Transparent;
            this.ck_vencimento.Checked = true;
            this.ck_vencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_vencimento.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_vencimento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_vencimento.ForeColor = System.Drawing.Color.Maroon;
            this.ck_vencimento.Location = new System.Drawing.Point(135, 33);
            this.ck_vencimento.Name = "ck_vencimento";
            this.ck_vencimento.Size = new System.Drawing.Size(92, 17);
            this.ck_vencimento.TabIndex = 226;
            this.ck_vencimento.Text = "Vencimento";
            this.ck_vencimento.UseVisualStyleBackColor = false;
            // 
            // ck_emissao
            // 
            this.ck_emissao.AutoSize = true;
            this.ck_emissao.BackColor = System.Drawing.Color.Transparent;
            this.ck_emissao.Checked = true;
            this.ck_emissao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_emissao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_emissao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_emissao.ForeColor = System.Drawing.Color.Maroon;
            this.ck_emissao.Location = new System.Drawing.Point(14, 149);
            this.ck_emissao.Name = "ck_emissao";
            this.ck_emissao.Size = new System.Drawing.Size(73, 17);
            this.ck_emissao.TabIndex = 225;
            this.ck_emissao.Text = "Emissão";
            this.ck_emissao.UseVisualStyleBackColor = false;
            // 
            // ck_complemento
            // 
            this.ck_complemento.AutoSize = true;
            this.ck_complemento.BackColor = System.Drawing.Color.Transparent;
            this.ck_complemento.Checked = true;
            this.ck_complemento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_complemento.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_complemento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_complemento.ForeColor = System.Drawing.Color.Maroon;
            this.ck_complemento.Location = new System.Drawing.Point(14, 126);
            this.ck_complemento.Name = "ck_complemento";
            this.ck_complemento.Size = new System.Drawing.Size(106, 17);
            this.ck_complemento.TabIndex = 224;
            this.ck_complemento.Text = "Complemento";
            this.ck_complemento.UseVisualStyleBackColor = false;
            // 
            // ck_email
            // 
            this.ck_email.AutoSize = true;
            this.ck_email.BackColor = System.Drawing.Color.Transparent;
            this.ck_email.Checked = true;
            this.ck_email.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_email.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_email.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_email.ForeColor = System.Drawing.Color.Maroon;
            this.ck_email.Location = new System.Drawing.Point(14, 103);
            this.ck_email.Name = "ck_email";
            this.ck_email.Size = new System.Drawing.Size(62, 17);
            this.ck_email.TabIndex = 223;
            this.ck_email.Text = "E-mail";
            this.ck_email.UseVisualStyleBackColor = false;
            // 
            // ck_fone
            // 
            this.ck_fone.AutoSize = true;
            this.ck_fone.BackColor = System.Drawing.Color.Transparent;
            this.ck_fone.Checked = true;
            this.ck_fone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_fone.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_fone.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_fone.ForeColor = System.Drawing.Color.Maroon;
            this.ck_fone.Location = new System.Drawing.Point(14, 80);
            this.ck_fone.Name = "ck_fone";
            this.ck_fone.Size = new System.Drawing.Size(53, 17);
            this.ck_fone.TabIndex = 222;
            this.ck_fone.Text = "Fone";
            this.ck_fone.UseVisualStyleBackColor = false;
            // 
            // ck_titular
            // 
            this.ck_titular.AutoSize = true;
            this.ck_titular.BackColor = System.Drawing.Color.Transparent;
            this.ck_titular.Checked = true;
            this.ck_titular.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_titular.ForeColor = System.Drawing.Color.Maroon;
            this.ck_titular.Location = new System.Drawing.Point(14, 56);
            this.ck_titular.Name = "ck_titular";
            this.ck_titular.Size = new System.Drawing.Size(62, 17);
            this.ck_titular.TabIndex = 221;
            this.ck_titular.Text = "Titular";
            this.ck_titular.UseVisualStyleBackColor = false;
            // 
            // ck_cnpj
            // 
            this.ck_cnpj.AutoSize = true;
            this.ck_cnpj.BackColor = System.Drawing.Color.Transparent;
            this.ck_cnpj.Checked = true;
            this.ck_cnpj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_cnpj.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_cnpj.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_cnpj.ForeColor = System.Drawing.Color.Maroon;
            this.ck_cnpj.Location = new System.Drawing.Point(14, 33);
            this.ck_cnpj.Name = "ck_cnpj";
            this.ck_cnpj.Size = new System.Drawing.Size(82, 17);
            this.ck_cnpj.TabIndex = 220;
            this.ck_cnpj.Text = "CNPJ/CPF";
            this.ck_cnpj.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.DodgerBlue;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(29, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(139, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Colunas do relatório";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(231, 21);
            this.pictureBox7.TabIndex = 219;
            this.pictureBox7.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_retrato,
            this.btn_paisagem,
            this.btn_exportacao,
            this.mmUnioRetr,
            this.mmUnioPais});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 136);
            // 
            // btn_retrato
            // 
            this.btn_retrato.ForeColor = System.Drawing.Color.Navy;
            this.btn_retrato.Image = ((System.Drawing.Image)(resources.GetObject("btn_retrato.Image")));
            this.btn_retrato.Name = "btn_retrato";
            this.btn_retrato.Size = new System.Drawing.Size(190, 22);
            this.btn_retrato.Text = "Retrato";
            this.btn_retrato.Click += new System.EventHandler(this.btn_retrato_Click);
            // 
            // btn_paisagem
            // 
            this.btn_paisagem.ForeColor = System.Drawing.Color.Navy;
            this.btn_paisagem.Image = ((System.Drawing.Image)(resources.GetObject("btn_paisagem.Image")));
            this.btn_paisagem.Name = "btn_paisagem";
            this.btn_paisagem.Size = new System.Drawing.Size(190, 22);
            this.btn_paisagem.Text = "Paisagem";
            this.btn_paisagem.Click += new System.EventHandler(this.btn_paisagem_Click);
            // 
            // btn_exportacao
            // 
            this.btn_exportacao.ForeColor = System.Drawing.Color.Navy;
            this.btn_exportacao.Image = ((System.Drawing.Image)(resources.GetObject("btn_exportacao.Image")));
            this.btn_exportacao.Name = "btn_exportacao";
            this.btn_exportacao.Size = new System.Drawing.Size(190, 22);
            this.btn_exportacao.Text = "Para exportação";
            this.btn_exportacao.Visible = false;
            this.btn_exportacao.Click += new System.EventHandler(this.btn_exportacao_Click);
            // 
            // mmUnioRetr
            // 
            this.mmUnioRetr.ForeColor = System.Drawing.Color.Navy;
            this.mmUnioRetr.Image = ((System.Drawing.Image)(resources.GetObject("mmUnioRetr.Image")));
            this.mmUnioRetr.Name = "mmUnioRetr";
            this.mmUnioRetr.Size = new System.Drawing.Size(190, 22);
            this.mmUnioRetr.Text = "Altetor Retrato";
            this.mmUnioRetr.Click += new System.EventHandler(this.mmUnioRetr_Click);
            // 
            // mmUnioPais
            // 
            this.mmUnioPais.ForeColor = System.Drawing.Color.Navy;
            this.mmUnioPais.Image = ((System.Drawing.Image)(resources.GetObject("mmUnioPais.Image")));
            this.mmUnioPais.Name = "mmUnioPais";
            this.mmUnioPais.Size = new System.Drawing.Size(190, 22);
            this.mmUnioPais.Text = "Altetor Paisagem";
            this.mmUnioPais.Click += new System.EventHandler(this.mmUnioPais_Click);
            // 
            // painel_departamento
            // 
            this.painel_departamento.Arredondamento_borda = 10;
            this.painel_departamento.BackColor = System.Drawing.Color.White;
            this.painel_departamento.Controls.Add(this.cb_departamento);
            this.painel_departamento.Controls.Add(this.label13);
            this.painel_departamento.Controls.Add(this.pictureBox8);
            this.painel_departamento.Controls.Add(this.btn_add_dpt);
            this.painel_departamento.Controls.Add(this.grid_dpto);
            this.painel_departamento.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_departamento.Cor_fundo = System.Drawing.Color.White;
            this.painel_departamento.Enabled = false;
            this.painel_departamento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_departamento.ForeColor = System.Drawing.Color.Navy;
            this.painel_departamento.largura_borda = 1;
            this.painel_departamento.Location = new System.Drawing.Point(6, 409);
            this.painel_departamento.Name = "painel_departamento";
            this.painel_departamento.Size = new System.Drawing.Size(475, 135);
            this.painel_departamento.TabIndex = 225;
            // 
            // cb_departamento
            // 
            this.cb_departamento.BackColor = System.Drawing.Color.Gainsboro;
            this.cb_departamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_departamento.ForeColor = System.Drawing.Color.Navy;
            this.cb_departamento.FormattingEnabled = true;
            this.cb_departamento.Location = new System.Drawing.Point(5, 26);
            this.cb_departamento.Name = "cb_departamento";
            this.cb_departamento.Size = new System.Drawing.Size(328, 21);
            this.cb_departamento.TabIndex = 223;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.DodgerBlue;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(167, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(165, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "Filtro por Departamento";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(475, 21);
            this.pictureBox8.TabIndex = 210;
            this.pictureBox8.TabStop = false;
            // 
            // grid_dpto
            // 
            this.grid_dpto.AllowUserToAddRows = false;
            this.grid_dpto.AllowUserToDeleteRows = false;
            this.grid_dpto.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_dpto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle83;
            this.grid_dpto.BackgroundColor = System.Drawing.Color.White;
            this.grid_dpto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_dpto.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_dpto.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_dpto.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle84.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle84.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle84.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle84.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle84.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle84.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_dpto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle84;
            this.grid_dpto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_dpto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.remover_dpto});
            this.grid_dpto.colunas_decimais = null;
            this.grid_dpto.colunas_numerico = null;
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle112.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle112.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle112.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle112.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle112.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle112.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_dpto.DefaultCellStyle = dataGridViewCellStyle112;
            this.grid_dpto.EnableHeadersVisualStyles = false;
            this.grid_dpto.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_dpto.Location = new System.Drawing.Point(5, 53);
            this.grid_dpto.Name = "grid_dpto";
            this.grid_dpto.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_dpto.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle121.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle121.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle121.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle121.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle121.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle121.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_dpto.RowHeadersDefaultCellStyle = dataGridViewCellStyle121;
            this.grid_dpto.RowHeadersVisible = false;
            this.grid_dpto.RowHeadersWidth = 23;
            this.grid_dpto.Size = new System.Drawing.Size(463, 73);
            this.grid_dpto.TabIndex = 22;
            this.grid_dpto.texto_maiusculo = true;
            this.grid_dpto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_dpto_CellContentClick);
            this.grid_dpto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_dpto_DataError);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descricao";
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle124;
            this.dataGridViewTextBoxColumn2.HeaderText = "Departamento";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // remover_dpto
            // 
            this.remover_dpto.HeaderText = "Remover";
            this.remover_dpto.Image = ((System.Drawing.Image)(resources.GetObject("remover_dpto.Image")));
            this.remover_dpto.Name = "remover_dpto";
            this.remover_dpto.Width = 65;
            // 
            // ck_dados_titular
            // 
            this.ck_dados_titular.AutoSize = true;
            this.ck_dados_titular.BackColor = System.Drawing.Color.Transparent;
            this.ck_dados_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_dados_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_dados_titular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_dados_titular.Location = new System.Drawing.Point(489, 437);
            this.ck_dados_titular.Name = "ck_dados_titular";
            this.ck_dados_titular.Size = new System.Drawing.Size(151, 17);
            this.ck_dados_titular.TabIndex = 226;
            this.ck_dados_titular.Text = "Exibir dados do titular";
            this.ck_dados_titular.UseVisualStyleBackColor = false;
            this.ck_dados_titular.Click += new System.EventHandler(this.ck_dados_titular_Click);
            // 
            // rb_nao_agrupa
            // 
            this.rb_nao_agrupa.AutoSize = true;
            this.rb_nao_agrupa.BackColor = System.Drawing.Color.Transparent;
            this.rb_nao_agrupa.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_nao_agrupa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_nao_agrupa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_nao_agrupa.Location = new System.Drawing.Point(10, 27);
            this.rb_nao_agrupa.Name = "rb_nao_agrupa";
            this.rb_nao_agrupa.Size = new System.Drawing.Size(96, 17);
            this.rb_nao_agrupa.TabIndex = 215;
            this.rb_nao_agrupa.Text = "Não agrupar";
            this.rb_nao_agrupa.UseVisualStyleBackColor = false;
            this.rb_nao_agrupa.Click += new System.EventHandler(this.rb_nao_agrupa_Click);
            // 
            // painel_agrupamento
            // 
            this.painel_agrupamento.Arredondamento_borda = 2;
            this.painel_agrupamento.BackColor = System.Drawing.Color.White;
            this.painel_agrupamento.Controls.Add(this.label18);
            this.painel_agrupamento.Controls.Add(this.btn_fecha_agrupamento);
            this.painel_agrupamento.Controls.Add(this.label15);
            this.painel_agrupamento.Controls.Add(this.pictureBox9);
            this.painel_agrupamento.Controls.Add(this.Panel_ordem);
            this.painel_agrupamento.Controls.Add(this.rb_emissao);
            this.painel_agrupamento.Controls.Add(this.rb_nao_agrupa);
            this.painel_agrupamento.Controls.Add(this.rb_por_conta);
            this.painel_agrupamento.Controls.Add(this.radioPorData);
            this.painel_agrupamento.Controls.Add(this.radioPorTitular);
            this.painel_agrupamento.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_agrupamento.Cor_fundo = System.Drawing.Color.White;
            this.painel_agrupamento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_agrupamento.ForeColor = System.Drawing.Color.Navy;
            this.painel_agrupamento.largura_borda = 1;
            this.painel_agrupamento.Location = new System.Drawing.Point(267, 132);
            this.painel_agrupamento.Name = "painel_agrupamento";
            this.painel_agrupamento.Size = new System.Drawing.Size(231, 155);
            this.painel_agrupamento.TabIndex = 227;
            this.painel_agrupamento.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.DodgerBlue;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(136, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 234;
            this.label18.Text = "Ordenar";
            // 
            // btn_fecha_agrupamento
            // 
            this.btn_fecha_agrupamento.AutoSize = true;
            this.btn_fecha_agrupamento.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_fecha_agrupamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fecha_agrupamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_fecha_agrupamento.ForeColor = System.Drawing.Color.White;
            this.btn_fecha_agrupamento.Location = new System.Drawing.Point(214, 3);
            this.btn_fecha_agrupamento.Name = "btn_fecha_agrupamento";
            this.btn_fecha_agrupamento.Size = new System.Drawing.Size(15, 13);
            this.btn_fecha_agrupamento.TabIndex = 231;
            this.btn_fecha_agrupamento.Text = "X";
            this.btn_fecha_agrupamento.Click += new System.EventHandler(this.btn_fecha_agrupamento_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(26, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Agrupar";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(231, 21);
            this.pictureBox9.TabIndex = 219;
            this.pictureBox9.TabStop = false;
            // 
            // Panel_ordem
            // 
            this.Panel_ordem.Arredondamento_borda = 2;
            this.Panel_ordem.BackColor = System.Drawing.Color.White;
            this.Panel_ordem.Controls.Add(this.rb_ordem_vencimento);
            this.Panel_ordem.Controls.Add(this.label17);
            this.Panel_ordem.Controls.Add(this.rb_ordem_titular);
            this.Panel_ordem.Controls.Add(this.rb_ordem_emissao);
            this.Panel_ordem.Controls.Add(this.rb_ordem_valor);
            this.Panel_ordem.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.Panel_ordem.Cor_fundo = System.Drawing.Color.White;
            this.Panel_ordem.Enabled = false;
            this.Panel_ordem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Panel_ordem.ForeColor = System.Drawing.Color.Navy;
            this.Panel_ordem.largura_borda = 1;
            this.Panel_ordem.Location = new System.Drawing.Point(115, 19);
            this.Panel_ordem.Name = "Panel_ordem";
            this.Panel_ordem.Size = new System.Drawing.Size(116, 136);
            this.Panel_ordem.TabIndex = 233;
            // 
            // rb_ordem_vencimento
            // 
            this.rb_ordem_vencimento.AutoSize = true;
            this.rb_ordem_vencimento.BackColor = System.Drawing.Color.Transparent;
            this.rb_ordem_vencimento.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_ordem_vencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_vencimento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_ordem_vencimento.Location = new System.Drawing.Point(16, 58);
            this.rb_ordem_vencimento.Name = "rb_ordem_vencimento";
            this.rb_ordem_vencimento.Size = new System.Drawing.Size(91, 17);
            this.rb_ordem_vencimento.TabIndex = 232;
            this.rb_ordem_vencimento.Text = "Vencimento";
            this.rb_ordem_vencimento.UseVisualStyleBackColor = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.DodgerBlue;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(214, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 231;
            this.label17.Text = "X";
            // 
            // rb_ordem_titular
            // 
            this.rb_ordem_titular.AutoSize = true;
            this.rb_ordem_titular.BackColor = System.Drawing.Color.Transparent;
            this.rb_ordem_titular.Checked = true;
            this.rb_ordem_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_ordem_titular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_titular.ForeColor = System.Drawing.Color.Maroon;
            this.rb_ordem_titular.Location = new System.Drawing.Point(17, 8);
            this.rb_ordem_titular.Name = "rb_ordem_titular";
            this.rb_ordem_titular.Size = new System.Drawing.Size(61, 17);
            this.rb_ordem_titular.TabIndex = 215;
            this.rb_ordem_titular.TabStop = true;
            this.rb_ordem_titular.Text = "Titular";
            this.rb_ordem_titular.UseVisualStyleBackColor = false;
            // 
            // rb_ordem_emissao
            // 
            this.rb_ordem_emissao.AutoSize = true;
            this.rb_ordem_emissao.BackColor = System.Drawing.Color.Transparent;
            this.rb_ordem_emissao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_ordem_emissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_emissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_ordem_emissao.Location = new System.Drawing.Point(16, 34);
            this.rb_ordem_emissao.Name = "rb_ordem_emissao";
            this.rb_ordem_emissao.Size = new System.Drawing.Size(72, 17);
            this.rb_ordem_emissao.TabIndex = 211;
            this.rb_ordem_emissao.Text = "Emissão";
            this.rb_ordem_emissao.UseVisualStyleBackColor = false;
            // 
            // rb_ordem_valor
            // 
            this.rb_ordem_valor.AutoSize = true;
            this.rb_ordem_valor.BackColor = System.Drawing.Color.Transparent;
            this.rb_ordem_valor.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_ordem_valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_ordem_valor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_ordem_valor.Location = new System.Drawing.Point(16, 82);
            this.rb_ordem_valor.Name = "rb_ordem_valor";
            this.rb_ordem_valor.Size = new System.Drawing.Size(54, 17);
            this.rb_ordem_valor.TabIndex = 212;
            this.rb_ordem_valor.Text = "Valor";
            this.rb_ordem_valor.UseVisualStyleBackColor = false;
            // 
            // rb_emissao
            // 
            this.rb_emissao.AutoSize = true;
            this.rb_emissao.BackColor = System.Drawing.Color.Transparent;
            this.rb_emissao.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_emissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_emissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_emissao.Location = new System.Drawing.Point(10, 53);
            this.rb_emissao.Name = "rb_emissao";
            this.rb_emissao.Size = new System.Drawing.Size(72, 17);
            this.rb_emissao.TabIndex = 232;
            this.rb_emissao.Text = "Emissão";
            this.rb_emissao.UseVisualStyleBackColor = false;
            this.rb_emissao.Click += new System.EventHandler(this.rb_nao_agrupa_Click);
            // 
            // cbFormaPagto
            // 
            this.cbFormaPagto.BackColor = System.Drawing.Color.Gainsboro;
            this.cbFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPagto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPagto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFormaPagto.FormattingEnabled = true;
            this.cbFormaPagto.Items.AddRange(new object[] {
            "BOLETO",
            "CARNÊ"});
            this.cbFormaPagto.Location = new System.Drawing.Point(3, 23);
            this.cbFormaPagto.Name = "cbFormaPagto";
            this.cbFormaPagto.Size = new System.Drawing.Size(290, 21);
            this.cbFormaPagto.TabIndex = 1079;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 2;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.ckFormaPagto);
            this.painel_com_bordas1.Controls.Add(this.label19);
            this.painel_com_bordas1.Controls.Add(this.cbFormaPagto);
            this.painel_com_bordas1.Controls.Add(this.pictureBox10);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(489, 351);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(307, 48);
            this.painel_com_bordas1.TabIndex = 1081;
            // 
            // ckFormaPagto
            // 
            this.ckFormaPagto.AutoSize = true;
            this.ckFormaPagto.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckFormaPagto.Checked = true;
            this.ckFormaPagto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFormaPagto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckFormaPagto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckFormaPagto.ForeColor = System.Drawing.Color.Maroon;
            this.ckFormaPagto.Location = new System.Drawing.Point(61, 4);
            this.ckFormaPagto.Name = "ckFormaPagto";
            this.ckFormaPagto.Size = new System.Drawing.Size(15, 14);
            this.ckFormaPagto.TabIndex = 1080;
            this.ckFormaPagto.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.DodgerBlue;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(5, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(293, 13);
            this.label19.TabIndex = 49;
            this.label19.Text = "Forma de Pagamento";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(307, 21);
            this.pictureBox10.TabIndex = 209;
            this.pictureBox10.TabStop = false;
            // 
            // correnteBindingSource
            // 
            this.correnteBindingSource.DataMember = "corrente";
            this.correnteBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ckExibirTitulos
            // 
            this.ckExibirTitulos.AutoSize = true;
            this.ckExibirTitulos.BackColor = System.Drawing.Color.Transparent;
            this.ckExibirTitulos.Checked = true;
            this.ckExibirTitulos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckExibirTitulos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckExibirTitulos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckExibirTitulos.ForeColor = System.Drawing.Color.Maroon;
            this.ckExibirTitulos.Location = new System.Drawing.Point(650, 437);
            this.ckExibirTitulos.Name = "ckExibirTitulos";
            this.ckExibirTitulos.Size = new System.Drawing.Size(93, 17);
            this.ckExibirTitulos.TabIndex = 1082;
            this.ckExibirTitulos.Text = "Exibir Título";
            this.ckExibirTitulos.UseVisualStyleBackColor = false;
            // 
            // Fi_13_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 550);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.ckExibirTitulos);
            this.Controls.Add(this.btn_selecionar_colunas);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.painel_agrupamento);
            this.Controls.Add(this.ck_dados_titular);
            this.Controls.Add(this.painel_departamento);
            this.Controls.Add(this.painel_colunas);
            this.Controls.Add(this.ck_cidade);
            this.Controls.Add(this.btnGrafico);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.panel_cidade);
            this.Controls.Add(this.panel_contas);
            this.Controls.Add(this.panel_titulos);
            this.Controls.Add(this.painel_saldo);
            this.Controls.Add(this.painel_tipo);
            this.Controls.Add(this.painel_periodo);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fi_13_00";
            this.Shown += new System.EventHandler(this.Fi_13_00_Shown);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.painel_periodo, 0);
            this.Controls.SetChildIndex(this.painel_tipo, 0);
            this.Controls.SetChildIndex(this.painel_saldo, 0);
            this.Controls.SetChildIndex(this.panel_titulos, 0);
            this.Controls.SetChildIndex(this.panel_contas, 0);
            this.Controls.SetChildIndex(this.panel_cidade, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.btnGrafico, 0);
            this.Controls.SetChildIndex(this.ck_cidade, 0);
            this.Controls.SetChildIndex(this.painel_colunas, 0);
            this.Controls.SetChildIndex(this.painel_departamento, 0);
            this.Controls.SetChildIndex(this.ck_dados_titular, 0);
            this.Controls.SetChildIndex(this.painel_agrupamento, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.btn_selecionar_colunas, 0);
            this.Controls.SetChildIndex(this.ckExibirTitulos, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.painel_periodo.ResumeLayout(false);
            this.painel_periodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painel_tipo.ResumeLayout(false);
            this.painel_tipo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.painel_saldo.ResumeLayout(false);
            this.painel_saldo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).EndInit();
            this.panel_titulos.ResumeLayout(false);
            this.panel_titulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel_contas.ResumeLayout(false);
            this.panel_contas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_recebidas)).EndInit();
            this.panel_cidade.ResumeLayout(false);
            this.panel_cidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_recBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_cidadeBindingSource)).EndInit();
            this.painel_colunas.ResumeLayout(false);
            this.painel_colunas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.painel_departamento.ResumeLayout(false);
            this.painel_departamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_dpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_departamentoBindingSource)).EndInit();
            this.painel_agrupamento.ResumeLayout(false);
            this.painel_agrupamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.Panel_ordem.ResumeLayout(false);
            this.Panel_ordem.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correnteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.Windows.Forms.ToolStripMenuItem mmUnioRetr;
        private System.Windows.Forms.ToolStripMenuItem mmUnioPais;
	}
    
}
