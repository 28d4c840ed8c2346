namespace financeiro
{
    partial class Fa_21_00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_21_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtPedido = new System.Data.DataTable();
            this.rbFinanceiroAberto = new System.Windows.Forms.RadioButton();
            this.rbFinanceiroFechado = new System.Windows.Forms.RadioButton();
            this.txtVendedorNumero = new Meus_Controles.mascara_validar_campos();
            this.txtVendedorNome = new Meus_Controles.TextBox_global();
            this.btnCliente = new Meus_Controles.Button_2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.btnVendedor = new Meus_Controles.Button_2();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.rbClienteVendedor = new System.Windows.Forms.RadioButton();
            this.rbVendedor = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.btnFiltrar = new Meus_Controles.Button_2();
            this.gridPedidos = new Meus_Controles.Grid3();
            this.colPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_vendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEstornar = new Meus_Controles.Button_2();
            this.rbCompras = new System.Windows.Forms.RadioButton();
            this.rbVendas = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.gpPedido = new Meus_Controles.GroupBoxCustom();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.gp1A = new Meus_Controles.GroupBoxCustom();
            this.txtNota1A = new Meus_Controles.TextBox_global();
            this.gpNFe = new Meus_Controles.GroupBoxCustom();
            this.txtNFe = new Meus_Controles.TextBox_global();
            this.gpFatura = new Meus_Controles.GroupBoxCustom();
            this.txtNFFatura = new Meus_Controles.TextBox_global();
            this.gpCupom = new Meus_Controles.GroupBoxCustom();
            this.txtCupom = new Meus_Controles.TextBox_global();
            this.gpRPS = new Meus_Controles.GroupBoxCustom();
            this.txtRPS = new Meus_Controles.TextBox_global();
            this.groupBoxCustom8 = new Meus_Controles.GroupBoxCustom();
            this.rbTodosFin = new System.Windows.Forms.RadioButton();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.gpCliente = new Meus_Controles.GroupBoxCustom();
            this.gpVendedor = new Meus_Controles.GroupBoxCustom();
            this.gpFiltro = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.cbFiltro = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            this.groupBoxCustom2.SuspendLayout();
            this.gpPedido.SuspendLayout();
            this.gp1A.SuspendLayout();
            this.gpNFe.SuspendLayout();
            this.gpFatura.SuspendLayout();
            this.gpCupom.SuspendLayout();
            this.gpRPS.SuspendLayout();
            this.groupBoxCustom8.SuspendLayout();
            this.gpCliente.SuspendLayout();
            this.gpVendedor.SuspendLayout();
            this.gpFiltro.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(947, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(902, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(208, 18);
            this.label_Controles.Text = "ESTORNO DE VENDA/COMPRA  ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(847, 10);
            this.checkBox_controles.Visible = false;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataMember = "dtPedido";
            this.pedidoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPedido});
            // 
            // dtPedido
            // 
            this.dtPedido.TableName = "dtPedido";
            // 
            // rbFinanceiroAberto
            // 
            this.rbFinanceiroAberto.AutoSize = true;
            this.rbFinanceiroAberto.BackColor = System.Drawing.Color.Transparent;
            this.rbFinanceiroAberto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFinanceiroAberto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFinanceiroAberto.Location = new System.Drawing.Point(177, 32);
            this.rbFinanceiroAberto.Name = "rbFinanceiroAberto";
            this.rbFinanceiroAberto.Size = new System.Drawing.Size(69, 17);
            this.rbFinanceiroAberto.TabIndex = 168;
            this.rbFinanceiroAberto.Text = "Aberto";
            this.rbFinanceiroAberto.UseVisualStyleBackColor = false;
            // 
            // rbFinanceiroFechado
            // 
            this.rbFinanceiroFechado.AutoSize = true;
            this.rbFinanceiroFechado.BackColor = System.Drawing.Color.Transparent;
            this.rbFinanceiroFechado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFinanceiroFechado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFinanceiroFechado.Location = new System.Drawing.Point(86, 32);
            this.rbFinanceiroFechado.Name = "rbFinanceiroFechado";
            this.rbFinanceiroFechado.Size = new System.Drawing.Size(80, 17);
            this.rbFinanceiroFechado.TabIndex = 167;
            this.rbFinanceiroFechado.Text = "Fechado";
            this.rbFinanceiroFechado.UseVisualStyleBackColor = false;
            // 
            // txtVendedorNumero
            // 
            this.txtVendedorNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendedorNumero.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtVendedorNumero.Enabled = false;
            this.txtVendedorNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedorNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtVendedorNumero.Location = new System.Drawing.Point(38, 35);
            this.txtVendedorNumero.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVendedorNumero.Mask = "999999";
            this.txtVendedorNumero.Name = "txtVendedorNumero";
            this.txtVendedorNumero.Prench_obrigatorio = false;
            this.txtVendedorNumero.ReadOnly = true;
            this.txtVendedorNumero.Size = new System.Drawing.Size(76, 21);
            this.txtVendedorNumero.TabIndex = 173;
            this.txtVendedorNumero.Valor = "A";
            // 
            // txtVendedorNome
            // 
            this.txtVendedorNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendedorNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtVendedorNome.Enabled = false;
            this.txtVendedorNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedorNome.ForeColor = System.Drawing.Color.Navy;
            this.txtVendedorNome.Location = new System.Drawing.Point(116, 35);
            this.txtVendedorNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVendedorNome.Name = "txtVendedorNome";
            this.txtVendedorNome.ReadOnly = true;
            this.txtVendedorNome.Size = new System.Drawing.Size(312, 21);
            this.txtVendedorNome.TabIndex = 175;
            this.txtVendedorNome.TabStop = false;
            // 
            // btnCliente
            // 
            this.btnCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.Enabled = false;
            this.btnCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(6, 35);
            this.btnCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.PressedButton = false;
            this.btnCliente.Size = new System.Drawing.Size(26, 21);
            this.btnCliente.TabIndex = 172;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(36, 35);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 174;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // btnVendedor
            // 
            this.btnVendedor.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnVendedor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendedor.Enabled = false;
            this.btnVendedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnVendedor.Image")));
            this.btnVendedor.Location = new System.Drawing.Point(10, 33);
            this.btnVendedor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.PressedButton = false;
            this.btnVendedor.Size = new System.Drawing.Size(26, 21);
            this.btnVendedor.TabIndex = 171;
            this.btnVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendedor.Click += new System.EventHandler(this.btnVendedor_Click);
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteNome.Enabled = false;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(154, 35);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.Size = new System.Drawing.Size(320, 21);
            this.txtClienteNome.TabIndex = 176;
            this.txtClienteNome.TabStop = false;
            // 
            // rbClienteVendedor
            // 
            this.rbClienteVendedor.AutoSize = true;
            this.rbClienteVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClienteVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbClienteVendedor.Location = new System.Drawing.Point(320, 31);
            this.rbClienteVendedor.Name = "rbClienteVendedor";
            this.rbClienteVendedor.Size = new System.Drawing.Size(140, 17);
            this.rbClienteVendedor.TabIndex = 182;
            this.rbClienteVendedor.Text = "Cliente/Vendedor";
            this.rbClienteVendedor.UseVisualStyleBackColor = true;
            this.rbClienteVendedor.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // rbVendedor
            // 
            this.rbVendedor.AutoSize = true;
            this.rbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendedor.Location = new System.Drawing.Point(200, 31);
            this.rbVendedor.Name = "rbVendedor";
            this.rbVendedor.Size = new System.Drawing.Size(87, 17);
            this.rbVendedor.TabIndex = 181;
            this.rbVendedor.Text = "Vendedor";
            this.rbVendedor.UseVisualStyleBackColor = true;
            this.rbVendedor.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(92, 31);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 180;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodos.Location = new System.Drawing.Point(13, 31);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(64, 17);
            this.rbTodos.TabIndex = 179;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnFiltrar.BackColor = System.Drawing.Color.Transparent;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.Navy;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(775, 213);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.PressedButton = false;
            this.btnFiltrar.Size = new System.Drawing.Size(114, 34);
            this.btnFiltrar.TabIndex = 184;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // gridPedidos
            // 
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AllowUserToDeleteRows = false;
            this.gridPedidos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPedidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPedidos.AutoGenerateColumns = false;
            this.gridPedidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.BackgroundColor = System.Drawing.Color.White;
            this.gridPedidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPedidos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPedidos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPed,
            this.colEmissao,
            this.clNota,
            this.nome,
            this.nome_vendedor,
            this.colCX,
            this.colFin,
            this.colModelo,
            this.colSti});
            this.gridPedidos.colunas_decimais = null;
            this.gridPedidos.colunas_numerico = null;
            this.gridPedidos.DataSource = this.pedidoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPedidos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPedidos.EnableHeadersVisualStyles = false;
            this.gridPedidos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.Location = new System.Drawing.Point(15, 54);
            this.gridPedidos.Max_de_linhas = 5;
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPedidos.RowHeadersWidth = 23;
            this.gridPedidos.Size = new System.Drawing.Size(908, 125);
            this.gridPedidos.TabIndex = 184;
            this.gridPedidos.texto_maiusculo = true;
            this.gridPedidos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPedidos_CellContentClick);
            this.gridPedidos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPedidos_ColumnHeaderMouseClick);
            // 
            // colPed
            // 
            this.colPed.DataPropertyName = "pedido";
            this.colPed.FillWeight = 50F;
            this.colPed.HeaderText = "Pedido";
            this.colPed.Name = "colPed";
            this.colPed.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // clNota
            // 
            this.clNota.DataPropertyName = "nota";
            this.clNota.FillWeight = 50F;
            this.clNota.HeaderText = "Nota";
            this.clNota.Name = "clNota";
            this.clNota.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 150F;
            this.nome.HeaderText = "Cliente";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // nome_vendedor
            // 
            this.nome_vendedor.DataPropertyName = "nome_vendedor";
            this.nome_vendedor.FillWeight = 150F;
            this.nome_vendedor.HeaderText = "Vendedor";
            this.nome_vendedor.Name = "nome_vendedor";
            this.nome_vendedor.ReadOnly = true;
            // 
            // colCX
            // 
            this.colCX.DataPropertyName = "status_caixa";
            this.colCX.FillWeight = 70F;
            this.colCX.HeaderText = "Caixa";
            this.colCX.Name = "colCX";
            this.colCX.ReadOnly = true;
            // 
            // colFin
            // 
            this.colFin.DataPropertyName = "financeiro";
            this.colFin.HeaderText = "Financeiro";
            this.colFin.Name = "colFin";
            this.colFin.ReadOnly = true;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "modelo_string";
            this.colModelo.FillWeight = 70F;
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            // 
            // colSti
            // 
            this.colSti.DataPropertyName = "situacao_pedido";
            this.colSti.HeaderText = "Situação Ped.";
            this.colSti.Name = "colSti";
            this.colSti.ReadOnly = true;
            // 
            // btnEstornar
            // 
            this.btnEstornar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnEstornar.BackColor = System.Drawing.Color.Transparent;
            this.btnEstornar.Enabled = false;
            this.btnEstornar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstornar.ForeColor = System.Drawing.Color.Navy;
            this.btnEstornar.Image = ((System.Drawing.Image)(resources.GetObject("btnEstornar.Image")));
            this.btnEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstornar.Location = new System.Drawing.Point(410, 544);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.PressedButton = false;
            this.btnEstornar.Size = new System.Drawing.Size(115, 39);
            this.btnEstornar.TabIndex = 185;
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // 
            // rbCompras
            // 
            this.rbCompras.AutoSize = true;
            this.rbCompras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompras.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCompras.Location = new System.Drawing.Point(86, 32);
            this.rbCompras.Name = "rbCompras";
            this.rbCompras.Size = new System.Drawing.Size(75, 17);
            this.rbCompras.TabIndex = 140;
            this.rbCompras.Text = "Compra";
            this.rbCompras.UseVisualStyleBackColor = true;
            this.rbCompras.Click += new System.EventHandler(this.radioCompra_Click);
            // 
            // rbVendas
            // 
            this.rbVendas.AutoSize = true;
            this.rbVendas.Checked = true;
            this.rbVendas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendas.Location = new System.Drawing.Point(15, 32);
            this.rbVendas.Name = "rbVendas";
            this.rbVendas.Size = new System.Drawing.Size(65, 17);
            this.rbVendas.TabIndex = 139;
            this.rbVendas.TabStop = true;
            this.rbVendas.Text = "Venda";
            this.rbVendas.UseVisualStyleBackColor = true;
            this.rbVendas.Click += new System.EventHandler(this.radioCompra_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.rbCompras);
            this.groupBoxCustom2.Controls.Add(this.rbVendas);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Tipo";
            this.groupBoxCustom2.Location = new System.Drawing.Point(264, 44);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 1;
            this.groupBoxCustom2.Size = new System.Drawing.Size(188, 63);
            this.groupBoxCustom2.TabIndex = 488;
            // 
            // gpPedido
            // 
            this.gpPedido.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPedido.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPedido.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpPedido.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPedido.BorderThickness = 1F;
            this.gpPedido.Controls.Add(this.txtPedido);
            this.gpPedido.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpPedido.ForeColor = System.Drawing.Color.Navy;
            this.gpPedido.GroupImage = null;
            this.gpPedido.GroupTitle = "Pedido";
            this.gpPedido.Location = new System.Drawing.Point(122, 113);
            this.gpPedido.Name = "gpPedido";
            this.gpPedido.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpPedido.PaintGroupBox = false;
            this.gpPedido.RoundCorners = 1;
            this.gpPedido.ShadowColor = System.Drawing.Color.White;
            this.gpPedido.ShadowControl = false;
            this.gpPedido.ShadowThickness = 1;
            this.gpPedido.Size = new System.Drawing.Size(117, 72);
            this.gpPedido.TabIndex = 489;
            // 
            // txtPedido
            // 
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedido.Enabled = false;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(11, 31);
            this.txtPedido.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPedido.MaxLength = 15;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(93, 21);
            this.txtPedido.TabIndex = 499;
            this.txtPedido.TabStop = false;
            this.txtPedido.Text = "0";
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // gp1A
            // 
            this.gp1A.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gp1A.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gp1A.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gp1A.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gp1A.BorderThickness = 1F;
            this.gp1A.Controls.Add(this.txtNota1A);
            this.gp1A.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gp1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gp1A.ForeColor = System.Drawing.Color.Navy;
            this.gp1A.GroupImage = null;
            this.gp1A.GroupTitle = "NF-1A";
            this.gp1A.Location = new System.Drawing.Point(368, 113);
            this.gp1A.Name = "gp1A";
            this.gp1A.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gp1A.PaintGroupBox = false;
            this.gp1A.RoundCorners = 1;
            this.gp1A.ShadowColor = System.Drawing.Color.White;
            this.gp1A.ShadowControl = false;
            this.gp1A.ShadowThickness = 1;
            this.gp1A.Size = new System.Drawing.Size(117, 72);
            this.gp1A.TabIndex = 490;
            // 
            // txtNota1A
            // 
            this.txtNota1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota1A.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNota1A.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota1A.ForeColor = System.Drawing.Color.Navy;
            this.txtNota1A.Location = new System.Drawing.Point(11, 31);
            this.txtNota1A.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtNota1A.MaxLength = 15;
            this.txtNota1A.Name = "txtNota1A";
            this.txtNota1A.Size = new System.Drawing.Size(93, 21);
            this.txtNota1A.TabIndex = 501;
            this.txtNota1A.TabStop = false;
            this.txtNota1A.Text = "0";
            this.txtNota1A.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtNota1A.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // gpNFe
            // 
            this.gpNFe.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpNFe.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpNFe.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpNFe.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpNFe.BorderThickness = 1F;
            this.gpNFe.Controls.Add(this.txtNFe);
            this.gpNFe.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpNFe.ForeColor = System.Drawing.Color.Navy;
            this.gpNFe.GroupImage = null;
            this.gpNFe.GroupTitle = "NF-e";
            this.gpNFe.Location = new System.Drawing.Point(491, 113);
            this.gpNFe.Name = "gpNFe";
            this.gpNFe.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpNFe.PaintGroupBox = false;
            this.gpNFe.RoundCorners = 1;
            this.gpNFe.ShadowColor = System.Drawing.Color.White;
            this.gpNFe.ShadowControl = false;
            this.gpNFe.ShadowThickness = 1;
            this.gpNFe.Size = new System.Drawing.Size(117, 72);
            this.gpNFe.TabIndex = 491;
            // 
            // txtNFe
            // 
            this.txtNFe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNFe.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNFe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNFe.ForeColor = System.Drawing.Color.Navy;
            this.txtNFe.Location = new System.Drawing.Point(11, 31);
            this.txtNFe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtNFe.MaxLength = 15;
            this.txtNFe.Name = "txtNFe";
            this.txtNFe.Size = new System.Drawing.Size(93, 21);
            this.txtNFe.TabIndex = 502;
            this.txtNFe.TabStop = false;
            this.txtNFe.Text = "0";
            this.txtNFe.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtNFe.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // gpFatura
            // 
            this.gpFatura.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpFatura.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpFatura.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpFatura.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpFatura.BorderThickness = 1F;
            this.gpFatura.Controls.Add(this.txtNFFatura);
            this.gpFatura.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpFatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpFatura.ForeColor = System.Drawing.Color.Navy;
            this.gpFatura.GroupImage = null;
            this.gpFatura.GroupTitle = "NF-Fatura";
            this.gpFatura.Location = new System.Drawing.Point(614, 113);
            this.gpFatura.Name = "gpFatura";
            this.gpFatura.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpFatura.PaintGroupBox = false;
            this.gpFatura.RoundCorners = 1;
            this.gpFatura.ShadowColor = System.Drawing.Color.White;
            this.gpFatura.ShadowControl = false;
            this.gpFatura.ShadowThickness = 1;
            this.gpFatura.Size = new System.Drawing.Size(117, 72);
            this.gpFatura.TabIndex = 492;
            // 
            // txtNFFatura
            // 
            this.txtNFFatura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNFFatura.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNFFatura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNFFatura.ForeColor = System.Drawing.Color.Navy;
            this.txtNFFatura.Location = new System.Drawing.Point(11, 31);
            this.txtNFFatura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtNFFatura.MaxLength = 15;
            this.txtNFFatura.Name = "txtNFFatura";
            this.txtNFFatura.Size = new System.Drawing.Size(93, 21);
            this.txtNFFatura.TabIndex = 503;
            this.txtNFFatura.TabStop = false;
            this.txtNFFatura.Text = "0";
            this.txtNFFatura.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtNFFatura.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // gpCupom
            // 
            this.gpCupom.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpCupom.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpCupom.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpCupom.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpCupom.BorderThickness = 1F;
            this.gpCupom.Controls.Add(this.txtCupom);
            this.gpCupom.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpCupom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpCupom.ForeColor = System.Drawing.Color.Navy;
            this.gpCupom.GroupImage = null;
            this.gpCupom.GroupTitle = "Cupom Fiscal";
            this.gpCupom.Location = new System.Drawing.Point(245, 113);
            this.gpCupom.Name = "gpCupom";
            this.gpCupom.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpCupom.PaintGroupBox = false;
            this.gpCupom.RoundCorners = 1;
            this.gpCupom.ShadowColor = System.Drawing.Color.White;
            this.gpCupom.ShadowControl = false;
            this.gpCupom.ShadowThickness = 1;
            this.gpCupom.Size = new System.Drawing.Size(117, 72);
            this.gpCupom.TabIndex = 493;
            // 
            // txtCupom
            // 
            this.txtCupom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCupom.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCupom.Enabled = false;
            this.txtCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCupom.ForeColor = System.Drawing.Color.Navy;
            this.txtCupom.Location = new System.Drawing.Point(11, 31);
            this.txtCupom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCupom.MaxLength = 15;
            this.txtCupom.Name = "txtCupom";
            this.txtCupom.Size = new System.Drawing.Size(93, 21);
            this.txtCupom.TabIndex = 500;
            this.txtCupom.TabStop = false;
            this.txtCupom.Text = "0";
            this.txtCupom.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtCupom.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // gpRPS
            // 
            this.gpRPS.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpRPS.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpRPS.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpRPS.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpRPS.BorderThickness = 1F;
            this.gpRPS.Controls.Add(this.txtRPS);
            this.gpRPS.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpRPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpRPS.ForeColor = System.Drawing.Color.Navy;
            this.gpRPS.GroupImage = null;
            this.gpRPS.GroupTitle = "RPS";
            this.gpRPS.Location = new System.Drawing.Point(737, 113);
            this.gpRPS.Name = "gpRPS";
            this.gpRPS.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpRPS.PaintGroupBox = false;
            this.gpRPS.RoundCorners = 1;
            this.gpRPS.ShadowColor = System.Drawing.Color.White;
            this.gpRPS.ShadowControl = false;
            this.gpRPS.ShadowThickness = 1;
            this.gpRPS.Size = new System.Drawing.Size(117, 72);
            this.gpRPS.TabIndex = 494;
            // 
            // txtRPS
            // 
            this.txtRPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRPS.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRPS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRPS.ForeColor = System.Drawing.Color.Navy;
            this.txtRPS.Location = new System.Drawing.Point(11, 31);
            this.txtRPS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtRPS.MaxLength = 15;
            this.txtRPS.Name = "txtRPS";
            this.txtRPS.Size = new System.Drawing.Size(93, 21);
            this.txtRPS.TabIndex = 504;
            this.txtRPS.TabStop = false;
            this.txtRPS.Text = "0";
            this.txtRPS.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtRPS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Pesquisar_PreviewKeyDown);
            // 
            // groupBoxCustom8
            // 
            this.groupBoxCustom8.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom8.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom8.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom8.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom8.BorderThickness = 1F;
            this.groupBoxCustom8.Controls.Add(this.rbTodosFin);
            this.groupBoxCustom8.Controls.Add(this.rbFinanceiroFechado);
            this.groupBoxCustom8.Controls.Add(this.rbFinanceiroAberto);
            this.groupBoxCustom8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom8.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom8.GroupImage = null;
            this.groupBoxCustom8.GroupTitle = "Financeiro";
            this.groupBoxCustom8.Location = new System.Drawing.Point(458, 44);
            this.groupBoxCustom8.Name = "groupBoxCustom8";
            this.groupBoxCustom8.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom8.PaintGroupBox = false;
            this.groupBoxCustom8.RoundCorners = 1;
            this.groupBoxCustom8.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom8.ShadowControl = false;
            this.groupBoxCustom8.ShadowThickness = 1;
            this.groupBoxCustom8.Size = new System.Drawing.Size(260, 63);
            this.groupBoxCustom8.TabIndex = 495;
            // 
            // rbTodosFin
            // 
            this.rbTodosFin.AutoSize = true;
            this.rbTodosFin.BackColor = System.Drawing.Color.Transparent;
            this.rbTodosFin.Checked = true;
            this.rbTodosFin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodosFin.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodosFin.Location = new System.Drawing.Point(11, 32);
            this.rbTodosFin.Name = "rbTodosFin";
            this.rbTodosFin.Size = new System.Drawing.Size(64, 17);
            this.rbTodosFin.TabIndex = 169;
            this.rbTodosFin.TabStop = true;
            this.rbTodosFin.Text = "Todos";
            this.rbTodosFin.UseVisualStyleBackColor = false;
            // 
            // dtData
            // 
            this.dtData.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(4, 31);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(108, 21);
            this.dtData.TabIndex = 170;
            // 
            // gpCliente
            // 
            this.gpCliente.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpCliente.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpCliente.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpCliente.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpCliente.BorderThickness = 1F;
            this.gpCliente.Controls.Add(this.txtCgcCic);
            this.gpCliente.Controls.Add(this.btnCliente);
            this.gpCliente.Controls.Add(this.txtClienteNome);
            this.gpCliente.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpCliente.ForeColor = System.Drawing.Color.Navy;
            this.gpCliente.GroupImage = null;
            this.gpCliente.GroupTitle = "Cliente";
            this.gpCliente.Location = new System.Drawing.Point(12, 261);
            this.gpCliente.Name = "gpCliente";
            this.gpCliente.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpCliente.PaintGroupBox = false;
            this.gpCliente.RoundCorners = 1;
            this.gpCliente.ShadowColor = System.Drawing.Color.White;
            this.gpCliente.ShadowControl = false;
            this.gpCliente.ShadowThickness = 1;
            this.gpCliente.Size = new System.Drawing.Size(485, 72);
            this.gpCliente.TabIndex = 496;
            // 
            // gpVendedor
            // 
            this.gpVendedor.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpVendedor.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpVendedor.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpVendedor.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpVendedor.BorderThickness = 1F;
            this.gpVendedor.Controls.Add(this.txtVendedorNome);
            this.gpVendedor.Controls.Add(this.btnVendedor);
            this.gpVendedor.Controls.Add(this.txtVendedorNumero);
            this.gpVendedor.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpVendedor.ForeColor = System.Drawing.Color.Navy;
            this.gpVendedor.GroupImage = null;
            this.gpVendedor.GroupTitle = "Vendedor";
            this.gpVendedor.Location = new System.Drawing.Point(503, 261);
            this.gpVendedor.Name = "gpVendedor";
            this.gpVendedor.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpVendedor.PaintGroupBox = false;
            this.gpVendedor.RoundCorners = 1;
            this.gpVendedor.ShadowColor = System.Drawing.Color.White;
            this.gpVendedor.ShadowControl = false;
            this.gpVendedor.ShadowThickness = 1;
            this.gpVendedor.Size = new System.Drawing.Size(444, 72);
            this.gpVendedor.TabIndex = 497;
            // 
            // gpFiltro
            // 
            this.gpFiltro.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpFiltro.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpFiltro.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.gpFiltro.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpFiltro.BorderThickness = 1F;
            this.gpFiltro.Controls.Add(this.rbClienteVendedor);
            this.gpFiltro.Controls.Add(this.rbTodos);
            this.gpFiltro.Controls.Add(this.rbCliente);
            this.gpFiltro.Controls.Add(this.rbVendedor);
            this.gpFiltro.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpFiltro.ForeColor = System.Drawing.Color.Navy;
            this.gpFiltro.GroupImage = null;
            this.gpFiltro.GroupTitle = "Filtro";
            this.gpFiltro.Location = new System.Drawing.Point(140, 191);
            this.gpFiltro.Name = "gpFiltro";
            this.gpFiltro.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpFiltro.PaintGroupBox = false;
            this.gpFiltro.RoundCorners = 1;
            this.gpFiltro.ShadowColor = System.Drawing.Color.White;
            this.gpFiltro.ShadowControl = false;
            this.gpFiltro.ShadowThickness = 1;
            this.gpFiltro.Size = new System.Drawing.Size(501, 64);
            this.gpFiltro.TabIndex = 498;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.dtData);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Data Início";
            this.groupBoxCustom1.Location = new System.Drawing.Point(643, 191);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 1;
            this.groupBoxCustom1.Size = new System.Drawing.Size(126, 64);
            this.groupBoxCustom1.TabIndex = 499;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Location = new System.Drawing.Point(134, 31);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(19, 16);
            this.panel21.TabIndex = 490;
            this.toolTip1.SetToolTip(this.panel21, "Permite o estorno por qualquer tipo de usuário");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(158, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 489;
            this.label30.Text = "Pode Estornar";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Red;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Location = new System.Drawing.Point(15, 31);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(19, 16);
            this.panel22.TabIndex = 488;
            this.toolTip1.SetToolTip(this.panel22, "Quando o caixa está fechado, não é possível estornar o pedido, a não ser que o caixa do dia seja reaberto.");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(38, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 13);
            this.label32.TabIndex = 487;
            this.label32.Text = "Caixa Fechado";
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.Black;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.cbFiltro);
            this.groupBoxCustom3.Controls.Add(this.panel2);
            this.groupBoxCustom3.Controls.Add(this.label2);
            this.groupBoxCustom3.Controls.Add(this.panel1);
            this.groupBoxCustom3.Controls.Add(this.label1);
            this.groupBoxCustom3.Controls.Add(this.panel21);
            this.groupBoxCustom3.Controls.Add(this.label32);
            this.groupBoxCustom3.Controls.Add(this.label30);
            this.groupBoxCustom3.Controls.Add(this.panel22);
            this.groupBoxCustom3.Controls.Add(this.gridPedidos);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "Legendas";
            this.groupBoxCustom3.Location = new System.Drawing.Point(12, 339);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 1;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 1;
            this.groupBoxCustom3.Size = new System.Drawing.Size(935, 202);
            this.groupBoxCustom3.TabIndex = 501;
            // 
            // cbFiltro
            // 
            this.cbFiltro.BackColor = System.Drawing.Color.White;
            this.cbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFiltro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFiltro.FormattingEnabled = true;
            this.cbFiltro.Items.AddRange(new object[] {
            "TODOS",
            "NF-1A",
            "NF-e",
            "NF-FATURA",
            "RPS",
            "SEM NOTA"});
            this.cbFiltro.Location = new System.Drawing.Point(766, 27);
            this.cbFiltro.Name = "cbFiltro";
            this.cbFiltro.Size = new System.Drawing.Size(157, 21);
            this.cbFiltro.TabIndex = 495;
            this.toolTip1.SetToolTip(this.cbFiltro, "Filtra o modelo");
            this.cbFiltro.SelectionChangeCommitted += new System.EventHandler(this.cbFiltro_SelectionChangeCommitted);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Yellow;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(421, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(19, 16);
            this.panel2.TabIndex = 494;
            this.toolTip1.SetToolTip(this.panel2, "Quando o pedido está Aberto ou Estornado não é possível estornar ");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(445, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 493;
            this.label2.Text = "Pedido Aberto/Estornado";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(257, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(19, 16);
            this.panel1.TabIndex = 492;
            this.toolTip1.SetToolTip(this.panel1, "Quando o financeiro está fechado, somente um usuário com permissão de gerente pode estornar");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(281, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 491;
            this.label1.Text = "Somente pelo gerente";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // Fa_21_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 586);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxCustom3);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.gpFiltro);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.gpVendedor);
            this.Controls.Add(this.gpCliente);
            this.Controls.Add(this.groupBoxCustom8);
            this.Controls.Add(this.btnEstornar);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.gp1A);
            this.Controls.Add(this.gpCupom);
            this.Controls.Add(this.gpPedido);
            this.Controls.Add(this.gpRPS);
            this.Controls.Add(this.gpNFe);
            this.Controls.Add(this.gpFatura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fa_21_00";
            this.Shown += new System.EventHandler(this.Fa_21_00_Shown);
            this.Controls.SetChildIndex(this.gpFatura, 0);
            this.Controls.SetChildIndex(this.gpNFe, 0);
            this.Controls.SetChildIndex(this.gpRPS, 0);
            this.Controls.SetChildIndex(this.gpPedido, 0);
            this.Controls.SetChildIndex(this.gpCupom, 0);
            this.Controls.SetChildIndex(this.gp1A, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.btnEstornar, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom8, 0);
            this.Controls.SetChildIndex(this.gpCliente, 0);
            this.Controls.SetChildIndex(this.gpVendedor, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.gpFiltro, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom3, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.gpPedido.ResumeLayout(false);
            this.gpPedido.PerformLayout();
            this.gp1A.ResumeLayout(false);
            this.gp1A.PerformLayout();
            this.gpNFe.ResumeLayout(false);
            this.gpNFe.PerformLayout();
            this.gpFatura.ResumeLayout(false);
            this.gpFatura.PerformLayout();
            this.gpCupom.ResumeLayout(false);
            this.gpCupom.PerformLayout();
            this.gpRPS.ResumeLayout(false);
            this.gpRPS.PerformLayout();
            this.groupBoxCustom8.ResumeLayout(false);
            this.groupBoxCustom8.PerformLayout();
            this.gpCliente.ResumeLayout(false);
            this.gpCliente.PerformLayout();
            this.gpVendedor.ResumeLayout(false);
            this.gpVendedor.PerformLayout();
            this.gpFiltro.ResumeLayout(false);
            this.gpFiltro.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.pedidoBindingSource.DataMember = "dtPedido";
        }

        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private System.Windows.Forms.RadioButton rbFinanceiroAberto;
        private System.Windows.Forms.RadioButton rbFinanceiroFechado;
        public Meus_Controles.mascara_validar_campos txtVendedorNumero;
        public Meus_Controles.TextBox_global txtVendedorNome;
        public Meus_Controles.Button_2 btnCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public Meus_Controles.Button_2 btnVendedor;
        public Meus_Controles.TextBox_global txtClienteNome;
        private System.Windows.Forms.RadioButton rbClienteVendedor;
        private System.Windows.Forms.RadioButton rbVendedor;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.RadioButton rbTodos;
        private Meus_Controles.Button_2 btnFiltrar;
        private Meus_Controles.Grid3 gridPedidos;
        private Meus_Controles.Button_2 btnEstornar;
        private System.Windows.Forms.RadioButton rbCompras;
        private System.Windows.Forms.RadioButton rbVendas;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtPedido;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom gpPedido;
        private Meus_Controles.GroupBoxCustom gp1A;
        private Meus_Controles.GroupBoxCustom gpNFe;
        private Meus_Controles.GroupBoxCustom gpFatura;
        private Meus_Controles.GroupBoxCustom gpCupom;
        private Meus_Controles.GroupBoxCustom gpRPS;
        private Meus_Controles.GroupBoxCustom groupBoxCustom8;
        private Meus_Controles.GroupBoxCustom gpCliente;
        private Meus_Controles.GroupBoxCustom gpVendedor;
        private Meus_Controles.GroupBoxCustom gpFiltro;
        private System.Windows.Forms.DateTimePicker dtData;
        public Meus_Controles.TextBox_global txtPedido;
        public Meus_Controles.TextBox_global txtCupom;
        public Meus_Controles.TextBox_global txtNota1A;
        public Meus_Controles.TextBox_global txtNFe;
        public Meus_Controles.TextBox_global txtNFFatura;
        public Meus_Controles.TextBox_global txtRPS;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label32;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_vendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSti;
        public System.Windows.Forms.ComboBox cbFiltro;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rbTodosFin;
    }
}
