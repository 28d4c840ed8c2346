namespace padrao
{
    partial class Pa_32_00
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_32_00));
            this.pnGeral = new System.Windows.Forms.Panel();
            this.chTodos = new System.Windows.Forms.CheckBox();
            this.pnProdutos = new System.Windows.Forms.Panel();
            this.gridProdutos = new Meus_Controles.Grid3();
            this.colselecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtEmpresas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtProdutos = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.pnDestino = new System.Windows.Forms.Panel();
            this.combDestino = new System.Windows.Forms.ComboBox();
            this.bsDestino = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnComparar = new Meus_Controles.BotaoGrad2(this.components);
            this.pnOrigem = new System.Windows.Forms.Panel();
            this.combOrigem = new System.Windows.Forms.ComboBox();
            this.bsOrigem = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCadastrarProduto = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRegistros = new System.Windows.Forms.Label();
            this.dts3 = new dataset.dts3();
            this.tbrAlinharCadastro = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnGeral.SuspendLayout();
            this.pnProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdutos)).BeginInit();
            this.pnDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDestino)).BeginInit();
            this.pnOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrigem)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(202, 18);
            this.label_Controles.Text = "COMPARATIVO DE PRODUTOS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(765, 581);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(784, 45);
            // 
            // pnGeral
            // 
            this.pnGeral.BackColor = System.Drawing.Color.Gainsboro;
            this.pnGeral.Controls.Add(this.chTodos);
            this.pnGeral.Controls.Add(this.pnProdutos);
            this.pnGeral.Controls.Add(this.pnDestino);
            this.pnGeral.Controls.Add(this.btnComparar);
            this.pnGeral.Controls.Add(this.pnOrigem);
            this.pnGeral.Location = new System.Drawing.Point(0, 45);
            this.pnGeral.Name = "pnGeral";
            this.pnGeral.Size = new System.Drawing.Size(784, 504);
            this.pnGeral.TabIndex = 2;
            // 
            // chTodos
            // 
            this.chTodos.AutoSize = true;
            this.chTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chTodos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chTodos.Location = new System.Drawing.Point(112, 253);
            this.chTodos.Name = "chTodos";
            this.chTodos.Size = new System.Drawing.Size(65, 17);
            this.chTodos.TabIndex = 2;
            this.chTodos.Text = "Todos";
            this.chTodos.UseVisualStyleBackColor = true;
            this.chTodos.Visible = false;
            this.chTodos.CheckedChanged += new System.EventHandler(this.chTodos_CheckedChanged);
            // 
            // pnProdutos
            // 
            this.pnProdutos.Controls.Add(this.gridProdutos);
            this.pnProdutos.Location = new System.Drawing.Point(1, 270);
            this.pnProdutos.Name = "pnProdutos";
            this.pnProdutos.Size = new System.Drawing.Size(782, 229);
            this.pnProdutos.TabIndex = 5;
            // 
            // gridProdutos
            // 
            this.gridProdutos.AllowUserToAddRows = false;
            this.gridProdutos.AllowUserToDeleteRows = false;
            this.gridProdutos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Firebrick;
            this.gridProdutos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProdutos.AutoGenerateColumns = false;
            this.gridProdutos.BackgroundColor = System.Drawing.Color.White;
            this.gridProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridProdutos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridProdutos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridProdutos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colselecionar,
            this.codigoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn});
            this.gridProdutos.colunas_decimais = null;
            this.gridProdutos.colunas_numerico = null;
            this.gridProdutos.DataSource = this.bsProdutos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdutos.EnableHeadersVisualStyles = false;
            this.gridProdutos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridProdutos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridProdutos.RowHeadersWidth = 23;
            this.gridProdutos.Size = new System.Drawing.Size(782, 229);
            this.gridProdutos.TabIndex = 0;
            this.gridProdutos.texto_maiusculo = true;
            // 
            // colselecionar
            // 
            this.colselecionar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colselecionar.DataPropertyName = "selecionar";
            this.colselecionar.HeaderText = "";
            this.colselecionar.Name = "colselecionar";
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Firebrick;
            this.codigoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Firebrick;
            this.nomeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Firebrick;
            this.marcaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsProdutos
            // 
            this.bsProdutos.DataSource = this.ds;
            this.bsProdutos.DataMember = "dtProdutos";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtEmpresas,
            this.dtProdutos});
            // 
            // dtEmpresas
            // 
            this.dtEmpresas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtEmpresas.TableName = "dtEmpresas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dtProdutos
            // 
            this.dtProdutos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtProdutos.TableName = "dtProdutos";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "codigo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "nome";
            this.dataColumn4.ColumnName = "nome";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "marca";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "selecionar";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // pnDestino
            // 
            this.pnDestino.Controls.Add(this.combDestino);
            this.pnDestino.Controls.Add(this.label2);
            this.pnDestino.Location = new System.Drawing.Point(0, 113);
            this.pnDestino.Name = "pnDestino";
            this.pnDestino.Size = new System.Drawing.Size(784, 90);
            this.pnDestino.TabIndex = 4;
            // 
            // combDestino
            // 
            this.combDestino.DataSource = this.bsDestino;
            this.combDestino.DisplayMember = "nome";
            this.combDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combDestino.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combDestino.ForeColor = System.Drawing.Color.Firebrick;
            this.combDestino.FormattingEnabled = true;
            this.combDestino.Location = new System.Drawing.Point(74, 50);
            this.combDestino.Name = "combDestino";
            this.combDestino.Size = new System.Drawing.Size(642, 21);
            this.combDestino.TabIndex = 2;
            this.combDestino.ValueMember = "record_id";
            this.combDestino.Click += new System.EventHandler(this.combDestino_Click);
            // 
            // bsDestino
            // 
            this.bsDestino.DataSource = this.ds;
            this.bsDestino.DataMember = "dtEmpresas";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(784, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Selecione abaixo a Empresa de destino";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnComparar
            // 
            this.btnComparar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComparar.BackgroundImage")));
            this.btnComparar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComparar.CorClique = System.Drawing.Color.LightYellow;
            this.btnComparar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnComparar.CorFocus = System.Drawing.Color.Bisque;
            this.btnComparar.CorHover = System.Drawing.Color.LightCoral;
            this.btnComparar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnComparar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnComparar.Degrade = true;
            this.btnComparar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComparar.ForeColor = System.Drawing.Color.White;
            this.btnComparar.Image = ((System.Drawing.Image)(resources.GetObject("btnComparar.Image")));
            this.btnComparar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComparar.Location = new System.Drawing.Point(346, 215);
            this.btnComparar.Name = "btnComparar";
            this.btnComparar.Size = new System.Drawing.Size(107, 33);
            this.btnComparar.TabIndex = 4053;
            this.btnComparar.Text = "Comparar";
            this.btnComparar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnComparar.UseVisualStyleBackColor = true;
            this.btnComparar.Click += new System.EventHandler(this.btnComparar_Click);
            // 
            // pnOrigem
            // 
            this.pnOrigem.Controls.Add(this.combOrigem);
            this.pnOrigem.Controls.Add(this.label1);
            this.pnOrigem.Location = new System.Drawing.Point(0, 22);
            this.pnOrigem.Name = "pnOrigem";
            this.pnOrigem.Size = new System.Drawing.Size(784, 90);
            this.pnOrigem.TabIndex = 3;
            // 
            // combOrigem
            // 
            this.combOrigem.DataSource = this.bsOrigem;
            this.combOrigem.DisplayMember = "nome";
            this.combOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combOrigem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combOrigem.ForeColor = System.Drawing.Color.Firebrick;
            this.combOrigem.FormattingEnabled = true;
            this.combOrigem.Location = new System.Drawing.Point(74, 46);
            this.combOrigem.Name = "combOrigem";
            this.combOrigem.Size = new System.Drawing.Size(642, 21);
            this.combOrigem.TabIndex = 1;
            this.combOrigem.ValueMember = "record_id";
            this.combOrigem.Click += new System.EventHandler(this.combOrigem_Click);
            // 
            // bsOrigem
            // 
            this.bsOrigem.DataSource = this.ds;
            this.bsOrigem.DataMember = "dtEmpresas";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(784, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selecione abaixo a Empresa de origem";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnCadastrarProduto,
            this.tbrAlinharCadastro});
            this.toolStrip1.Location = new System.Drawing.Point(0, 551);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 34;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCadastrarProduto
            // 
            this.btnCadastrarProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCadastrarProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastrarProduto.ForeColor = System.Drawing.Color.White;
            this.btnCadastrarProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastrarProduto.Image")));
            this.btnCadastrarProduto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCadastrarProduto.Name = "btnCadastrarProduto";
            this.btnCadastrarProduto.Size = new System.Drawing.Size(165, 22);
            this.btnCadastrarProduto.Text = "Cadastrar Produto(s)";
            this.btnCadastrarProduto.Click += new System.EventHandler(this.btnCadastrarProduto_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(603, 556);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 4054;
            this.label3.Text = "Produto(s) encontrado(s)";
            // 
            // lblRegistros
            // 
            this.lblRegistros.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblRegistros.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistros.ForeColor = System.Drawing.Color.White;
            this.lblRegistros.Location = new System.Drawing.Point(504, 551);
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.Size = new System.Drawing.Size(89, 22);
            this.lblRegistros.TabIndex = 4055;
            this.lblRegistros.Text = "0";
            this.lblRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbrAlinharCadastro
            // 
            this.tbrAlinharCadastro.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrAlinharCadastro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrAlinharCadastro.ForeColor = System.Drawing.Color.White;
            this.tbrAlinharCadastro.Image = ((System.Drawing.Image)(resources.GetObject("tbrAlinharCadastro.Image")));
            this.tbrAlinharCadastro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAlinharCadastro.Name = "tbrAlinharCadastro";
            this.tbrAlinharCadastro.Size = new System.Drawing.Size(191, 22);
            this.tbrAlinharCadastro.Text = "Alinhar Cadastro Produto";
            this.tbrAlinharCadastro.Click += new System.EventHandler(this.tbrAlinharCadastro_Click);
            // 
            // Pa_32_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 576);
            this.Controls.Add(this.lblRegistros);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnGeral);
            this.Name = "Pa_32_00";
            this.Shown += new System.EventHandler(this.Pa_32_00_Shown);
            this.Controls.SetChildIndex(this.pnGeral, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblRegistros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnGeral.ResumeLayout(false);
            this.pnGeral.PerformLayout();
            this.pnProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdutos)).EndInit();
            this.pnDestino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDestino)).EndInit();
            this.pnOrigem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrigem)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnGeral;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtEmpresas;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Panel pnOrigem;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.BotaoGrad2 btnComparar;
        private System.Windows.Forms.Panel pnProdutos;
        private System.Windows.Forms.BindingSource bsProdutos;
        private System.Data.DataTable dtProdutos;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.Panel pnDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bsOrigem;
        private System.Windows.Forms.ComboBox combOrigem;
        private System.Windows.Forms.ComboBox combDestino;
        private System.Windows.Forms.BindingSource bsDestino;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCadastrarProduto;
        private System.Data.DataColumn dataColumn6;
        private Meus_Controles.Grid3 gridProdutos;
        private System.Windows.Forms.CheckBox chTodos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRegistros;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colselecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private dataset.dts3 dts3;
        private System.Windows.Forms.ToolStripButton tbrAlinharCadastro;
    }
}
