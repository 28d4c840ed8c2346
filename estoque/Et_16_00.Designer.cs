namespace estoque
{
    partial class Et_16_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_16_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dts3 = new dataset.dts3();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrVerificar = new System.Windows.Forms.ToolStripButton();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.tbrListaMP = new System.Windows.Forms.ToolStripButton();
            this.tbrVerGeral = new System.Windows.Forms.ToolStripButton();
            this.pbProg = new System.Windows.Forms.ToolStripProgressBar();
            this.lblAtualizar = new System.Windows.Forms.ToolStripLabel();
            this.bsDepartamentos = new System.Windows.Forms.BindingSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dts2 = new dataset.dts2();
            this.empresa_grupoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ckHabQtde = new System.Windows.Forms.CheckBox();
            this.txtQtde = new Meus_Controles.TextBox_Monetario();
            this.txtCusto = new Meus_Controles.TextBox_Monetario();
            this.txtDescProdPesq = new Meus_Controles.TextBox_global();
            this.txtCodProdPesquisa = new Meus_Controles.TextBox_global();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMarckup = new Meus_Controles.TextBox_Monetario();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesquisaProduto = new Meus_Controles.Button_2();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCusto = new System.Windows.Forms.Label();
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.btn = new Meus_Controles.Button_2();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSetor = new System.Windows.Forms.ComboBox();
            this.ckAtPV = new System.Windows.Forms.CheckBox();
            this.cbTabPreco = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbSetor = new System.Windows.Forms.RadioButton();
            this.rbGrupo = new System.Windows.Forms.RadioButton();
            this.rbComponente = new System.Windows.Forms.RadioButton();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.ckAtMerc = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSalvaConfig = new Meus_Controles.BotaoGrad2(this.components);
            this.dtAgenda = new System.Windows.Forms.DateTimePicker();
            this.ckAtualizarHora = new System.Windows.Forms.CheckBox();
            this.estoqueGrid3 = new Meus_Controles.Grid3();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNovoCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marckup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preco_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preco_novo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigobarraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstrutura = new System.Windows.Forms.DataGridViewImageColumn();
            this.colGrafico = new System.Windows.Forms.DataGridViewImageColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueGrid3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(175, 18);
            this.label_Controles.Text = "ATUALIZAÇÃO DE CUSTOS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(1067, 51);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1089, 45);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataSource = this.dts3;
            this.bs.DataMember = "estoque";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrVerificar,
            this.tbrSalvar,
            this.tbrListaMP,
            this.tbrVerGeral,
            this.pbProg,
            this.lblAtualizar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 416);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1089, 25);
            this.toolStrip1.TabIndex = 165;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrVerificar
            // 
            this.tbrVerificar.Enabled = false;
            this.tbrVerificar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrVerificar.ForeColor = System.Drawing.Color.Navy;
            this.tbrVerificar.Image = ((System.Drawing.Image)(resources.GetObject("tbrVerificar.Image")));
            this.tbrVerificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrVerificar.Name = "tbrVerificar";
            this.tbrVerificar.Size = new System.Drawing.Size(146, 22);
            this.tbrVerificar.Text = "Verificar Atualizações";
            this.tbrVerificar.Click += new System.EventHandler(this.tbrVerificar_Click);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Enabled = false;
            this.tbrSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(91, 22);
            this.tbrSalvar.Text = "Salvar Tudo";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // tbrListaMP
            // 
            this.tbrListaMP.ForeColor = System.Drawing.Color.Navy;
            this.tbrListaMP.Image = ((System.Drawing.Image)(resources.GetObject("tbrListaMP.Image")));
            this.tbrListaMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrListaMP.Name = "tbrListaMP";
            this.tbrListaMP.Size = new System.Drawing.Size(88, 22);
            this.tbrListaMP.Text = "Lista de MP";
            this.tbrListaMP.Click += new System.EventHandler(this.tbrListaMP_Click);
            // 
            // tbrVerGeral
            // 
            this.tbrVerGeral.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrVerGeral.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrVerGeral.ForeColor = System.Drawing.Color.Navy;
            this.tbrVerGeral.Image = ((System.Drawing.Image)(resources.GetObject("tbrVerGeral.Image")));
            this.tbrVerGeral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrVerGeral.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrVerGeral.Name = "tbrVerGeral";
            this.tbrVerGeral.Size = new System.Drawing.Size(121, 22);
            this.tbrVerGeral.Text = "Verificação Geral";
            this.tbrVerGeral.Click += new System.EventHandler(this.tbrVerGeral_Click);
            // 
            // pbProg
            // 
            this.pbProg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pbProg.Name = "pbProg";
            this.pbProg.Size = new System.Drawing.Size(100, 22);
            this.pbProg.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbProg.Visible = false;
            // 
            // lblAtualizar
            // 
            this.lblAtualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAtualizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblAtualizar.Name = "lblAtualizar";
            this.lblAtualizar.Size = new System.Drawing.Size(105, 22);
            this.lblAtualizar.Text = "0 de 0 atualizados";
            this.lblAtualizar.Visible = false;
            // 
            // bsDepartamentos
            // 
            this.bsDepartamentos.DataSource = this.dts3;
            this.bsDepartamentos.DataMember = "mensagens";
            this.bsDepartamentos.CurrentChanged += new System.EventHandler(this.bsDepartamentos_CurrentChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Pesquisar.png");
            this.imageList1.Images.SetKeyName(1, "ferramenta6.gif");
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(1092, 145);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(51, 29);
            this.tvGrupo.TabIndex = 484;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(4, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1082, 115);
            this.tabControl1.TabIndex = 485;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ckHabQtde);
            this.tabPage1.Controls.Add(this.txtQtde);
            this.tabPage1.Controls.Add(this.txtCusto);
            this.tabPage1.Controls.Add(this.txtDescProdPesq);
            this.tabPage1.Controls.Add(this.txtCodProdPesquisa);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtMarckup);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.btnPesquisaProduto);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.lblCusto);
            this.tabPage1.Controls.Add(this.txtGrupo);
            this.tabPage1.Controls.Add(this.btn);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cbSetor);
            this.tabPage1.Controls.Add(this.ckAtPV);
            this.tabPage1.Controls.Add(this.cbTabPreco);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.ckAtMerc);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1074, 88);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Filtros";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ckHabQtde
            // 
            this.ckHabQtde.AutoSize = true;
            this.ckHabQtde.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHabQtde.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckHabQtde.Location = new System.Drawing.Point(301, 66);
            this.ckHabQtde.Name = "ckHabQtde";
            this.ckHabQtde.Size = new System.Drawing.Size(163, 16);
            this.ckHabQtde.TabIndex = 503;
            this.ckHabQtde.Text = "Habilitar alteração de Qtde.";
            this.ckHabQtde.UseVisualStyleBackColor = true;
            this.ckHabQtde.Visible = false;
            this.ckHabQtde.CheckedChanged += new System.EventHandler(this.ckHabQtde_CheckedChanged);
            // 
            // txtQtde
            // 
            this.txtQtde.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtde.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.Quatro;
            this.txtQtde.casas_decimais_manual = true;
            this.txtQtde.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtde.ForeColor = System.Drawing.Color.Navy;
            this.txtQtde.Location = new System.Drawing.Point(185, 64);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.numero_casas_decimais_manual = 6;
            this.txtQtde.Size = new System.Drawing.Size(110, 18);
            this.txtQtde.TabIndex = 501;
            this.txtQtde.Text = "0,000000";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.Visible = false;
            this.txtQtde.ForeColorChanged += new System.EventHandler(this.txtCusto_ForeColorChanged);
            this.txtQtde.Enter += new System.EventHandler(this.txtQtde_Enter);
            this.txtQtde.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCusto_PreviewKeyDown);
            // 
            // txtCusto
            // 
            this.txtCusto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCusto.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.Quatro;
            this.txtCusto.casas_decimais_manual = true;
            this.txtCusto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCusto.ForeColor = System.Drawing.Color.Navy;
            this.txtCusto.Location = new System.Drawing.Point(69, 64);
            this.txtCusto.Name = "txtCusto";
            this.txtCusto.numero_casas_decimais_manual = 6;
            this.txtCusto.Size = new System.Drawing.Size(110, 18);
            this.txtCusto.TabIndex = 1;
            this.txtCusto.Text = "0,000000";
            this.txtCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCusto.ForeColorChanged += new System.EventHandler(this.txtCusto_ForeColorChanged);
            this.txtCusto.Enter += new System.EventHandler(this.txtCusto_Enter);
            this.txtCusto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCusto_PreviewKeyDown);
            // 
            // txtDescProdPesq
            // 
            this.txtDescProdPesq.AcceptsTab = true;
            this.txtDescProdPesq.BackColor = System.Drawing.Color.White;
            this.txtDescProdPesq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescProdPesq.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDescProdPesq.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescProdPesq.ForeColor = System.Drawing.Color.Navy;
            this.txtDescProdPesq.Location = new System.Drawing.Point(200, 22);
            this.txtDescProdPesq.Name = "txtDescProdPesq";
            this.txtDescProdPesq.ReadOnly = true;
            this.txtDescProdPesq.Size = new System.Drawing.Size(475, 18);
            this.txtDescProdPesq.TabIndex = 500;
            this.txtDescProdPesq.TabStop = false;
            // 
            // txtCodProdPesquisa
            // 
            this.txtCodProdPesquisa.BackColor = System.Drawing.Color.SkyBlue;
            this.txtCodProdPesquisa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodProdPesquisa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodProdPesquisa.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodProdPesquisa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodProdPesquisa.ForeColor = System.Drawing.Color.Navy;
            this.txtCodProdPesquisa.Location = new System.Drawing.Point(64, 22);
            this.txtCodProdPesquisa.MaxLength = 14;
            this.txtCodProdPesquisa.Name = "txtCodProdPesquisa";
            this.txtCodProdPesquisa.Size = new System.Drawing.Size(130, 18);
            this.txtCodProdPesquisa.TabIndex = 0;
            this.txtCodProdPesquisa.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodProdPesquisa_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(185, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 502;
            this.label5.Text = "Quantidade";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // txtMarckup
            // 
            this.txtMarckup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarckup.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.Quatro;
            this.txtMarckup.casas_decimais_manual = true;
            this.txtMarckup.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarckup.ForeColor = System.Drawing.Color.Navy;
            this.txtMarckup.Location = new System.Drawing.Point(511, 67);
            this.txtMarckup.Name = "txtMarckup";
            this.txtMarckup.numero_casas_decimais_manual = 6;
            this.txtMarckup.Size = new System.Drawing.Size(110, 18);
            this.txtMarckup.TabIndex = 485;
            this.txtMarckup.Text = "0,000000";
            this.txtMarckup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMarckup.Visible = false;
            this.txtMarckup.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtMarckup_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(506, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 486;
            this.label2.Text = "Markup";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // btnPesquisaProduto
            // 
            this.btnPesquisaProduto.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaProduto.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.Image")));
            this.btnPesquisaProduto.Location = new System.Drawing.Point(31, 18);
            this.btnPesquisaProduto.Name = "btnPesquisaProduto";
            this.btnPesquisaProduto.PressedButton = false;
            this.btnPesquisaProduto.Size = new System.Drawing.Size(28, 24);
            this.btnPesquisaProduto.TabIndex = 494;
            this.btnPesquisaProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisaProduto.Click += new System.EventHandler(this.btnPesquisaProduto_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(197, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 493;
            this.label3.Text = "Descrição do Produto";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(65, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 491;
            this.label4.Text = "Código do Produto";
            // 
            // lblCusto
            // 
            this.lblCusto.AutoSize = true;
            this.lblCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCusto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCusto.Location = new System.Drawing.Point(69, 46);
            this.lblCusto.Name = "lblCusto";
            this.lblCusto.Size = new System.Drawing.Size(76, 13);
            this.lblCusto.TabIndex = 484;
            this.lblCusto.Text = "Preço Custo";
            this.lblCusto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(627, 49);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(229, 21);
            this.txtGrupo.TabIndex = 481;
            this.txtGrupo.Visible = false;
            // 
            // btn
            // 
            this.btn.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.Location = new System.Drawing.Point(858, 48);
            this.btn.Name = "btn";
            this.btn.PressedButton = false;
            this.btn.Size = new System.Drawing.Size(19, 20);
            this.btn.TabIndex = 482;
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.Visible = false;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(946, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 479;
            this.label1.Text = "Tabela de Preço";
            this.label1.Visible = false;
            // 
            // cbSetor
            // 
            this.cbSetor.DataSource = this.bsDepartamentos;
            this.cbSetor.DisplayMember = "descricao";
            this.cbSetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSetor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSetor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbSetor.FormattingEnabled = true;
            this.cbSetor.Location = new System.Drawing.Point(627, 48);
            this.cbSetor.Name = "cbSetor";
            this.cbSetor.Size = new System.Drawing.Size(294, 21);
            this.cbSetor.TabIndex = 477;
            this.cbSetor.ValueMember = "record_id";
            this.cbSetor.Visible = false;
            this.cbSetor.SelectedIndexChanged += new System.EventHandler(this.cbSetor_SelectedIndexChanged);
            // 
            // ckAtPV
            // 
            this.ckAtPV.AutoSize = true;
            this.ckAtPV.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAtPV.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAtPV.Location = new System.Drawing.Point(627, 26);
            this.ckAtPV.Name = "ckAtPV";
            this.ckAtPV.Size = new System.Drawing.Size(151, 16);
            this.ckAtPV.TabIndex = 1;
            this.ckAtPV.Text = "Atualizar Preço de Venda";
            this.ckAtPV.UseVisualStyleBackColor = true;
            this.ckAtPV.Visible = false;
            this.ckAtPV.CheckedChanged += new System.EventHandler(this.ckAtMerc_CheckedChanged);
            // 
            // cbTabPreco
            // 
            this.cbTabPreco.DisplayMember = "descricao";
            this.cbTabPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTabPreco.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTabPreco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbTabPreco.FormattingEnabled = true;
            this.cbTabPreco.Location = new System.Drawing.Point(949, 22);
            this.cbTabPreco.Name = "cbTabPreco";
            this.cbTabPreco.Size = new System.Drawing.Size(119, 20);
            this.cbTabPreco.TabIndex = 480;
            this.cbTabPreco.ValueMember = "record_id";
            this.cbTabPreco.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbSetor);
            this.panel2.Controls.Add(this.rbGrupo);
            this.panel2.Controls.Add(this.rbComponente);
            this.panel2.Controls.Add(this.rbProduto);
            this.panel2.Controls.Add(this.rbTodos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(22, 82);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // rbSetor
            // 
            this.rbSetor.AutoSize = true;
            this.rbSetor.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbSetor.Enabled = false;
            this.rbSetor.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSetor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbSetor.Location = new System.Drawing.Point(0, 64);
            this.rbSetor.Name = "rbSetor";
            this.rbSetor.Size = new System.Drawing.Size(22, 16);
            this.rbSetor.TabIndex = 173;
            this.rbSetor.Text = "Por Setor de Produção";
            this.rbSetor.UseVisualStyleBackColor = true;
            this.rbSetor.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbSetor.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbGrupo
            // 
            this.rbGrupo.AutoSize = true;
            this.rbGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbGrupo.Enabled = false;
            this.rbGrupo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGrupo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbGrupo.Location = new System.Drawing.Point(0, 48);
            this.rbGrupo.Name = "rbGrupo";
            this.rbGrupo.Size = new System.Drawing.Size(22, 16);
            this.rbGrupo.TabIndex = 172;
            this.rbGrupo.Text = "Por Grupo";
            this.rbGrupo.UseVisualStyleBackColor = true;
            this.rbGrupo.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbGrupo.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbComponente
            // 
            this.rbComponente.AutoSize = true;
            this.rbComponente.Checked = true;
            this.rbComponente.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbComponente.Enabled = false;
            this.rbComponente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbComponente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbComponente.Location = new System.Drawing.Point(0, 32);
            this.rbComponente.Name = "rbComponente";
            this.rbComponente.Size = new System.Drawing.Size(22, 16);
            this.rbComponente.TabIndex = 170;
            this.rbComponente.TabStop = true;
            this.rbComponente.Text = "Por Componente";
            this.rbComponente.UseVisualStyleBackColor = true;
            this.rbComponente.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbComponente.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbProduto.Enabled = false;
            this.rbProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProduto.Location = new System.Drawing.Point(0, 16);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(22, 16);
            this.rbProduto.TabIndex = 169;
            this.rbProduto.Text = "Por Produto";
            this.rbProduto.UseVisualStyleBackColor = true;
            this.rbProduto.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbProduto.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodos.Location = new System.Drawing.Point(0, 0);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(22, 16);
            this.rbTodos.TabIndex = 168;
            this.rbTodos.Text = "Todos os Produtos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbTodos.Click += new System.EventHandler(this.rbTodos_Click);
            // 
            // ckAtMerc
            // 
            this.ckAtMerc.AutoSize = true;
            this.ckAtMerc.Checked = true;
            this.ckAtMerc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAtMerc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAtMerc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAtMerc.Location = new System.Drawing.Point(627, 6);
            this.ckAtMerc.Name = "ckAtMerc";
            this.ckAtMerc.Size = new System.Drawing.Size(161, 16);
            this.ckAtMerc.TabIndex = 0;
            this.ckAtMerc.Text = "Atualizar Custo Mercadoria";
            this.ckAtMerc.UseVisualStyleBackColor = true;
            this.ckAtMerc.Visible = false;
            this.ckAtMerc.CheckedChanged += new System.EventHandler(this.ckAtMerc_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSalvaConfig);
            this.tabPage2.Controls.Add(this.dtAgenda);
            this.tabPage2.Controls.Add(this.ckAtualizarHora);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1074, 88);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Agendar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSalvaConfig
            // 
            this.btnSalvaConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.BackgroundImage")));
            this.btnSalvaConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaConfig.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaConfig.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvaConfig.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvaConfig.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.Degrade = true;
            this.btnSalvaConfig.FlatAppearance.BorderSize = 0;
            this.btnSalvaConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaConfig.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaConfig.ForeColor = System.Drawing.Color.White;
            this.btnSalvaConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.Image")));
            this.btnSalvaConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaConfig.Location = new System.Drawing.Point(29, 42);
            this.btnSalvaConfig.Name = "btnSalvaConfig";
            this.btnSalvaConfig.Size = new System.Drawing.Size(179, 21);
            this.btnSalvaConfig.TabIndex = 360;
            this.btnSalvaConfig.Text = "Salvar Configurações";
            this.btnSalvaConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaConfig.UseVisualStyleBackColor = true;
            this.btnSalvaConfig.Click += new System.EventHandler(this.btnSalvaConfig_Click);
            // 
            // dtAgenda
            // 
            this.dtAgenda.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtAgenda.Location = new System.Drawing.Point(121, 15);
            this.dtAgenda.Name = "dtAgenda";
            this.dtAgenda.Size = new System.Drawing.Size(96, 21);
            this.dtAgenda.TabIndex = 2;
            this.dtAgenda.Value = new System.DateTime(2017, 4, 27, 0, 0, 0, 0);
            // 
            // ckAtualizarHora
            // 
            this.ckAtualizarHora.AutoSize = true;
            this.ckAtualizarHora.Checked = true;
            this.ckAtualizarHora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAtualizarHora.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAtualizarHora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAtualizarHora.Location = new System.Drawing.Point(6, 15);
            this.ckAtualizarHora.Name = "ckAtualizarHora";
            this.ckAtualizarHora.Size = new System.Drawing.Size(108, 16);
            this.ckAtualizarHora.TabIndex = 1;
            this.ckAtualizarHora.Text = "Todos os dias às";
            this.ckAtualizarHora.UseVisualStyleBackColor = true;
            // 
            // estoqueGrid3
            // 
            this.estoqueGrid3.AllowUserToAddRows = false;
            this.estoqueGrid3.AllowUserToDeleteRows = false;
            this.estoqueGrid3.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.estoqueGrid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.estoqueGrid3.AutoGenerateColumns = false;
            this.estoqueGrid3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.estoqueGrid3.BackgroundColor = System.Drawing.Color.White;
            this.estoqueGrid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.estoqueGrid3.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.estoqueGrid3.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.estoqueGrid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.estoqueGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.estoqueGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recordidDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.unidade,
            this.custo_anterior,
            this.colNovoCusto,
            this.marckup,
            this.preco_anterior,
            this.preco_novo,
            this.tipoDataGridViewTextBoxColumn,
            this.abcDataGridViewTextBoxColumn,
            this.codigobarraDataGridViewTextBoxColumn,
            this.colEstrutura,
            this.colGrafico});
            this.estoqueGrid3.colunas_decimais = null;
            this.estoqueGrid3.colunas_numerico = null;
            this.estoqueGrid3.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.estoqueGrid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.estoqueGrid3.EnableHeadersVisualStyles = false;
            this.estoqueGrid3.GridColor = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.Location = new System.Drawing.Point(4, 168);
            this.estoqueGrid3.Name = "estoqueGrid3";
            this.estoqueGrid3.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.estoqueGrid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.estoqueGrid3.RowHeadersWidth = 23;
            this.estoqueGrid3.Size = new System.Drawing.Size(1078, 233);
            this.estoqueGrid3.TabIndex = 487;
            this.estoqueGrid3.texto_maiusculo = true;
            this.estoqueGrid3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.estoqueGrid3_CellClick);
            this.estoqueGrid3.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.estoqueGrid3_CellValidating);
            this.estoqueGrid3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.estoqueGrid3_DataError);
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            this.marcaDataGridViewTextBoxColumn.FillWeight = 70F;
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade_estocagem";
            this.unidade.FillWeight = 20F;
            this.unidade.HeaderText = "Un.";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            // 
            // custo_anterior
            // 
            this.custo_anterior.DataPropertyName = "custo_anterior";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.custo_anterior.DefaultCellStyle = dataGridViewCellStyle5;
            this.custo_anterior.HeaderText = "Custo Anterior";
            this.custo_anterior.Name = "custo_anterior";
            this.custo_anterior.ReadOnly = true;
            // 
            // colNovoCusto
            // 
            this.colNovoCusto.DataPropertyName = "custo_mercadoria";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.colNovoCusto.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNovoCusto.HeaderText = "Novo Custo";
            this.colNovoCusto.Name = "colNovoCusto";
            // 
            // marckup
            // 
            this.marckup.DataPropertyName = "marckup";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.marckup.DefaultCellStyle = dataGridViewCellStyle7;
            this.marckup.HeaderText = "Marckup";
            this.marckup.Name = "marckup";
            this.marckup.Visible = false;
            // 
            // preco_anterior
            // 
            this.preco_anterior.DataPropertyName = "preco_anterior";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.preco_anterior.DefaultCellStyle = dataGridViewCellStyle8;
            this.preco_anterior.FillWeight = 120F;
            this.preco_anterior.HeaderText = "Preço Anterior";
            this.preco_anterior.Name = "preco_anterior";
            this.preco_anterior.ReadOnly = true;
            this.preco_anterior.Visible = false;
            // 
            // preco_novo
            // 
            this.preco_novo.DataPropertyName = "preco_novo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.preco_novo.DefaultCellStyle = dataGridViewCellStyle9;
            this.preco_novo.FillWeight = 120F;
            this.preco_novo.HeaderText = "Preço Novo";
            this.preco_novo.Name = "preco_novo";
            this.preco_novo.Visible = false;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.Visible = false;
            // 
            // abcDataGridViewTextBoxColumn
            // 
            this.abcDataGridViewTextBoxColumn.DataPropertyName = "abc";
            this.abcDataGridViewTextBoxColumn.HeaderText = "abc";
            this.abcDataGridViewTextBoxColumn.Name = "abcDataGridViewTextBoxColumn";
            this.abcDataGridViewTextBoxColumn.Visible = false;
            // 
            // codigobarraDataGridViewTextBoxColumn
            // 
            this.codigobarraDataGridViewTextBoxColumn.DataPropertyName = "codigo_barra";
            this.codigobarraDataGridViewTextBoxColumn.HeaderText = "codigo_barra";
            this.codigobarraDataGridViewTextBoxColumn.Name = "codigobarraDataGridViewTextBoxColumn";
            this.codigobarraDataGridViewTextBoxColumn.Visible = false;
            // 
            // colEstrutura
            // 
            this.colEstrutura.FillWeight = 20F;
            this.colEstrutura.HeaderText = "";
            this.colEstrutura.Image = ((System.Drawing.Image)(resources.GetObject("colEstrutura.Image")));
            this.colEstrutura.Name = "colEstrutura";
            this.colEstrutura.ReadOnly = true;
            // 
            // colGrafico
            // 
            this.colGrafico.FillWeight = 20F;
            this.colGrafico.HeaderText = "";
            this.colGrafico.Image = ((System.Drawing.Image)(resources.GetObject("colGrafico.Image")));
            this.colGrafico.Name = "colGrafico";
            this.colGrafico.ReadOnly = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Et_16_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 441);
            this.Controls.Add(this.tvGrupo);
            this.Controls.Add(this.estoqueGrid3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = true;
            this.Name = "Et_16_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Et_16_00_FormClosing);
            this.Shown += new System.EventHandler(this.Et_16_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.estoqueGrid3, 0);
            this.Controls.SetChildIndex(this.tvGrupo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueGrid3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private dataset.dts3 dts3;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private System.Windows.Forms.ToolStripButton tbrVerificar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeNode nodeMestre;
        private System.Windows.Forms.TreeNode nodeItem;
        private dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource empresa_grupoBindingSource;
        private System.Windows.Forms.TreeView tvGrupo;
        public System.Windows.Forms.BindingSource bsDepartamentos;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Meus_Controles.Button_2 btn;
        private System.Windows.Forms.TextBox txtGrupo;
        private System.Windows.Forms.RadioButton rbTodos;
        public System.Windows.Forms.ComboBox cbTabPreco;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbSetor;
        private System.Windows.Forms.CheckBox ckAtPV;
        private System.Windows.Forms.CheckBox ckAtMerc;
        private Meus_Controles.Grid3 estoqueGrid3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbProduto;
        private System.Windows.Forms.RadioButton rbSetor;
        private System.Windows.Forms.RadioButton rbGrupo;
        private System.Windows.Forms.RadioButton rbComponente;
        private System.Windows.Forms.Label lblCusto;
        public Meus_Controles.TextBox_Monetario txtCusto;
        public Meus_Controles.TextBox_Monetario txtMarckup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_anterior;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNovoCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn marckup;
        private System.Windows.Forms.DataGridViewTextBoxColumn preco_anterior;
        private System.Windows.Forms.DataGridViewTextBoxColumn preco_novo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigobarraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn colEstrutura;
        private System.Windows.Forms.DataGridViewImageColumn colGrafico;
        public Meus_Controles.TextBox_global txtDescProdPesq;
        public Meus_Controles.TextBox_global txtCodProdPesquisa;
        private Meus_Controles.Button_2 btnPesquisaProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton tbrListaMP;
        public Meus_Controles.TextBox_Monetario txtQtde;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ckHabQtde;
        private System.Windows.Forms.ToolStripButton tbrVerGeral;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripProgressBar pbProg;
        private System.Windows.Forms.ToolStripLabel lblAtualizar;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DateTimePicker dtAgenda;
        private System.Windows.Forms.CheckBox ckAtualizarHora;
        private System.Windows.Forms.Timer timer1;
        private Meus_Controles.BotaoGrad2 btnSalvaConfig;
    }
}
