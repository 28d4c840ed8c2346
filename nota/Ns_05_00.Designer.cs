namespace nota
{
    partial class Ns_05_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_05_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnImportaXml = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPedidoNF = new Meus_Controles.TextBox_global();
            this.txtNSerie = new Meus_Controles.TextBox_global();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNNFSe = new Meus_Controles.TextBox_global();
            this.txtNRPS = new Meus_Controles.TextBox_global();
            this.combCidade = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtFinanceiro = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dtCidades = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dtEstados = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dtDespesa = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dtXML = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dtCorrente = new System.Data.DataTable();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dtImposto = new System.Data.DataTable();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataEmissaoCompetencia = new System.Windows.Forms.DateTimePicker();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.combUF = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOutrosDados = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.txtCodigoItem = new Meus_Controles.TextBox_global();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.btnPesquisaServico = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCodigoAtividade = new Meus_Controles.TextBox_global();
            this.txtCodigoServico = new Meus_Controles.TextBox_global();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDescricaoServico = new System.Windows.Forms.TextBox();
            this.lblDescricaoServico = new System.Windows.Forms.Label();
            this.pnIss = new System.Windows.Forms.Panel();
            this.txtRazaoNome = new Meus_Controles.TextBox_global();
            this.txtCnpjCpf = new Meus_Controles.TextBox_global();
            this.dataVencimentoImposto = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.btnExcluirCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.btnPesquisaCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.combContaImposto = new System.Windows.Forms.ComboBox();
            this.rbMunicipal = new System.Windows.Forms.RadioButton();
            this.rbNaoMunicipal = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAliquotaCSLL = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaCofins = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaPIS = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaInss = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaIRRF = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaISS = new Meus_Controles.TextBox_Monetario();
            this.txtValorISS = new Meus_Controles.TextBox_Monetario();
            this.txtValorCSLL = new Meus_Controles.TextBox_Monetario();
            this.txtValorCofins = new Meus_Controles.TextBox_Monetario();
            this.txtValorPIS = new Meus_Controles.TextBox_Monetario();
            this.txtValorINSS = new Meus_Controles.TextBox_Monetario();
            this.txtValorIRRF = new Meus_Controles.TextBox_Monetario();
            this.txtTotalPagar = new Meus_Controles.TextBox_Monetario();
            this.txtOutrasRetencoes = new Meus_Controles.TextBox_Monetario();
            this.txtValorISSRetido = new Meus_Controles.TextBox_Monetario();
            this.txtDeducao = new Meus_Controles.TextBox_Monetario();
            this.combISSRetido = new System.Windows.Forms.ComboBox();
            this.txtBaseCalculo = new Meus_Controles.TextBox_Monetario();
            this.txtValorLiquido = new Meus_Controles.TextBox_Monetario();
            this.txtDescCondicionado = new Meus_Controles.TextBox_Monetario();
            this.txtTotalServico = new Meus_Controles.TextBox_Monetario();
            this.txtDescIncondicionado = new Meus_Controles.TextBox_Monetario();
            this.label_valor_iss_retido = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_outras_retencoes = new System.Windows.Forms.Label();
            this.label_deducao = new System.Windows.Forms.Label();
            this.label_base_calculo = new System.Windows.Forms.Label();
            this.label_valor_liquido = new System.Windows.Forms.Label();
            this.label_des_condicionado = new System.Windows.Forms.Label();
            this.label_desc_incondicionado = new System.Windows.Forms.Label();
            this.label_total_servico = new System.Windows.Forms.Label();
            this.label_iss = new System.Windows.Forms.Label();
            this.label_csll = new System.Windows.Forms.Label();
            this.label_cofins = new System.Windows.Forms.Label();
            this.label_pis = new System.Windows.Forms.Label();
            this.label_inss = new System.Windows.Forms.Label();
            this.label_irrf = new System.Windows.Forms.Label();
            this.lblImpostosTotais = new System.Windows.Forms.Label();
            this.chLancaIss = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnVerificaLancImposto = new Meus_Controles.BotaoGrad2(this.components);
            this.combDespesa = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.gridFinanceiro = new Meus_Controles.Grid3();
            this.bsFinanceiro = new System.Windows.Forms.BindingSource(this.components);
            this.btnDefinirFinanceiro = new Meus_Controles.BotaoGrad2(this.components);
            this.lblFinanceiro = new System.Windows.Forms.Label();
            this.pnDadosGerais = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRegimeTributario = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnPesquisarPrestador = new Meus_Controles.BotaoGrad2(this.components);
            this.lblCidadePrestador = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUFPrestador = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblBairroPrestador = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblComplementoPrestador = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNImovelPrestador = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEnderecoPrestador = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCEPPrestador = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRazaoSocialPrestador = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIMPrestador = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCNPJCPFPrestador = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDadosEmitente = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNovaNFSe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalvarNFSe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEstornarNFSe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancelarNFSe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImprimirNFSe = new System.Windows.Forms.ToolStripButton();
            this.btnIntegrarNFSe = new System.Windows.Forms.Button();
            this.pnIntegra = new System.Windows.Forms.Panel();
            this.picFechaPn = new System.Windows.Forms.PictureBox();
            this.gridNotas = new Meus_Controles.Grid3();
            this.colNota = new System.Windows.Forms.DataGridViewButtonColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsImporta = new System.Windows.Forms.BindingSource(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnConsultas = new System.Windows.Forms.Panel();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPesqNFs = new Meus_Controles.TextBox_global();
            this.txtPesqRPS = new Meus_Controles.TextBox_global();
            this.btnLocalizaRPS = new Meus_Controles.BotaoGrad2(this.components);
            this.label143 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.parcelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTpConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCorrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImposto)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnIss.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).BeginInit();
            this.pnDadosGerais.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnIntegra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFechaPn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImporta)).BeginInit();
            this.panel8.SuspendLayout();
            this.pnConsultas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(3, 13);
            this.label_Controles.Size = new System.Drawing.Size(132, 18);
            this.label_Controles.Text = "ENTRADA DE NFS-e";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(0, 51);
            this.pic_info.Size = new System.Drawing.Size(13, 15);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnConsultas);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Size = new System.Drawing.Size(914, 54);
            this.panel1.Controls.SetChildIndex(this.label_Controles, 0);
            this.panel1.Controls.SetChildIndex(this.panel8, 0);
            this.panel1.Controls.SetChildIndex(this.pnConsultas, 0);
            // 
            // btnImportaXml
            // 
            this.btnImportaXml.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnImportaXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImportaXml.ForeColor = System.Drawing.Color.White;
            this.btnImportaXml.Image = ((System.Drawing.Image)(resources.GetObject("btnImportaXml.Image")));
            this.btnImportaXml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportaXml.Location = new System.Drawing.Point(179, 7);
            this.btnImportaXml.Name = "btnImportaXml";
            this.btnImportaXml.Size = new System.Drawing.Size(165, 39);
            this.btnImportaXml.TabIndex = 2;
            this.btnImportaXml.Text = "           IMPORTAR NFS-e";
            this.btnImportaXml.UseVisualStyleBackColor = false;
            this.btnImportaXml.Click += new System.EventHandler(this.btnImportaXml_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txtPedidoNF);
            this.panel3.Controls.Add(this.txtNSerie);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.txtNNFSe);
            this.panel3.Controls.Add(this.txtNRPS);
            this.panel3.Controls.Add(this.combCidade);
            this.panel3.Controls.Add(this.dataEmissaoCompetencia);
            this.panel3.Controls.Add(this.lblSituacao);
            this.panel3.Controls.Add(this.combUF);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblOutrosDados);
            this.panel3.Location = new System.Drawing.Point(0, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(902, 124);
            this.panel3.TabIndex = 2;
            // 
            // txtPedidoNF
            // 
            this.txtPedidoNF.BackColor = System.Drawing.Color.White;
            this.txtPedidoNF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedidoNF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedidoNF.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedidoNF.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPedidoNF.ForeColor = System.Drawing.Color.Firebrick;
            this.txtPedidoNF.Location = new System.Drawing.Point(229, 91);
            this.txtPedidoNF.MaxLength = 10;
            this.txtPedidoNF.Name = "txtPedidoNF";
            this.txtPedidoNF.Size = new System.Drawing.Size(124, 23);
            this.txtPedidoNF.TabIndex = 3;
            this.txtPedidoNF.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtPedidoNF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPedidoNF_KeyPress);
            // 
            // txtNSerie
            // 
            this.txtNSerie.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNSerie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNSerie.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNSerie.Location = new System.Drawing.Point(229, 47);
            this.txtNSerie.MaxLength = 3;
            this.txtNSerie.Name = "txtNSerie";
            this.txtNSerie.Size = new System.Drawing.Size(69, 21);
            this.txtNSerie.TabIndex = 2;
            this.txtNSerie.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtNSerie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNSerie_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(226, 77);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 13);
            this.label33.TabIndex = 4026;
            this.label33.Text = "Nº P. Compra";
            // 
            // txtNNFSe
            // 
            this.txtNNFSe.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNNFSe.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNNFSe.Location = new System.Drawing.Point(12, 93);
            this.txtNNFSe.MaxLength = 20;
            this.txtNNFSe.Name = "txtNNFSe";
            this.txtNNFSe.Size = new System.Drawing.Size(174, 21);
            this.txtNNFSe.TabIndex = 1;
            this.txtNNFSe.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtNNFSe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNNFSe_KeyPress);
            // 
            // txtNRPS
            // 
            this.txtNRPS.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNRPS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNRPS.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNRPS.Location = new System.Drawing.Point(11, 47);
            this.txtNRPS.MaxLength = 20;
            this.txtNRPS.Name = "txtNRPS";
            this.txtNRPS.Size = new System.Drawing.Size(174, 21);
            this.txtNRPS.TabIndex = 0;
            this.txtNRPS.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtNRPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNRPS_KeyPress);
            // 
            // combCidade
            // 
            this.combCidade.BackColor = System.Drawing.Color.Gainsboro;
            this.combCidade.DataSource = this.ds;
            this.combCidade.DisplayMember = "dtCidades.nome_cidade";
            this.combCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.combCidade.ForeColor = System.Drawing.Color.Firebrick;
            this.combCidade.FormattingEnabled = true;
            this.combCidade.Location = new System.Drawing.Point(443, 74);
            this.combCidade.Name = "combCidade";
            this.combCidade.Size = new System.Drawing.Size(233, 21);
            this.combCidade.TabIndex = 5;
            this.combCidade.ValueMember = "dtCidades.nome_cidade";
            this.combCidade.Click += new System.EventHandler(this.combCidade_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.EnforceConstraints = false;
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFinanceiro,
            this.dtCidades,
            this.dtEstados,
            this.dtDespesa,
            this.dtXML,
            this.dtCorrente,
            this.dtImposto});
            // 
            // dtFinanceiro
            // 
            this.dtFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dtFinanceiro.TableName = "dtFinanceiro";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "parcela";
            this.dataColumn1.DataType = typeof(short);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "vencimento";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "auxiliar";
            this.dataColumn24.DataType = typeof(long);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "nome_conta";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "tipo";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tipo_string";
            // 
            // dataColumn9
            // 
            this.dataColumn9.AllowDBNull = false;
            this.dataColumn9.AutoIncrement = true;
            this.dataColumn9.AutoIncrementSeed = -1;
            this.dataColumn9.AutoIncrementStep = -1;
            this.dataColumn9.ColumnName = "id_caixa_movimento";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "banco";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "agencia";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "conta";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "cheque";
            // 
            // dtCidades
            // 
            this.dtCidades.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4});
            this.dtCidades.TableName = "dtCidades";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "nome_cidade";
            // 
            // dtEstados
            // 
            this.dtEstados.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.dtEstados.TableName = "dtEstados";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "uf";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "record_id";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dtDespesa
            // 
            this.dtDespesa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn14,
            this.dataColumn16});
            this.dtDespesa.TableName = "dtDespesa";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "auxiliar";
            this.dataColumn14.DataType = typeof(long);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "descricao";
            // 
            // dtXML
            // 
            this.dtXML.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19});
            this.dtXML.TableName = "dtXML";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "nota";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "emissao";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "empresa_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "nome";
            // 
            // dtCorrente
            // 
            this.dtCorrente.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dtCorrente.TableName = "dtCorrente";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "empresa_id";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "auxiliar_conta";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "complemento";
            // 
            // dtImposto
            // 
            this.dtImposto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn26});
            this.dtImposto.TableName = "dtImposto";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "auxiliar";
            this.dataColumn23.DataType = typeof(long);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "descricao";
            // 
            // dataEmissaoCompetencia
            // 
            this.dataEmissaoCompetencia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.dataEmissaoCompetencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataEmissaoCompetencia.Location = new System.Drawing.Point(773, 49);
            this.dataEmissaoCompetencia.Name = "dataEmissaoCompetencia";
            this.dataEmissaoCompetencia.Size = new System.Drawing.Size(121, 21);
            this.dataEmissaoCompetencia.TabIndex = 6;
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSituacao.ForeColor = System.Drawing.Color.Green;
            this.lblSituacao.Location = new System.Drawing.Point(806, 96);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(0, 13);
            this.lblSituacao.TabIndex = 31;
            // 
            // combUF
            // 
            this.combUF.BackColor = System.Drawing.Color.Gainsboro;
            this.combUF.DataSource = this.ds;
            this.combUF.DisplayMember = "dtEstados.uf";
            this.combUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combUF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combUF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.combUF.ForeColor = System.Drawing.Color.Firebrick;
            this.combUF.FormattingEnabled = true;
            this.combUF.Location = new System.Drawing.Point(382, 74);
            this.combUF.Name = "combUF";
            this.combUF.Size = new System.Drawing.Size(54, 21);
            this.combUF.TabIndex = 4;
            this.combUF.ValueMember = "dtEstados.record_id";
            this.combUF.Click += new System.EventHandler(this.combUF_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(805, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Situação";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(770, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "Emissão/Competência";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(226, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Nº Série";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(442, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(213, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "Cidade da Prestação do Serviço";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(379, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 13);
            this.label17.TabIndex = 26;
            this.label17.Text = "UF";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(9, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Nº NFS-e";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(8, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Nº RPS";
            // 
            // lblOutrosDados
            // 
            this.lblOutrosDados.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblOutrosDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOutrosDados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOutrosDados.ForeColor = System.Drawing.Color.White;
            this.lblOutrosDados.Location = new System.Drawing.Point(0, 0);
            this.lblOutrosDados.Name = "lblOutrosDados";
            this.lblOutrosDados.Size = new System.Drawing.Size(902, 31);
            this.lblOutrosDados.TabIndex = 23;
            this.lblOutrosDados.Text = "Informações sobre a NFS-e e outros";
            this.lblOutrosDados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.txtCodigoItem);
            this.panel4.Controls.Add(this.label42);
            this.panel4.Controls.Add(this.label41);
            this.panel4.Controls.Add(this.btnPesquisaServico);
            this.panel4.Controls.Add(this.txtCodigoAtividade);
            this.panel4.Controls.Add(this.txtCodigoServico);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.txtDescricaoServico);
            this.panel4.Controls.Add(this.lblDescricaoServico);
            this.panel4.Location = new System.Drawing.Point(1, 249);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(902, 179);
            this.panel4.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.DodgerBlue;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(0, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(257, 13);
            this.label43.TabIndex = 4019;
            this.label43.Text = "informe abaixo a descrição do serviço";
            // 
            // txtCodigoItem
            // 
            this.txtCodigoItem.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoItem.Enabled = false;
            this.txtCodigoItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCodigoItem.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCodigoItem.Location = new System.Drawing.Point(73, 30);
            this.txtCodigoItem.MaxLength = 4;
            this.txtCodigoItem.Name = "txtCodigoItem";
            this.txtCodigoItem.Size = new System.Drawing.Size(259, 21);
            this.txtCodigoItem.TabIndex = 4017;
            this.txtCodigoItem.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.DodgerBlue;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(0, 33);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(74, 13);
            this.label42.TabIndex = 4018;
            this.label42.Text = "Cód. Item:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.DodgerBlue;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(31, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(286, 13);
            this.label41.TabIndex = 4016;
            this.label41.Text = "Selecione aqui o código do item de serviço";
            // 
            // btnPesquisaServico
            // 
            this.btnPesquisaServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaServico.BackgroundImage")));
            this.btnPesquisaServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaServico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaServico.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPesquisaServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaServico.Degrade = false;
            this.btnPesquisaServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPesquisaServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaServico.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaServico.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaServico.Image")));
            this.btnPesquisaServico.Location = new System.Drawing.Point(3, 4);
            this.btnPesquisaServico.Name = "btnPesquisaServico";
            this.btnPesquisaServico.Size = new System.Drawing.Size(27, 23);
            this.btnPesquisaServico.TabIndex = 4015;
            this.btnPesquisaServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaServico.UseVisualStyleBackColor = false;
            this.btnPesquisaServico.Click += new System.EventHandler(this.btnPesquisaServico_Click);
            // 
            // txtCodigoAtividade
            // 
            this.txtCodigoAtividade.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoAtividade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCodigoAtividade.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCodigoAtividade.Location = new System.Drawing.Point(772, 30);
            this.txtCodigoAtividade.MaxLength = 7;
            this.txtCodigoAtividade.Name = "txtCodigoAtividade";
            this.txtCodigoAtividade.Size = new System.Drawing.Size(112, 21);
            this.txtCodigoAtividade.TabIndex = 8;
            this.txtCodigoAtividade.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtCodigoAtividade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoAtividade_KeyPress);
            // 
            // txtCodigoServico
            // 
            this.txtCodigoServico.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigoServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCodigoServico.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCodigoServico.Location = new System.Drawing.Point(591, 30);
            this.txtCodigoServico.MaxLength = 4;
            this.txtCodigoServico.Name = "txtCodigoServico";
            this.txtCodigoServico.Size = new System.Drawing.Size(73, 21);
            this.txtCodigoServico.TabIndex = 7;
            this.txtCodigoServico.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtCodigoServico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoServico_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.DodgerBlue;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(668, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(105, 13);
            this.label21.TabIndex = 34;
            this.label21.Text = "Cód. Atividade:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.DodgerBlue;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(499, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Cód. Serviço:";
            // 
            // txtDescricaoServico
            // 
            this.txtDescricaoServico.BackColor = System.Drawing.Color.White;
            this.txtDescricaoServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescricaoServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDescricaoServico.ForeColor = System.Drawing.Color.Firebrick;
            this.txtDescricaoServico.Location = new System.Drawing.Point(0, 78);
            this.txtDescricaoServico.MaxLength = 1000;
            this.txtDescricaoServico.Multiline = true;
            this.txtDescricaoServico.Name = "txtDescricaoServico";
            this.txtDescricaoServico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricaoServico.Size = new System.Drawing.Size(902, 101);
            this.txtDescricaoServico.TabIndex = 9;
            // 
            // lblDescricaoServico
            // 
            this.lblDescricaoServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblDescricaoServico.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescricaoServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescricaoServico.ForeColor = System.Drawing.Color.White;
            this.lblDescricaoServico.Location = new System.Drawing.Point(0, 0);
            this.lblDescricaoServico.Name = "lblDescricaoServico";
            this.lblDescricaoServico.Size = new System.Drawing.Size(902, 78);
            this.lblDescricaoServico.TabIndex = 32;
            this.lblDescricaoServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnIss
            // 
            this.pnIss.BackColor = System.Drawing.Color.Gainsboro;
            this.pnIss.Controls.Add(this.txtRazaoNome);
            this.pnIss.Controls.Add(this.txtCnpjCpf);
            this.pnIss.Controls.Add(this.dataVencimentoImposto);
            this.pnIss.Controls.Add(this.label38);
            this.pnIss.Controls.Add(this.label37);
            this.pnIss.Controls.Add(this.btnExcluirCliente);
            this.pnIss.Controls.Add(this.label35);
            this.pnIss.Controls.Add(this.label36);
            this.pnIss.Controls.Add(this.btnPesquisaCliente);
            this.pnIss.Controls.Add(this.combContaImposto);
            this.pnIss.Controls.Add(this.rbMunicipal);
            this.pnIss.Controls.Add(this.rbNaoMunicipal);
            this.pnIss.Location = new System.Drawing.Point(0, 506);
            this.pnIss.Name = "pnIss";
            this.pnIss.Size = new System.Drawing.Size(903, 112);
            this.pnIss.TabIndex = 4026;
            this.pnIss.Visible = false;
            // 
            // txtRazaoNome
            // 
            this.txtRazaoNome.BackColor = System.Drawing.Color.White;
            this.txtRazaoNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRazaoNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtRazaoNome.ForeColor = System.Drawing.Color.Firebrick;
            this.txtRazaoNome.Location = new System.Drawing.Point(100, 86);
            this.txtRazaoNome.Name = "txtRazaoNome";
            this.txtRazaoNome.ReadOnly = true;
            this.txtRazaoNome.Size = new System.Drawing.Size(381, 21);
            this.txtRazaoNome.TabIndex = 4020;
            this.txtRazaoNome.Visible = false;
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.BackColor = System.Drawing.Color.White;
            this.txtCnpjCpf.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCnpjCpf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCnpjCpf.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCnpjCpf.Location = new System.Drawing.Point(100, 49);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.ReadOnly = true;
            this.txtCnpjCpf.Size = new System.Drawing.Size(210, 21);
            this.txtCnpjCpf.TabIndex = 4019;
            this.txtCnpjCpf.Tag = "0";
            this.txtCnpjCpf.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtCnpjCpf.Visible = false;
            // 
            // dataVencimentoImposto
            // 
            this.dataVencimentoImposto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.dataVencimentoImposto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataVencimentoImposto.Location = new System.Drawing.Point(650, 74);
            this.dataVencimentoImposto.Name = "dataVencimentoImposto";
            this.dataVencimentoImposto.Size = new System.Drawing.Size(121, 21);
            this.dataVencimentoImposto.TabIndex = 4027;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Gainsboro;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label38.Location = new System.Drawing.Point(557, 77);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(87, 13);
            this.label38.TabIndex = 4025;
            this.label38.Text = "Vencimento:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Gainsboro;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label37.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label37.Location = new System.Drawing.Point(492, 43);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(152, 13);
            this.label37.TabIndex = 362;
            this.label37.Text = "Conta de Imposto ISS:";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // btnExcluirCliente
            // 
            this.btnExcluirCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExcluirCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcluirCliente.BackgroundImage")));
            this.btnExcluirCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcluirCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnExcluirCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExcluirCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExcluirCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExcluirCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExcluirCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExcluirCliente.Degrade = false;
            this.btnExcluirCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExcluirCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluirCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExcluirCliente.ForeColor = System.Drawing.Color.White;
            this.btnExcluirCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirCliente.Image")));
            this.btnExcluirCliente.Location = new System.Drawing.Point(34, 47);
            this.btnExcluirCliente.Name = "btnExcluirCliente";
            this.btnExcluirCliente.Size = new System.Drawing.Size(27, 23);
            this.btnExcluirCliente.TabIndex = 4024;
            this.btnExcluirCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcluirCliente.UseVisualStyleBackColor = false;
            this.btnExcluirCliente.Visible = false;
            this.btnExcluirCliente.Click += new System.EventHandler(this.btnExcluirCliente_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label35.Location = new System.Drawing.Point(97, 71);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 13);
            this.label35.TabIndex = 4023;
            this.label35.Text = "Titular";
            this.label35.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label36.Location = new System.Drawing.Point(97, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 13);
            this.label36.TabIndex = 4022;
            this.label36.Text = "CNPJ/CPF";
            this.label36.Visible = false;
            // 
            // btnPesquisaCliente
            // 
            this.btnPesquisaCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.BackgroundImage")));
            this.btnPesquisaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPesquisaCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.Degrade = false;
            this.btnPesquisaCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPesquisaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaCliente.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.Image")));
            this.btnPesquisaCliente.Location = new System.Drawing.Point(64, 47);
            this.btnPesquisaCliente.Name = "btnPesquisaCliente";
            this.btnPesquisaCliente.Size = new System.Drawing.Size(27, 23);
            this.btnPesquisaCliente.TabIndex = 4021;
            this.btnPesquisaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaCliente.UseVisualStyleBackColor = false;
            this.btnPesquisaCliente.Visible = false;
            this.btnPesquisaCliente.Click += new System.EventHandler(this.btnPesquisaCliente_Click);
            // 
            // combContaImposto
            // 
            this.combContaImposto.BackColor = System.Drawing.Color.White;
            this.combContaImposto.DataSource = this.ds;
            this.combContaImposto.DisplayMember = "dtImposto.descricao";
            this.combContaImposto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combContaImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combContaImposto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.combContaImposto.ForeColor = System.Drawing.Color.Firebrick;
            this.combContaImposto.FormattingEnabled = true;
            this.combContaImposto.Location = new System.Drawing.Point(650, 40);
            this.combContaImposto.Name = "combContaImposto";
            this.combContaImposto.Size = new System.Drawing.Size(222, 21);
            this.combContaImposto.TabIndex = 14;
            this.combContaImposto.ValueMember = "dtImposto.auxiliar";
            // 
            // rbMunicipal
            // 
            this.rbMunicipal.AutoSize = true;
            this.rbMunicipal.BackColor = System.Drawing.Color.Transparent;
            this.rbMunicipal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbMunicipal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbMunicipal.Location = new System.Drawing.Point(19, 11);
            this.rbMunicipal.Name = "rbMunicipal";
            this.rbMunicipal.Size = new System.Drawing.Size(66, 17);
            this.rbMunicipal.TabIndex = 13;
            this.rbMunicipal.Text = "Retido";
            this.rbMunicipal.UseVisualStyleBackColor = false;
            this.rbMunicipal.CheckedChanged += new System.EventHandler(this.rbMunicipal_CheckedChanged);
            // 
            // rbNaoMunicipal
            // 
            this.rbNaoMunicipal.AutoSize = true;
            this.rbNaoMunicipal.BackColor = System.Drawing.Color.Transparent;
            this.rbNaoMunicipal.Checked = true;
            this.rbNaoMunicipal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbNaoMunicipal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNaoMunicipal.Location = new System.Drawing.Point(123, 11);
            this.rbNaoMunicipal.Name = "rbNaoMunicipal";
            this.rbNaoMunicipal.Size = new System.Drawing.Size(95, 17);
            this.rbNaoMunicipal.TabIndex = 9;
            this.rbNaoMunicipal.TabStop = true;
            this.rbNaoMunicipal.Text = "Não Retido";
            this.rbNaoMunicipal.UseVisualStyleBackColor = false;
            this.rbNaoMunicipal.CheckedChanged += new System.EventHandler(this.rbNaoMunicipal_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.lblImpostosTotais);
            this.panel5.Location = new System.Drawing.Point(0, 427);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(903, 172);
            this.panel5.TabIndex = 4032;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.label27);
            this.panel6.Controls.Add(this.label26);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.txtAliquotaCSLL);
            this.panel6.Controls.Add(this.txtAliquotaCofins);
            this.panel6.Controls.Add(this.txtAliquotaPIS);
            this.panel6.Controls.Add(this.txtAliquotaInss);
            this.panel6.Controls.Add(this.txtAliquotaIRRF);
            this.panel6.Controls.Add(this.txtAliquotaISS);
            this.panel6.Controls.Add(this.txtValorISS);
            this.panel6.Controls.Add(this.txtValorCSLL);
            this.panel6.Controls.Add(this.txtValorCofins);
            this.panel6.Controls.Add(this.txtValorPIS);
            this.panel6.Controls.Add(this.txtValorINSS);
            this.panel6.Controls.Add(this.txtValorIRRF);
            this.panel6.Controls.Add(this.txtTotalPagar);
            this.panel6.Controls.Add(this.txtOutrasRetencoes);
            this.panel6.Controls.Add(this.txtValorISSRetido);
            this.panel6.Controls.Add(this.txtDeducao);
            this.panel6.Controls.Add(this.combISSRetido);
            this.panel6.Controls.Add(this.txtBaseCalculo);
            this.panel6.Controls.Add(this.txtValorLiquido);
            this.panel6.Controls.Add(this.txtDescCondicionado);
            this.panel6.Controls.Add(this.txtTotalServico);
            this.panel6.Controls.Add(this.txtDescIncondicionado);
            this.panel6.Controls.Add(this.label_valor_iss_retido);
            this.panel6.Controls.Add(this.label29);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.label_outras_retencoes);
            this.panel6.Controls.Add(this.label_deducao);
            this.panel6.Controls.Add(this.label_base_calculo);
            this.panel6.Controls.Add(this.label_valor_liquido);
            this.panel6.Controls.Add(this.label_des_condicionado);
            this.panel6.Controls.Add(this.label_desc_incondicionado);
            this.panel6.Controls.Add(this.label_total_servico);
            this.panel6.Controls.Add(this.label_iss);
            this.panel6.Controls.Add(this.label_csll);
            this.panel6.Controls.Add(this.label_cofins);
            this.panel6.Controls.Add(this.label_pis);
            this.panel6.Controls.Add(this.label_inss);
            this.panel6.Controls.Add(this.label_irrf);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.ForeColor = System.Drawing.Color.Red;
            this.panel6.Location = new System.Drawing.Point(0, 31);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(903, 139);
            this.panel6.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label27.Location = new System.Drawing.Point(793, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 11);
            this.label27.TabIndex = 57;
            this.label27.Text = "Valor CSLL";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label26.Location = new System.Drawing.Point(652, 4);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 11);
            this.label26.TabIndex = 56;
            this.label26.Text = "Valor INSS";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label25.Location = new System.Drawing.Point(515, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 11);
            this.label25.TabIndex = 55;
            this.label25.Text = "Valor IRRF";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label24.Location = new System.Drawing.Point(375, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 10);
            this.label24.TabIndex = 54;
            this.label24.Text = "Valor COFINS";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label23.Location = new System.Drawing.Point(229, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 11);
            this.label23.TabIndex = 53;
            this.label23.Text = "Valor PIS";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label22.Location = new System.Drawing.Point(88, 4);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 11);
            this.label22.TabIndex = 52;
            this.label22.Text = "Valor ISS";
            // 
            // txtAliquotaCSLL
            // 
            this.txtAliquotaCSLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaCSLL.casas_decimais_manual = false;
            this.txtAliquotaCSLL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaCSLL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaCSLL.Location = new System.Drawing.Point(735, 18);
            this.txtAliquotaCSLL.MaxLength = 6;
            this.txtAliquotaCSLL.Name = "txtAliquotaCSLL";
            this.txtAliquotaCSLL.numero_casas_decimais_manual = 2;
            this.txtAliquotaCSLL.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaCSLL.TabIndex = 20;
            this.txtAliquotaCSLL.Text = "0,00";
            this.txtAliquotaCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCSLL.Visible = false;
            // 
            // txtAliquotaCofins
            // 
            this.txtAliquotaCofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaCofins.casas_decimais_manual = false;
            this.txtAliquotaCofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaCofins.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaCofins.Location = new System.Drawing.Point(312, 18);
            this.txtAliquotaCofins.MaxLength = 6;
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.numero_casas_decimais_manual = 2;
            this.txtAliquotaCofins.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaCofins.TabIndex = 14;
            this.txtAliquotaCofins.Text = "0,00";
            this.txtAliquotaCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofins.Visible = false;
            // 
            // txtAliquotaPIS
            // 
            this.txtAliquotaPIS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaPIS.casas_decimais_manual = false;
            this.txtAliquotaPIS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaPIS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaPIS.Location = new System.Drawing.Point(171, 18);
            this.txtAliquotaPIS.MaxLength = 6;
            this.txtAliquotaPIS.Name = "txtAliquotaPIS";
            this.txtAliquotaPIS.numero_casas_decimais_manual = 2;
            this.txtAliquotaPIS.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaPIS.TabIndex = 12;
            this.txtAliquotaPIS.Text = "0,00";
            this.txtAliquotaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPIS.Visible = false;
            // 
            // txtAliquotaInss
            // 
            this.txtAliquotaInss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaInss.casas_decimais_manual = false;
            this.txtAliquotaInss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaInss.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaInss.Location = new System.Drawing.Point(594, 18);
            this.txtAliquotaInss.MaxLength = 6;
            this.txtAliquotaInss.Name = "txtAliquotaInss";
            this.txtAliquotaInss.numero_casas_decimais_manual = 2;
            this.txtAliquotaInss.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaInss.TabIndex = 18;
            this.txtAliquotaInss.Text = "0,00";
            this.txtAliquotaInss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaInss.Visible = false;
            // 
            // txtAliquotaIRRF
            // 
            this.txtAliquotaIRRF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaIRRF.casas_decimais_manual = false;
            this.txtAliquotaIRRF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaIRRF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaIRRF.Location = new System.Drawing.Point(453, 18);
            this.txtAliquotaIRRF.MaxLength = 6;
            this.txtAliquotaIRRF.Name = "txtAliquotaIRRF";
            this.txtAliquotaIRRF.numero_casas_decimais_manual = 2;
            this.txtAliquotaIRRF.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaIRRF.TabIndex = 16;
            this.txtAliquotaIRRF.Text = "0,00";
            this.txtAliquotaIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIRRF.Visible = false;
            // 
            // txtAliquotaISS
            // 
            this.txtAliquotaISS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaISS.casas_decimais_manual = false;
            this.txtAliquotaISS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAliquotaISS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAliquotaISS.Location = new System.Drawing.Point(31, 18);
            this.txtAliquotaISS.MaxLength = 6;
            this.txtAliquotaISS.Name = "txtAliquotaISS";
            this.txtAliquotaISS.numero_casas_decimais_manual = 2;
            this.txtAliquotaISS.Size = new System.Drawing.Size(56, 21);
            this.txtAliquotaISS.TabIndex = 10;
            this.txtAliquotaISS.Text = "0,00";
            this.txtAliquotaISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorISS
            // 
            this.txtValorISS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorISS.casas_decimais_manual = false;
            this.txtValorISS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorISS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorISS.Location = new System.Drawing.Point(90, 18);
            this.txtValorISS.MaxLength = 12;
            this.txtValorISS.Name = "txtValorISS";
            this.txtValorISS.numero_casas_decimais_manual = 2;
            this.txtValorISS.Size = new System.Drawing.Size(77, 21);
            this.txtValorISS.TabIndex = 11;
            this.txtValorISS.Text = "0,00";
            this.txtValorISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorCSLL
            // 
            this.txtValorCSLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorCSLL.casas_decimais_manual = false;
            this.txtValorCSLL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorCSLL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorCSLL.Location = new System.Drawing.Point(795, 18);
            this.txtValorCSLL.MaxLength = 12;
            this.txtValorCSLL.Name = "txtValorCSLL";
            this.txtValorCSLL.numero_casas_decimais_manual = 2;
            this.txtValorCSLL.Size = new System.Drawing.Size(77, 21);
            this.txtValorCSLL.TabIndex = 21;
            this.txtValorCSLL.Text = "0,00";
            this.txtValorCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorCofins
            // 
            this.txtValorCofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorCofins.casas_decimais_manual = false;
            this.txtValorCofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorCofins.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorCofins.Location = new System.Drawing.Point(372, 18);
            this.txtValorCofins.MaxLength = 12;
            this.txtValorCofins.Name = "txtValorCofins";
            this.txtValorCofins.numero_casas_decimais_manual = 2;
            this.txtValorCofins.Size = new System.Drawing.Size(77, 21);
            this.txtValorCofins.TabIndex = 15;
            this.txtValorCofins.Text = "0,00";
            this.txtValorCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorPIS
            // 
            this.txtValorPIS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorPIS.casas_decimais_manual = false;
            this.txtValorPIS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorPIS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorPIS.Location = new System.Drawing.Point(231, 18);
            this.txtValorPIS.MaxLength = 12;
            this.txtValorPIS.Name = "txtValorPIS";
            this.txtValorPIS.numero_casas_decimais_manual = 2;
            this.txtValorPIS.Size = new System.Drawing.Size(77, 21);
            this.txtValorPIS.TabIndex = 13;
            this.txtValorPIS.Text = "0,00";
            this.txtValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorINSS
            // 
            this.txtValorINSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorINSS.casas_decimais_manual = false;
            this.txtValorINSS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorINSS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorINSS.Location = new System.Drawing.Point(654, 18);
            this.txtValorINSS.MaxLength = 12;
            this.txtValorINSS.Name = "txtValorINSS";
            this.txtValorINSS.numero_casas_decimais_manual = 2;
            this.txtValorINSS.Size = new System.Drawing.Size(77, 21);
            this.txtValorINSS.TabIndex = 19;
            this.txtValorINSS.Text = "0,00";
            this.txtValorINSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorIRRF
            // 
            this.txtValorIRRF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorIRRF.casas_decimais_manual = false;
            this.txtValorIRRF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorIRRF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorIRRF.Location = new System.Drawing.Point(513, 18);
            this.txtValorIRRF.MaxLength = 12;
            this.txtValorIRRF.Name = "txtValorIRRF";
            this.txtValorIRRF.numero_casas_decimais_manual = 2;
            this.txtValorIRRF.Size = new System.Drawing.Size(77, 21);
            this.txtValorIRRF.TabIndex = 17;
            this.txtValorIRRF.Text = "0,00";
            this.txtValorIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPagar
            // 
            this.txtTotalPagar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPagar.casas_decimais_manual = false;
            this.txtTotalPagar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalPagar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotalPagar.Location = new System.Drawing.Point(797, 112);
            this.txtTotalPagar.MaxLength = 12;
            this.txtTotalPagar.Name = "txtTotalPagar";
            this.txtTotalPagar.numero_casas_decimais_manual = 2;
            this.txtTotalPagar.Size = new System.Drawing.Size(103, 21);
            this.txtTotalPagar.TabIndex = 31;
            this.txtTotalPagar.Text = "0,00";
            this.txtTotalPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOutrasRetencoes
            // 
            this.txtOutrasRetencoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutrasRetencoes.casas_decimais_manual = false;
            this.txtOutrasRetencoes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOutrasRetencoes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtOutrasRetencoes.Location = new System.Drawing.Point(406, 56);
            this.txtOutrasRetencoes.MaxLength = 12;
            this.txtOutrasRetencoes.Name = "txtOutrasRetencoes";
            this.txtOutrasRetencoes.numero_casas_decimais_manual = 2;
            this.txtOutrasRetencoes.Size = new System.Drawing.Size(103, 21);
            this.txtOutrasRetencoes.TabIndex = 25;
            this.txtOutrasRetencoes.Text = "0,00";
            this.txtOutrasRetencoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorISSRetido
            // 
            this.txtValorISSRetido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorISSRetido.casas_decimais_manual = false;
            this.txtValorISSRetido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorISSRetido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorISSRetido.Location = new System.Drawing.Point(114, 112);
            this.txtValorISSRetido.MaxLength = 12;
            this.txtValorISSRetido.Name = "txtValorISSRetido";
            this.txtValorISSRetido.numero_casas_decimais_manual = 2;
            this.txtValorISSRetido.Size = new System.Drawing.Size(103, 21);
            this.txtValorISSRetido.TabIndex = 29;
            this.txtValorISSRetido.Text = "0";
            this.txtValorISSRetido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeducao
            // 
            this.txtDeducao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeducao.casas_decimais_manual = false;
            this.txtDeducao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDeducao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDeducao.Location = new System.Drawing.Point(61, 56);
            this.txtDeducao.MaxLength = 12;
            this.txtDeducao.Name = "txtDeducao";
            this.txtDeducao.numero_casas_decimais_manual = 2;
            this.txtDeducao.Size = new System.Drawing.Size(103, 21);
            this.txtDeducao.TabIndex = 22;
            this.txtDeducao.Text = "0,00";
            this.txtDeducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // combISSRetido
            // 
            this.combISSRetido.BackColor = System.Drawing.Color.Gainsboro;
            this.combISSRetido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combISSRetido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combISSRetido.ForeColor = System.Drawing.Color.Firebrick;
            this.combISSRetido.FormattingEnabled = true;
            this.combISSRetido.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.combISSRetido.Location = new System.Drawing.Point(5, 111);
            this.combISSRetido.Name = "combISSRetido";
            this.combISSRetido.Size = new System.Drawing.Size(103, 21);
            this.combISSRetido.TabIndex = 28;
            this.combISSRetido.Tag = "";
            this.combISSRetido.SelectedIndexChanged += new System.EventHandler(this.combISSRetido_SelectedIndexChanged);
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaseCalculo.casas_decimais_manual = false;
            this.txtBaseCalculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBaseCalculo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBaseCalculo.Location = new System.Drawing.Point(522, 55);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.numero_casas_decimais_manual = 2;
            this.txtBaseCalculo.Size = new System.Drawing.Size(103, 21);
            this.txtBaseCalculo.TabIndex = 26;
            this.txtBaseCalculo.Text = "0,00";
            this.txtBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorLiquido
            // 
            this.txtValorLiquido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorLiquido.casas_decimais_manual = false;
            this.txtValorLiquido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorLiquido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorLiquido.Location = new System.Drawing.Point(677, 109);
            this.txtValorLiquido.MaxLength = 12;
            this.txtValorLiquido.Name = "txtValorLiquido";
            this.txtValorLiquido.numero_casas_decimais_manual = 2;
            this.txtValorLiquido.Size = new System.Drawing.Size(103, 21);
            this.txtValorLiquido.TabIndex = 30;
            this.txtValorLiquido.Text = "0,00";
            this.txtValorLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDescCondicionado
            // 
            this.txtDescCondicionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescCondicionado.casas_decimais_manual = false;
            this.txtDescCondicionado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDescCondicionado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescCondicionado.Location = new System.Drawing.Point(291, 56);
            this.txtDescCondicionado.MaxLength = 12;
            this.txtDescCondicionado.Name = "txtDescCondicionado";
            this.txtDescCondicionado.numero_casas_decimais_manual = 2;
            this.txtDescCondicionado.Size = new System.Drawing.Size(103, 21);
            this.txtDescCondicionado.TabIndex = 24;
            this.txtDescCondicionado.Text = "0,00";
            this.txtDescCondicionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalServico
            // 
            this.txtTotalServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalServico.casas_decimais_manual = false;
            this.txtTotalServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalServico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotalServico.Location = new System.Drawing.Point(675, 56);
            this.txtTotalServico.MaxLength = 12;
            this.txtTotalServico.Name = "txtTotalServico";
            this.txtTotalServico.numero_casas_decimais_manual = 2;
            this.txtTotalServico.Size = new System.Drawing.Size(103, 21);
            this.txtTotalServico.TabIndex = 27;
            this.txtTotalServico.Text = "0,00";
            this.txtTotalServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalServico.TextChanged += new System.EventHandler(this.txtTotalServico_TextChanged);
            // 
            // txtDescIncondicionado
            // 
            this.txtDescIncondicionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescIncondicionado.casas_decimais_manual = false;
            this.txtDescIncondicionado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDescIncondicionado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescIncondicionado.Location = new System.Drawing.Point(176, 56);
            this.txtDescIncondicionado.MaxLength = 12;
            this.txtDescIncondicionado.Name = "txtDescIncondicionado";
            this.txtDescIncondicionado.numero_casas_decimais_manual = 2;
            this.txtDescIncondicionado.Size = new System.Drawing.Size(103, 21);
            this.txtDescIncondicionado.TabIndex = 23;
            this.txtDescIncondicionado.Text = "0,00";
            this.txtDescIncondicionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_valor_iss_retido
            // 
            this.label_valor_iss_retido.AutoSize = true;
            this.label_valor_iss_retido.BackColor = System.Drawing.Color.Transparent;
            this.label_valor_iss_retido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_valor_iss_retido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_valor_iss_retido.Location = new System.Drawing.Point(112, 98);
            this.label_valor_iss_retido.Name = "label_valor_iss_retido";
            this.label_valor_iss_retido.Size = new System.Drawing.Size(102, 12);
            this.label_valor_iss_retido.TabIndex = 50;
            this.label_valor_iss_retido.Text = "Valor do ISS Retido";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label29.Location = new System.Drawing.Point(787, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 12);
            this.label29.TabIndex = 51;
            this.label29.Text = "Total à Pagar";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label19.Location = new System.Drawing.Point(3, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 12);
            this.label19.TabIndex = 49;
            this.label19.Text = "ISS Retido";
            // 
            // label_outras_retencoes
            // 
            this.label_outras_retencoes.AutoSize = true;
            this.label_outras_retencoes.BackColor = System.Drawing.Color.Transparent;
            this.label_outras_retencoes.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_outras_retencoes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_outras_retencoes.Location = new System.Drawing.Point(404, 41);
            this.label_outras_retencoes.Name = "label_outras_retencoes";
            this.label_outras_retencoes.Size = new System.Drawing.Size(109, 12);
            this.label_outras_retencoes.TabIndex = 45;
            this.label_outras_retencoes.Text = "Outr. Retenções(R$)";
            // 
            // label_deducao
            // 
            this.label_deducao.AutoSize = true;
            this.label_deducao.BackColor = System.Drawing.Color.Transparent;
            this.label_deducao.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_deducao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_deducao.Location = new System.Drawing.Point(59, 40);
            this.label_deducao.Name = "label_deducao";
            this.label_deducao.Size = new System.Drawing.Size(70, 12);
            this.label_deducao.TabIndex = 42;
            this.label_deducao.Text = "Dedução(R$)";
            // 
            // label_base_calculo
            // 
            this.label_base_calculo.AutoSize = true;
            this.label_base_calculo.BackColor = System.Drawing.Color.Transparent;
            this.label_base_calculo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_base_calculo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_base_calculo.Location = new System.Drawing.Point(519, 40);
            this.label_base_calculo.Name = "label_base_calculo";
            this.label_base_calculo.Size = new System.Drawing.Size(82, 12);
            this.label_base_calculo.TabIndex = 46;
            this.label_base_calculo.Text = "Base de Cálculo";
            // 
            // label_valor_liquido
            // 
            this.label_valor_liquido.AutoSize = true;
            this.label_valor_liquido.BackColor = System.Drawing.Color.Transparent;
            this.label_valor_liquido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_valor_liquido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_valor_liquido.Location = new System.Drawing.Point(675, 95);
            this.label_valor_liquido.Name = "label_valor_liquido";
            this.label_valor_liquido.Size = new System.Drawing.Size(99, 12);
            this.label_valor_liquido.TabIndex = 47;
            this.label_valor_liquido.Text = "Valor Líq. da NFS-e";
            // 
            // label_des_condicionado
            // 
            this.label_des_condicionado.AutoSize = true;
            this.label_des_condicionado.BackColor = System.Drawing.Color.Transparent;
            this.label_des_condicionado.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_des_condicionado.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_des_condicionado.Location = new System.Drawing.Point(289, 41);
            this.label_des_condicionado.Name = "label_des_condicionado";
            this.label_des_condicionado.Size = new System.Drawing.Size(84, 12);
            this.label_des_condicionado.TabIndex = 44;
            this.label_des_condicionado.Text = "Desc. Cond.(R$)";
            // 
            // label_desc_incondicionado
            // 
            this.label_desc_incondicionado.AutoSize = true;
            this.label_desc_incondicionado.BackColor = System.Drawing.Color.Transparent;
            this.label_desc_incondicionado.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_desc_incondicionado.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_desc_incondicionado.Location = new System.Drawing.Point(174, 41);
            this.label_desc_incondicionado.Name = "label_desc_incondicionado";
            this.label_desc_incondicionado.Size = new System.Drawing.Size(94, 12);
            this.label_desc_incondicionado.TabIndex = 43;
            this.label_desc_incondicionado.Text = "Desc. Incond.(R$)";
            // 
            // label_total_servico
            // 
            this.label_total_servico.AutoSize = true;
            this.label_total_servico.BackColor = System.Drawing.Color.Transparent;
            this.label_total_servico.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_total_servico.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_total_servico.Location = new System.Drawing.Point(673, 42);
            this.label_total_servico.Name = "label_total_servico";
            this.label_total_servico.Size = new System.Drawing.Size(107, 12);
            this.label_total_servico.TabIndex = 48;
            this.label_total_servico.Text = "Valor Total da NFS-e";
            // 
            // label_iss
            // 
            this.label_iss.AutoSize = true;
            this.label_iss.BackColor = System.Drawing.Color.Transparent;
            this.label_iss.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_iss.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_iss.Location = new System.Drawing.Point(29, 3);
            this.label_iss.Name = "label_iss";
            this.label_iss.Size = new System.Drawing.Size(43, 12);
            this.label_iss.TabIndex = 36;
            this.label_iss.Text = "ISS(%)";
            // 
            // label_csll
            // 
            this.label_csll.AutoSize = true;
            this.label_csll.BackColor = System.Drawing.Color.Transparent;
            this.label_csll.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_csll.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_csll.Location = new System.Drawing.Point(733, 3);
            this.label_csll.Name = "label_csll";
            this.label_csll.Size = new System.Drawing.Size(50, 12);
            this.label_csll.TabIndex = 41;
            this.label_csll.Text = "CSLL(%)";
            this.label_csll.Visible = false;
            // 
            // label_cofins
            // 
            this.label_cofins.AutoSize = true;
            this.label_cofins.BackColor = System.Drawing.Color.Transparent;
            this.label_cofins.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_cofins.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_cofins.Location = new System.Drawing.Point(310, 3);
            this.label_cofins.Name = "label_cofins";
            this.label_cofins.Size = new System.Drawing.Size(64, 12);
            this.label_cofins.TabIndex = 38;
            this.label_cofins.Text = "COFINS(%)";
            this.label_cofins.Visible = false;
            // 
            // label_pis
            // 
            this.label_pis.AutoSize = true;
            this.label_pis.BackColor = System.Drawing.Color.Transparent;
            this.label_pis.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_pis.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_pis.Location = new System.Drawing.Point(169, 3);
            this.label_pis.Name = "label_pis";
            this.label_pis.Size = new System.Drawing.Size(44, 12);
            this.label_pis.TabIndex = 37;
            this.label_pis.Text = "PIS(%)";
            this.label_pis.Visible = false;
            // 
            // label_inss
            // 
            this.label_inss.AutoSize = true;
            this.label_inss.BackColor = System.Drawing.Color.Transparent;
            this.label_inss.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_inss.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_inss.Location = new System.Drawing.Point(592, 3);
            this.label_inss.Name = "label_inss";
            this.label_inss.Size = new System.Drawing.Size(50, 12);
            this.label_inss.TabIndex = 40;
            this.label_inss.Text = "INSS(%)";
            this.label_inss.Visible = false;
            // 
            // label_irrf
            // 
            this.label_irrf.AutoSize = true;
            this.label_irrf.BackColor = System.Drawing.Color.Transparent;
            this.label_irrf.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_irrf.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_irrf.Location = new System.Drawing.Point(451, 4);
            this.label_irrf.Name = "label_irrf";
            this.label_irrf.Size = new System.Drawing.Size(51, 12);
            this.label_irrf.TabIndex = 39;
            this.label_irrf.Text = "IRRF(%)";
            this.label_irrf.Visible = false;
            // 
            // lblImpostosTotais
            // 
            this.lblImpostosTotais.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblImpostosTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblImpostosTotais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblImpostosTotais.ForeColor = System.Drawing.Color.White;
            this.lblImpostosTotais.Location = new System.Drawing.Point(0, 0);
            this.lblImpostosTotais.Name = "lblImpostosTotais";
            this.lblImpostosTotais.Size = new System.Drawing.Size(903, 31);
            this.lblImpostosTotais.TabIndex = 35;
            this.lblImpostosTotais.Text = " Impostos/Totais";
            this.lblImpostosTotais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chLancaIss
            // 
            this.chLancaIss.AutoSize = true;
            this.chLancaIss.BackColor = System.Drawing.Color.DodgerBlue;
            this.chLancaIss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.chLancaIss.ForeColor = System.Drawing.Color.White;
            this.chLancaIss.Location = new System.Drawing.Point(215, 7);
            this.chLancaIss.Name = "chLancaIss";
            this.chLancaIss.Size = new System.Drawing.Size(100, 17);
            this.chLancaIss.TabIndex = 58;
            this.chLancaIss.Text = "Lançar ISS:";
            this.chLancaIss.UseVisualStyleBackColor = false;
            this.chLancaIss.Visible = false;
            this.chLancaIss.CheckedChanged += new System.EventHandler(this.chLancaIss_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label40);
            this.panel7.Controls.Add(this.label39);
            this.panel7.Controls.Add(this.btnVerificaLancImposto);
            this.panel7.Controls.Add(this.chLancaIss);
            this.panel7.Controls.Add(this.combDespesa);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.gridFinanceiro);
            this.panel7.Controls.Add(this.btnDefinirFinanceiro);
            this.panel7.Controls.Add(this.lblFinanceiro);
            this.panel7.Location = new System.Drawing.Point(1, 597);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(902, 126);
            this.panel7.TabIndex = 4033;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(396, -1);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(10, 32);
            this.label40.TabIndex = 364;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(202, -2);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(10, 32);
            this.label39.TabIndex = 363;
            // 
            // btnVerificaLancImposto
            // 
            this.btnVerificaLancImposto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVerificaLancImposto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVerificaLancImposto.BackgroundImage")));
            this.btnVerificaLancImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVerificaLancImposto.CorClique = System.Drawing.Color.LightYellow;
            this.btnVerificaLancImposto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnVerificaLancImposto.CorFocus = System.Drawing.Color.Bisque;
            this.btnVerificaLancImposto.CorHover = System.Drawing.Color.LightCoral;
            this.btnVerificaLancImposto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnVerificaLancImposto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnVerificaLancImposto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerificaLancImposto.Degrade = true;
            this.btnVerificaLancImposto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnVerificaLancImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerificaLancImposto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVerificaLancImposto.ForeColor = System.Drawing.Color.White;
            this.btnVerificaLancImposto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerificaLancImposto.Location = new System.Drawing.Point(312, 3);
            this.btnVerificaLancImposto.Name = "btnVerificaLancImposto";
            this.btnVerificaLancImposto.Size = new System.Drawing.Size(76, 23);
            this.btnVerificaLancImposto.TabIndex = 362;
            this.btnVerificaLancImposto.Text = "Verificar";
            this.btnVerificaLancImposto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerificaLancImposto.UseVisualStyleBackColor = true;
            this.btnVerificaLancImposto.Click += new System.EventHandler(this.btnVerificaLancImposto_Click);
            // 
            // combDespesa
            // 
            this.combDespesa.BackColor = System.Drawing.Color.Gainsboro;
            this.combDespesa.DataSource = this.ds;
            this.combDespesa.DisplayMember = "dtDespesa.descricao";
            this.combDespesa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combDespesa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combDespesa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.combDespesa.ForeColor = System.Drawing.Color.Firebrick;
            this.combDespesa.FormattingEnabled = true;
            this.combDespesa.Location = new System.Drawing.Point(472, 5);
            this.combDespesa.Name = "combDespesa";
            this.combDespesa.Size = new System.Drawing.Size(416, 21);
            this.combDespesa.TabIndex = 32;
            this.combDespesa.ValueMember = "dtDespesa.auxiliar";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.DodgerBlue;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(406, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 16);
            this.label30.TabIndex = 58;
            this.label30.Text = "Despesa:";
            // 
            // gridFinanceiro
            // 
            this.gridFinanceiro.AllowUserToAddRows = false;
            this.gridFinanceiro.AllowUserToDeleteRows = false;
            this.gridFinanceiro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFinanceiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFinanceiro.AutoGenerateColumns = false;
            this.gridFinanceiro.BackgroundColor = System.Drawing.Color.White;
            this.gridFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFinanceiro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFinanceiro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFinanceiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFinanceiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcelaDataGridViewTextBoxColumn,
            this.banco,
            this.agencia,
            this.conta,
            this.cheque,
            this.vencimentoDataGridViewTextBoxColumn,
            this.Valor,
            this.nome_conta,
            this.colTpConta});
            this.gridFinanceiro.colunas_decimais = null;
            this.gridFinanceiro.colunas_numerico = null;
            this.gridFinanceiro.DataSource = this.bsFinanceiro;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFinanceiro.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFinanceiro.EnableHeadersVisualStyles = false;
            this.gridFinanceiro.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.Location = new System.Drawing.Point(0, 31);
            this.gridFinanceiro.Name = "gridFinanceiro";
            this.gridFinanceiro.ReadOnly = true;
            this.gridFinanceiro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFinanceiro.RowHeadersWidth = 23;
            this.gridFinanceiro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridFinanceiro.Size = new System.Drawing.Size(902, 95);
            this.gridFinanceiro.TabIndex = 361;
            this.gridFinanceiro.texto_maiusculo = true;
            // 
            // bsFinanceiro
            // 
            this.bsFinanceiro.DataMember = "dtFinanceiro";
            this.bsFinanceiro.DataSource = this.ds;
            // 
            // btnDefinirFinanceiro
            // 
            this.btnDefinirFinanceiro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDefinirFinanceiro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefinirFinanceiro.BackgroundImage")));
            this.btnDefinirFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefinirFinanceiro.CorClique = System.Drawing.Color.LightYellow;
            this.btnDefinirFinanceiro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnDefinirFinanceiro.CorFocus = System.Drawing.Color.Bisque;
            this.btnDefinirFinanceiro.CorHover = System.Drawing.Color.LightCoral;
            this.btnDefinirFinanceiro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnDefinirFinanceiro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnDefinirFinanceiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefinirFinanceiro.Degrade = true;
            this.btnDefinirFinanceiro.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDefinirFinanceiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefinirFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDefinirFinanceiro.ForeColor = System.Drawing.Color.White;
            this.btnDefinirFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("btnDefinirFinanceiro.Image")));
            this.btnDefinirFinanceiro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefinirFinanceiro.Location = new System.Drawing.Point(84, 4);
            this.btnDefinirFinanceiro.Name = "btnDefinirFinanceiro";
            this.btnDefinirFinanceiro.Size = new System.Drawing.Size(112, 23);
            this.btnDefinirFinanceiro.TabIndex = 360;
            this.btnDefinirFinanceiro.Text = "      Financeiro";
            this.btnDefinirFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefinirFinanceiro.UseVisualStyleBackColor = true;
            this.btnDefinirFinanceiro.Click += new System.EventHandler(this.btnDefinirFinanceiro_Click);
            // 
            // lblFinanceiro
            // 
            this.lblFinanceiro.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblFinanceiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFinanceiro.ForeColor = System.Drawing.Color.White;
            this.lblFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.lblFinanceiro.Name = "lblFinanceiro";
            this.lblFinanceiro.Size = new System.Drawing.Size(902, 31);
            this.lblFinanceiro.TabIndex = 52;
            this.lblFinanceiro.Text = " Financeiro:";
            this.lblFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnDadosGerais
            // 
            this.pnDadosGerais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnDadosGerais.AutoScroll = true;
            this.pnDadosGerais.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDadosGerais.Controls.Add(this.panel7);
            this.pnDadosGerais.Controls.Add(this.panel5);
            this.pnDadosGerais.Controls.Add(this.panel4);
            this.pnDadosGerais.Controls.Add(this.panel3);
            this.pnDadosGerais.Controls.Add(this.panel2);
            this.pnDadosGerais.Location = new System.Drawing.Point(0, 60);
            this.pnDadosGerais.Name = "pnDadosGerais";
            this.pnDadosGerais.Size = new System.Drawing.Size(910, 630);
            this.pnDadosGerais.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblRegimeTributario);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.btnPesquisarPrestador);
            this.panel2.Controls.Add(this.lblCidadePrestador);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.lblUFPrestador);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblBairroPrestador);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lblComplementoPrestador);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.lblNImovelPrestador);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lblEnderecoPrestador);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblCEPPrestador);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lblRazaoSocialPrestador);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblIMPrestador);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblCNPJCPFPrestador);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblDadosEmitente);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(903, 124);
            this.panel2.TabIndex = 1;
            // 
            // lblRegimeTributario
            // 
            this.lblRegimeTributario.BackColor = System.Drawing.Color.Transparent;
            this.lblRegimeTributario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRegimeTributario.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRegimeTributario.Location = new System.Drawing.Point(718, 46);
            this.lblRegimeTributario.Name = "lblRegimeTributario";
            this.lblRegimeTributario.Size = new System.Drawing.Size(177, 13);
            this.lblRegimeTributario.TabIndex = 8;
            this.lblRegimeTributario.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(718, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Regime Tributário";
            this.label12.Visible = false;
            // 
            // btnPesquisarPrestador
            // 
            this.btnPesquisarPrestador.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisarPrestador.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisarPrestador.BackgroundImage")));
            this.btnPesquisarPrestador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisarPrestador.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisarPrestador.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisarPrestador.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisarPrestador.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPesquisarPrestador.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisarPrestador.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisarPrestador.Degrade = false;
            this.btnPesquisarPrestador.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPesquisarPrestador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisarPrestador.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisarPrestador.ForeColor = System.Drawing.Color.White;
            this.btnPesquisarPrestador.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisarPrestador.Image")));
            this.btnPesquisarPrestador.Location = new System.Drawing.Point(3, 4);
            this.btnPesquisarPrestador.Name = "btnPesquisarPrestador";
            this.btnPesquisarPrestador.Size = new System.Drawing.Size(27, 23);
            this.btnPesquisarPrestador.TabIndex = 4014;
            this.btnPesquisarPrestador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisarPrestador.UseVisualStyleBackColor = false;
            this.btnPesquisarPrestador.Click += new System.EventHandler(this.btnPesquisarPrestador_Click);
            // 
            // lblCidadePrestador
            // 
            this.lblCidadePrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblCidadePrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCidadePrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCidadePrestador.Location = new System.Drawing.Point(97, 105);
            this.lblCidadePrestador.Name = "lblCidadePrestador";
            this.lblCidadePrestador.Size = new System.Drawing.Size(236, 13);
            this.lblCidadePrestador.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(97, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Cidade";
            // 
            // lblUFPrestador
            // 
            this.lblUFPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblUFPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUFPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblUFPrestador.Location = new System.Drawing.Point(12, 105);
            this.lblUFPrestador.Name = "lblUFPrestador";
            this.lblUFPrestador.Size = new System.Drawing.Size(29, 13);
            this.lblUFPrestador.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(12, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "UF";
            // 
            // lblBairroPrestador
            // 
            this.lblBairroPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblBairroPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBairroPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBairroPrestador.Location = new System.Drawing.Point(718, 75);
            this.lblBairroPrestador.Name = "lblBairroPrestador";
            this.lblBairroPrestador.Size = new System.Drawing.Size(176, 13);
            this.lblBairroPrestador.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(718, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Bairro";
            // 
            // lblComplementoPrestador
            // 
            this.lblComplementoPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblComplementoPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblComplementoPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblComplementoPrestador.Location = new System.Drawing.Point(519, 75);
            this.lblComplementoPrestador.Name = "lblComplementoPrestador";
            this.lblComplementoPrestador.Size = new System.Drawing.Size(193, 13);
            this.lblComplementoPrestador.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(519, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Complemento";
            // 
            // lblNImovelPrestador
            // 
            this.lblNImovelPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblNImovelPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNImovelPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblNImovelPrestador.Location = new System.Drawing.Point(432, 75);
            this.lblNImovelPrestador.Name = "lblNImovelPrestador";
            this.lblNImovelPrestador.Size = new System.Drawing.Size(81, 13);
            this.lblNImovelPrestador.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(432, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Nº Imóvel";
            // 
            // lblEnderecoPrestador
            // 
            this.lblEnderecoPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblEnderecoPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEnderecoPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblEnderecoPrestador.Location = new System.Drawing.Point(97, 75);
            this.lblEnderecoPrestador.Name = "lblEnderecoPrestador";
            this.lblEnderecoPrestador.Size = new System.Drawing.Size(329, 13);
            this.lblEnderecoPrestador.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(97, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Endereço";
            // 
            // lblCEPPrestador
            // 
            this.lblCEPPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblCEPPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCEPPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCEPPrestador.Location = new System.Drawing.Point(10, 75);
            this.lblCEPPrestador.Name = "lblCEPPrestador";
            this.lblCEPPrestador.Size = new System.Drawing.Size(81, 13);
            this.lblCEPPrestador.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(10, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "CEP";
            // 
            // lblRazaoSocialPrestador
            // 
            this.lblRazaoSocialPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblRazaoSocialPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRazaoSocialPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRazaoSocialPrestador.Location = new System.Drawing.Point(327, 46);
            this.lblRazaoSocialPrestador.Name = "lblRazaoSocialPrestador";
            this.lblRazaoSocialPrestador.Size = new System.Drawing.Size(385, 13);
            this.lblRazaoSocialPrestador.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(327, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Razão Social";
            // 
            // lblIMPrestador
            // 
            this.lblIMPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblIMPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIMPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblIMPrestador.Location = new System.Drawing.Point(190, 46);
            this.lblIMPrestador.Name = "lblIMPrestador";
            this.lblIMPrestador.Size = new System.Drawing.Size(125, 13);
            this.lblIMPrestador.TabIndex = 6;
            this.lblIMPrestador.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(190, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "IM";
            this.label2.Visible = false;
            // 
            // lblCNPJCPFPrestador
            // 
            this.lblCNPJCPFPrestador.BackColor = System.Drawing.Color.Transparent;
            this.lblCNPJCPFPrestador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCNPJCPFPrestador.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCNPJCPFPrestador.Location = new System.Drawing.Point(9, 46);
            this.lblCNPJCPFPrestador.Name = "lblCNPJCPFPrestador";
            this.lblCNPJCPFPrestador.Size = new System.Drawing.Size(175, 13);
            this.lblCNPJCPFPrestador.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(9, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "CNPJ/CPF";
            // 
            // lblDadosEmitente
            // 
            this.lblDadosEmitente.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblDadosEmitente.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDadosEmitente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDadosEmitente.ForeColor = System.Drawing.Color.White;
            this.lblDadosEmitente.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblDadosEmitente.ImageKey = "(nenhum/a)";
            this.lblDadosEmitente.Location = new System.Drawing.Point(0, 0);
            this.lblDadosEmitente.Name = "lblDadosEmitente";
            this.lblDadosEmitente.Size = new System.Drawing.Size(903, 31);
            this.lblDadosEmitente.TabIndex = 0;
            this.lblDadosEmitente.Text = "        Dados do Prestador de Serviço";
            this.lblDadosEmitente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovaNFSe,
            this.toolStripSeparator1,
            this.btnSalvarNFSe,
            this.toolStripSeparator2,
            this.btnEstornarNFSe,
            this.toolStripSeparator3,
            this.btnCancelarNFSe,
            this.toolStripSeparator4,
            this.btnImprimirNFSe});
            this.toolStrip1.Location = new System.Drawing.Point(0, 705);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(924, 25);
            this.toolStrip1.TabIndex = 4034;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNovaNFSe
            // 
            this.btnNovaNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNovaNFSe.ForeColor = System.Drawing.Color.White;
            this.btnNovaNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnNovaNFSe.Image")));
            this.btnNovaNFSe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovaNFSe.Name = "btnNovaNFSe";
            this.btnNovaNFSe.Size = new System.Drawing.Size(103, 22);
            this.btnNovaNFSe.Text = "Nova NFS-e";
            this.btnNovaNFSe.Click += new System.EventHandler(this.btnNovaNFSe_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSalvarNFSe
            // 
            this.btnSalvarNFSe.Enabled = false;
            this.btnSalvarNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarNFSe.ForeColor = System.Drawing.Color.White;
            this.btnSalvarNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarNFSe.Image")));
            this.btnSalvarNFSe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvarNFSe.Name = "btnSalvarNFSe";
            this.btnSalvarNFSe.Size = new System.Drawing.Size(112, 22);
            this.btnSalvarNFSe.Text = "Salvar NFS-e";
            this.btnSalvarNFSe.Click += new System.EventHandler(this.btnSalvarNFSe_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEstornarNFSe
            // 
            this.btnEstornarNFSe.Enabled = false;
            this.btnEstornarNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEstornarNFSe.ForeColor = System.Drawing.Color.White;
            this.btnEstornarNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnEstornarNFSe.Image")));
            this.btnEstornarNFSe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEstornarNFSe.Name = "btnEstornarNFSe";
            this.btnEstornarNFSe.Size = new System.Drawing.Size(126, 22);
            this.btnEstornarNFSe.Text = "Estornar NFS-e";
            this.btnEstornarNFSe.Click += new System.EventHandler(this.btnEstornarNFSe_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCancelarNFSe
            // 
            this.btnCancelarNFSe.Enabled = false;
            this.btnCancelarNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancelarNFSe.ForeColor = System.Drawing.Color.White;
            this.btnCancelarNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarNFSe.Image")));
            this.btnCancelarNFSe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarNFSe.Name = "btnCancelarNFSe";
            this.btnCancelarNFSe.Size = new System.Drawing.Size(127, 22);
            this.btnCancelarNFSe.Text = "Cancelar NFS-e";
            this.btnCancelarNFSe.Click += new System.EventHandler(this.btnCancelarNFSe_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnImprimirNFSe
            // 
            this.btnImprimirNFSe.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnImprimirNFSe.Enabled = false;
            this.btnImprimirNFSe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimirNFSe.ForeColor = System.Drawing.Color.White;
            this.btnImprimirNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirNFSe.Image")));
            this.btnImprimirNFSe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimirNFSe.Name = "btnImprimirNFSe";
            this.btnImprimirNFSe.Size = new System.Drawing.Size(128, 22);
            this.btnImprimirNFSe.Text = "Imprimir NFS-e";
            this.btnImprimirNFSe.Click += new System.EventHandler(this.btnImprimirNFSe_Click_1);
            // 
            // btnIntegrarNFSe
            // 
            this.btnIntegrarNFSe.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnIntegrarNFSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIntegrarNFSe.ForeColor = System.Drawing.Color.White;
            this.btnIntegrarNFSe.Image = ((System.Drawing.Image)(resources.GetObject("btnIntegrarNFSe.Image")));
            this.btnIntegrarNFSe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIntegrarNFSe.Location = new System.Drawing.Point(11, 7);
            this.btnIntegrarNFSe.Name = "btnIntegrarNFSe";
            this.btnIntegrarNFSe.Size = new System.Drawing.Size(162, 39);
            this.btnIntegrarNFSe.TabIndex = 4024;
            this.btnIntegrarNFSe.Text = "           INTEGRAR NFS-e";
            this.btnIntegrarNFSe.UseVisualStyleBackColor = false;
            this.btnIntegrarNFSe.Click += new System.EventHandler(this.btnIntegrarNFSe_Click);
            // 
            // pnIntegra
            // 
            this.pnIntegra.Controls.Add(this.picFechaPn);
            this.pnIntegra.Controls.Add(this.gridNotas);
            this.pnIntegra.Controls.Add(this.label31);
            this.pnIntegra.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnIntegra.Location = new System.Drawing.Point(914, 0);
            this.pnIntegra.Name = "pnIntegra";
            this.pnIntegra.Size = new System.Drawing.Size(10, 705);
            this.pnIntegra.TabIndex = 4035;
            this.pnIntegra.Visible = false;
            // 
            // picFechaPn
            // 
            this.picFechaPn.BackColor = System.Drawing.Color.Transparent;
            this.picFechaPn.Image = ((System.Drawing.Image)(resources.GetObject("picFechaPn.Image")));
            this.picFechaPn.Location = new System.Drawing.Point(380, 6);
            this.picFechaPn.Name = "picFechaPn";
            this.picFechaPn.Size = new System.Drawing.Size(14, 15);
            this.picFechaPn.TabIndex = 364;
            this.picFechaPn.TabStop = false;
            this.picFechaPn.Click += new System.EventHandler(this.picFechaPn_Click);
            // 
            // gridNotas
            // 
            this.gridNotas.AllowUserToAddRows = false;
            this.gridNotas.AllowUserToDeleteRows = false;
            this.gridNotas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridNotas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridNotas.AutoGenerateColumns = false;
            this.gridNotas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNotas.BackgroundColor = System.Drawing.Color.White;
            this.gridNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNotas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridNotas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridNotas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNotas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNota,
            this.emissaoDataGridViewTextBoxColumn,
            this.empresa_id,
            this.nome});
            this.gridNotas.colunas_decimais = null;
            this.gridNotas.colunas_numerico = null;
            this.gridNotas.DataSource = this.bsImporta;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNotas.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotas.EnableHeadersVisualStyles = false;
            this.gridNotas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridNotas.Location = new System.Drawing.Point(0, 31);
            this.gridNotas.Name = "gridNotas";
            this.gridNotas.ReadOnly = true;
            this.gridNotas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridNotas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNotas.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridNotas.RowHeadersWidth = 23;
            this.gridNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridNotas.Size = new System.Drawing.Size(10, 674);
            this.gridNotas.TabIndex = 363;
            this.gridNotas.texto_maiusculo = true;
            this.gridNotas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNotas_CellClick);
            this.gridNotas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNotas_CellContentClick);
            this.gridNotas.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridNotas_RowPostPaint);
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            this.colNota.DefaultCellStyle = dataGridViewCellStyle9;
            this.colNota.FillWeight = 40F;
            this.colNota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            this.colNota.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.Visible = false;
            // 
            // empresa_id
            // 
            this.empresa_id.DataPropertyName = "empresa_id";
            this.empresa_id.HeaderText = "empresa_id";
            this.empresa_id.Name = "empresa_id";
            this.empresa_id.ReadOnly = true;
            this.empresa_id.Visible = false;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Prestador";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // bsImporta
            // 
            this.bsImporta.DataMember = "dtXML";
            this.bsImporta.DataSource = this.ds;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.RoyalBlue;
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label31.ImageKey = "(nenhum/a)";
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(10, 31);
            this.label31.TabIndex = 1;
            this.label31.Text = "Notas a integrar";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnImportaXml);
            this.panel8.Controls.Add(this.btnIntegrarNFSe);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(567, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(347, 54);
            this.panel8.TabIndex = 4025;
            // 
            // pnConsultas
            // 
            this.pnConsultas.Controls.Add(this.txtPedido);
            this.pnConsultas.Controls.Add(this.label32);
            this.pnConsultas.Controls.Add(this.txtPesqNFs);
            this.pnConsultas.Controls.Add(this.txtPesqRPS);
            this.pnConsultas.Controls.Add(this.btnLocalizaRPS);
            this.pnConsultas.Controls.Add(this.label143);
            this.pnConsultas.Controls.Add(this.label28);
            this.pnConsultas.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnConsultas.Location = new System.Drawing.Point(267, 0);
            this.pnConsultas.Name = "pnConsultas";
            this.pnConsultas.Size = new System.Drawing.Size(300, 54);
            this.pnConsultas.TabIndex = 4026;
            // 
            // txtPedido
            // 
            this.txtPedido.BackColor = System.Drawing.Color.White;
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPedido.ForeColor = System.Drawing.Color.Firebrick;
            this.txtPedido.Location = new System.Drawing.Point(201, 23);
            this.txtPedido.MaxLength = 10;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(95, 23);
            this.txtPedido.TabIndex = 4023;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPedido_KeyPress);
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(203, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 13);
            this.label32.TabIndex = 4024;
            this.label32.Text = "Nº P. Compra";
            // 
            // txtPesqNFs
            // 
            this.txtPesqNFs.BackColor = System.Drawing.Color.White;
            this.txtPesqNFs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPesqNFs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesqNFs.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPesqNFs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPesqNFs.ForeColor = System.Drawing.Color.Firebrick;
            this.txtPesqNFs.Location = new System.Drawing.Point(122, 23);
            this.txtPesqNFs.MaxLength = 10;
            this.txtPesqNFs.Name = "txtPesqNFs";
            this.txtPesqNFs.Size = new System.Drawing.Size(69, 23);
            this.txtPesqNFs.TabIndex = 4014;
            this.txtPesqNFs.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtPesqNFs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNRPS_KeyPress);
            this.txtPesqNFs.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPesqNFs_PreviewKeyDown);
            // 
            // txtPesqRPS
            // 
            this.txtPesqRPS.BackColor = System.Drawing.Color.White;
            this.txtPesqRPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPesqRPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesqRPS.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPesqRPS.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPesqRPS.ForeColor = System.Drawing.Color.Firebrick;
            this.txtPesqRPS.Location = new System.Drawing.Point(42, 23);
            this.txtPesqRPS.MaxLength = 10;
            this.txtPesqRPS.Name = "txtPesqRPS";
            this.txtPesqRPS.Size = new System.Drawing.Size(69, 23);
            this.txtPesqRPS.TabIndex = 4015;
            this.txtPesqRPS.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtPesqRPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesqRPS_KeyPress);
            this.txtPesqRPS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPesqRPS_PreviewKeyDown);
            // 
            // btnLocalizaRPS
            // 
            this.btnLocalizaRPS.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaRPS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizaRPS.BackgroundImage")));
            this.btnLocalizaRPS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizaRPS.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizaRPS.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaRPS.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaRPS.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocalizaRPS.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaRPS.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaRPS.Degrade = false;
            this.btnLocalizaRPS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocalizaRPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizaRPS.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizaRPS.ForeColor = System.Drawing.Color.White;
            this.btnLocalizaRPS.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizaRPS.Image")));
            this.btnLocalizaRPS.Location = new System.Drawing.Point(7, 23);
            this.btnLocalizaRPS.Name = "btnLocalizaRPS";
            this.btnLocalizaRPS.Size = new System.Drawing.Size(27, 23);
            this.btnLocalizaRPS.TabIndex = 4022;
            this.btnLocalizaRPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocalizaRPS.UseVisualStyleBackColor = false;
            this.btnLocalizaRPS.Click += new System.EventHandler(this.btnLocalizaRPS_Click);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label143.ForeColor = System.Drawing.Color.White;
            this.label143.Location = new System.Drawing.Point(50, 9);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(51, 13);
            this.label143.TabIndex = 4017;
            this.label143.Text = "Nº RPS";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(124, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 4016;
            this.label28.Text = "Nº NFS-e";
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(886, 1);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 4029;
            this.btnFechar.TabStop = false;
            this.btnFechar.Visible = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click_1);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel9.Controls.Add(this.label34);
            this.panel9.Controls.Add(this.btnFechar);
            this.panel9.Location = new System.Drawing.Point(0, 488);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(903, 17);
            this.panel9.TabIndex = 4036;
            this.panel9.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(3, 2);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(132, 13);
            this.label34.TabIndex = 4030;
            this.label34.Text = "Lançamento do ISS";
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // banco
            // 
            this.banco.DataPropertyName = "banco";
            this.banco.HeaderText = "banco";
            this.banco.Name = "banco";
            this.banco.ReadOnly = true;
            this.banco.Visible = false;
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            this.agencia.HeaderText = "agencia";
            this.agencia.Name = "agencia";
            this.agencia.ReadOnly = true;
            this.agencia.Visible = false;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "conta";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            this.conta.Visible = false;
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            this.cheque.HeaderText = "cheque";
            this.cheque.Name = "cheque";
            this.cheque.ReadOnly = true;
            this.cheque.Visible = false;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Valor.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle10;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // nome_conta
            // 
            this.nome_conta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "Conta Financeira";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.ReadOnly = true;
            // 
            // colTpConta
            // 
            this.colTpConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTpConta.DataPropertyName = "tipo_string";
            this.colTpConta.HeaderText = "Forma";
            this.colTpConta.Name = "colTpConta";
            this.colTpConta.ReadOnly = true;
            // 
            // Ns_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(924, 730);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.pnIss);
            this.Controls.Add(this.pnIntegra);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnDadosGerais);
            this.Name = "Ns_05_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Ns_05_00_Load);
            this.Shown += new System.EventHandler(this.Ns_05_00_Shown);
            this.Resize += new System.EventHandler(this.Ns_05_00_Resize);
            this.Controls.SetChildIndex(this.pnDadosGerais, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pnIntegra, 0);
            this.Controls.SetChildIndex(this.pnIss, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panel9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCorrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImposto)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnIss.ResumeLayout(false);
            this.pnIss.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).EndInit();
            this.pnDadosGerais.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnIntegra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFechaPn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImporta)).EndInit();
            this.panel8.ResumeLayout(false);
            this.pnConsultas.ResumeLayout(false);
            this.pnConsultas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
