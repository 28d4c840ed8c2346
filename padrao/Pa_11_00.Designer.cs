namespace padrao
{
    partial class Pa_11_00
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
            // Disposes only the components container; the controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_11_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dts3 = new dataset.dts3();
            this.bsProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.dts31 = new dataset.dts3();
            this.bsDestaque = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_manual = new Meus_Controles.Grid3();
            this.colRemover = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDestaque = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDescDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destaque = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnInsertProduto = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grid31 = new Meus_Controles.Grid3();
            this.colRemoverD = new System.Windows.Forms.DataGridViewImageColumn();
            this.colIDD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescDetD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricaoD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarcaD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWebD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUnidadeD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrupoD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDestaqueD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.pnDescricaoDetalhada = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.txtDescDet = new System.Windows.Forms.RichTextBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.btn = new Meus_Controles.BotaoGrad2(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDestaque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_manual)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.pnDescricaoDetalhada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(182, 18);
            this.label_Controles.Text = "PRODUTOS - LOJA VIRTUAL";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(801, 45);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsProdutos
            // 
            this.bsProdutos.DataSource = this.dts3;
            this.bsProdutos.DataMember = "estoque";
            // 
            // dts31
            // 
            this.dts31.DataSetName = "dts3";
            this.dts31.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsDestaque
            // 
            this.bsDestaque.DataSource = this.dts31;
            this.bsDestaque.DataMember = "estoque";
            // 
            // gridView_manual
            // 
            this.gridView_manual.AllowUserToAddRows = false;
            this.gridView_manual.AllowUserToDeleteRows = false;
            this.gridView_manual.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView_manual.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_manual.AutoGenerateColumns = false;
            this.gridView_manual.BackgroundColor = System.Drawing.Color.White;
            this.gridView_manual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridView_manual.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridView_manual.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridView_manual.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_manual.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_manual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_manual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemover,
            this.colDestaque,
            this.colDescDet,
            this.colEditar,
            this.colCodigo,
            this.colDescricao,
            this.colID,
            this.colMarca,
            this.colWeb,
            this.colUnidade,
            this.colGrupo,
            this.colEstoque,
            this.colValor,
            this.destaque});
            this.gridView_manual.colunas_decimais = null;
            this.gridView_manual.colunas_numerico = null;
            this.gridView_manual.DataSource = this.bsProdutos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridView_manual.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_manual.EnableHeadersVisualStyles = false;
            this.gridView_manual.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridView_manual.Location = new System.Drawing.Point(3, 25);
            this.gridView_manual.Max_de_linhas = 6;
            this.gridView_manual.Name = "gridView_manual";
            this.gridView_manual.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridView_manual.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_manual.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridView_manual.RowHeadersWidth = 23;
            this.gridView_manual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_manual.Size = new System.Drawing.Size(794, 167);
            this.gridView_manual.TabIndex = 185;
            this.gridView_manual.texto_maiusculo = true;
            this.gridView_manual.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView_manual_CellClick);
            // 
            // colRemover
            // 
            this.colRemover.HeaderText = "";
            this.colRemover.Image = ((System.Drawing.Image)(resources.GetObject("colRemover.Image")));
            this.colRemover.Name = "colRemover";
            this.colRemover.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemover.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRemover.Width = 40;
            // 
            // colDestaque
            // 
            this.colDestaque.HeaderText = "Destaque";
            this.colDestaque.Image = ((System.Drawing.Image)(resources.GetObject("colDestaque.Image")));
            this.colDestaque.Name = "colDestaque";
            this.colDestaque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDestaque.Width = 70;
            // 
            // colDescDet
            // 
            this.colDescDet.DataPropertyName = "descricao_detalhada";
            this.colDescDet.HeaderText = "Desc Det";
            this.colDescDet.Name = "colDescDet";
            this.colDescDet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDescDet.Visible = false;
            this.colDescDet.Width = 84;
            // 
            // colEditar
            // 
            this.colEditar.HeaderText = "Editar";
            this.colEditar.Image = ((System.Drawing.Image)(resources.GetObject("colEditar.Image")));
            this.colEditar.Name = "colEditar";
            this.colEditar.ReadOnly = true;
            this.colEditar.Width = 60;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 83;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "nome";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 200;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "record_id";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Width = 84;
            // 
            // colWeb
            // 
            this.colWeb.DataPropertyName = "web";
            this.colWeb.HeaderText = "web";
            this.colWeb.Name = "colWeb";
            this.colWeb.Visible = false;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "unidade1";
            this.colUnidade.HeaderText = "Un.";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.ReadOnly = true;
            this.colUnidade.Width = 50;
            // 
            // colGrupo
            // 
            this.colGrupo.DataPropertyName = "grupo";
            this.colGrupo.HeaderText = "Grupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.ReadOnly = true;
            this.colGrupo.Width = 84;
            // 
            // colEstoque
            // 
            this.colEstoque.DataPropertyName = "estoque";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colEstoque.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEstoque.HeaderText = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.ReadOnly = true;
            this.colEstoque.Width = 60;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 83;
            // 
            // destaque
            // 
            this.destaque.DataPropertyName = "destaque";
            this.destaque.HeaderText = "destaque";
            this.destaque.Name = "destaque";
            this.destaque.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvGrupo);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.gridView_manual);
            this.panel2.Location = new System.Drawing.Point(0, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 195);
            this.panel2.TabIndex = 186;
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(379, -4);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(385, 209);
            this.tvGrupo.TabIndex = 1056;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsertProduto});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 193;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnInsertProduto
            // 
            this.btnInsertProduto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnInsertProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsertProduto.ForeColor = System.Drawing.Color.White;
            this.btnInsertProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertProduto.Image")));
            this.btnInsertProduto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertProduto.Name = "btnInsertProduto";
            this.btnInsertProduto.Size = new System.Drawing.Size(144, 22);
            this.btnInsertProduto.Text = "Adicionar Produto";
            this.btnInsertProduto.Click += new System.EventHandler(this.btnInsertProduto_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grid31);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.toolStrip2);
            this.panel3.Location = new System.Drawing.Point(0, 303);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(799, 215);
            this.panel3.TabIndex = 187;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemoverD,
            this.colIDD,
            this.colDescDetD,
            this.colCodigoD,
            this.colDescricaoD,
            this.colMarcaD,
            this.colWebD,
            this.colUnidadeD,
            this.colGrupoD,
            this.colDestaqueD});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsDestaque;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(4, 26);
            this.grid31.Max_de_linhas = 6;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(792, 186);
            this.grid31.TabIndex = 204;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            // 
            // colRemoverD
            // 
            this.colRemoverD.HeaderText = "";
            this.colRemoverD.Image = ((System.Drawing.Image)(resources.GetObject("colRemoverD.Image")));
            this.colRemoverD.Name = "colRemoverD";
            this.colRemoverD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemoverD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRemoverD.Width = 50;
            // 
            // colIDD
            // 
            this.colIDD.DataPropertyName = "record_id";
            this.colIDD.HeaderText = "record_id";
            this.colIDD.Name = "colIDD";
            this.colIDD.Visible = false;
            // 
            // colDescDetD
            // 
            this.colDescDetD.DataPropertyName = "descricao_detalhada";
            this.colDescDetD.HeaderText = "Desc Det";
            this.colDescDetD.Name = "colDescDetD";
            this.colDescDetD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDescDetD.Visible = false;
            this.colDescDetD.Width = 84;
            // 
            // colCodigoD
            // 
            this.colCodigoD.DataPropertyName = "codigo";
            this.colCodigoD.HeaderText = "Código";
            this.colCodigoD.Name = "colCodigoD";
            this.colCodigoD.ReadOnly = true;
            this.colCodigoD.Width = 83;
            // 
            // colDescricaoD
            // 
            this.colDescricaoD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricaoD.DataPropertyName = "nome";
            this.colDescricaoD.HeaderText = "Descrição";
            this.colDescricaoD.Name = "colDescricaoD";
            this.colDescricaoD.ReadOnly = true;
            // 
            // colMarcaD
            // 
            this.colMarcaD.DataPropertyName = "marca";
            this.colMarcaD.HeaderText = "Marca";
            this.colMarcaD.Name = "colMarcaD";
            this.colMarcaD.Width = 84;
            // 
            // colWebD
            // 
            this.colWebD.DataPropertyName = "web";
            this.colWebD.HeaderText = "web";
            this.colWebD.Name = "colWebD";
            this.colWebD.Visible = false;
            // 
            // colUnidadeD
            // 
            this.colUnidadeD.DataPropertyName = "unidade1";
            this.colUnidadeD.HeaderText = "Unidade";
            this.colUnidadeD.Name = "colUnidadeD";
            this.colUnidadeD.ReadOnly = true;
            this.colUnidadeD.Width = 83;
            // 
            // colGrupoD
            // 
            this.colGrupoD.DataPropertyName = "grupo";
            this.colGrupoD.HeaderText = "Grupo";
            this.colGrupoD.Name = "colGrupoD";
            this.colGrupoD.ReadOnly = true;
            this.colGrupoD.Width = 84;
            // 
            // colDestaqueD
            // 
            this.colDestaqueD.DataPropertyName = "destaque";
            this.colDestaqueD.HeaderText = "destaque";
            this.colDestaqueD.Name = "colDestaqueD";
            this.colDestaqueD.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(268, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 13);
            this.label3.TabIndex = 195;
            this.label3.Text = "Produto(s) em Destaque";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(799, 25);
            this.toolStrip2.TabIndex = 194;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // pnDescricaoDetalhada
            // 
            this.pnDescricaoDetalhada.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDescricaoDetalhada.Controls.Add(this.btnFechar);
            this.pnDescricaoDetalhada.Controls.Add(this.toolStrip4);
            this.pnDescricaoDetalhada.Controls.Add(this.txtDescDet);
            this.pnDescricaoDetalhada.Controls.Add(this.toolStrip3);
            this.pnDescricaoDetalhada.Location = new System.Drawing.Point(72, 80);
            this.pnDescricaoDetalhada.Name = "pnDescricaoDetalhada";
            this.pnDescricaoDetalhada.Size = new System.Drawing.Size(463, 306);
            this.pnDescricaoDetalhada.TabIndex = 194;
            this.pnDescricaoDetalhada.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(444, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 201;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSalvar});
            this.toolStrip4.Location = new System.Drawing.Point(0, 281);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(463, 25);
            this.toolStrip4.TabIndex = 197;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(69, 22);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // txtDescDet
            // 
            this.txtDescDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescDet.ForeColor = System.Drawing.Color.Navy;
            this.txtDescDet.Location = new System.Drawing.Point(5, 29);
            this.txtDescDet.Name = "txtDescDet";
            this.txtDescDet.Size = new System.Drawing.Size(453, 246);
            this.txtDescDet.TabIndex = 196;
            this.txtDescDet.Text = "";
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(463, 25);
            this.toolStrip3.TabIndex = 195;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(148, 22);
            this.toolStripLabel1.Text = "Descrição Destalhada";
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(379, 65);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(385, 21);
            this.txtGrupo.TabIndex = 1055;
            this.txtGrupo.TextChanged += new System.EventHandler(this.txtGrupo_TextChanged);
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
            this.btn.Location = new System.Drawing.Point(768, 65);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(28, 21);
            this.btn.TabIndex = 1057;
            this.btn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(502, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 14);
            this.label1.TabIndex = 1054;
            this.label1.Text = "Adicionar produto(s) pelo grupo de produto";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(168, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 14);
            this.label2.TabIndex = 1058;
            this.label2.Text = "Pesquisar pelo nome do grupo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pa_11_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 519);
            this.Controls.Add(this.pnDescricaoDetalhada);
            this.Controls.Add(this.txtGrupo);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Name = "Pa_11_00";
            this.Shown += new System.EventHandler(this.Pa_11_00_Shown);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btn, 0);
            this.Controls.SetChildIndex(this.txtGrupo, 0);
            this.Controls.SetChildIndex(this.pnDescricaoDetalhada, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDestaque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_manual)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.pnDescricaoDetalhada.ResumeLayout(false);
            this.pnDescricaoDetalhada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// dts3 holds all web products shown in gridView_manual; dts31 is a second instance of the
        /// same typed dataset holding only the featured rows for grid31.
        /// </summary>
        private dataset.dts3 dts3;
        private System.Windows.Forms.BindingSource bsProdutos;
        private dataset.dts3 dts31;
        private System.Windows.Forms.BindingSource bsDestaque;
        /// <summary>
        /// Public so other forms can reach the grids.
        /// </summary>
        public Meus_Controles.Grid3 grid31;
        public Meus_Controles.Grid3 gridView_manual;
        private System.Windows.Forms.DataGridViewImageColumn colRemover;
        private System.Windows.Forms.DataGridViewImageColumn colDestaque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescDet;
        private System.Windows.Forms.DataGridViewImageColumn colEditar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        /// <summary>
        /// Hidden column bound to destaque; Colorir_Grids reads it to paint the featured icon
        /// yellow and CellClick writes it.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn destaque;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnInsertProduto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.DataGridViewImageColumn colRemoverD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescDetD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarcaD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWebD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidadeD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupoD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDestaqueD;
        private System.Windows.Forms.Panel pnDescricaoDetalhada;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.RichTextBox txtDescDet;
        private System.Windows.Forms.PictureBox btnFechar;
        private System.Windows.Forms.TreeView tvGrupo;
        private System.Windows.Forms.TextBox txtGrupo;
        private Meus_Controles.BotaoGrad2 btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
