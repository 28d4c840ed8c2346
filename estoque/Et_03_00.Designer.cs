namespace estoque
{
    partial class Et_03_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_03_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.txtCodigo = new Meus_Controles.TextBox_global();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.estoqueGrid3 = new Meus_Controles.Grid3();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoqueAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeadTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalcEMax = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.label1 = new System.Windows.Forms.Label();
            this.empresa_grupoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rbDescricao = new System.Windows.Forms.RadioButton();
            this.rbCodigo = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMax = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.painel_com_bordas6 = new Meus_Controles.painel_com_bordas(this.components);
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.cbMarca = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.btn = new Meus_Controles.BotaoGrad2(this.components);
            this.estoqueBindingNavigatorSaveItem = new Meus_Controles.BotaoGrad2(this.components);
            this.unidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts5 = new dataset.dts5();
            this.dts2 = new dataset.dts2();
            this.tvGrupo2 = new System.Windows.Forms.TreeView();
            this.pnGrupo = new Meus_Controles.painel_com_bordas(this.components);
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.txtBuscaGrupo = new Meus_Controles.TextBox_global();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAtualizaGrupo = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            this.painel_com_bordas6.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unidadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.pnGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(765, 30);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(663, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(283, 5);
            this.label_Controles.Size = new System.Drawing.Size(199, 18);
            this.label_Controles.Text = "ESTOQUE MÁXIMO E MÍNIMO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(608, 10);
            this.checkBox_controles.Visible = false;
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtNome.Location = new System.Drawing.Point(15, 114);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(738, 23);
            this.txtNome.TabIndex = 141;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCodigo.Location = new System.Drawing.Point(8, 11);
            this.txtCodigo.MaxLength = 24;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(446, 20);
            this.txtCodigo.TabIndex = 140;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.Enter += new System.EventHandler(this.txtCodigo_Enter);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label33.Location = new System.Drawing.Point(155, 33);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(126, 13);
            this.label33.TabIndex = 142;
            this.label33.Text = "Código do produto";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label35.Location = new System.Drawing.Point(12, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 13);
            this.label35.TabIndex = 143;
            this.label35.Text = "Descrição  do produto";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // estoqueGrid3
            // 
            this.estoqueGrid3.AllowUserToAddRows = false;
            this.estoqueGrid3.AllowUserToDeleteRows = false;
            this.estoqueGrid3.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.estoqueGrid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.estoqueGrid3.AutoGenerateColumns = false;
            this.estoqueGrid3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.estoqueGrid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.estoqueGrid3.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.estoqueGrid3.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.estoqueGrid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.estoqueGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.estoqueGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.Unidade,
            this.colEstoqueAtual,
            this.colMinimo,
            this.colMaximo,
            this.colPr,
            this.colLeadTime,
            this.colCalcEMax,
            this.ColTipo,
            this.codigo1,
            this.colGrupo});
            this.estoqueGrid3.colunas_decimais = null;
            this.estoqueGrid3.colunas_numerico = null;
            this.estoqueGrid3.DataSource = this.estoqueBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.estoqueGrid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.estoqueGrid3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.estoqueGrid3.EnableHeadersVisualStyles = false;
            this.estoqueGrid3.GridColor = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.Location = new System.Drawing.Point(4, 100);
            this.estoqueGrid3.Name = "estoqueGrid3";
            this.estoqueGrid3.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.estoqueGrid3.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.estoqueGrid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.estoqueGrid3.RowHeadersWidth = 23;
            this.estoqueGrid3.Size = new System.Drawing.Size(761, 297);
            this.estoqueGrid3.TabIndex = 144;
            this.estoqueGrid3.texto_maiusculo = true;
            this.estoqueGrid3.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.estoqueGrid3_CellContentClick);
            this.estoqueGrid3.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.estoqueGrid3_CellValidating);
            this.estoqueGrid3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.estoqueGrid3_Scroll);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.Frozen = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 80;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.Frozen = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 120;
            // 
            // Unidade
            // 
            this.Unidade.DataPropertyName = "abreviado";
            this.Unidade.HeaderText = "Unidade";
            this.Unidade.Name = "Unidade";
            this.Unidade.ReadOnly = true;
            // 
            // colEstoqueAtual
            // 
            this.colEstoqueAtual.DataPropertyName = "quantidade";
            this.colEstoqueAtual.HeaderText = "Atual";
            this.colEstoqueAtual.Name = "colEstoqueAtual";
            this.colEstoqueAtual.ReadOnly = true;
            this.colEstoqueAtual.Width = 70;
            // 
            // colMinimo
            // 
            this.colMinimo.DataPropertyName = "minimo";
            this.colMinimo.HeaderText = "Mínimo";
            this.colMinimo.Name = "colMinimo";
            this.colMinimo.Width = 70;
            // 
            // colMaximo
            // 
            this.colMaximo.DataPropertyName = "maximo";
            this.colMaximo.HeaderText = "Máximo";
            this.colMaximo.Name = "colMaximo";
            this.colMaximo.Width = 70;
            // 
            // colPr
            // 
            this.colPr.DataPropertyName = "giro";
            this.colPr.HeaderText = "P.R.";
            this.colPr.Name = "colPr";
            // 
            // colLeadTime
            // 
            this.colLeadTime.DataPropertyName = "comissao";
            this.colLeadTime.HeaderText = "LT";
            this.colLeadTime.Name = "colLeadTime";
            // 
            // colCalcEMax
            // 
            this.colCalcEMax.FillWeight = 20F;
            this.colCalcEMax.HeaderText = "";
            this.colCalcEMax.Image = ((System.Drawing.Image)(resources.GetObject("colCalcEMax.Image")));
            this.colCalcEMax.Name = "colCalcEMax";
            this.colCalcEMax.Width = 20;
            // 
            // ColTipo
            // 
            this.ColTipo.DataPropertyName = "abc";
            this.ColTipo.HeaderText = "abc";
            this.ColTipo.Name = "ColTipo";
            this.ColTipo.Visible = false;
            // 
            // codigo1
            // 
            this.codigo1.DataPropertyName = "codigo1";
            this.codigo1.HeaderText = "Cód Grupo";
            this.codigo1.Name = "codigo1";
            this.codigo1.Visible = false;
            // 
            // colGrupo
            // 
            this.colGrupo.DataPropertyName = "grupo";
            this.colGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colGrupo.HeaderText = "Grupo";
            this.colGrupo.Name = "colGrupo";
            // 
            // estoqueBindingSource
            // 
            this.estoqueBindingSource.DataSource = this.dts3;
            this.estoqueBindingSource.DataMember = "estoque";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 147;
            this.label1.Text = "Grupo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbDescricao
            // 
            this.rbDescricao.AutoSize = true;
            this.rbDescricao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDescricao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbDescricao.Location = new System.Drawing.Point(13, 46);
            this.rbDescricao.Name = "rbDescricao";
            this.rbDescricao.Size = new System.Drawing.Size(89, 17);
            this.rbDescricao.TabIndex = 1;
            this.rbDescricao.Text = "Descrição";
            this.rbDescricao.UseVisualStyleBackColor = true;
            this.rbDescricao.Click += new System.EventHandler(this.rbCodigo_Click);
            // 
            // rbCodigo
            // 
            this.rbCodigo.AutoSize = true;
            this.rbCodigo.Checked = true;
            this.rbCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbCodigo.Location = new System.Drawing.Point(13, 25);
            this.rbCodigo.Name = "rbCodigo";
            this.rbCodigo.Size = new System.Drawing.Size(69, 17);
            this.rbCodigo.TabIndex = 0;
            this.rbCodigo.TabStop = true;
            this.rbCodigo.Text = "Código";
            this.rbCodigo.UseVisualStyleBackColor = true;
            this.rbCodigo.Click += new System.EventHandler(this.rbCodigo_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 22);
            this.label2.TabIndex = 150;
            this.label2.Text = "Ordem";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbMax
            // 
            this.cbMax.BackColor = System.Drawing.Color.Gainsboro;
            this.cbMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMax.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbMax.ForeColor = System.Drawing.Color.Navy;
            this.cbMax.FormattingEnabled = true;
            this.cbMax.Items.AddRange(new object[] {
            "TODOS",
            "ABAIXO DO ESTOQUE MÁXIMO",
            "IGUAL AO ESTOQUE MÁXIMO",
            "ACIMA DO ESTOQUE MÁXIMO",
            "ABAIXO DO ESTOQUE MÍNIMO",
            "IGUAL AO ESTOQUE MÍNIMO",
            "ACIMA DO ESTOQUE MÍNIMO"});
            this.cbMax.Location = new System.Drawing.Point(271, 27);
            this.cbMax.Name = "cbMax";
            this.cbMax.Size = new System.Drawing.Size(275, 21);
            this.cbMax.TabIndex = 151;
            this.cbMax.SelectedIndexChanged += new System.EventHandler(this.cbMax_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(268, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 152;
            this.label3.Text = "Mostrar";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(15, 27);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(217, 21);
            this.txtGrupo.TabIndex = 153;
            this.txtGrupo.TextChanged += new System.EventHandler(this.txtGrupo_TextChanged);
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(15, 47);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(217, 209);
            this.tvGrupo.TabIndex = 155;
            this.tvGrupo.Visible = false;
            this.tvGrupo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupo_AfterSelect);
            this.tvGrupo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            // 
            // painel_com_bordas6
            // 
            this.painel_com_bordas6.Arredondamento_borda = 5;
            this.painel_com_bordas6.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas6.Controls.Add(this.txtCodigo);
            this.painel_com_bordas6.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas6.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas6.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas6.largura_borda = 1;
            this.painel_com_bordas6.Location = new System.Drawing.Point(150, 49);
            this.painel_com_bordas6.Name = "painel_com_bordas6";
            this.painel_com_bordas6.Size = new System.Drawing.Size(464, 43);
            this.painel_com_bordas6.TabIndex = 1049;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.cbMarca);
            this.painel_com_bordas1.Controls.Add(this.label5);
            this.painel_com_bordas1.Controls.Add(this.tvGrupo);
            this.painel_com_bordas1.Controls.Add(this.estoqueGrid3);
            this.painel_com_bordas1.Controls.Add(this.painel_com_bordas2);
            this.painel_com_bordas1.Controls.Add(this.txtGrupo);
            this.painel_com_bordas1.Controls.Add(this.btn);
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Controls.Add(this.cbMax);
            this.painel_com_bordas1.Controls.Add(this.label3);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(0, 143);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(765, 411);
            this.painel_com_bordas1.TabIndex = 1050;
            // 
            // cbMarca
            // 
            this.cbMarca.BackColor = System.Drawing.Color.Gainsboro;
            this.cbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMarca.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbMarca.ForeColor = System.Drawing.Color.Navy;
            this.cbMarca.FormattingEnabled = true;
            this.cbMarca.Location = new System.Drawing.Point(271, 73);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Size = new System.Drawing.Size(275, 21);
            this.cbMarca.TabIndex = 1055;
            this.cbMarca.SelectedIndexChanged += new System.EventHandler(this.cbMarca_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(268, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 14);
            this.label5.TabIndex = 1056;
            this.label5.Text = "Marca";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 5;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas2.Controls.Add(this.rbDescricao);
            this.painel_com_bordas2.Controls.Add(this.rbCodigo);
            this.painel_com_bordas2.Controls.Add(this.label2);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(652, 0);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(113, 74);
            this.painel_com_bordas2.TabIndex = 1054;
            // 
            // btn
            // 
            this.btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn.BackgroundImage")));
            this.btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn.CorClique = System.Drawing.Color.LightYellow;
            this.btn.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn.CorHover = System.Drawing.Color.LightGreen;
            this.btn.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn.Degrade = true;
            this.btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn.FlatAppearance.BorderSize = 0;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.ForeColor = System.Drawing.Color.White;
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn.Location = new System.Drawing.Point(230, 27);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(28, 21);
            this.btn.TabIndex = 1053;
            this.btn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // estoqueBindingNavigatorSaveItem
            // 
            this.estoqueBindingNavigatorSaveItem.BackColor = System.Drawing.Color.DodgerBlue;
            this.estoqueBindingNavigatorSaveItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("estoqueBindingNavigatorSaveItem.BackgroundImage")));
            this.estoqueBindingNavigatorSaveItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.estoqueBindingNavigatorSaveItem.CorClique = System.Drawing.Color.LightYellow;
            this.estoqueBindingNavigatorSaveItem.CorFim = System.Drawing.Color.DodgerBlue;
            this.estoqueBindingNavigatorSaveItem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.estoqueBindingNavigatorSaveItem.CorHover = System.Drawing.Color.LightSkyBlue;
            this.estoqueBindingNavigatorSaveItem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.estoqueBindingNavigatorSaveItem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.estoqueBindingNavigatorSaveItem.Degrade = true;
            this.estoqueBindingNavigatorSaveItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.estoqueBindingNavigatorSaveItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.estoqueBindingNavigatorSaveItem.ForeColor = System.Drawing.Color.White;
            this.estoqueBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("estoqueBindingNavigatorSaveItem.Image")));
            this.estoqueBindingNavigatorSaveItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.estoqueBindingNavigatorSaveItem.Location = new System.Drawing.Point(335, 570);
            this.estoqueBindingNavigatorSaveItem.Name = "estoqueBindingNavigatorSaveItem";
            this.estoqueBindingNavigatorSaveItem.Size = new System.Drawing.Size(82, 29);
            this.estoqueBindingNavigatorSaveItem.TabIndex = 4008;
            this.estoqueBindingNavigatorSaveItem.Text = "Salvar";
            this.estoqueBindingNavigatorSaveItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.estoqueBindingNavigatorSaveItem.UseVisualStyleBackColor = false;
            this.estoqueBindingNavigatorSaveItem.Click += new System.EventHandler(this.estoqueBindingNavigatorSaveItem_Click);
            // 
            // unidadeBindingSource
            // 
            this.unidadeBindingSource.DataSource = this.dts5;
            this.unidadeBindingSource.DataMember = "unidade";
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tvGrupo2
            // 
            this.tvGrupo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo2.Location = new System.Drawing.Point(9, 51);
            this.tvGrupo2.Name = "tvGrupo2";
            this.tvGrupo2.Size = new System.Drawing.Size(217, 174);
            this.tvGrupo2.TabIndex = 1055;
            this.tvGrupo2.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo2_NodeMouseClick);
            // 
            // pnGrupo
            // 
            this.pnGrupo.Arredondamento_borda = 5;
            this.pnGrupo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnGrupo.Controls.Add(this.btnFechar);
            this.pnGrupo.Controls.Add(this.txtBuscaGrupo);
            this.pnGrupo.Controls.Add(this.tvGrupo2);
            this.pnGrupo.Controls.Add(this.label4);
            this.pnGrupo.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.pnGrupo.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.pnGrupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.pnGrupo.ForeColor = System.Drawing.Color.Navy;
            this.pnGrupo.largura_borda = 1;
            this.pnGrupo.Location = new System.Drawing.Point(326, 213);
            this.pnGrupo.Name = "pnGrupo";
            this.pnGrupo.Size = new System.Drawing.Size(229, 233);
            this.pnGrupo.TabIndex = 4009;
            this.pnGrupo.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(212, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 1057;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // txtBuscaGrupo
            // 
            this.txtBuscaGrupo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBuscaGrupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscaGrupo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtBuscaGrupo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscaGrupo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtBuscaGrupo.Location = new System.Drawing.Point(9, 25);
            this.txtBuscaGrupo.MaxLength = 24;
            this.txtBuscaGrupo.Name = "txtBuscaGrupo";
            this.txtBuscaGrupo.Size = new System.Drawing.Size(211, 20);
            this.txtBuscaGrupo.TabIndex = 1056;
            this.txtBuscaGrupo.TextChanged += new System.EventHandler(this.txtBuscaGrupo_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(229, 22);
            this.label4.TabIndex = 150;
            this.label4.Text = "Selecione o grupo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAtualizaGrupo
            // 
            this.btnAtualizaGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizaGrupo.BackColor = System.Drawing.Color.Silver;
            this.btnAtualizaGrupo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAtualizaGrupo.BackgroundImage")));
            this.btnAtualizaGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtualizaGrupo.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnAtualizaGrupo.CorFim = System.Drawing.Color.White;
            this.btnAtualizaGrupo.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAtualizaGrupo.CorHover = System.Drawing.Color.DodgerBlue;
            this.btnAtualizaGrupo.CorInicio = System.Drawing.Color.White;
            this.btnAtualizaGrupo.CorPadrao = System.Drawing.Color.White;
            this.btnAtualizaGrupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizaGrupo.Degrade = true;
            this.btnAtualizaGrupo.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnAtualizaGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizaGrupo.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnAtualizaGrupo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAtualizaGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizaGrupo.Image")));
            this.btnAtualizaGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizaGrupo.Location = new System.Drawing.Point(620, 570);
            this.btnAtualizaGrupo.Name = "btnAtualizaGrupo";
            this.btnAtualizaGrupo.Size = new System.Drawing.Size(134, 29);
            this.btnAtualizaGrupo.TabIndex = 4011;
            this.btnAtualizaGrupo.Text = "Atualiza Grupo";
            this.btnAtualizaGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtualizaGrupo.UseVisualStyleBackColor = false;
            this.btnAtualizaGrupo.Click += new System.EventHandler(this.btnAtualizaGrupo_Click);
            // 
            // Et_03_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 611);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnAtualizaGrupo);
            this.Controls.Add(this.pnGrupo);
            this.Controls.Add(this.estoqueBindingNavigatorSaveItem);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.painel_com_bordas6);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label35);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Et_03_00";
            this.Load += new System.EventHandler(this.Et_03_00_Load);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas6, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.estoqueBindingNavigatorSaveItem, 0);
            this.Controls.SetChildIndex(this.pnGrupo, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btnAtualizaGrupo, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            this.painel_com_bordas6.ResumeLayout(false);
            this.painel_com_bordas6.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unidadeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.pnGrupo.ResumeLayout(false);
            this.pnGrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoqueAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeadTime;
        private System.Windows.Forms.DataGridViewImageColumn colCalcEMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo1;
        private Meus_Controles.TextBox_global txtNome;
        public Meus_Controles.TextBox_global txtCodigo;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private Meus_Controles.Grid3 estoqueGrid3;
        private System.Windows.Forms.BindingSource estoqueBindingSource;
        private System.Windows.Forms.BindingSource unidadeBindingSource;
        private System.Windows.Forms.DataGridViewButtonColumn colGrupo;
        private dataset.dts5 dts5;
        private System.Windows.Forms.Label label1;
        private dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource empresa_grupoBindingSource;
        private System.Windows.Forms.RadioButton rbDescricao;
        private System.Windows.Forms.RadioButton rbCodigo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cbMax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGrupo;
        private System.Windows.Forms.TreeView tvGrupo;
        public dataset.dts3 dts3;
        private Meus_Controles.painel_com_bordas painel_com_bordas6;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        private Meus_Controles.BotaoGrad2 btn;
        public Meus_Controles.BotaoGrad2 estoqueBindingNavigatorSaveItem;
        private System.Windows.Forms.TreeView tvGrupo2;
        private Meus_Controles.painel_com_bordas pnGrupo;
        public Meus_Controles.TextBox_global txtBuscaGrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox btnFechar;
        public System.Windows.Forms.ComboBox cbMarca;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.BotaoGrad2 btnAtualizaGrupo;
    }
}
