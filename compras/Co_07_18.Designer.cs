namespace compras
{
    partial class Co_07_18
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Co_07_18));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ckGerarPagaTransp = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAuxCredTransp = new Meus_Controles.TextBox_global();
            this.txtAuxDebTransp = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dt = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtCFOP = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.grid31 = new Meus_Controles.Grid3();
            this.marcarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.cbCalcPrecoVenda = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.btnOK = new Meus_Controles.BotaoGrad2(this.components);
            this.btnCancelar = new Meus_Controles.BotaoGrad2(this.components);
            this.ckAtCusto = new System.Windows.Forms.CheckBox();
            this.ckRecebida = new System.Windows.Forms.CheckBox();
            this.ckDecremetaICMSPISCOFINS = new System.Windows.Forms.CheckBox();
            this.gridCFOP = new Meus_Controles.Grid3();
            this.colExcluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.cfopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCFOP = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddCFOP = new Meus_Controles.BotaoGrad2(this.components);
            this.ckUnCompraProd = new System.Windows.Forms.CheckBox();
            this.ckFinanceiroImpostos = new System.Windows.Forms.CheckBox();
            this.ckCalcularVenda = new System.Windows.Forms.CheckBox();
            this.txtCFOPCabecaPadrao = new Meus_Controles.TextBox_global();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOpcoes = new System.Windows.Forms.TabPage();
            this.tabFinanceiro = new System.Windows.Forms.TabPage();
            this.tabCustos = new System.Windows.Forms.TabPage();
            this.gridCustos = new Meus_Controles.Grid3();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddCFOPCusto = new Meus_Controles.BotaoGrad2(this.components);
            this.colExCFOPCusto = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtCFOPCusto = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.bsCFOPCusto = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOP)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabOpcoes.SuspendLayout();
            this.tabFinanceiro.SuspendLayout();
            this.tabCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOPCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOPCusto)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(578, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(228, 18);
            this.label_Controles.Text = "CÁLCULO CUSTO DA MERCADORIA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // ckGerarPagaTransp
            // 
            this.ckGerarPagaTransp.AutoSize = true;
            this.ckGerarPagaTransp.BackColor = System.Drawing.Color.Transparent;
            this.ckGerarPagaTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckGerarPagaTransp.ForeColor = System.Drawing.Color.Red;
            this.ckGerarPagaTransp.Location = new System.Drawing.Point(16, 155);
            this.ckGerarPagaTransp.Name = "ckGerarPagaTransp";
            this.ckGerarPagaTransp.Size = new System.Drawing.Size(472, 17);
            this.ckGerarPagaTransp.TabIndex = 1032;
            this.ckGerarPagaTransp.Text = "Quando for frete do destinatário criar um titulo a pagar para a transportadora";
            this.ckGerarPagaTransp.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(22, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 1033;
            this.label3.Text = "Aux. Credito";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(114, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 1035;
            this.label1.Text = "Aux. Débito";
            // 
            // txtAuxCredTransp
            // 
            this.txtAuxCredTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxCredTransp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAuxCredTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuxCredTransp.ForeColor = System.Drawing.Color.Navy;
            this.txtAuxCredTransp.Location = new System.Drawing.Point(25, 222);
            this.txtAuxCredTransp.Name = "txtAuxCredTransp";
            this.txtAuxCredTransp.Size = new System.Drawing.Size(86, 21);
            this.txtAuxCredTransp.TabIndex = 1036;
            this.txtAuxCredTransp.Text = "0";
            this.txtAuxCredTransp.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // txtAuxDebTransp
            // 
            this.txtAuxDebTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxDebTransp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAuxDebTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuxDebTransp.ForeColor = System.Drawing.Color.Navy;
            this.txtAuxDebTransp.Location = new System.Drawing.Point(117, 222);
            this.txtAuxDebTransp.Name = "txtAuxDebTransp";
            this.txtAuxDebTransp.Size = new System.Drawing.Size(86, 21);
            this.txtAuxDebTransp.TabIndex = 1037;
            this.txtAuxDebTransp.Text = "0";
            this.txtAuxDebTransp.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(13, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 13);
            this.label2.TabIndex = 1038;
            this.label2.Text = "Contas Auxiliares da tranportadora";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dt,
            this.dtCFOP,
            this.dtCFOPCusto});
            // 
            // dt
            // 
            this.dt.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dt.TableName = "dt";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "marcar";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tipo";
            // 
            // dtCFOP
            // 
            this.dtCFOP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4});
            this.dtCFOP.TableName = "dtCFOP";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "cfop";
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
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.marcarDataGridViewCheckBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bs;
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
            this.grid31.Location = new System.Drawing.Point(21, 61);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid31.Size = new System.Drawing.Size(360, 107);
            this.grid31.TabIndex = 1039;
            this.grid31.texto_maiusculo = true;
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // marcarDataGridViewCheckBoxColumn
            // 
            this.marcarDataGridViewCheckBoxColumn.DataPropertyName = "marcar";
            this.marcarDataGridViewCheckBoxColumn.FillWeight = 30F;
            this.marcarDataGridViewCheckBoxColumn.HeaderText = "";
            this.marcarDataGridViewCheckBoxColumn.Name = "marcarDataGridViewCheckBoxColumn";
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 202.3073F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Imposto";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.FillWeight = 97.46193F;
            this.tipoDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Ação";
            this.tipoDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "+",
            "-"});
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bs
            // 
            this.bs.DataSource = this.ds;
            this.bs.DataMember = "dt";
            // 
            // cbCalcPrecoVenda
            // 
            this.cbCalcPrecoVenda.BackColor = System.Drawing.Color.Gainsboro;
            this.cbCalcPrecoVenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCalcPrecoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCalcPrecoVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCalcPrecoVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCalcPrecoVenda.FormattingEnabled = true;
            this.cbCalcPrecoVenda.Items.AddRange(new object[] {
            "0 - Não atualizar preço de venda",
            "1 - Calcular preço de venda a partir do custo médio",
            "2 - Calcular preço de venda a partir do unitário + impostos selecionados "});
            this.cbCalcPrecoVenda.Location = new System.Drawing.Point(21, 33);
            this.cbCalcPrecoVenda.Name = "cbCalcPrecoVenda";
            this.cbCalcPrecoVenda.Size = new System.Drawing.Size(360, 21);
            this.cbCalcPrecoVenda.TabIndex = 1040;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label57.Location = new System.Drawing.Point(18, 17);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(160, 13);
            this.label57.TabIndex = 1041;
            this.label57.Text = "Cálculo do preço de venda";
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.CorClique = System.Drawing.Color.LightYellow;
            this.btnOK.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnOK.CorFocus = System.Drawing.Color.Bisque;
            this.btnOK.CorHover = System.Drawing.Color.LightCoral;
            this.btnOK.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnOK.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnOK.Degrade = true;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(167, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 1042;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.BackgroundImage")));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.CorClique = System.Drawing.Color.LightYellow;
            this.btnCancelar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnCancelar.CorFocus = System.Drawing.Color.Bisque;
            this.btnCancelar.CorHover = System.Drawing.Color.LightCoral;
            this.btnCancelar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnCancelar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnCancelar.Degrade = true;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(276, 400);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(87, 27);
            this.btnCancelar.TabIndex = 1043;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // ckAtCusto
            // 
            this.ckAtCusto.AutoSize = true;
            this.ckAtCusto.BackColor = System.Drawing.Color.Transparent;
            this.ckAtCusto.Checked = true;
            this.ckAtCusto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAtCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAtCusto.ForeColor = System.Drawing.Color.Red;
            this.ckAtCusto.Location = new System.Drawing.Point(16, 17);
            this.ckAtCusto.Name = "ckAtCusto";
            this.ckAtCusto.Size = new System.Drawing.Size(427, 17);
            this.ckAtCusto.TabIndex = 1044;
            this.ckAtCusto.Text = "Atualizar Preço de Custo e Custo Médio dos Produtos ao salvar a nota";
            this.ckAtCusto.UseVisualStyleBackColor = false;
            // 
            // ckRecebida
            // 
            this.ckRecebida.AutoSize = true;
            this.ckRecebida.BackColor = System.Drawing.Color.Transparent;
            this.ckRecebida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRecebida.ForeColor = System.Drawing.Color.Red;
            this.ckRecebida.Location = new System.Drawing.Point(16, 40);
            this.ckRecebida.Name = "ckRecebida";
            this.ckRecebida.Size = new System.Drawing.Size(222, 17);
            this.ckRecebida.TabIndex = 1045;
            this.ckRecebida.Text = "Marcar mercadoria como recebida";
            this.ckRecebida.UseVisualStyleBackColor = false;
            // 
            // ckDecremetaICMSPISCOFINS
            // 
            this.ckDecremetaICMSPISCOFINS.AutoSize = true;
            this.ckDecremetaICMSPISCOFINS.BackColor = System.Drawing.Color.Transparent;
            this.ckDecremetaICMSPISCOFINS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDecremetaICMSPISCOFINS.ForeColor = System.Drawing.Color.Red;
            this.ckDecremetaICMSPISCOFINS.Location = new System.Drawing.Point(16, 63);
            this.ckDecremetaICMSPISCOFINS.Name = "ckDecremetaICMSPISCOFINS";
            this.ckDecremetaICMSPISCOFINS.Size = new System.Drawing.Size(299, 17);
            this.ckDecremetaICMSPISCOFINS.TabIndex = 1046;
            this.ckDecremetaICMSPISCOFINS.Text = "Decrementar o ICMS da Base do PIS e COFINS";
            this.ckDecremetaICMSPISCOFINS.UseVisualStyleBackColor = false;
            // 
            // gridCFOP
            // 
            this.gridCFOP.AllowUserToAddRows = false;
            this.gridCFOP.AllowUserToDeleteRows = false;
            this.gridCFOP.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCFOP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridCFOP.AutoGenerateColumns = false;
            this.gridCFOP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCFOP.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridCFOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCFOP.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridCFOP.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCFOP.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCFOP.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCFOP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridCFOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCFOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir,
            this.cfopDataGridViewTextBoxColumn});
            this.gridCFOP.colunas_decimais = null;
            this.gridCFOP.colunas_numerico = null;
            this.gridCFOP.DataSource = this.bsCFOP;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCFOP.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridCFOP.EnableHeadersVisualStyles = false;
            this.gridCFOP.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCFOP.Location = new System.Drawing.Point(20, 37);
            this.gridCFOP.Name = "gridCFOP";
            this.gridCFOP.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCFOP.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCFOP.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridCFOP.RowHeadersWidth = 23;
            this.gridCFOP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCFOP.Size = new System.Drawing.Size(360, 107);
            this.gridCFOP.TabIndex = 1047;
            this.gridCFOP.texto_maiusculo = true;
            this.gridCFOP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCFOP_CellClick);
            // 
            // colExcluir
            // 
            this.colExcluir.HeaderText = "Excluir";
            this.colExcluir.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            // 
            // cfopDataGridViewTextBoxColumn
            // 
            this.cfopDataGridViewTextBoxColumn.DataPropertyName = "cfop";
            this.cfopDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cfopDataGridViewTextBoxColumn.Name = "cfopDataGridViewTextBoxColumn";
            // 
            // bsCFOP
            // 
            this.bsCFOP.DataSource = this.ds;
            this.bsCFOP.DataMember = "dtCFOP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(17, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(206, 13);
            this.label4.TabIndex = 1048;
            this.label4.Text = "CFOPs que não geram o financeiro";
            // 
            // btnAddCFOP
            // 
            this.btnAddCFOP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCFOP.BackgroundImage")));
            this.btnAddCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCFOP.CorClique = System.Drawing.Color.Gold;
            this.btnAddCFOP.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOP.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddCFOP.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddCFOP.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOP.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCFOP.Degrade = true;
            this.btnAddCFOP.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCFOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCFOP.ForeColor = System.Drawing.Color.White;
            this.btnAddCFOP.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCFOP.Image")));
            this.btnAddCFOP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCFOP.Location = new System.Drawing.Point(352, 6);
            this.btnAddCFOP.Name = "btnAddCFOP";
            this.btnAddCFOP.Size = new System.Drawing.Size(28, 25);
            this.btnAddCFOP.TabIndex = 1049;
            this.btnAddCFOP.UseVisualStyleBackColor = true;
            this.btnAddCFOP.Click += new System.EventHandler(this.btnAddCFOP_Click);
            // 
            // ckUnCompraProd
            // 
            this.ckUnCompraProd.AutoSize = true;
            this.ckUnCompraProd.BackColor = System.Drawing.Color.Transparent;
            this.ckUnCompraProd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUnCompraProd.ForeColor = System.Drawing.Color.Red;
            this.ckUnCompraProd.Location = new System.Drawing.Point(16, 86);
            this.ckUnCompraProd.Name = "ckUnCompraProd";
            this.ckUnCompraProd.Size = new System.Drawing.Size(327, 17);
            this.ckUnCompraProd.TabIndex = 1050;
            this.ckUnCompraProd.Text = "Utillizar a unidade de entrada do produto cadastrado";
            this.ckUnCompraProd.UseVisualStyleBackColor = false;
            // 
            // ckFinanceiroImpostos
            // 
            this.ckFinanceiroImpostos.AutoSize = true;
            this.ckFinanceiroImpostos.BackColor = System.Drawing.Color.Transparent;
            this.ckFinanceiroImpostos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFinanceiroImpostos.ForeColor = System.Drawing.Color.Red;
            this.ckFinanceiroImpostos.Location = new System.Drawing.Point(16, 109);
            this.ckFinanceiroImpostos.Name = "ckFinanceiroImpostos";
            this.ckFinanceiroImpostos.Size = new System.Drawing.Size(200, 17);
            this.ckFinanceiroImpostos.TabIndex = 1051;
            this.ckFinanceiroImpostos.Text = "Gerar financeiro dos Impostos";
            this.ckFinanceiroImpostos.UseVisualStyleBackColor = false;
            // 
            // ckCalcularVenda
            // 
            this.ckCalcularVenda.AutoSize = true;
            this.ckCalcularVenda.BackColor = System.Drawing.Color.Transparent;
            this.ckCalcularVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCalcularVenda.ForeColor = System.Drawing.Color.Red;
            this.ckCalcularVenda.Location = new System.Drawing.Point(16, 132);
            this.ckCalcularVenda.Name = "ckCalcularVenda";
            this.ckCalcularVenda.Size = new System.Drawing.Size(273, 17);
            this.ckCalcularVenda.TabIndex = 1052;
            this.ckCalcularVenda.Text = "Calcular preço venda com base no markup";
            this.ckCalcularVenda.UseVisualStyleBackColor = false;
            // 
            // txtCFOPCabecaPadrao
            // 
            this.txtCFOPCabecaPadrao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFOPCabecaPadrao.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCFOPCabecaPadrao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCFOPCabecaPadrao.ForeColor = System.Drawing.Color.Navy;
            this.txtCFOPCabecaPadrao.Location = new System.Drawing.Point(209, 222);
            this.txtCFOPCabecaPadrao.MaxLength = 4;
            this.txtCFOPCabecaPadrao.Name = "txtCFOPCabecaPadrao";
            this.txtCFOPCabecaPadrao.Size = new System.Drawing.Size(86, 21);
            this.txtCFOPCabecaPadrao.TabIndex = 1054;
            this.txtCFOPCabecaPadrao.Text = "1102";
            this.txtCFOPCabecaPadrao.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(206, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 1053;
            this.label5.Text = "CFOP Cabeça";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabOpcoes);
            this.tabControl1.Controls.Add(this.tabFinanceiro);
            this.tabControl1.Controls.Add(this.tabCustos);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(554, 350);
            this.tabControl1.TabIndex = 1055;
            // 
            // tabOpcoes
            // 
            this.tabOpcoes.Controls.Add(this.ckAtCusto);
            this.tabOpcoes.Controls.Add(this.txtCFOPCabecaPadrao);
            this.tabOpcoes.Controls.Add(this.ckRecebida);
            this.tabOpcoes.Controls.Add(this.label5);
            this.tabOpcoes.Controls.Add(this.ckDecremetaICMSPISCOFINS);
            this.tabOpcoes.Controls.Add(this.ckCalcularVenda);
            this.tabOpcoes.Controls.Add(this.ckUnCompraProd);
            this.tabOpcoes.Controls.Add(this.ckFinanceiroImpostos);
            this.tabOpcoes.Controls.Add(this.label2);
            this.tabOpcoes.Controls.Add(this.txtAuxDebTransp);
            this.tabOpcoes.Controls.Add(this.ckGerarPagaTransp);
            this.tabOpcoes.Controls.Add(this.txtAuxCredTransp);
            this.tabOpcoes.Controls.Add(this.label3);
            this.tabOpcoes.Controls.Add(this.label1);
            this.tabOpcoes.Location = new System.Drawing.Point(4, 22);
            this.tabOpcoes.Name = "tabOpcoes";
            this.tabOpcoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpcoes.Size = new System.Drawing.Size(546, 324);
            this.tabOpcoes.TabIndex = 0;
            this.tabOpcoes.Text = "Opções Gerais";
            this.tabOpcoes.UseVisualStyleBackColor = true;
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.Controls.Add(this.gridCFOP);
            this.tabFinanceiro.Controls.Add(this.label4);
            this.tabFinanceiro.Controls.Add(this.btnAddCFOP);
            this.tabFinanceiro.Location = new System.Drawing.Point(4, 22);
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Padding = new System.Windows.Forms.Padding(3);
            this.tabFinanceiro.Size = new System.Drawing.Size(546, 324);
            this.tabFinanceiro.TabIndex = 1;
            this.tabFinanceiro.Text = "Financeiro";
            this.tabFinanceiro.UseVisualStyleBackColor = true;
            // 
            // tabCustos
            // 
            this.tabCustos.Controls.Add(this.gridCustos);
            this.tabCustos.Controls.Add(this.label6);
            this.tabCustos.Controls.Add(this.btnAddCFOPCusto);
            this.tabCustos.Controls.Add(this.cbCalcPrecoVenda);
            this.tabCustos.Controls.Add(this.label57);
            this.tabCustos.Controls.Add(this.grid31);
            this.tabCustos.Location = new System.Drawing.Point(4, 22);
            this.tabCustos.Name = "tabCustos";
            this.tabCustos.Size = new System.Drawing.Size(546, 324);
            this.tabCustos.TabIndex = 2;
            this.tabCustos.Text = "Custos";
            this.tabCustos.UseVisualStyleBackColor = true;
            // 
            // gridCustos
            // 
            this.gridCustos.AllowUserToAddRows = false;
            this.gridCustos.AllowUserToDeleteRows = false;
            this.gridCustos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCustos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridCustos.AutoGenerateColumns = false;
            this.gridCustos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCustos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridCustos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCustos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridCustos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCustos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCustos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCustos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridCustos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCustos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExCFOPCusto,
            this.dataGridViewTextBoxColumn1});
            this.gridCustos.colunas_decimais = null;
            this.gridCustos.colunas_numerico = null;
            this.gridCustos.DataSource = this.bsCFOPCusto;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCustos.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridCustos.EnableHeadersVisualStyles = false;
            this.gridCustos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCustos.Location = new System.Drawing.Point(21, 205);
            this.gridCustos.Name = "gridCustos";
            this.gridCustos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCustos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCustos.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCustos.RowHeadersWidth = 23;
            this.gridCustos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCustos.Size = new System.Drawing.Size(360, 107);
            this.gridCustos.TabIndex = 1050;
            this.gridCustos.texto_maiusculo = true;
            this.gridCustos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCustos_CellClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(18, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(193, 13);
            this.label6.TabIndex = 1051;
            this.label6.Text = "CFOPs que não calculam o custo";
            // 
            // btnAddCFOPCusto
            // 
            this.btnAddCFOPCusto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCFOPCusto.BackgroundImage")));
            this.btnAddCFOPCusto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCFOPCusto.CorClique = System.Drawing.Color.Gold;
            this.btnAddCFOPCusto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOPCusto.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddCFOPCusto.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddCFOPCusto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOPCusto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddCFOPCusto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCFOPCusto.Degrade = true;
            this.btnAddCFOPCusto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddCFOPCusto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCFOPCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCFOPCusto.ForeColor = System.Drawing.Color.White;
            this.btnAddCFOPCusto.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCFOPCusto.Image")));
            this.btnAddCFOPCusto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCFOPCusto.Location = new System.Drawing.Point(353, 174);
            this.btnAddCFOPCusto.Name = "btnAddCFOPCusto";
            this.btnAddCFOPCusto.Size = new System.Drawing.Size(28, 25);
            this.btnAddCFOPCusto.TabIndex = 1052;
            this.btnAddCFOPCusto.UseVisualStyleBackColor = true;
            this.btnAddCFOPCusto.Click += new System.EventHandler(this.btnAddCFOPCusto_Click);
            // 
            // colExCFOPCusto
            // 
            this.colExCFOPCusto.HeaderText = "Excluir";
            this.colExCFOPCusto.Image = ((System.Drawing.Image)(resources.GetObject("colExCFOPCusto.Image")));
            this.colExCFOPCusto.Name = "colExCFOPCusto";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "cfop";
            this.dataGridViewTextBoxColumn1.HeaderText = "CFOP";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dtCFOPCusto
            // 
            this.dtCFOPCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5});
            this.dtCFOPCusto.TableName = "dtCFOPCusto";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "cfop";
            // 
            // bsCFOPCusto
            // 
            this.bsCFOPCusto.DataSource = this.ds;
            this.bsCFOPCusto.DataMember = "dtCFOPCusto";
            // 
            // Co_07_18
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 439);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "Co_07_18";
            this.Shown += new System.EventHandler(this.Co_07_18_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOP)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabOpcoes.ResumeLayout(false);
            this.tabOpcoes.PerformLayout();
            this.tabFinanceiro.ResumeLayout(false);
            this.tabFinanceiro.PerformLayout();
            this.tabCustos.ResumeLayout(false);
            this.tabCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOPCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOPCusto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.CheckBox ckGerarPagaTransp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.TextBox_global txtAuxCredTransp;
        public Meus_Controles.TextBox_global txtAuxDebTransp;
        private System.Windows.Forms.Label label2;
        private System.Data.DataSet ds;
        private System.Data.DataTable dt;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn marcarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipoDataGridViewTextBoxColumn;
        public System.Windows.Forms.ComboBox cbCalcPrecoVenda;
        private System.Windows.Forms.Label label57;
        private Meus_Controles.BotaoGrad2 btnOK;
        private Meus_Controles.BotaoGrad2 btnCancelar;
        public System.Windows.Forms.CheckBox ckAtCusto;
        public System.Windows.Forms.CheckBox ckRecebida;
        public System.Windows.Forms.CheckBox ckDecremetaICMSPISCOFINS;
        public Meus_Controles.Grid3 gridCFOP;
        private System.Windows.Forms.Label label4;
        private System.Data.DataTable dtCFOP;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfopDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bsCFOP;
        public Meus_Controles.BotaoGrad2 btnAddCFOP;
        public System.Windows.Forms.CheckBox ckUnCompraProd;
        public System.Windows.Forms.CheckBox ckFinanceiroImpostos;
        public System.Windows.Forms.CheckBox ckCalcularVenda;
        public Meus_Controles.TextBox_global txtCFOPCabecaPadrao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOpcoes;
        private System.Windows.Forms.TabPage tabFinanceiro;
        private System.Windows.Forms.TabPage tabCustos;
        public Meus_Controles.Grid3 gridCustos;
        private System.Windows.Forms.DataGridViewImageColumn colExCFOPCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label6;
        public Meus_Controles.BotaoGrad2 btnAddCFOPCusto;
        private System.Data.DataTable dtCFOPCusto;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.BindingSource bsCFOPCusto;
    }
}
