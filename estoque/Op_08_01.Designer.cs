namespace estoque
{
    partial class Op_08_01
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private padrao.Ge_63_00 ge_63_00;
        public Meus_Controles.BotaoGrad2 btnFiltrar;
        private Meus_Controles.GroupBoxCustom gpPedidoVenda;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.TextBox_global txtPedidoVenda;
        private Meus_Controles.GroupBoxCustom gpFiltro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.RadioButton rbTodos;
        private Meus_Controles.GroupBoxCustom gpFornecedor;
        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label2;
        public Meus_Controles.BotaoGrad2 btnCliente;
        private Meus_Controles.GroupBoxCustom gpOrdem;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.TextBox_global txtOrdem;
        private System.Windows.Forms.BindingSource bsOrdens;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtOrdens;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private Meus_Controles.Grid3 gridOrdens;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordemproducaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prazoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fornecedorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Op_08_01));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.gpPedidoVenda = new Meus_Controles.GroupBoxCustom();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPedidoVenda = new Meus_Controles.TextBox_global();
            this.gpFiltro = new Meus_Controles.GroupBoxCustom();
            this.label3 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.gpFornecedor = new Meus_Controles.GroupBoxCustom();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.gpOrdem = new Meus_Controles.GroupBoxCustom();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrdem = new Meus_Controles.TextBox_global();
            this.bsOrdens = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtOrdens = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.gridOrdens = new Meus_Controles.Grid3();
            this.pedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordemproducaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prazoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fornecedorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpPedidoVenda.SuspendLayout();
            this.gpFiltro.SuspendLayout();
            this.gpFornecedor.SuspendLayout();
            this.gpOrdem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdens)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(230, 18);
            this.label_Controles.Text = "LOCALIZAR ORDEM DE PRODUÇÃO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(755, 45);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = false;
            this.btnFiltrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(554, 203);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(82, 29);
            this.btnFiltrar.TabIndex = 4020;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = false;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // gpPedidoVenda
            // 
            this.gpPedidoVenda.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPedidoVenda.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPedidoVenda.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpPedidoVenda.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPedidoVenda.BorderThickness = 1F;
            this.gpPedidoVenda.Controls.Add(this.label1);
            this.gpPedidoVenda.Controls.Add(this.txtPedidoVenda);
            this.gpPedidoVenda.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPedidoVenda.ForeColor = System.Drawing.Color.Navy;
            this.gpPedidoVenda.GroupImage = null;
            this.gpPedidoVenda.GroupTitle = "";
            this.gpPedidoVenda.Location = new System.Drawing.Point(391, 51);
            this.gpPedidoVenda.Name = "gpPedidoVenda";
            this.gpPedidoVenda.Padding = new System.Windows.Forms.Padding(20);
            this.gpPedidoVenda.PaintGroupBox = false;
            this.gpPedidoVenda.RoundCorners = 1;
            this.gpPedidoVenda.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpPedidoVenda.ShadowControl = false;
            this.gpPedidoVenda.ShadowThickness = 3;
            this.gpPedidoVenda.Size = new System.Drawing.Size(147, 55);
            this.gpPedidoVenda.TabIndex = 4019;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 18);
            this.label1.TabIndex = 4019;
            this.label1.Text = "Pedido de Venda";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPedidoVenda
            // 
            this.txtPedidoVenda.AcceptsReturn = true;
            this.txtPedidoVenda.AcceptsTab = true;
            this.txtPedidoVenda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedidoVenda.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedidoVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedidoVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPedidoVenda.Location = new System.Drawing.Point(12, 28);
            this.txtPedidoVenda.Name = "txtPedidoVenda";
            this.txtPedidoVenda.Size = new System.Drawing.Size(124, 21);
            this.txtPedidoVenda.TabIndex = 176;
            this.txtPedidoVenda.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtPedidoVenda.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtOrdem_PreviewKeyDown);
            // 
            // gpFiltro
            // 
            this.gpFiltro.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpFiltro.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpFiltro.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpFiltro.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpFiltro.BorderThickness = 1F;
            this.gpFiltro.Controls.Add(this.label3);
            this.gpFiltro.Controls.Add(this.dtInicio);
            this.gpFiltro.Controls.Add(this.dtFim);
            this.gpFiltro.Controls.Add(this.lblPeriodo);
            this.gpFiltro.Controls.Add(this.rbCliente);
            this.gpFiltro.Controls.Add(this.rbTodos);
            this.gpFiltro.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpFiltro.ForeColor = System.Drawing.Color.Navy;
            this.gpFiltro.GroupImage = null;
            this.gpFiltro.GroupTitle = "";
            this.gpFiltro.Location = new System.Drawing.Point(224, 180);
            this.gpFiltro.Name = "gpFiltro";
            this.gpFiltro.Padding = new System.Windows.Forms.Padding(20);
            this.gpFiltro.PaintGroupBox = false;
            this.gpFiltro.RoundCorners = 10;
            this.gpFiltro.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpFiltro.ShadowControl = false;
            this.gpFiltro.ShadowThickness = 3;
            this.gpFiltro.Size = new System.Drawing.Size(314, 70);
            this.gpFiltro.TabIndex = 4018;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(317, 18);
            this.label3.TabIndex = 4021;
            this.label3.Text = "Escolha o filtro";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtInicio
            // 
            this.dtInicio.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtInicio.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(25, 46);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(118, 21);
            this.dtInicio.TabIndex = 9;
            // 
            // dtFim
            // 
            this.dtFim.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtFim.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(170, 46);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(129, 21);
            this.dtFim.TabIndex = 10;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.ForeColor = System.Drawing.Color.Navy;
            this.lblPeriodo.Location = new System.Drawing.Point(149, 52);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodo.TabIndex = 182;
            this.lblPeriodo.Text = "a";
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(173, 23);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 1;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodos.Location = new System.Drawing.Point(89, 23);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(64, 17);
            this.rbTodos.TabIndex = 3;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todas";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // gpFornecedor
            // 
            this.gpFornecedor.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpFornecedor.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpFornecedor.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpFornecedor.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpFornecedor.BorderThickness = 1F;
            this.gpFornecedor.Controls.Add(this.txtClienteNome);
            this.gpFornecedor.Controls.Add(this.txtCgcCic);
            this.gpFornecedor.Controls.Add(this.label2);
            this.gpFornecedor.Controls.Add(this.btnCliente);
            this.gpFornecedor.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpFornecedor.ForeColor = System.Drawing.Color.Navy;
            this.gpFornecedor.GroupImage = null;
            this.gpFornecedor.GroupTitle = "";
            this.gpFornecedor.Location = new System.Drawing.Point(18, 112);
            this.gpFornecedor.Name = "gpFornecedor";
            this.gpFornecedor.Padding = new System.Windows.Forms.Padding(20);
            this.gpFornecedor.PaintGroupBox = false;
            this.gpFornecedor.RoundCorners = 1;
            this.gpFornecedor.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpFornecedor.ShadowControl = false;
            this.gpFornecedor.ShadowThickness = 3;
            this.gpFornecedor.Size = new System.Drawing.Size(716, 62);
            this.gpFornecedor.TabIndex = 4017;
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BackColor = System.Drawing.Color.White;
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtClienteNome.Location = new System.Drawing.Point(206, 30);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(498, 21);
            this.txtClienteNome.TabIndex = 123;
            this.txtClienteNome.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(47, 30);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(146, 21);
            this.txtCgcCic.TabIndex = 2;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcCic_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(716, 18);
            this.label2.TabIndex = 4020;
            this.label2.Text = "Cliente";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCliente.BackgroundImage")));
            this.btnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnCliente.Degrade = false;
            this.btnCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCliente.ForeColor = System.Drawing.Color.White;
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCliente.Location = new System.Drawing.Point(12, 26);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(28, 25);
            this.btnCliente.TabIndex = 4015;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // gpOrdem
            // 
            this.gpOrdem.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpOrdem.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpOrdem.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpOrdem.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpOrdem.BorderThickness = 1F;
            this.gpOrdem.Controls.Add(this.label5);
            this.gpOrdem.Controls.Add(this.txtOrdem);
            this.gpOrdem.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpOrdem.ForeColor = System.Drawing.Color.Navy;
            this.gpOrdem.GroupImage = null;
            this.gpOrdem.GroupTitle = "";
            this.gpOrdem.Location = new System.Drawing.Point(238, 51);
            this.gpOrdem.Name = "gpOrdem";
            this.gpOrdem.Padding = new System.Windows.Forms.Padding(20);
            this.gpOrdem.PaintGroupBox = false;
            this.gpOrdem.RoundCorners = 1;
            this.gpOrdem.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpOrdem.ShadowControl = false;
            this.gpOrdem.ShadowThickness = 3;
            this.gpOrdem.Size = new System.Drawing.Size(147, 55);
            this.gpOrdem.TabIndex = 4016;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 18);
            this.label5.TabIndex = 4018;
            this.label5.Text = "Nº  Ordem";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOrdem
            // 
            this.txtOrdem.AcceptsReturn = true;
            this.txtOrdem.AcceptsTab = true;
            this.txtOrdem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrdem.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtOrdem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtOrdem.Location = new System.Drawing.Point(12, 28);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(124, 21);
            this.txtOrdem.TabIndex = 176;
            this.txtOrdem.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtOrdem.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtOrdem_PreviewKeyDown);
            // 
            // bsOrdens
            // 
            this.bsOrdens.DataSource = this.ds;
            this.bsOrdens.DataMember = "dtOrdens";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtOrdens});
            // 
            // dtOrdens
            // 
            this.dtOrdens.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtOrdens.TableName = "dtOrdens";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "prazo";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "fornecedor";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "situacao";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ordem_producao";
            // 
            // gridOrdens
            // 
            this.gridOrdens.AllowUserToAddRows = false;
            this.gridOrdens.AllowUserToDeleteRows = false;
            this.gridOrdens.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridOrdens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridOrdens.AutoGenerateColumns = false;
            this.gridOrdens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridOrdens.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridOrdens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOrdens.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridOrdens.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridOrdens.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOrdens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridOrdens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrdens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pedidoDataGridViewTextBoxColumn,
            this.ordemproducaoDataGridViewTextBoxColumn,
            this.emissaoDataGridViewTextBoxColumn,
            this.prazoDataGridViewTextBoxColumn,
            this.fornecedorDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn});
            this.gridOrdens.colunas_decimais = null;
            this.gridOrdens.colunas_numerico = null;
            this.gridOrdens.DataSource = this.bsOrdens;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOrdens.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridOrdens.EnableHeadersVisualStyles = false;
            this.gridOrdens.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridOrdens.Location = new System.Drawing.Point(15, 256);
            this.gridOrdens.Max_de_linhas = 6;
            this.gridOrdens.Name = "gridOrdens";
            this.gridOrdens.ReadOnly = true;
            this.gridOrdens.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridOrdens.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOrdens.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridOrdens.RowHeadersWidth = 23;
            this.gridOrdens.Size = new System.Drawing.Size(732, 172);
            this.gridOrdens.TabIndex = 4021;
            this.gridOrdens.texto_maiusculo = true;
            this.gridOrdens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOrdens_CellClick);
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.FillWeight = 50F;
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Ordem";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ordemproducaoDataGridViewTextBoxColumn
            // 
            this.ordemproducaoDataGridViewTextBoxColumn.DataPropertyName = "ordem_producao";
            this.ordemproducaoDataGridViewTextBoxColumn.HeaderText = "Pedido de Vendas";
            this.ordemproducaoDataGridViewTextBoxColumn.Name = "ordemproducaoDataGridViewTextBoxColumn";
            this.ordemproducaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // prazoDataGridViewTextBoxColumn
            // 
            this.prazoDataGridViewTextBoxColumn.DataPropertyName = "prazo";
            this.prazoDataGridViewTextBoxColumn.HeaderText = "Prazo";
            this.prazoDataGridViewTextBoxColumn.Name = "prazoDataGridViewTextBoxColumn";
            this.prazoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fornecedorDataGridViewTextBoxColumn
            // 
            this.fornecedorDataGridViewTextBoxColumn.DataPropertyName = "fornecedor";
            this.fornecedorDataGridViewTextBoxColumn.FillWeight = 150F;
            this.fornecedorDataGridViewTextBoxColumn.HeaderText = "Fornecedor";
            this.fornecedorDataGridViewTextBoxColumn.Name = "fornecedorDataGridViewTextBoxColumn";
            this.fornecedorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Op_08_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 440);
            this.Controls.Add(this.gridOrdens);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.gpPedidoVenda);
            this.Controls.Add(this.gpFiltro);
            this.Controls.Add(this.gpFornecedor);
            this.Controls.Add(this.gpOrdem);
            this.Name = "Op_08_01";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.gpOrdem, 0);
            this.Controls.SetChildIndex(this.gpFornecedor, 0);
            this.Controls.SetChildIndex(this.gpFiltro, 0);
            this.Controls.SetChildIndex(this.gpPedidoVenda, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.gridOrdens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpPedidoVenda.ResumeLayout(false);
            this.gpPedidoVenda.PerformLayout();
            this.gpFiltro.ResumeLayout(false);
            this.gpFiltro.PerformLayout();
            this.gpFornecedor.ResumeLayout(false);
            this.gpFornecedor.PerformLayout();
            this.gpOrdem.ResumeLayout(false);
            this.gpOrdem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
