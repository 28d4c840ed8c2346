namespace padrao
{
    partial class Ge_87_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_87_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.empresa_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.produtos_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.dts3 = new dataset.dts3();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrAdicionar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.tbrImprimir = new System.Windows.Forms.ToolStripButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.cnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_fornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.txtCodigo = new Meus_Controles.TextBox_global();
            this.btnExcCliProd = new Meus_Controles.BotaoGrad2(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.btnLocCliProd = new Meus_Controles.BotaoGrad2(this.components);
            this.lblDadosFornecedorProduto = new System.Windows.Forms.Label();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.rbFornecedor = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(200, 18);
            this.label_Controles.Text = "PRODUTOS E FORNECEDORES";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(806, 45);
            // 
            // empresa_clientesBindingSource
            // 
            this.empresa_clientesBindingSource.DataSource = this.dts2;
            this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // produtos_clientesBindingSource
            // 
            this.produtos_clientesBindingSource.DataSource = this.dts4;
            this.produtos_clientesBindingSource.DataMember = "produtos_clientes";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataSource = this.dts2;
            this.diversosBindingSource.DataMember = "diversos";
            // 
            // estoqueBindingSource
            // 
            this.estoqueBindingSource.DataSource = this.dts3;
            this.estoqueBindingSource.DataMember = "estoque";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrAdicionar,
            this.toolStripSeparator1,
            this.tbrExcluir,
            this.toolStripSeparator2,
            this.tbrSalvar,
            this.tbrImprimir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 516);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(806, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrAdicionar
            // 
            this.tbrAdicionar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrAdicionar.ForeColor = System.Drawing.Color.White;
            this.tbrAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("tbrAdicionar.Image")));
            this.tbrAdicionar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAdicionar.Name = "tbrAdicionar";
            this.tbrAdicionar.Size = new System.Drawing.Size(89, 22);
            this.tbrAdicionar.Text = "Adicionar";
            this.tbrAdicionar.Click += new System.EventHandler(this.tbrAdicionar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrExcluir
            // 
            this.tbrExcluir.Enabled = false;
            this.tbrExcluir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrExcluir.ForeColor = System.Drawing.Color.White;
            this.tbrExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tbrExcluir.Image")));
            this.tbrExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrExcluir.Name = "tbrExcluir";
            this.tbrExcluir.Size = new System.Drawing.Size(72, 22);
            this.tbrExcluir.Text = "Excluir";
            this.tbrExcluir.Click += new System.EventHandler(this.tbrExcluir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Enabled = false;
            this.tbrSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.White;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(69, 22);
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // tbrImprimir
            // 
            this.tbrImprimir.Enabled = false;
            this.tbrImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrImprimir.ForeColor = System.Drawing.Color.White;
            this.tbrImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tbrImprimir.Image")));
            this.tbrImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImprimir.Name = "tbrImprimir";
            this.tbrImprimir.Size = new System.Drawing.Size(85, 22);
            this.tbrImprimir.Text = "Imprimir";
            this.tbrImprimir.Click += new System.EventHandler(this.tbrImprimir_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj,
            this.fornecedor,
            this.codigo_produto,
            this.codigo_fornecedor,
            this.recordidDataGridViewTextBoxColumn,
            this.empresaidDataGridViewTextBoxColumn,
            this.clienteidDataGridViewTextBoxColumn,
            this.situacao});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.produtos_clientesBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(0, 284);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(803, 229);
            this.grid31.TabIndex = 14;
            this.grid31.texto_maiusculo = true;
            // 
            // cnpj
            // 
            this.cnpj.DataPropertyName = "codigo_consulta";
            this.cnpj.HeaderText = "CNPJ/CPF";
            this.cnpj.Name = "cnpj";
            this.cnpj.ReadOnly = true;
            this.cnpj.Visible = false;
            // 
            // fornecedor
            // 
            this.fornecedor.DataPropertyName = "nome";
            this.fornecedor.HeaderText = "Descrição do Produto";
            this.fornecedor.Name = "fornecedor";
            this.fornecedor.ReadOnly = true;
            // 
            // codigo_produto
            // 
            this.codigo_produto.DataPropertyName = "codigo";
            this.codigo_produto.HeaderText = "Meu Código de Produto";
            this.codigo_produto.Name = "codigo_produto";
            this.codigo_produto.ReadOnly = true;
            // 
            // codigo_fornecedor
            // 
            this.codigo_fornecedor.DataPropertyName = "codigo_fornecedor";
            this.codigo_fornecedor.HeaderText = "Código de Produto do Fornecedor";
            this.codigo_fornecedor.Name = "codigo_fornecedor";
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.ReadOnly = true;
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            this.empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            this.empresaidDataGridViewTextBoxColumn.ReadOnly = true;
            this.empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // clienteidDataGridViewTextBoxColumn
            // 
            this.clienteidDataGridViewTextBoxColumn.DataPropertyName = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn.HeaderText = "cliente_id";
            this.clienteidDataGridViewTextBoxColumn.Name = "clienteidDataGridViewTextBoxColumn";
            this.clienteidDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteidDataGridViewTextBoxColumn.Visible = false;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "situacao";
            this.situacao.Name = "situacao";
            this.situacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.situacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.situacao.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(219, 235);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(374, 41);
            this.panel4.TabIndex = 239;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(204, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(19, 18);
            this.panel5.TabIndex = 238;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(42, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(19, 18);
            this.panel6.TabIndex = 237;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(56, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 236;
            this.label2.Text = " - Produto Normal";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(219, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 13);
            this.label6.TabIndex = 239;
            this.label6.Text = " - Produto Excluído";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.txtNome);
            this.panel3.Controls.Add(this.txtCodigo);
            this.panel3.Controls.Add(this.btnExcCliProd);
            this.panel3.Controls.Add(this.lblCodigo);
            this.panel3.Controls.Add(this.btnLocCliProd);
            this.panel3.Controls.Add(this.lblDadosFornecedorProduto);
            this.panel3.Controls.Add(this.lblFornecedor);
            this.panel3.Location = new System.Drawing.Point(6, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(797, 67);
            this.panel3.TabIndex = 238;
            // 
            // txtNome
            // 
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Firebrick;
            this.txtNome.Location = new System.Drawing.Point(281, 36);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(500, 21);
            this.txtNome.TabIndex = 4026;
            // 
            // txtCodigo
            // 
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCodigo.Location = new System.Drawing.Point(66, 36);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(210, 21);
            this.txtCodigo.TabIndex = 4025;
            this.txtCodigo.Tag = "0";
            this.txtCodigo.Tipo = Meus_Controles.TextBox_global.TipoValida.Texto;
            // 
            // btnExcCliProd
            // 
            this.btnExcCliProd.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExcCliProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcCliProd.BackgroundImage")));
            this.btnExcCliProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcCliProd.CorClique = System.Drawing.Color.LightYellow;
            this.btnExcCliProd.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExcCliProd.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExcCliProd.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExcCliProd.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExcCliProd.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExcCliProd.Degrade = false;
            this.btnExcCliProd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExcCliProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcCliProd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExcCliProd.ForeColor = System.Drawing.Color.White;
            this.btnExcCliProd.Image = ((System.Drawing.Image)(resources.GetObject("btnExcCliProd.Image")));
            this.btnExcCliProd.Location = new System.Drawing.Point(6, 34);
            this.btnExcCliProd.Name = "btnExcCliProd";
            this.btnExcCliProd.Size = new System.Drawing.Size(27, 23);
            this.btnExcCliProd.TabIndex = 4029;
            this.btnExcCliProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcCliProd.UseVisualStyleBackColor = false;
            this.btnExcCliProd.Click += new System.EventHandler(this.btnExcCliProd_Click);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblCodigo.Location = new System.Drawing.Point(63, 21);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(78, 13);
            this.lblCodigo.TabIndex = 4028;
            this.lblCodigo.Text = "CNPJ / CPF";
            // 
            // btnLocCliProd
            // 
            this.btnLocCliProd.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocCliProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocCliProd.BackgroundImage")));
            this.btnLocCliProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocCliProd.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocCliProd.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocCliProd.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocCliProd.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocCliProd.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocCliProd.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocCliProd.Degrade = false;
            this.btnLocCliProd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocCliProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocCliProd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocCliProd.ForeColor = System.Drawing.Color.White;
            this.btnLocCliProd.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliProd.Image")));
            this.btnLocCliProd.Location = new System.Drawing.Point(36, 34);
            this.btnLocCliProd.Name = "btnLocCliProd";
            this.btnLocCliProd.Size = new System.Drawing.Size(27, 23);
            this.btnLocCliProd.TabIndex = 4027;
            this.btnLocCliProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocCliProd.UseVisualStyleBackColor = false;
            this.btnLocCliProd.Click += new System.EventHandler(this.btnLocCliProd_Click);
            // 
            // lblDadosFornecedorProduto
            // 
            this.lblDadosFornecedorProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblDadosFornecedorProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDadosFornecedorProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDadosFornecedorProduto.ForeColor = System.Drawing.Color.White;
            this.lblDadosFornecedorProduto.Location = new System.Drawing.Point(0, 0);
            this.lblDadosFornecedorProduto.Name = "lblDadosFornecedorProduto";
            this.lblDadosFornecedorProduto.Size = new System.Drawing.Size(797, 16);
            this.lblDadosFornecedorProduto.TabIndex = 8;
            this.lblDadosFornecedorProduto.Text = "Dados do Fornecedor";
            this.lblDadosFornecedorProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblFornecedor.Location = new System.Drawing.Point(277, 21);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(142, 13);
            this.lblFornecedor.TabIndex = 4030;
            this.lblFornecedor.Text = "Razão Social / Nome";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.rbProduto);
            this.panel2.Controls.Add(this.rbFornecedor);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(219, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(374, 63);
            this.panel2.TabIndex = 237;
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProduto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbProduto.Location = new System.Drawing.Point(224, 33);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(76, 17);
            this.rbProduto.TabIndex = 10;
            this.rbProduto.Text = "Produto";
            this.rbProduto.UseVisualStyleBackColor = true;
            this.rbProduto.Click += new System.EventHandler(this.rbFornecedor_Click);
            // 
            // rbFornecedor
            // 
            this.rbFornecedor.AutoSize = true;
            this.rbFornecedor.Checked = true;
            this.rbFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFornecedor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbFornecedor.Location = new System.Drawing.Point(67, 33);
            this.rbFornecedor.Name = "rbFornecedor";
            this.rbFornecedor.Size = new System.Drawing.Size(100, 17);
            this.rbFornecedor.TabIndex = 9;
            this.rbFornecedor.TabStop = true;
            this.rbFornecedor.Text = "Fornecedor";
            this.rbFornecedor.UseVisualStyleBackColor = true;
            this.rbFornecedor.Click += new System.EventHandler(this.rbFornecedor_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(374, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Opção";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ge_87_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 541);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Ge_87_00";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource empresa_clientesBindingSource;
        private dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource produtos_clientesBindingSource;
        private dataset.dts4 dts4;
        private dataset.dts3 dts3;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private System.Windows.Forms.BindingSource estoqueBindingSource;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj;
        private System.Windows.Forms.DataGridViewTextBoxColumn fornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_fornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn situacao;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblFornecedor;
        private Meus_Controles.TextBox_global txtNome;
        private Meus_Controles.TextBox_global txtCodigo;
        public Meus_Controles.BotaoGrad2 btnExcCliProd;
        private System.Windows.Forms.Label lblCodigo;
        public Meus_Controles.BotaoGrad2 btnLocCliProd;
        private System.Windows.Forms.Label lblDadosFornecedorProduto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbProduto;
        private System.Windows.Forms.RadioButton rbFornecedor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton tbrAdicionar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbrExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private System.Windows.Forms.ToolStripButton tbrImprimir;
    }
}
