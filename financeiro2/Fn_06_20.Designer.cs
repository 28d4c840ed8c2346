namespace financeiro2
{
    partial class Fn_06_20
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_06_20));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.txtContrato = new Meus_Controles.TextBox_global();
            this.grid1 = new Meus_Controles.Grid3();
            this.implantacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgc_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsContratos = new System.Windows.Forms.BindingSource();
            this.dts2 = new dataset.dts2();
            this.txtDescrição = new Meus_Controles.TextBox_global();
            this.rbCompras = new System.Windows.Forms.RadioButton();
            this.rbLocacao = new System.Windows.Forms.RadioButton();
            this.rbVendas = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.label4 = new System.Windows.Forms.Label();
            this.pnCliente = new Meus_Controles.GroupBoxCustom();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.botaoGrad21 = new Meus_Controles.BotaoGrad2();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxCustom5 = new Meus_Controles.GroupBoxCustom();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(654, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(596, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Text = "LOCALIZAR CONTRATO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(469, 10);
            this.checkBox_controles.Visible = false;
            // 
            // dtInicio
            // 
            this.dtInicio.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtInicio.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Location = new System.Drawing.Point(10, 46);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(290, 21);
            this.dtInicio.TabIndex = 9;
            // 
            // dtFim
            // 
            this.dtFim.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtFim.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Location = new System.Drawing.Point(327, 46);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(298, 21);
            this.dtFim.TabIndex = 10;
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodos.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodos.Location = new System.Drawing.Point(236, 23);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(64, 17);
            this.rbTodos.TabIndex = 3;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todas";
            this.rbTodos.UseVisualStyleBackColor = true;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(314, 23);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 1;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.ForeColor = System.Drawing.Color.Navy;
            this.lblPeriodo.Location = new System.Drawing.Point(306, 52);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodo.TabIndex = 182;
            this.lblPeriodo.Text = "a";
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BackColor = System.Drawing.Color.White;
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(160, 41);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(464, 21);
            this.txtClienteNome.TabIndex = 123;
            this.txtClienteNome.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(46, 41);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 2;
            this.txtCgcCic.Valor = "A";
            // 
            // txtPedido
            // 
            this.txtPedido.AcceptsReturn = true;
            this.txtPedido.AcceptsTab = true;
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(48, 31);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(114, 27);
            this.txtPedido.TabIndex = 176;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtContrato_PreviewKeyDown);
            // 
            // txtContrato
            // 
            this.txtContrato.AcceptsReturn = true;
            this.txtContrato.AcceptsTab = true;
            this.txtContrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContrato.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtContrato.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContrato.ForeColor = System.Drawing.Color.Navy;
            this.txtContrato.Location = new System.Drawing.Point(45, 27);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(114, 27);
            this.txtContrato.TabIndex = 176;
            this.txtContrato.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtContrato.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtContrato_PreviewKeyDown);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.implantacaoDataGridViewTextBoxColumn,
            this.cgc_cic,
            this.Column1,
            this.colContrato,
            this.colPedido,
            this.observacaoDataGridViewTextBoxColumn});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.bsContratos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(8, 339);
            this.grid1.Max_de_linhas = 6;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(636, 159);
            this.grid1.TabIndex = 195;
            this.grid1.texto_maiusculo = true;
            this.grid1.DoubleClick += new System.EventHandler(this.grid1_DoubleClick);
            this.grid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grid1_PreviewKeyDown);
            // 
            // implantacaoDataGridViewTextBoxColumn
            // 
            this.implantacaoDataGridViewTextBoxColumn.DataPropertyName = "implantacao";
            this.implantacaoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.implantacaoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.implantacaoDataGridViewTextBoxColumn.Name = "implantacaoDataGridViewTextBoxColumn";
            this.implantacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cgc_cic
            // 
            this.cgc_cic.DataPropertyName = "cgc_cic";
            this.cgc_cic.HeaderText = "CNPJ";
            this.cgc_cic.Name = "cgc_cic";
            this.cgc_cic.ReadOnly = true;
            this.cgc_cic.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "nome";
            this.Column1.HeaderText = "Cliente";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // colContrato
            // 
            this.colContrato.DataPropertyName = "cliente_id";
            this.colContrato.FillWeight = 80F;
            this.colContrato.HeaderText = "Contrato";
            this.colContrato.Name = "colContrato";
            this.colContrato.ReadOnly = true;
            // 
            // colPedido
            // 
            this.colPedido.DataPropertyName = "numero";
            this.colPedido.FillWeight = 80F;
            this.colPedido.HeaderText = "Pedido";
            this.colPedido.Name = "colPedido";
            this.colPedido.ReadOnly = true;
            // 
            // observacaoDataGridViewTextBoxColumn
            // 
            this.observacaoDataGridViewTextBoxColumn.DataPropertyName = "observacao";
            this.observacaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.observacaoDataGridViewTextBoxColumn.Name = "observacaoDataGridViewTextBoxColumn";
            this.observacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsContratos
            // 
            this.bsContratos.DataMember = "empresa_contratos";
            this.bsContratos.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtDescrição
            // 
            this.txtDescrição.AcceptsReturn = true;
            this.txtDescrição.AcceptsTab = true;
            this.txtDescrição.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescrição.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDescrição.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrição.ForeColor = System.Drawing.Color.Navy;
            this.txtDescrição.Location = new System.Drawing.Point(13, 27);
            this.txtDescrição.Name = "txtDescrição";
            this.txtDescrição.Size = new System.Drawing.Size(183, 27);
            this.txtDescrição.TabIndex = 176;
            this.txtDescrição.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtContrato_PreviewKeyDown);
            // 
            // rbCompras
            // 
            this.rbCompras.AutoSize = true;
            this.rbCompras.BackColor = System.Drawing.Color.Transparent;
            this.rbCompras.Enabled = false;
            this.rbCompras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompras.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCompras.Location = new System.Drawing.Point(383, 23);
            this.rbCompras.Name = "rbCompras";
            this.rbCompras.Size = new System.Drawing.Size(82, 17);
            this.rbCompras.TabIndex = 477;
            this.rbCompras.Text = "Compras";
            this.rbCompras.UseVisualStyleBackColor = false;
            // 
            // rbLocacao
            // 
            this.rbLocacao.AutoSize = true;
            this.rbLocacao.BackColor = System.Drawing.Color.Transparent;
            this.rbLocacao.Checked = true;
            this.rbLocacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLocacao.ForeColor = System.Drawing.Color.Maroon;
            this.rbLocacao.Location = new System.Drawing.Point(187, 23);
            this.rbLocacao.Name = "rbLocacao";
            this.rbLocacao.Size = new System.Drawing.Size(78, 17);
            this.rbLocacao.TabIndex = 475;
            this.rbLocacao.TabStop = true;
            this.rbLocacao.Text = "Locação";
            this.rbLocacao.UseVisualStyleBackColor = false;
            this.rbLocacao.CheckedChanged += new System.EventHandler(this.rbLocacao_CheckedChanged);
            // 
            // rbVendas
            // 
            this.rbVendas.AutoSize = true;
            this.rbVendas.BackColor = System.Drawing.Color.Transparent;
            this.rbVendas.Enabled = false;
            this.rbVendas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendas.Location = new System.Drawing.Point(290, 23);
            this.rbVendas.Name = "rbVendas";
            this.rbVendas.Size = new System.Drawing.Size(72, 17);
            this.rbVendas.TabIndex = 476;
            this.rbVendas.Text = "Vendas";
            this.rbVendas.UseVisualStyleBackColor = false;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtContrato);
            this.groupBoxCustom1.Controls.Add(this.label9);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(8, 44);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = true;
            this.groupBoxCustom1.ShadowThickness = 1;
            this.groupBoxCustom1.Size = new System.Drawing.Size(208, 66);
            this.groupBoxCustom1.TabIndex = 1029;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(-3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(211, 20);
            this.label9.TabIndex = 4014;
            this.label9.Text = "Contrato";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.txtPedido);
            this.groupBoxCustom2.Controls.Add(this.label3);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(222, 44);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = true;
            this.groupBoxCustom2.ShadowThickness = 1;
            this.groupBoxCustom2.Size = new System.Drawing.Size(208, 66);
            this.groupBoxCustom2.TabIndex = 1030;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 20);
            this.label3.TabIndex = 4014;
            this.label3.Text = "Pedido";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.txtDescrição);
            this.groupBoxCustom3.Controls.Add(this.label4);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(436, 44);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 1;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = true;
            this.groupBoxCustom3.ShadowThickness = 1;
            this.groupBoxCustom3.Size = new System.Drawing.Size(208, 66);
            this.groupBoxCustom3.TabIndex = 1031;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(-3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 20);
            this.label4.TabIndex = 4014;
            this.label4.Text = "Descrição";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnCliente
            // 
            this.pnCliente.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.pnCliente.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.pnCliente.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.pnCliente.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnCliente.BorderThickness = 1F;
            this.pnCliente.Controls.Add(this.txtClienteNome);
            this.pnCliente.Controls.Add(this.label1);
            this.pnCliente.Controls.Add(this.txtCgcCic);
            this.pnCliente.Controls.Add(this.label6);
            this.pnCliente.Controls.Add(this.label5);
            this.pnCliente.Controls.Add(this.botaoGrad21);
            this.pnCliente.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnCliente.Enabled = false;
            this.pnCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.pnCliente.GroupImage = null;
            this.pnCliente.GroupTitle = "";
            this.pnCliente.Location = new System.Drawing.Point(8, 116);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.pnCliente.PaintGroupBox = false;
            this.pnCliente.RoundCorners = 1;
            this.pnCliente.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnCliente.ShadowControl = true;
            this.pnCliente.ShadowThickness = 1;
            this.pnCliente.Size = new System.Drawing.Size(636, 77);
            this.pnCliente.TabIndex = 1032;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(157, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 4015;
            this.label1.Text = "Nome do Cliente";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(-3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(639, 20);
            this.label6.TabIndex = 4014;
            this.label6.Text = "Pesquisar por Cliente";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(43, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 184;
            this.label5.Text = "CPF/CNPJ ";
            // 
            // botaoGrad21
            // 
            this.botaoGrad21.BackColor = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad21.BackgroundImage")));
            this.botaoGrad21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad21.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad21.CorFim = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorFocus = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorHover = System.Drawing.Color.LightSkyBlue;
            this.botaoGrad21.CorInicio = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.Degrade = false;
            this.botaoGrad21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.botaoGrad21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoGrad21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.botaoGrad21.ForeColor = System.Drawing.Color.White;
            this.botaoGrad21.Image = ((System.Drawing.Image)(resources.GetObject("botaoGrad21.Image")));
            this.botaoGrad21.Location = new System.Drawing.Point(12, 41);
            this.botaoGrad21.Name = "botaoGrad21";
            this.botaoGrad21.Size = new System.Drawing.Size(27, 23);
            this.botaoGrad21.TabIndex = 4013;
            this.botaoGrad21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.botaoGrad21.UseVisualStyleBackColor = false;
            this.botaoGrad21.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.dtFim);
            this.groupBoxCustom4.Controls.Add(this.dtInicio);
            this.groupBoxCustom4.Controls.Add(this.lblPeriodo);
            this.groupBoxCustom4.Controls.Add(this.label7);
            this.groupBoxCustom4.Controls.Add(this.rbCliente);
            this.groupBoxCustom4.Controls.Add(this.rbTodos);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(8, 199);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 1;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = true;
            this.groupBoxCustom4.ShadowThickness = 1;
            this.groupBoxCustom4.Size = new System.Drawing.Size(636, 77);
            this.groupBoxCustom4.TabIndex = 1033;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(-3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(639, 20);
            this.label7.TabIndex = 4014;
            this.label7.Text = "Filtros e Período";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.rbCompras);
            this.groupBoxCustom5.Controls.Add(this.label8);
            this.groupBoxCustom5.Controls.Add(this.rbLocacao);
            this.groupBoxCustom5.Controls.Add(this.rbVendas);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "";
            this.groupBoxCustom5.Location = new System.Drawing.Point(8, 282);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 1;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = true;
            this.groupBoxCustom5.ShadowThickness = 1;
            this.groupBoxCustom5.Size = new System.Drawing.Size(636, 51);
            this.groupBoxCustom5.TabIndex = 1034;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(-3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(639, 20);
            this.label8.TabIndex = 4014;
            this.label8.Text = "Tipo de Contrato";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnFiltrar.Location = new System.Drawing.Point(233, 504);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(159, 55);
            this.btnFiltrar.TabIndex = 1035;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // Fn_06_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 569);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.groupBoxCustom5);
            this.Controls.Add(this.groupBoxCustom4);
            this.Controls.Add(this.pnCliente);
            this.Controls.Add(this.groupBoxCustom3);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.grid1);
            this.MaximizeBox = false;
            this.Name = "Fn_06_20";
            this.Load += new System.EventHandler(this.Fn_06_20_Load);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom3, 0);
            this.Controls.SetChildIndex(this.pnCliente, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom4, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom5, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.Label lblPeriodo;
        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Meus_Controles.TextBox_global txtPedido;
        private Meus_Controles.TextBox_global txtContrato;
        public Meus_Controles.Grid3 grid1;
        private Meus_Controles.TextBox_global txtDescrição;
        private System.Windows.Forms.RadioButton rbCompras;
        private System.Windows.Forms.RadioButton rbLocacao;
        private System.Windows.Forms.RadioButton rbVendas;
        private System.Windows.Forms.BindingSource bsContratos;
        private dataset.dts2 dts2;
        private System.Windows.Forms.DataGridViewTextBoxColumn implantacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgc_cic;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacaoDataGridViewTextBoxColumn;
        public Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label label9;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.GroupBoxCustom pnCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public Meus_Controles.BotaoGrad2 botaoGrad21;
        public Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.BotaoGrad2 btnFiltrar;
    }
}
