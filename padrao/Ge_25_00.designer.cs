namespace padrao
{
    partial class Ge_25_00
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_25_00));
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbNota = new System.Windows.Forms.RadioButton();
            this.grPedidoNota = new Meus_Controles.GroupBoxCustom();
            this.grNotaEntradaSaida = new Meus_Controles.GroupBoxCustom();
            this.rbSaida = new System.Windows.Forms.RadioButton();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.panelPedidos = new System.Windows.Forms.Panel();
            this.ckCupom = new System.Windows.Forms.CheckBox();
            this.rbTodosP = new System.Windows.Forms.RadioButton();
            this.rbOrcamentosP = new System.Windows.Forms.RadioButton();
            this.rbFechadosP = new System.Windows.Forms.RadioButton();
            this.rbFaturadosP = new System.Windows.Forms.RadioButton();
            this.grCFOP = new Meus_Controles.GroupBoxCustom();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPesquisaCfo = new System.Windows.Forms.ToolStripButton();
            this.txtCfo = new System.Windows.Forms.ToolStripTextBox();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveTodos = new System.Windows.Forms.ToolStripButton();
            this.btnRemover = new System.Windows.Forms.ToolStripButton();
            this.rbDescartar = new System.Windows.Forms.RadioButton();
            this.txtCfo_ = new System.Windows.Forms.TextBox();
            this.rbExibir = new System.Windows.Forms.RadioButton();
            this.rbProdutosP = new System.Windows.Forms.RadioButton();
            this.rbCabecalhoP = new System.Windows.Forms.RadioButton();
            this.rbCompletoP = new System.Windows.Forms.RadioButton();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtCodigoProduto = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cbVinculoEmpresa = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtVinculoEmpresa = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.txtCnjpForncedor = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new Meus_Controles.TextBox_global();
            this.ckTransp = new System.Windows.Forms.CheckBox();
            this.button_23 = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNumeroVendedorP = new System.Windows.Forms.TextBox();
            this.txtNomeVendedorP = new Meus_Controles.TextBox_global();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ckVendedorP = new System.Windows.Forms.CheckBox();
            this.btnPesquisaVendedor = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNomeProduto = new Meus_Controles.TextBox_global();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ckProdutoP = new System.Windows.Forms.CheckBox();
            this.btnPesquisaProduto = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCnjpCliente = new System.Windows.Forms.TextBox();
            this.txtNomeClienteP = new Meus_Controles.TextBox_global();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ckClienteP = new System.Windows.Forms.CheckBox();
            this.btnPesquisaCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblVinculoEmpresa = new System.Windows.Forms.Label();
            this.panelNota = new System.Windows.Forms.Panel();
            this.rbTodasNotas = new System.Windows.Forms.RadioButton();
            this.rbNotasEstornadas = new System.Windows.Forms.RadioButton();
            this.rbNotasCanceladas = new System.Windows.Forms.RadioButton();
            this.rbNotasFechadas = new System.Windows.Forms.RadioButton();
            this.radioFatura = new System.Windows.Forms.RadioButton();
            this.radioRps = new System.Windows.Forms.RadioButton();
            this.radioNfe = new System.Windows.Forms.RadioButton();
            this.radioNfA1 = new System.Windows.Forms.RadioButton();
            this.grPedidoEntradaSaida = new Meus_Controles.GroupBoxCustom();
            this.rbSaidaP = new System.Windows.Forms.RadioButton();
            this.rbEntradaP = new System.Windows.Forms.RadioButton();
            this.cfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panelCabecaPedido = new System.Windows.Forms.Panel();
            this.panelCabecaNota = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ckVinculoEmpresa = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.grPedidoNota.SuspendLayout();
            this.grNotaEntradaSaida.SuspendLayout();
            this.panelPedidos.SuspendLayout();
            this.grCFOP.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculoEmpresa)).BeginInit();
            this.panelNota.SuspendLayout();
            this.grPedidoEntradaSaida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).BeginInit();
            this.panelCabecaPedido.SuspendLayout();
            this.panelCabecaNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(211, 18);
            this.label_Controles.Text = "MOVIMENTAÇÃO POR PERÍODO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(601, 45);
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.BackColor = System.Drawing.Color.White;
            this.rbPedido.Checked = true;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbPedido.Location = new System.Drawing.Point(23, 31);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(69, 17);
            this.rbPedido.TabIndex = 75;
            this.rbPedido.TabStop = true;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = false;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbPedido_Click);
            this.rbPedido.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbNota
            // 
            this.rbNota.AutoSize = true;
            this.rbNota.BackColor = System.Drawing.Color.White;
            this.rbNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNota.Location = new System.Drawing.Point(123, 31);
            this.rbNota.Name = "rbNota";
            this.rbNota.Size = new System.Drawing.Size(55, 17);
            this.rbNota.TabIndex = 76;
            this.rbNota.Text = "Nota";
            this.rbNota.UseVisualStyleBackColor = false;
            this.rbNota.CheckedChanged += new System.EventHandler(this.rbNota_Click);
            this.rbNota.Click += new System.EventHandler(this.rbNota_Click);
            // 
            // grPedidoNota
            // 
            this.grPedidoNota.BackgroundColor = System.Drawing.Color.White;
            this.grPedidoNota.BackgroundGradientColor = System.Drawing.Color.White;
            this.grPedidoNota.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.grPedidoNota.BorderColor = System.Drawing.Color.DodgerBlue;
            this.grPedidoNota.BorderThickness = 1F;
            this.grPedidoNota.Controls.Add(this.rbNota);
            this.grPedidoNota.Controls.Add(this.rbPedido);
            this.grPedidoNota.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grPedidoNota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grPedidoNota.GroupImage = null;
            this.grPedidoNota.GroupTitle = "Pesquisar Por:";
            this.grPedidoNota.Location = new System.Drawing.Point(181, 50);
            this.grPedidoNota.Name = "grPedidoNota";
            this.grPedidoNota.Padding = new System.Windows.Forms.Padding(20);
            this.grPedidoNota.PaintGroupBox = false;
            this.grPedidoNota.RoundCorners = 10;
            this.grPedidoNota.ShadowColor = System.Drawing.Color.DarkGray;
            this.grPedidoNota.ShadowControl = false;
            this.grPedidoNota.ShadowThickness = 3;
            this.grPedidoNota.Size = new System.Drawing.Size(204, 57);
            this.grPedidoNota.TabIndex = 212;
            // 
            // grNotaEntradaSaida
            // 
            this.grNotaEntradaSaida.BackgroundColor = System.Drawing.Color.White;
            this.grNotaEntradaSaida.BackgroundGradientColor = System.Drawing.Color.White;
            this.grNotaEntradaSaida.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.grNotaEntradaSaida.BorderColor = System.Drawing.Color.DodgerBlue;
            this.grNotaEntradaSaida.BorderThickness = 1F;
            this.grNotaEntradaSaida.Controls.Add(this.rbSaida);
            this.grNotaEntradaSaida.Controls.Add(this.rbEntrada);
            this.grNotaEntradaSaida.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grNotaEntradaSaida.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grNotaEntradaSaida.GroupImage = null;
            this.grNotaEntradaSaida.GroupTitle = "Notas De:";
            this.grNotaEntradaSaida.Location = new System.Drawing.Point(299, 107);
            this.grNotaEntradaSaida.Name = "grNotaEntradaSaida";
            this.grNotaEntradaSaida.Padding = new System.Windows.Forms.Padding(20);
            this.grNotaEntradaSaida.PaintGroupBox = false;
            this.grNotaEntradaSaida.RoundCorners = 10;
            this.grNotaEntradaSaida.ShadowColor = System.Drawing.Color.DarkGray;
            this.grNotaEntradaSaida.ShadowControl = false;
            this.grNotaEntradaSaida.ShadowThickness = 3;
            this.grNotaEntradaSaida.Size = new System.Drawing.Size(204, 57);
            this.grNotaEntradaSaida.TabIndex = 213;
            this.grNotaEntradaSaida.Visible = false;
            // 
            // rbSaida
            // 
            this.rbSaida.AutoSize = true;
            this.rbSaida.BackColor = System.Drawing.Color.White;
            this.rbSaida.Checked = true;
            this.rbSaida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSaida.ForeColor = System.Drawing.Color.Firebrick;
            this.rbSaida.Location = new System.Drawing.Point(123, 31);
            this.rbSaida.Name = "rbSaida";
            this.rbSaida.Size = new System.Drawing.Size(61, 17);
            this.rbSaida.TabIndex = 76;
            this.rbSaida.TabStop = true;
            this.rbSaida.Text = "Saída";
            this.rbSaida.UseVisualStyleBackColor = false;
            this.rbSaida.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            this.rbSaida.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // rbEntrada
            // 
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.BackColor = System.Drawing.Color.White;
            this.rbEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrada.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbEntrada.Location = new System.Drawing.Point(23, 31);
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Size = new System.Drawing.Size(76, 17);
            this.rbEntrada.TabIndex = 75;
            this.rbEntrada.Text = "Entrada";
            this.rbEntrada.UseVisualStyleBackColor = false;
            this.rbEntrada.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            this.rbEntrada.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // panelPedidos
            // 
            this.panelPedidos.BackColor = System.Drawing.Color.White;
            this.panelPedidos.Controls.Add(this.ckCupom);
            this.panelPedidos.Controls.Add(this.rbTodosP);
            this.panelPedidos.Controls.Add(this.rbOrcamentosP);
            this.panelPedidos.Controls.Add(this.rbFechadosP);
            this.panelPedidos.Controls.Add(this.rbFaturadosP);
            this.panelPedidos.Location = new System.Drawing.Point(0, 213);
            this.panelPedidos.Name = "panelPedidos";
            this.panelPedidos.Size = new System.Drawing.Size(201, 164);
            this.panelPedidos.TabIndex = 214;
            // 
            // ckCupom
            // 
            this.ckCupom.AutoSize = true;
            this.ckCupom.BackColor = System.Drawing.Color.Transparent;
            this.ckCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCupom.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckCupom.Location = new System.Drawing.Point(8, 139);
            this.ckCupom.Name = "ckCupom";
            this.ckCupom.Size = new System.Drawing.Size(191, 17);
            this.ckCupom.TabIndex = 20;
            this.ckCupom.Text = "Pedido com Cupom Fiscal";
            this.ckCupom.UseVisualStyleBackColor = false;
            // 
            // rbTodosP
            // 
            this.rbTodosP.AutoSize = true;
            this.rbTodosP.BackColor = System.Drawing.Color.Transparent;
            this.rbTodosP.Checked = true;
            this.rbTodosP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodosP.ForeColor = System.Drawing.Color.Firebrick;
            this.rbTodosP.Location = new System.Drawing.Point(8, 23);
            this.rbTodosP.Name = "rbTodosP";
            this.rbTodosP.Size = new System.Drawing.Size(138, 17);
            this.rbTodosP.TabIndex = 7;
            this.rbTodosP.TabStop = true;
            this.rbTodosP.Text = "Todos os Pedidos";
            this.rbTodosP.UseVisualStyleBackColor = false;
            this.rbTodosP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            // 
            // rbOrcamentosP
            // 
            this.rbOrcamentosP.AutoSize = true;
            this.rbOrcamentosP.BackColor = System.Drawing.Color.Transparent;
            this.rbOrcamentosP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrcamentosP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbOrcamentosP.Location = new System.Drawing.Point(8, 103);
            this.rbOrcamentosP.Name = "rbOrcamentosP";
            this.rbOrcamentosP.Size = new System.Drawing.Size(103, 17);
            this.rbOrcamentosP.TabIndex = 6;
            this.rbOrcamentosP.Text = "Orçamentos";
            this.rbOrcamentosP.UseVisualStyleBackColor = false;
            this.rbOrcamentosP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            // 
            // rbFechadosP
            // 
            this.rbFechadosP.AutoSize = true;
            this.rbFechadosP.BackColor = System.Drawing.Color.Transparent;
            this.rbFechadosP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFechadosP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbFechadosP.Location = new System.Drawing.Point(8, 77);
            this.rbFechadosP.Name = "rbFechadosP";
            this.rbFechadosP.Size = new System.Drawing.Size(142, 17);
            this.rbFechadosP.TabIndex = 5;
            this.rbFechadosP.Text = "Pedidos Fechados";
            this.rbFechadosP.UseVisualStyleBackColor = false;
            this.rbFechadosP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            // 
            // rbFaturadosP
            // 
            this.rbFaturadosP.AutoSize = true;
            this.rbFaturadosP.BackColor = System.Drawing.Color.Transparent;
            this.rbFaturadosP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFaturadosP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbFaturadosP.Location = new System.Drawing.Point(8, 50);
            this.rbFaturadosP.Name = "rbFaturadosP";
            this.rbFaturadosP.Size = new System.Drawing.Size(146, 17);
            this.rbFaturadosP.TabIndex = 4;
            this.rbFaturadosP.Text = "Pedidos Faturados";
            this.rbFaturadosP.UseVisualStyleBackColor = false;
            this.rbFaturadosP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            // 
            // grCFOP
            // 
            this.grCFOP.BackgroundColor = System.Drawing.Color.White;
            this.grCFOP.BackgroundGradientColor = System.Drawing.Color.White;
            this.grCFOP.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.grCFOP.BorderColor = System.Drawing.Color.DodgerBlue;
            this.grCFOP.BorderThickness = 1F;
            this.grCFOP.Controls.Add(this.toolStrip1);
            this.grCFOP.Controls.Add(this.rbDescartar);
            this.grCFOP.Controls.Add(this.txtCfo_);
            this.grCFOP.Controls.Add(this.rbExibir);
            this.grCFOP.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grCFOP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grCFOP.GroupImage = null;
            this.grCFOP.GroupTitle = "CFOP\'s";
            this.grCFOP.Location = new System.Drawing.Point(225, 218);
            this.grCFOP.Name = "grCFOP";
            this.grCFOP.Padding = new System.Windows.Forms.Padding(20);
            this.grCFOP.PaintGroupBox = false;
            this.grCFOP.RoundCorners = 10;
            this.grCFOP.ShadowColor = System.Drawing.Color.DarkGray;
            this.grCFOP.ShadowControl = false;
            this.grCFOP.ShadowThickness = 3;
            this.grCFOP.Size = new System.Drawing.Size(355, 150);
            this.grCFOP.TabIndex = 213;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPesquisaCfo,
            this.txtCfo,
            this.btnSalvar,
            this.btnRemoveTodos,
            this.btnRemover});
            this.toolStrip1.Location = new System.Drawing.Point(4, 53);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(347, 25);
            this.toolStrip1.TabIndex = 4035;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPesquisaCfo
            // 
            this.btnPesquisaCfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPesquisaCfo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCfo.Image")));
            this.btnPesquisaCfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPesquisaCfo.Name = "btnPesquisaCfo";
            this.btnPesquisaCfo.Size = new System.Drawing.Size(23, 22);
            this.btnPesquisaCfo.Click += new System.EventHandler(this.btnPesquisaCfo_Click);
            // 
            // txtCfo
            // 
            this.txtCfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCfo.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCfo.Name = "txtCfo";
            this.txtCfo.Size = new System.Drawing.Size(100, 25);
            this.txtCfo.ToolTipText = "Informe o CFOP e pressione a tecla TAB de seu teclado para adicioná-la";
            this.txtCfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCfo_Validating);
            // 
            // btnSalvar
            // 
            this.btnSalvar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(23, 22);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnRemoveTodos
            // 
            this.btnRemoveTodos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRemoveTodos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveTodos.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveTodos.Image")));
            this.btnRemoveTodos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveTodos.Name = "btnRemoveTodos";
            this.btnRemoveTodos.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveTodos.Click += new System.EventHandler(this.btnRemoveTodos_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRemover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(23, 22);
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // rbDescartar
            // 
            this.rbDescartar.AutoSize = true;
            this.rbDescartar.BackColor = System.Drawing.Color.Transparent;
            this.rbDescartar.Checked = true;
            this.rbDescartar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDescartar.ForeColor = System.Drawing.Color.Firebrick;
            this.rbDescartar.Location = new System.Drawing.Point(95, 30);
            this.rbDescartar.Name = "rbDescartar";
            this.rbDescartar.Size = new System.Drawing.Size(89, 17);
            this.rbDescartar.TabIndex = 471;
            this.rbDescartar.TabStop = true;
            this.rbDescartar.Text = "Descartar";
            this.rbDescartar.UseVisualStyleBackColor = false;
            this.rbDescartar.CheckedChanged += new System.EventHandler(this.rbDescartar_CheckedChanged);
            // 
            // txtCfo_
            // 
            this.txtCfo_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCfo_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCfo_.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCfo_.Location = new System.Drawing.Point(4, 79);
            this.txtCfo_.Multiline = true;
            this.txtCfo_.Name = "txtCfo_";
            this.txtCfo_.ReadOnly = true;
            this.txtCfo_.Size = new System.Drawing.Size(347, 64);
            this.txtCfo_.TabIndex = 466;
            this.txtCfo_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbExibir
            // 
            this.rbExibir.AutoSize = true;
            this.rbExibir.BackColor = System.Drawing.Color.Transparent;
            this.rbExibir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExibir.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbExibir.Location = new System.Drawing.Point(204, 30);
            this.rbExibir.Name = "rbExibir";
            this.rbExibir.Size = new System.Drawing.Size(63, 17);
            this.rbExibir.TabIndex = 472;
            this.rbExibir.Text = "Exibir";
            this.rbExibir.UseVisualStyleBackColor = false;
            this.rbExibir.CheckedChanged += new System.EventHandler(this.rbExibir_CheckedChanged);
            // 
            // rbProdutosP
            // 
            this.rbProdutosP.AutoSize = true;
            this.rbProdutosP.BackColor = System.Drawing.Color.DodgerBlue;
            this.rbProdutosP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProdutosP.ForeColor = System.Drawing.Color.White;
            this.rbProdutosP.Location = new System.Drawing.Point(373, 21);
            this.rbProdutosP.Name = "rbProdutosP";
            this.rbProdutosP.Size = new System.Drawing.Size(149, 17);
            this.rbProdutosP.TabIndex = 14;
            this.rbProdutosP.Text = "SOMENTE PRODUTO";
            this.rbProdutosP.UseVisualStyleBackColor = false;
            // 
            // rbCabecalhoP
            // 
            this.rbCabecalhoP.AutoSize = true;
            this.rbCabecalhoP.BackColor = System.Drawing.Color.DodgerBlue;
            this.rbCabecalhoP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCabecalhoP.ForeColor = System.Drawing.Color.White;
            this.rbCabecalhoP.Location = new System.Drawing.Point(185, 22);
            this.rbCabecalhoP.Name = "rbCabecalhoP";
            this.rbCabecalhoP.Size = new System.Drawing.Size(164, 17);
            this.rbCabecalhoP.TabIndex = 13;
            this.rbCabecalhoP.Text = "SOMENTE CABEÇALHO";
            this.rbCabecalhoP.UseVisualStyleBackColor = false;
            // 
            // rbCompletoP
            // 
            this.rbCompletoP.AutoSize = true;
            this.rbCompletoP.BackColor = System.Drawing.Color.DodgerBlue;
            this.rbCompletoP.Checked = true;
            this.rbCompletoP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompletoP.ForeColor = System.Drawing.Color.White;
            this.rbCompletoP.Location = new System.Drawing.Point(70, 21);
            this.rbCompletoP.Name = "rbCompletoP";
            this.rbCompletoP.Size = new System.Drawing.Size(92, 17);
            this.rbCompletoP.TabIndex = 12;
            this.rbCompletoP.TabStop = true;
            this.rbCompletoP.Text = "COMPLETA";
            this.rbCompletoP.UseVisualStyleBackColor = false;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(373, 598);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(166, 43);
            this.btnFiltrar.TabIndex = 4031;
            this.btnFiltrar.Text = "Imprimir Relatório";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dataInicial);
            this.panel2.Location = new System.Drawing.Point(71, 597);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 46);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(23, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(23, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Inicial";
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(2, 20);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(105, 20);
            this.dataInicial.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dataFinal);
            this.panel4.Location = new System.Drawing.Point(201, 597);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 46);
            this.panel4.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(24, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Data Final";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(74, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data Final";
            // 
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(2, 20);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(105, 20);
            this.dataFinal.TabIndex = 6;
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoProduto.Enabled = false;
            this.txtCodigoProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoProduto.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCodigoProduto.Location = new System.Drawing.Point(70, 106);
            this.txtCodigoProduto.MaxLength = 14;
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.ReadOnly = true;
            this.txtCodigoProduto.Size = new System.Drawing.Size(131, 21);
            this.txtCodigoProduto.TabIndex = 4029;
            this.toolTip1.SetToolTip(this.txtCodigoProduto, "Informe o código do produto e pressione a tecla TAB de seu teclado");
            this.txtCodigoProduto.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProduto_Validating);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.ckVinculoEmpresa);
            this.panel7.Controls.Add(this.cbVinculoEmpresa);
            this.panel7.Controls.Add(this.txtCnjpForncedor);
            this.panel7.Controls.Add(this.txtFornecedor);
            this.panel7.Controls.Add(this.ckTransp);
            this.panel7.Controls.Add(this.button_23);
            this.panel7.Controls.Add(this.txtNumeroVendedorP);
            this.panel7.Controls.Add(this.txtNomeVendedorP);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Controls.Add(this.ckVendedorP);
            this.panel7.Controls.Add(this.btnPesquisaVendedor);
            this.panel7.Controls.Add(this.txtCodigoProduto);
            this.panel7.Controls.Add(this.txtNomeProduto);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.ckProdutoP);
            this.panel7.Controls.Add(this.btnPesquisaProduto);
            this.panel7.Controls.Add(this.txtCnjpCliente);
            this.panel7.Controls.Add(this.txtNomeClienteP);
            this.panel7.Controls.Add(this.lblCliente);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.ckClienteP);
            this.panel7.Controls.Add(this.btnPesquisaCliente);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.lblVinculoEmpresa);
            this.panel7.Location = new System.Drawing.Point(0, 381);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(600, 211);
            this.panel7.TabIndex = 4033;
            // 
            // cbVinculoEmpresa
            // 
            this.cbVinculoEmpresa.BackColor = System.Drawing.Color.Gainsboro;
            this.cbVinculoEmpresa.DataSource = this.dtVinculoEmpresa;
            this.cbVinculoEmpresa.DisplayMember = "descricao";
            this.cbVinculoEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVinculoEmpresa.Enabled = false;
            this.cbVinculoEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVinculoEmpresa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculoEmpresa.ForeColor = System.Drawing.Color.Firebrick;
            this.cbVinculoEmpresa.FormattingEnabled = true;
            this.cbVinculoEmpresa.Location = new System.Drawing.Point(267, 66);
            this.cbVinculoEmpresa.Name = "cbVinculoEmpresa";
            this.cbVinculoEmpresa.Size = new System.Drawing.Size(236, 21);
            this.cbVinculoEmpresa.TabIndex = 4043;
            this.cbVinculoEmpresa.ValueMember = "item";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVinculoEmpresa});
            // 
            // dtVinculoEmpresa
            // 
            this.dtVinculoEmpresa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtVinculoEmpresa.TableName = "dtVinculoEmpresa";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricao";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "item";
            this.dataColumn2.DataType = typeof(int);
            // 
            // txtCnjpForncedor
            // 
            this.txtCnjpForncedor.BackColor = System.Drawing.SystemColors.Control;
            this.txtCnjpForncedor.Enabled = false;
            this.txtCnjpForncedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnjpForncedor.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCnjpForncedor.Location = new System.Drawing.Point(70, 186);
            this.txtCnjpForncedor.MaxLength = 14;
            this.txtCnjpForncedor.Name = "txtCnjpForncedor";
            this.txtCnjpForncedor.ReadOnly = true;
            this.txtCnjpForncedor.Size = new System.Drawing.Size(131, 21);
            this.txtCnjpForncedor.TabIndex = 4041;
            this.txtCnjpForncedor.Visible = false;
            this.txtCnjpForncedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtCnjpForncedor_Validating);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BackColor = System.Drawing.SystemColors.Control;
            this.txtFornecedor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFornecedor.ForeColor = System.Drawing.Color.Firebrick;
            this.txtFornecedor.Location = new System.Drawing.Point(211, 186);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(378, 21);
            this.txtFornecedor.TabIndex = 4038;
            this.txtFornecedor.Visible = false;
            // 
            // ckTransp
            // 
            this.ckTransp.AutoSize = true;
            this.ckTransp.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckTransp.Location = new System.Drawing.Point(11, 189);
            this.ckTransp.Name = "ckTransp";
            this.ckTransp.Size = new System.Drawing.Size(15, 14);
            this.ckTransp.TabIndex = 4036;
            this.ckTransp.UseVisualStyleBackColor = false;
            this.ckTransp.Visible = false;
            this.ckTransp.Click += new System.EventHandler(this.ckTransp_Click);
            // 
            // button_23
            // 
            this.button_23.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_23.BackgroundImage")));
            this.button_23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_23.CorClique = System.Drawing.Color.LightYellow;
            this.button_23.CorFim = System.Drawing.Color.DodgerBlue;
            this.button_23.CorFocus = System.Drawing.Color.DodgerBlue;
            this.button_23.CorHover = System.Drawing.Color.LightGreen;
            this.button_23.CorInicio = System.Drawing.Color.DodgerBlue;
            this.button_23.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.button_23.Degrade = true;
            this.button_23.Enabled = false;
            this.button_23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_23.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.button_23.ForeColor = System.Drawing.Color.White;
            this.button_23.Image = ((System.Drawing.Image)(resources.GetObject("button_23.Image")));
            this.button_23.Location = new System.Drawing.Point(37, 182);
            this.button_23.Name = "button_23";
            this.button_23.Size = new System.Drawing.Size(27, 26);
            this.button_23.TabIndex = 4037;
            this.button_23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_23.UseVisualStyleBackColor = false;
            this.button_23.Visible = false;
            this.button_23.Click += new System.EventHandler(this.button_23_Click);
            // 
            // txtNumeroVendedorP
            // 
            this.txtNumeroVendedorP.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroVendedorP.Enabled = false;
            this.txtNumeroVendedorP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroVendedorP.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNumeroVendedorP.Location = new System.Drawing.Point(70, 146);
            this.txtNumeroVendedorP.MaxLength = 14;
            this.txtNumeroVendedorP.Name = "txtNumeroVendedorP";
            this.txtNumeroVendedorP.ReadOnly = true;
            this.txtNumeroVendedorP.Size = new System.Drawing.Size(80, 21);
            this.txtNumeroVendedorP.TabIndex = 4035;
            this.txtNumeroVendedorP.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroVendedorP_Validating);
            // 
            // txtNomeVendedorP
            // 
            this.txtNomeVendedorP.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeVendedorP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeVendedorP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeVendedorP.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNomeVendedorP.Location = new System.Drawing.Point(211, 146);
            this.txtNomeVendedorP.Name = "txtNomeVendedorP";
            this.txtNomeVendedorP.ReadOnly = true;
            this.txtNomeVendedorP.Size = new System.Drawing.Size(378, 21);
            this.txtNomeVendedorP.TabIndex = 4032;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(208, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 13);
            this.label13.TabIndex = 4034;
            this.label13.Text = "Nome do Vendedor";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(67, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 13);
            this.label14.TabIndex = 4033;
            this.label14.Text = "Nº";
            // 
            // ckVendedorP
            // 
            this.ckVendedorP.AutoSize = true;
            this.ckVendedorP.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckVendedorP.Location = new System.Drawing.Point(11, 149);
            this.ckVendedorP.Name = "ckVendedorP";
            this.ckVendedorP.Size = new System.Drawing.Size(15, 14);
            this.ckVendedorP.TabIndex = 4030;
            this.ckVendedorP.UseVisualStyleBackColor = false;
            this.ckVendedorP.Click += new System.EventHandler(this.ckVendedorP_Click);
            // 
            // btnPesquisaVendedor
            // 
            this.btnPesquisaVendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaVendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaVendedor.BackgroundImage")));
            this.btnPesquisaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaVendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaVendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaVendedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaVendedor.CorHover = System.Drawing.Color.LightGreen;
            this.btnPesquisaVendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaVendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaVendedor.Degrade = true;
            this.btnPesquisaVendedor.Enabled = false;
            this.btnPesquisaVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaVendedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaVendedor.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaVendedor.Image")));
            this.btnPesquisaVendedor.Location = new System.Drawing.Point(37, 142);
            this.btnPesquisaVendedor.Name = "btnPesquisaVendedor";
            this.btnPesquisaVendedor.Size = new System.Drawing.Size(27, 26);
            this.btnPesquisaVendedor.TabIndex = 4031;
            this.btnPesquisaVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaVendedor.UseVisualStyleBackColor = false;
            this.btnPesquisaVendedor.Click += new System.EventHandler(this.btnPesquisaVendedor_Click);
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeProduto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProduto.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNomeProduto.Location = new System.Drawing.Point(211, 106);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.ReadOnly = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(378, 21);
            this.txtNomeProduto.TabIndex = 4026;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(208, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(146, 13);
            this.label11.TabIndex = 4028;
            this.label11.Text = "Descrição do Produto";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(67, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 4027;
            this.label12.Text = "Código";
            // 
            // ckProdutoP
            // 
            this.ckProdutoP.AutoSize = true;
            this.ckProdutoP.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckProdutoP.Location = new System.Drawing.Point(11, 109);
            this.ckProdutoP.Name = "ckProdutoP";
            this.ckProdutoP.Size = new System.Drawing.Size(15, 14);
            this.ckProdutoP.TabIndex = 4024;
            this.ckProdutoP.UseVisualStyleBackColor = false;
            this.ckProdutoP.Click += new System.EventHandler(this.ckProdutoP_Click);
            // 
            // btnPesquisaProduto
            // 
            this.btnPesquisaProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.BackgroundImage")));
            this.btnPesquisaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaProduto.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaProduto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorHover = System.Drawing.Color.LightGreen;
            this.btnPesquisaProduto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.Degrade = true;
            this.btnPesquisaProduto.Enabled = false;
            this.btnPesquisaProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaProduto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaProduto.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.Image")));
            this.btnPesquisaProduto.Location = new System.Drawing.Point(37, 102);
            this.btnPesquisaProduto.Name = "btnPesquisaProduto";
            this.btnPesquisaProduto.Size = new System.Drawing.Size(27, 26);
            this.btnPesquisaProduto.TabIndex = 4025;
            this.btnPesquisaProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaProduto.UseVisualStyleBackColor = false;
            this.btnPesquisaProduto.Click += new System.EventHandler(this.btnPesquisaProduto_Click);
            // 
            // txtCnjpCliente
            // 
            this.txtCnjpCliente.BackColor = System.Drawing.SystemColors.Control;
            this.txtCnjpCliente.Enabled = false;
            this.txtCnjpCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnjpCliente.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCnjpCliente.Location = new System.Drawing.Point(69, 40);
            this.txtCnjpCliente.MaxLength = 14;
            this.txtCnjpCliente.Name = "txtCnjpCliente";
            this.txtCnjpCliente.ReadOnly = true;
            this.txtCnjpCliente.Size = new System.Drawing.Size(131, 21);
            this.txtCnjpCliente.TabIndex = 4023;
            this.txtCnjpCliente.Tag = "0";
            this.txtCnjpCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCnjpCliente_Validating);
            // 
            // txtNomeClienteP
            // 
            this.txtNomeClienteP.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeClienteP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeClienteP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeClienteP.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNomeClienteP.Location = new System.Drawing.Point(210, 40);
            this.txtNomeClienteP.Name = "txtNomeClienteP";
            this.txtNomeClienteP.ReadOnly = true;
            this.txtNomeClienteP.Size = new System.Drawing.Size(378, 21);
            this.txtNomeClienteP.TabIndex = 4020;
            // 
            // lblCliente
            // 
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCliente.Location = new System.Drawing.Point(207, 24);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(365, 13);
            this.lblCliente.TabIndex = 4022;
            this.lblCliente.Text = "Razão Social/Nome do Cliente";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(66, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 4021;
            this.label10.Text = "CNPJ/CPF";
            // 
            // ckClienteP
            // 
            this.ckClienteP.AutoSize = true;
            this.ckClienteP.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckClienteP.Location = new System.Drawing.Point(10, 43);
            this.ckClienteP.Name = "ckClienteP";
            this.ckClienteP.Size = new System.Drawing.Size(15, 14);
            this.ckClienteP.TabIndex = 468;
            this.ckClienteP.UseVisualStyleBackColor = false;
            this.ckClienteP.CheckedChanged += new System.EventHandler(this.ckClienteP_CheckedChanged);
            this.ckClienteP.Click += new System.EventHandler(this.ckClienteP_Click);
            // 
            // btnPesquisaCliente
            // 
            this.btnPesquisaCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.BackgroundImage")));
            this.btnPesquisaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorHover = System.Drawing.Color.LightGreen;
            this.btnPesquisaCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaCliente.Degrade = true;
            this.btnPesquisaCliente.Enabled = false;
            this.btnPesquisaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaCliente.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.Image")));
            this.btnPesquisaCliente.Location = new System.Drawing.Point(36, 36);
            this.btnPesquisaCliente.Name = "btnPesquisaCliente";
            this.btnPesquisaCliente.Size = new System.Drawing.Size(27, 26);
            this.btnPesquisaCliente.TabIndex = 469;
            this.btnPesquisaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaCliente.UseVisualStyleBackColor = false;
            this.btnPesquisaCliente.Click += new System.EventHandler(this.btnPesquisaCliente_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(600, 19);
            this.label8.TabIndex = 15;
            this.label8.Text = "Filtrar Por:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(67, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 4042;
            this.label16.Text = "CNPJ/CPF";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(208, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 13);
            this.label15.TabIndex = 4040;
            this.label15.Text = "Nome da Transportadora";
            this.label15.Visible = false;
            // 
            // lblVinculoEmpresa
            // 
            this.lblVinculoEmpresa.AutoSize = true;
            this.lblVinculoEmpresa.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblVinculoEmpresa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVinculoEmpresa.ForeColor = System.Drawing.Color.White;
            this.lblVinculoEmpresa.Location = new System.Drawing.Point(122, 69);
            this.lblVinculoEmpresa.Name = "lblVinculoEmpresa";
            this.lblVinculoEmpresa.Size = new System.Drawing.Size(139, 13);
            this.lblVinculoEmpresa.TabIndex = 4044;
            this.lblVinculoEmpresa.Text = "Vínculo na Empresa:";
            // 
            // panelNota
            // 
            this.panelNota.BackColor = System.Drawing.Color.White;
            this.panelNota.Controls.Add(this.rbTodasNotas);
            this.panelNota.Controls.Add(this.rbNotasEstornadas);
            this.panelNota.Controls.Add(this.rbNotasCanceladas);
            this.panelNota.Controls.Add(this.rbNotasFechadas);
            this.panelNota.Location = new System.Drawing.Point(620, 213);
            this.panelNota.Name = "panelNota";
            this.panelNota.Size = new System.Drawing.Size(201, 164);
            this.panelNota.TabIndex = 4034;
            this.panelNota.Visible = false;
            // 
            // rbTodasNotas
            // 
            this.rbTodasNotas.AutoSize = true;
            this.rbTodasNotas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodasNotas.Checked = true;
            this.rbTodasNotas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodasNotas.ForeColor = System.Drawing.Color.Firebrick;
            this.rbTodasNotas.Location = new System.Drawing.Point(8, 39);
            this.rbTodasNotas.Name = "rbTodasNotas";
            this.rbTodasNotas.Size = new System.Drawing.Size(124, 17);
            this.rbTodasNotas.TabIndex = 7;
            this.rbTodasNotas.TabStop = true;
            this.rbTodasNotas.Text = "Todas as Notas";
            this.rbTodasNotas.UseVisualStyleBackColor = false;
            this.rbTodasNotas.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            // 
            // rbNotasEstornadas
            // 
            this.rbNotasEstornadas.AutoSize = true;
            this.rbNotasEstornadas.BackColor = System.Drawing.Color.Transparent;
            this.rbNotasEstornadas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNotasEstornadas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNotasEstornadas.Location = new System.Drawing.Point(8, 119);
            this.rbNotasEstornadas.Name = "rbNotasEstornadas";
            this.rbNotasEstornadas.Size = new System.Drawing.Size(139, 17);
            this.rbNotasEstornadas.TabIndex = 6;
            this.rbNotasEstornadas.Text = "Notas Estornadas";
            this.rbNotasEstornadas.UseVisualStyleBackColor = false;
            this.rbNotasEstornadas.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            // 
            // rbNotasCanceladas
            // 
            this.rbNotasCanceladas.AutoSize = true;
            this.rbNotasCanceladas.BackColor = System.Drawing.Color.Transparent;
            this.rbNotasCanceladas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNotasCanceladas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNotasCanceladas.Location = new System.Drawing.Point(8, 93);
            this.rbNotasCanceladas.Name = "rbNotasCanceladas";
            this.rbNotasCanceladas.Size = new System.Drawing.Size(140, 17);
            this.rbNotasCanceladas.TabIndex = 5;
            this.rbNotasCanceladas.Text = "Notas Canceladas";
            this.rbNotasCanceladas.UseVisualStyleBackColor = false;
            this.rbNotasCanceladas.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            // 
            // rbNotasFechadas
            // 
            this.rbNotasFechadas.AutoSize = true;
            this.rbNotasFechadas.BackColor = System.Drawing.Color.Transparent;
            this.rbNotasFechadas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNotasFechadas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNotasFechadas.Location = new System.Drawing.Point(8, 66);
            this.rbNotasFechadas.Name = "rbNotasFechadas";
            this.rbNotasFechadas.Size = new System.Drawing.Size(128, 17);
            this.rbNotasFechadas.TabIndex = 4;
            this.rbNotasFechadas.Text = "Notas Fechadas";
            this.rbNotasFechadas.UseVisualStyleBackColor = false;
            this.rbNotasFechadas.CheckedChanged += new System.EventHandler(this.rbTodasNotas_CheckedChanged);
            // 
            // radioFatura
            // 
            this.radioFatura.AutoSize = true;
            this.radioFatura.BackColor = System.Drawing.Color.DodgerBlue;
            this.radioFatura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioFatura.ForeColor = System.Drawing.Color.White;
            this.radioFatura.Location = new System.Drawing.Point(322, 21);
            this.radioFatura.Name = "radioFatura";
            this.radioFatura.Size = new System.Drawing.Size(115, 17);
            this.radioFatura.TabIndex = 216;
            this.radioFatura.Text = "NOTA FATURA";
            this.radioFatura.UseVisualStyleBackColor = false;
            this.radioFatura.CheckedChanged += new System.EventHandler(this.radioNfA1_Click);
            this.radioFatura.Click += new System.EventHandler(this.radioNfA1_Click);
            // 
            // radioRps
            // 
            this.radioRps.AutoSize = true;
            this.radioRps.BackColor = System.Drawing.Color.DodgerBlue;
            this.radioRps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRps.ForeColor = System.Drawing.Color.White;
            this.radioRps.Location = new System.Drawing.Point(250, 21);
            this.radioRps.Name = "radioRps";
            this.radioRps.Size = new System.Drawing.Size(49, 17);
            this.radioRps.TabIndex = 215;
            this.radioRps.Text = "RPS";
            this.radioRps.UseVisualStyleBackColor = false;
            this.radioRps.CheckedChanged += new System.EventHandler(this.radioNfA1_Click);
            this.radioRps.Click += new System.EventHandler(this.radioNfA1_Click);
            // 
            // radioNfe
            // 
            this.radioNfe.AutoSize = true;
            this.radioNfe.BackColor = System.Drawing.Color.DodgerBlue;
            this.radioNfe.Checked = true;
            this.radioNfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNfe.ForeColor = System.Drawing.Color.White;
            this.radioNfe.Location = new System.Drawing.Point(170, 21);
            this.radioNfe.Name = "radioNfe";
            this.radioNfe.Size = new System.Drawing.Size(56, 17);
            this.radioNfe.TabIndex = 14;
            this.radioNfe.TabStop = true;
            this.radioNfe.Text = "NF-e";
            this.radioNfe.UseVisualStyleBackColor = false;
            this.radioNfe.CheckedChanged += new System.EventHandler(this.radioNfA1_Click);
            this.radioNfe.Click += new System.EventHandler(this.radioNfA1_Click);
            // 
            // radioNfA1
            // 
            this.radioNfA1.AutoSize = true;
            this.radioNfA1.BackColor = System.Drawing.Color.DodgerBlue;
            this.radioNfA1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNfA1.ForeColor = System.Drawing.Color.White;
            this.radioNfA1.Location = new System.Drawing.Point(83, 21);
            this.radioNfA1.Name = "radioNfA1";
            this.radioNfA1.Size = new System.Drawing.Size(65, 17);
            this.radioNfA1.TabIndex = 13;
            this.radioNfA1.Text = "NF-A1";
            this.radioNfA1.UseVisualStyleBackColor = false;
            this.radioNfA1.CheckedChanged += new System.EventHandler(this.radioNfA1_Click);
            this.radioNfA1.Click += new System.EventHandler(this.radioNfA1_Click);
            // 
            // grPedidoEntradaSaida
            // 
            this.grPedidoEntradaSaida.BackgroundColor = System.Drawing.Color.White;
            this.grPedidoEntradaSaida.BackgroundGradientColor = System.Drawing.Color.White;
            this.grPedidoEntradaSaida.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.grPedidoEntradaSaida.BorderColor = System.Drawing.Color.DodgerBlue;
            this.grPedidoEntradaSaida.BorderThickness = 1F;
            this.grPedidoEntradaSaida.Controls.Add(this.rbSaidaP);
            this.grPedidoEntradaSaida.Controls.Add(this.rbEntradaP);
            this.grPedidoEntradaSaida.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grPedidoEntradaSaida.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grPedidoEntradaSaida.GroupImage = null;
            this.grPedidoEntradaSaida.GroupTitle = "Pedidos De:";
            this.grPedidoEntradaSaida.Location = new System.Drawing.Point(83, 97);
            this.grPedidoEntradaSaida.Name = "grPedidoEntradaSaida";
            this.grPedidoEntradaSaida.Padding = new System.Windows.Forms.Padding(20);
            this.grPedidoEntradaSaida.PaintGroupBox = false;
            this.grPedidoEntradaSaida.RoundCorners = 10;
            this.grPedidoEntradaSaida.ShadowColor = System.Drawing.Color.DarkGray;
            this.grPedidoEntradaSaida.ShadowControl = false;
            this.grPedidoEntradaSaida.ShadowThickness = 3;
            this.grPedidoEntradaSaida.Size = new System.Drawing.Size(204, 57);
            this.grPedidoEntradaSaida.TabIndex = 4035;
            // 
            // rbSaidaP
            // 
            this.rbSaidaP.AutoSize = true;
            this.rbSaidaP.BackColor = System.Drawing.Color.White;
            this.rbSaidaP.Checked = true;
            this.rbSaidaP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSaidaP.ForeColor = System.Drawing.Color.Firebrick;
            this.rbSaidaP.Location = new System.Drawing.Point(123, 31);
            this.rbSaidaP.Name = "rbSaidaP";
            this.rbSaidaP.Size = new System.Drawing.Size(61, 17);
            this.rbSaidaP.TabIndex = 76;
            this.rbSaidaP.TabStop = true;
            this.rbSaidaP.Text = "Saída";
            this.rbSaidaP.UseVisualStyleBackColor = false;
            this.rbSaidaP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            this.rbSaidaP.Click += new System.EventHandler(this.rbSaidaP_Click);
            // 
            // rbEntradaP
            // 
            this.rbEntradaP.AutoSize = true;
            this.rbEntradaP.BackColor = System.Drawing.Color.White;
            this.rbEntradaP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntradaP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbEntradaP.Location = new System.Drawing.Point(23, 31);
            this.rbEntradaP.Name = "rbEntradaP";
            this.rbEntradaP.Size = new System.Drawing.Size(76, 17);
            this.rbEntradaP.TabIndex = 75;
            this.rbEntradaP.Text = "Entrada";
            this.rbEntradaP.UseVisualStyleBackColor = false;
            this.rbEntradaP.CheckedChanged += new System.EventHandler(this.rbTodosP_CheckedChanged);
            this.rbEntradaP.Click += new System.EventHandler(this.rbEntradaP_Click);
            // 
            // cfoBindingSource
            // 
            this.cfoBindingSource.DataMember = "cfo";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(600, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Tipo de Impressão";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelCabecaPedido
            // 
            this.panelCabecaPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelCabecaPedido.Controls.Add(this.label2);
            this.panelCabecaPedido.Controls.Add(this.rbProdutosP);
            this.panelCabecaPedido.Controls.Add(this.rbCompletoP);
            this.panelCabecaPedido.Controls.Add(this.rbCabecalhoP);
            this.panelCabecaPedido.Location = new System.Drawing.Point(0, 171);
            this.panelCabecaPedido.Name = "panelCabecaPedido";
            this.panelCabecaPedido.Size = new System.Drawing.Size(600, 41);
            this.panelCabecaPedido.TabIndex = 4036;
            // 
            // panelCabecaNota
            // 
            this.panelCabecaNota.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelCabecaNota.Controls.Add(this.label1);
            this.panelCabecaNota.Controls.Add(this.radioFatura);
            this.panelCabecaNota.Controls.Add(this.radioRps);
            this.panelCabecaNota.Controls.Add(this.radioNfA1);
            this.panelCabecaNota.Controls.Add(this.radioNfe);
            this.panelCabecaNota.Location = new System.Drawing.Point(620, 171);
            this.panelCabecaNota.Name = "panelCabecaNota";
            this.panelCabecaNota.Size = new System.Drawing.Size(600, 41);
            this.panelCabecaNota.TabIndex = 4037;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Tipo de Impressão";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ckVinculoEmpresa
            // 
            this.ckVinculoEmpresa.AutoSize = true;
            this.ckVinculoEmpresa.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckVinculoEmpresa.Location = new System.Drawing.Point(103, 68);
            this.ckVinculoEmpresa.Name = "ckVinculoEmpresa";
            this.ckVinculoEmpresa.Size = new System.Drawing.Size(15, 14);
            this.ckVinculoEmpresa.TabIndex = 4045;
            this.ckVinculoEmpresa.UseVisualStyleBackColor = false;
            this.ckVinculoEmpresa.Click += new System.EventHandler(this.ckVinculoEmpresa_Click);
            // 
            // Ge_25_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(601, 646);
            this.Controls.Add(this.grPedidoNota);
            this.Controls.Add(this.grCFOP);
            this.Controls.Add(this.grNotaEntradaSaida);
            this.Controls.Add(this.panelCabecaNota);
            this.Controls.Add(this.panelCabecaPedido);
            this.Controls.Add(this.grPedidoEntradaSaida);
            this.Controls.Add(this.panelNota);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.panelPedidos);
            this.Name = "Ge_25_00";
            this.Shown += new System.EventHandler(this.Ge_25_00_Shown);
            this.Controls.SetChildIndex(this.panelPedidos, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelNota, 0);
            this.Controls.SetChildIndex(this.grPedidoEntradaSaida, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panelCabecaPedido, 0);
            this.Controls.SetChildIndex(this.panelCabecaNota, 0);
            this.Controls.SetChildIndex(this.grNotaEntradaSaida, 0);
            this.Controls.SetChildIndex(this.grCFOP, 0);
            this.Controls.SetChildIndex(this.grPedidoNota, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grPedidoNota.ResumeLayout(false);
            this.grPedidoNota.PerformLayout();
            this.grNotaEntradaSaida.ResumeLayout(false);
            this.grNotaEntradaSaida.PerformLayout();
            this.panelPedidos.ResumeLayout(false);
            this.panelPedidos.PerformLayout();
            this.grCFOP.ResumeLayout(false);
            this.grCFOP.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculoEmpresa)).EndInit();
            this.panelNota.ResumeLayout(false);
            this.panelNota.PerformLayout();
            this.grPedidoEntradaSaida.ResumeLayout(false);
            this.grPedidoEntradaSaida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).EndInit();
            this.panelCabecaPedido.ResumeLayout(false);
            this.panelCabecaPedido.PerformLayout();
            this.panelCabecaNota.ResumeLayout(false);
            this.panelCabecaNota.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.RadioButton rbNota;
        private Meus_Controles.GroupBoxCustom grPedidoNota;
        private Meus_Controles.GroupBoxCustom grNotaEntradaSaida;
        private System.Windows.Forms.RadioButton rbSaida;
        private System.Windows.Forms.RadioButton rbEntrada;
        private System.Windows.Forms.Panel panelPedidos;
        private System.Windows.Forms.RadioButton rbTodosP;
        private System.Windows.Forms.RadioButton rbOrcamentosP;
        private System.Windows.Forms.RadioButton rbFechadosP;
        private System.Windows.Forms.RadioButton rbFaturadosP;
        private System.Windows.Forms.RadioButton rbProdutosP;
        private System.Windows.Forms.RadioButton rbCabecalhoP;
        private System.Windows.Forms.RadioButton rbCompletoP;
        private System.Windows.Forms.CheckBox ckCupom;
        private System.Windows.Forms.RadioButton rbExibir;
        private System.Windows.Forms.TextBox txtCfo_;
        private System.Windows.Forms.RadioButton rbDescartar;
        private Meus_Controles.GroupBoxCustom grCFOP;
        private Meus_Controles.BotaoGrad2 btnFiltrar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnPesquisaCfo;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.ToolStripButton btnRemoveTodos;
        private System.Windows.Forms.ToolStripButton btnRemover;
        public System.Windows.Forms.TextBox txtCodigoProduto;
        public Meus_Controles.TextBox_global txtNomeProduto;
        public System.Windows.Forms.ToolStripTextBox txtCfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox ckClienteP;
        public Meus_Controles.BotaoGrad2 btnPesquisaCliente;
        private System.Windows.Forms.TextBox txtCnjpCliente;
        private Meus_Controles.TextBox_global txtNomeClienteP;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox ckProdutoP;
        public Meus_Controles.BotaoGrad2 btnPesquisaProduto;
        private System.Windows.Forms.TextBox txtCnjpForncedor;
        private Meus_Controles.TextBox_global txtFornecedor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox ckTransp;
        public Meus_Controles.BotaoGrad2 button_23;
        private Meus_Controles.TextBox_global txtNomeVendedorP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckVendedorP;
        public Meus_Controles.BotaoGrad2 btnPesquisaVendedor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panelNota;
        private System.Windows.Forms.RadioButton radioNfe;
        private System.Windows.Forms.RadioButton radioNfA1;
        private System.Windows.Forms.RadioButton rbTodasNotas;
        private System.Windows.Forms.RadioButton rbNotasEstornadas;
        private System.Windows.Forms.RadioButton rbNotasCanceladas;
        private System.Windows.Forms.RadioButton rbNotasFechadas;
        private System.Windows.Forms.RadioButton radioRps;
        private System.Windows.Forms.RadioButton radioFatura;
        public System.Windows.Forms.TextBox txtNumeroVendedorP;
        private Meus_Controles.GroupBoxCustom grPedidoEntradaSaida;
        private System.Windows.Forms.RadioButton rbSaidaP;
        private System.Windows.Forms.RadioButton rbEntradaP;
        private System.Windows.Forms.BindingSource cfoBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelCabecaPedido;
        private System.Windows.Forms.Panel panelCabecaNota;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtVinculoEmpresa;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.ComboBox cbVinculoEmpresa;
        private System.Windows.Forms.Label lblVinculoEmpresa;
        private System.Windows.Forms.CheckBox ckVinculoEmpresa;
    }
}
