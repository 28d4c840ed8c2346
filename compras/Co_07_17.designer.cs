using System;
namespace compras
{
    partial class Co_07_17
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Co_07_17));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClonaCentros = new Meus_Controles.BotaoGrad2(this.components);
            this.btnClonaDespesas = new Meus_Controles.BotaoGrad2(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDespesa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.conta_despesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.tvCentro = new System.Windows.Forms.TreeView();
            this.ds = new System.Data.DataSet();
            this.dtCentros = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dtCentroFechado = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.grid33 = new Meus_Controles.Grid3();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarcontaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemoveCentro = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsCentros = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.lblCentro = new System.Windows.Forms.Label();
            this.lblTotalCentro = new System.Windows.Forms.Label();
            this.pnTotais = new System.Windows.Forms.Panel();
            this.lblRestoCentro = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelTotItem = new System.Windows.Forms.Label();
            this.lblTotItem = new System.Windows.Forms.Label();
            this.pnContas = new Meus_Controles.PainelGradiente(this.components);
            this.tvDespesas = new System.Windows.Forms.TreeView();
            this.pnDespesas = new System.Windows.Forms.Panel();
            this.btnLocalizarDespesa = new System.Windows.Forms.PictureBox();
            this.btnFecharDespesa = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.bsCentroFechado = new System.Windows.Forms.BindingSource(this.components);
            this.pnCentroFechado = new System.Windows.Forms.Panel();
            this.rbCentros = new System.Windows.Forms.RadioButton();
            this.pnLocalizar = new Meus_Controles.PainelGradiente(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picFechaLocalizar = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbDespesas = new System.Windows.Forms.RadioButton();
            this.rbProdutos = new System.Windows.Forms.RadioButton();
            this.gridCentroFechado = new Meus_Controles.Grid3();
            this.ColFinalProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbOrderCentro = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLocCentro = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dts1 = new dataset.dts1();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentroFechado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentros)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnTotais.SuspendLayout();
            this.pnContas.SuspendLayout();
            this.pnDespesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocalizarDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroFechado)).BeginInit();
            this.pnCentroFechado.SuspendLayout();
            this.pnLocalizar.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFechaLocalizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroFechado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocCentro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.cbOrderCentro);
            this.painelGradiente_Controles.Controls.Add(this.label1);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(741, 38);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label1, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.cbOrderCentro, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(332, -10);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(218, 18);
            this.label_Controles.Text = "DESPESAS E CENTROS DE CUSTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(277, -1);
            this.checkBox_controles.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnClonaCentros);
            this.panel1.Controls.Add(this.btnClonaDespesas);
            this.panel1.Controls.Add(this.grid31);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.Color.Navy;
            this.panel1.Location = new System.Drawing.Point(4, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 111);
            this.panel1.TabIndex = 1;
            // 
            // btnClonaCentros
            // 
            this.btnClonaCentros.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnClonaCentros.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClonaCentros.BackgroundImage")));
            this.btnClonaCentros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClonaCentros.CorClique = System.Drawing.Color.LightYellow;
            this.btnClonaCentros.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnClonaCentros.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnClonaCentros.CorHover = System.Drawing.Color.LightGreen;
            this.btnClonaCentros.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnClonaCentros.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnClonaCentros.Degrade = true;
            this.btnClonaCentros.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClonaCentros.FlatAppearance.BorderSize = 0;
            this.btnClonaCentros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClonaCentros.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClonaCentros.ForeColor = System.Drawing.Color.White;
            this.btnClonaCentros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonaCentros.Location = new System.Drawing.Point(611, 0);
            this.btnClonaCentros.Name = "btnClonaCentros";
            this.btnClonaCentros.Size = new System.Drawing.Size(114, 21);
            this.btnClonaCentros.TabIndex = 488;
            this.btnClonaCentros.Text = "Clonar Centros";
            this.btnClonaCentros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnClonaCentros, "Novo Pedido");
            this.btnClonaCentros.UseVisualStyleBackColor = false;
            this.btnClonaCentros.Click += new System.EventHandler(this.btnClonaCentros_Click);
            // 
            // btnClonaDespesas
            // 
            this.btnClonaDespesas.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnClonaDespesas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClonaDespesas.BackgroundImage")));
            this.btnClonaDespesas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClonaDespesas.CorClique = System.Drawing.Color.LightYellow;
            this.btnClonaDespesas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnClonaDespesas.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnClonaDespesas.CorHover = System.Drawing.Color.LightGreen;
            this.btnClonaDespesas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnClonaDespesas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnClonaDespesas.Degrade = true;
            this.btnClonaDespesas.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClonaDespesas.FlatAppearance.BorderSize = 0;
            this.btnClonaDespesas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClonaDespesas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClonaDespesas.ForeColor = System.Drawing.Color.White;
            this.btnClonaDespesas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonaDespesas.Location = new System.Drawing.Point(491, 0);
            this.btnClonaDespesas.Name = "btnClonaDespesas";
            this.btnClonaDespesas.Size = new System.Drawing.Size(114, 21);
            this.btnClonaDespesas.TabIndex = 487;
            this.btnClonaDespesas.Text = "Clonar Despesas";
            this.btnClonaDespesas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnClonaDespesas, "Novo Pedido");
            this.btnClonaDespesas.UseVisualStyleBackColor = false;
            this.btnClonaDespesas.Click += new System.EventHandler(this.btnClonaDespesas_Click);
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
            this.grid31.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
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
            this.recordidDataGridViewTextBoxColumn,
            this.itemDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.produtoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.colQtdeItem,
            this.colDespesa,
            this.conta_despesa});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsItens;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(4, 23);
            this.grid31.Max_de_linhas = 3;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid31.Size = new System.Drawing.Size(721, 85);
            this.grid31.TabIndex = 7;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid31_CellValidating);
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn.FillWeight = 30F;
            this.itemDataGridViewTextBoxColumn.HeaderText = "Item";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.FillWeight = 150F;
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.FillWeight = 30F;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "Un.";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colQtdeItem
            // 
            this.colQtdeItem.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colQtdeItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQtdeItem.FillWeight = 70F;
            this.colQtdeItem.HeaderText = "Qtde";
            this.colQtdeItem.Name = "colQtdeItem";
            // 
            // colDespesa
            // 
            this.colDespesa.DataPropertyName = "marca";
            this.colDespesa.FillWeight = 150F;
            this.colDespesa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colDespesa.HeaderText = "Despesa";
            this.colDespesa.Name = "colDespesa";
            this.colDespesa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDespesa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // conta_despesa
            // 
            this.conta_despesa.DataPropertyName = "conta_despesa";
            this.conta_despesa.HeaderText = "ContaDespesa";
            this.conta_despesa.Name = "conta_despesa";
            this.conta_despesa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.conta_despesa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conta_despesa.Visible = false;
            // 
            // bsItens
            // 
            this.bsItens.DataSource = this.dts4;
            this.bsItens.DataMember = "pedido_item";
            this.bsItens.CurrentChanged += new System.EventHandler(this.bsItens_CurrentChanged);
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tvCentro
            // 
            this.tvCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvCentro.Enabled = false;
            this.tvCentro.Location = new System.Drawing.Point(34, 185);
            this.tvCentro.Name = "tvCentro";
            this.tvCentro.Size = new System.Drawing.Size(339, 205);
            this.tvCentro.TabIndex = 4;
            this.tvCentro.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseDoubleClick);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCentros,
            this.dtCentroFechado});
            // 
            // dtCentros
            // 
            this.dtCentros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn5,
            this.dataColumn9});
            this.dtCentros.TableName = "dtCentros";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "descricao";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "quantidade";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "auxiliar";
            this.dataColumn13.DataType = typeof(short);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "auxiliar_conta";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "codigo_produto";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "item";
            // 
            // dtCentroFechado
            // 
            this.dtCentroFechado.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn6,
            this.dataColumn7});
            this.dtCentroFechado.TableName = "dtCentroFechado";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "produto";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "despesa";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "centro";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "vencimento";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "valor";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "quantidade";
            this.dataColumn7.DataType = typeof(double);
            // 
            // grid33
            // 
            this.grid33.AllowUserToAddRows = false;
            this.grid33.AllowUserToDeleteRows = false;
            this.grid33.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid33.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid33.AutoGenerateColumns = false;
            this.grid33.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid33.BackgroundColor = System.Drawing.Color.White;
            this.grid33.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid33.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid33.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid33.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid33.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid33.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid33.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid33.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn2,
            this.auxiliarDataGridViewTextBoxColumn,
            this.auxiliarcontaDataGridViewTextBoxColumn1,
            this.colRemoveCentro});
            this.grid33.colunas_decimais = null;
            this.grid33.colunas_numerico = null;
            this.grid33.DataSource = this.bsCentros;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid33.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid33.Enabled = false;
            this.grid33.EnableHeadersVisualStyles = false;
            this.grid33.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid33.Location = new System.Drawing.Point(379, 185);
            this.grid33.Max_de_linhas = 5;
            this.grid33.Name = "grid33";
            this.grid33.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid33.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid33.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid33.RowHeadersWidth = 23;
            this.grid33.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid33.Size = new System.Drawing.Size(335, 129);
            this.grid33.TabIndex = 9;
            this.grid33.texto_maiusculo = true;
            this.grid33.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid33_CellContentClick);
            this.grid33.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid33_CellValidating);
            this.grid33.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid33_DataError);
            this.grid33.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid33_EditingControlShowing);
            this.grid33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid33_KeyPress);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 200F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Centro";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantidadeDataGridViewTextBoxColumn2
            // 
            this.quantidadeDataGridViewTextBoxColumn2.DataPropertyName = "quantidade";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantidadeDataGridViewTextBoxColumn2.FillWeight = 90F;
            this.quantidadeDataGridViewTextBoxColumn2.HeaderText = "Qtde";
            this.quantidadeDataGridViewTextBoxColumn2.Name = "quantidadeDataGridViewTextBoxColumn2";
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarcontaDataGridViewTextBoxColumn1
            // 
            this.auxiliarcontaDataGridViewTextBoxColumn1.DataPropertyName = "auxiliar_conta";
            this.auxiliarcontaDataGridViewTextBoxColumn1.HeaderText = "auxiliar_conta";
            this.auxiliarcontaDataGridViewTextBoxColumn1.Name = "auxiliarcontaDataGridViewTextBoxColumn1";
            this.auxiliarcontaDataGridViewTextBoxColumn1.Visible = false;
            // 
            // colRemoveCentro
            // 
            this.colRemoveCentro.FillWeight = 25F;
            this.colRemoveCentro.HeaderText = "";
            this.colRemoveCentro.Image = ((System.Drawing.Image)(resources.GetObject("colRemoveCentro.Image")));
            this.colRemoveCentro.Name = "colRemoveCentro";
            // 
            // bsCentros
            // 
            this.bsCentros.DataSource = this.ds;
            this.bsCentros.DataMember = "dtCentros";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrSalvar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 401);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(741, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(61, 22);
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // lblCentro
            // 
            this.lblCentro.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentro.ForeColor = System.Drawing.Color.White;
            this.lblCentro.Location = new System.Drawing.Point(21, 152);
            this.lblCentro.Name = "lblCentro";
            this.lblCentro.Size = new System.Drawing.Size(702, 30);
            this.lblCentro.TabIndex = 118;
            this.lblCentro.Text = "Centros de Custo";
            this.lblCentro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalCentro
            // 
            this.lblTotalCentro.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCentro.ForeColor = System.Drawing.Color.White;
            this.lblTotalCentro.Location = new System.Drawing.Point(174, 28);
            this.lblTotalCentro.Name = "lblTotalCentro";
            this.lblTotalCentro.Size = new System.Drawing.Size(132, 15);
            this.lblTotalCentro.TabIndex = 121;
            this.lblTotalCentro.Text = "0,00";
            this.lblTotalCentro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnTotais
            // 
            this.pnTotais.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.pnTotais.Controls.Add(this.lblRestoCentro);
            this.pnTotais.Controls.Add(this.label9);
            this.pnTotais.Controls.Add(this.label6);
            this.pnTotais.Controls.Add(this.labelTotItem);
            this.pnTotais.Controls.Add(this.lblTotalCentro);
            this.pnTotais.Controls.Add(this.lblTotItem);
            this.pnTotais.Location = new System.Drawing.Point(378, 320);
            this.pnTotais.Name = "pnTotais";
            this.pnTotais.Size = new System.Drawing.Size(336, 70);
            this.pnTotais.TabIndex = 120;
            // 
            // lblRestoCentro
            // 
            this.lblRestoCentro.BackColor = System.Drawing.Color.Transparent;
            this.lblRestoCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestoCentro.ForeColor = System.Drawing.Color.White;
            this.lblRestoCentro.Location = new System.Drawing.Point(188, 51);
            this.lblRestoCentro.Name = "lblRestoCentro";
            this.lblRestoCentro.Size = new System.Drawing.Size(118, 15);
            this.lblRestoCentro.TabIndex = 127;
            this.lblRestoCentro.Text = "0,00";
            this.lblRestoCentro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(5, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "Qtde. Centro Restante:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(5, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 13);
            this.label6.TabIndex = 123;
            this.label6.Text = "Qtde. Geral Centro:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotItem
            // 
            this.labelTotItem.AutoSize = true;
            this.labelTotItem.BackColor = System.Drawing.Color.Transparent;
            this.labelTotItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotItem.ForeColor = System.Drawing.Color.White;
            this.labelTotItem.Location = new System.Drawing.Point(5, 6);
            this.labelTotItem.Name = "labelTotItem";
            this.labelTotItem.Size = new System.Drawing.Size(80, 13);
            this.labelTotItem.TabIndex = 122;
            this.labelTotItem.Text = "Qtde. Item:";
            this.labelTotItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotItem
            // 
            this.lblTotItem.BackColor = System.Drawing.Color.Transparent;
            this.lblTotItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotItem.ForeColor = System.Drawing.Color.White;
            this.lblTotItem.Location = new System.Drawing.Point(171, 5);
            this.lblTotItem.Name = "lblTotItem";
            this.lblTotItem.Size = new System.Drawing.Size(135, 15);
            this.lblTotItem.TabIndex = 121;
            this.lblTotItem.Text = "0,00";
            this.lblTotItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnContas
            // 
            this.pnContas.BackColor = System.Drawing.Color.White;
            this.pnContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnContas.BackgroundImage")));
            this.pnContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnContas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnContas.Controls.Add(this.tvDespesas);
            this.pnContas.Controls.Add(this.pnDespesas);
            this.pnContas.CorFim = System.Drawing.Color.Beige;
            this.pnContas.CorInicio = System.Drawing.Color.Beige;
            this.pnContas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnContas.ForeColor = System.Drawing.Color.Navy;
            this.pnContas.Location = new System.Drawing.Point(3, 203);
            this.pnContas.Name = "pnContas";
            this.pnContas.Size = new System.Drawing.Size(333, 178);
            this.pnContas.TabIndex = 1021;
            this.pnContas.Visible = false;
            // 
            // tvDespesas
            // 
            this.tvDespesas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDespesas.Location = new System.Drawing.Point(0, 23);
            this.tvDespesas.Name = "tvDespesas";
            this.tvDespesas.Size = new System.Drawing.Size(331, 153);
            this.tvDespesas.TabIndex = 191;
            this.tvDespesas.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDespesas_NodeMouseDoubleClick);
            // 
            // pnDespesas
            // 
            this.pnDespesas.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnDespesas.Controls.Add(this.btnLocalizarDespesa);
            this.pnDespesas.Controls.Add(this.btnFecharDespesa);
            this.pnDespesas.Controls.Add(this.label50);
            this.pnDespesas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDespesas.Location = new System.Drawing.Point(0, 0);
            this.pnDespesas.Name = "pnDespesas";
            this.pnDespesas.Size = new System.Drawing.Size(331, 23);
            this.pnDespesas.TabIndex = 190;
            this.pnDespesas.Visible = false;
            // 
            // btnLocalizarDespesa
            // 
            this.btnLocalizarDespesa.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizarDespesa.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizarDespesa.Image")));
            this.btnLocalizarDespesa.Location = new System.Drawing.Point(296, 2);
            this.btnLocalizarDespesa.Name = "btnLocalizarDespesa";
            this.btnLocalizarDespesa.Size = new System.Drawing.Size(14, 15);
            this.btnLocalizarDespesa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnLocalizarDespesa.TabIndex = 202;
            this.btnLocalizarDespesa.TabStop = false;
            this.toolTip1.SetToolTip(this.btnLocalizarDespesa, "Localiza a despesa");
            this.btnLocalizarDespesa.Click += new System.EventHandler(this.btnLocalizarDespesa_Click);
            // 
            // btnFecharDespesa
            // 
            this.btnFecharDespesa.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharDespesa.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharDespesa.Image")));
            this.btnFecharDespesa.Location = new System.Drawing.Point(316, 5);
            this.btnFecharDespesa.Name = "btnFecharDespesa";
            this.btnFecharDespesa.Size = new System.Drawing.Size(14, 15);
            this.btnFecharDespesa.TabIndex = 200;
            this.btnFecharDespesa.TabStop = false;
            this.btnFecharDespesa.Click += new System.EventHandler(this.btnFecharDespesa_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(10, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(141, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "Selecione a Despesa";
            // 
            // bsCentroFechado
            // 
            this.bsCentroFechado.DataSource = this.ds;
            this.bsCentroFechado.DataMember = "dtCentroFechado";
            // 
            // pnCentroFechado
            // 
            this.pnCentroFechado.BackColor = System.Drawing.Color.Transparent;
            this.pnCentroFechado.Controls.Add(this.rbCentros);
            this.pnCentroFechado.Controls.Add(this.rbDespesas);
            this.pnCentroFechado.Controls.Add(this.rbProdutos);
            this.pnCentroFechado.Controls.Add(this.gridCentroFechado);
            this.pnCentroFechado.Location = new System.Drawing.Point(4, 159);
            this.pnCentroFechado.Name = "pnCentroFechado";
            this.pnCentroFechado.Size = new System.Drawing.Size(586, 181);
            this.pnCentroFechado.TabIndex = 1022;
            this.pnCentroFechado.Visible = false;
            // 
            // rbCentros
            // 
            this.rbCentros.AutoSize = true;
            this.rbCentros.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbCentros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCentros.Location = new System.Drawing.Point(415, 8);
            this.rbCentros.Name = "rbCentros";
            this.rbCentros.Size = new System.Drawing.Size(70, 17);
            this.rbCentros.TabIndex = 11;
            this.rbCentros.Text = "Centros";
            this.rbCentros.UseVisualStyleBackColor = true;
            this.rbCentros.Click += new System.EventHandler(this.rbProdutos_Click);
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.BackColor = System.Drawing.Color.Gainsboro;
            this.pnLocalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnLocalizar.BackgroundImage")));
            this.pnLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLocalizar.Controls.Add(this.label3);
            this.pnLocalizar.Controls.Add(this.txtLoc);
            this.pnLocalizar.Controls.Add(this.panel2);
            this.pnLocalizar.CorFim = System.Drawing.Color.Gainsboro;
            this.pnLocalizar.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnLocalizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnLocalizar.ForeColor = System.Drawing.Color.Navy;
            this.pnLocalizar.Location = new System.Drawing.Point(726, 188);
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(172, 74);
            this.pnLocalizar.TabIndex = 1023;
            this.pnLocalizar.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(14, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 12);
            this.label3.TabIndex = 1027;
            this.label3.Text = "Digite o texto para localizar";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.Color.White;
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLoc.Location = new System.Drawing.Point(16, 42);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(142, 21);
            this.txtLoc.TabIndex = 193;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.picFechaLocalizar);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(170, 23);
            this.panel2.TabIndex = 190;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(2, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 203;
            this.pictureBox2.TabStop = false;
            // 
            // picFechaLocalizar
            // 
            this.picFechaLocalizar.BackColor = System.Drawing.Color.Transparent;
            this.picFechaLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("picFechaLocalizar.Image")));
            this.picFechaLocalizar.Location = new System.Drawing.Point(153, 3);
            this.picFechaLocalizar.Name = "picFechaLocalizar";
            this.picFechaLocalizar.Size = new System.Drawing.Size(14, 15);
            this.picFechaLocalizar.TabIndex = 200;
            this.picFechaLocalizar.TabStop = false;
            this.picFechaLocalizar.Click += new System.EventHandler(this.picFechaLocalizar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(27, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Localizar";
            // 
            // rbDespesas
            // 
            this.rbDespesas.AutoSize = true;
            this.rbDespesas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbDespesas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbDespesas.Location = new System.Drawing.Point(329, 7);
            this.rbDespesas.Name = "rbDespesas";
            this.rbDespesas.Size = new System.Drawing.Size(80, 17);
            this.rbDespesas.TabIndex = 10;
            this.rbDespesas.Text = "Despesas";
            this.rbDespesas.UseVisualStyleBackColor = true;
            this.rbDespesas.Click += new System.EventHandler(this.rbProdutos_Click);
            // 
            // rbProdutos
            // 
            this.rbProdutos.AutoSize = true;
            this.rbProdutos.Checked = true;
            this.rbProdutos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProdutos.Location = new System.Drawing.Point(240, 7);
            this.rbProdutos.Name = "rbProdutos";
            this.rbProdutos.Size = new System.Drawing.Size(75, 17);
            this.rbProdutos.TabIndex = 9;
            this.rbProdutos.TabStop = true;
            this.rbProdutos.Text = "Produtos";
            this.rbProdutos.UseVisualStyleBackColor = true;
            this.rbProdutos.Click += new System.EventHandler(this.rbProdutos_Click);
            // 
            // gridCentroFechado
            // 
            this.gridCentroFechado.AllowUserToAddRows = false;
            this.gridCentroFechado.AllowUserToDeleteRows = false;
            this.gridCentroFechado.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCentroFechado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridCentroFechado.AutoGenerateColumns = false;
            this.gridCentroFechado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCentroFechado.BackgroundColor = System.Drawing.Color.White;
            this.gridCentroFechado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCentroFechado.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridCentroFechado.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCentroFechado.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroFechado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCentroFechado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCentroFechado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFinalProduto,
            this.ColFinalDespesa,
            this.ColFinalCentro,
            this.ColFinalVencimento,
            this.quantidade,
            this.ColFinalValor});
            this.gridCentroFechado.colunas_decimais = null;
            this.gridCentroFechado.colunas_numerico = null;
            this.gridCentroFechado.DataSource = this.bsCentroFechado;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCentroFechado.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridCentroFechado.EnableHeadersVisualStyles = false;
            this.gridCentroFechado.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.Location = new System.Drawing.Point(4, 29);
            this.gridCentroFechado.Max_de_linhas = 5;
            this.gridCentroFechado.Name = "gridCentroFechado";
            this.gridCentroFechado.ReadOnly = true;
            this.gridCentroFechado.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroFechado.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridCentroFechado.RowHeadersWidth = 23;
            this.gridCentroFechado.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCentroFechado.Size = new System.Drawing.Size(712, 149);
            this.gridCentroFechado.TabIndex = 8;
            this.gridCentroFechado.texto_maiusculo = true;
            // 
            // ColFinalProduto
            // 
            this.ColFinalProduto.DataPropertyName = "produto";
            this.ColFinalProduto.HeaderText = "Produto";
            this.ColFinalProduto.Name = "ColFinalProduto";
            this.ColFinalProduto.ReadOnly = true;
            // 
            // ColFinalDespesa
            // 
            this.ColFinalDespesa.DataPropertyName = "despesa";
            this.ColFinalDespesa.HeaderText = "Despesa";
            this.ColFinalDespesa.Name = "ColFinalDespesa";
            this.ColFinalDespesa.ReadOnly = true;
            // 
            // ColFinalCentro
            // 
            this.ColFinalCentro.DataPropertyName = "centro";
            this.ColFinalCentro.HeaderText = "Centro";
            this.ColFinalCentro.Name = "ColFinalCentro";
            this.ColFinalCentro.ReadOnly = true;
            // 
            // ColFinalVencimento
            // 
            this.ColFinalVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.ColFinalVencimento.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColFinalVencimento.FillWeight = 80F;
            this.ColFinalVencimento.HeaderText = "Emissão";
            this.ColFinalVencimento.Name = "ColFinalVencimento";
            this.ColFinalVencimento.ReadOnly = true;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle16;
            this.quantidade.HeaderText = "Qtde";
            this.quantidade.Name = "quantidade";
            this.quantidade.ReadOnly = true;
            // 
            // ColFinalValor
            // 
            this.ColFinalValor.DataPropertyName = "valor";
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColFinalValor.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColFinalValor.FillWeight = 70F;
            this.ColFinalValor.HeaderText = "Valor(R$)";
            this.ColFinalValor.Name = "ColFinalValor";
            this.ColFinalValor.ReadOnly = true;
            // 
            // cbOrderCentro
            // 
            this.cbOrderCentro.BackColor = System.Drawing.Color.Gainsboro;
            this.cbOrderCentro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderCentro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrderCentro.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbOrderCentro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbOrderCentro.FormattingEnabled = true;
            this.cbOrderCentro.Items.AddRange(new object[] {
            "Sequência",
            "Descrição"});
            this.cbOrderCentro.Location = new System.Drawing.Point(582, 16);
            this.cbOrderCentro.Name = "cbOrderCentro";
            this.cbOrderCentro.Size = new System.Drawing.Size(111, 21);
            this.cbOrderCentro.TabIndex = 1025;
            this.cbOrderCentro.SelectedIndexChanged += new System.EventHandler(this.cbOrderCentro_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(579, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 1026;
            this.label1.Text = "Ordem do Centro";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLocCentro
            // 
            this.btnLocCentro.BackColor = System.Drawing.Color.Transparent;
            this.btnLocCentro.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCentro.Image")));
            this.btnLocCentro.Location = new System.Drawing.Point(24, 158);
            this.btnLocCentro.Name = "btnLocCentro";
            this.btnLocCentro.Size = new System.Drawing.Size(20, 21);
            this.btnLocCentro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnLocCentro.TabIndex = 1024;
            this.btnLocCentro.TabStop = false;
            this.toolTip1.SetToolTip(this.btnLocCentro, "Localiza o centro de custo");
            this.btnLocCentro.Click += new System.EventHandler(this.btnLocCentro_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataSource = this.dts1;
            this.centro_custoBindingSource.DataMember = "centro_custo";
            // 
            // Co_07_17
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 426);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnLocCentro);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.pnContas);
            this.Controls.Add(this.pnCentroFechado);
            this.Controls.Add(this.pnTotais);
            this.Controls.Add(this.lblCentro);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid33);
            this.Controls.Add(this.tvCentro);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Co_07_17";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Co_07_17_FormClosed);
            this.Shown += new System.EventHandler(this.Co_07_17_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tvCentro, 0);
            this.Controls.SetChildIndex(this.grid33, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.lblCentro, 0);
            this.Controls.SetChildIndex(this.pnTotais, 0);
            this.Controls.SetChildIndex(this.pnCentroFechado, 0);
            this.Controls.SetChildIndex(this.pnContas, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pnLocalizar, 0);
            this.Controls.SetChildIndex(this.btnLocCentro, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentroFechado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentros)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnTotais.ResumeLayout(false);
            this.pnTotais.PerformLayout();
            this.pnContas.ResumeLayout(false);
            this.pnDespesas.ResumeLayout(false);
            this.pnDespesas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocalizarDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroFechado)).EndInit();
            this.pnCentroFechado.ResumeLayout(false);
            this.pnCentroFechado.PerformLayout();
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFechaLocalizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroFechado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocCentro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




        private System.Windows.Forms.Panel panel1;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeItem;
        private System.Windows.Forms.DataGridViewButtonColumn colDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_despesa;
        private System.Windows.Forms.TreeView tvCentro;
        public Meus_Controles.Grid3 grid33;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private System.Windows.Forms.Label lblCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarcontaDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn colRemoveCentro;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource bsItens;
        private dataset.dts1 dts1;
        private System.Windows.Forms.BindingSource bsCentros;
        private System.Windows.Forms.BindingSource centro_custoBindingSource;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.Label lblTotalCentro;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.Panel pnTotais;
        private System.Windows.Forms.Label lblRestoCentro;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelTotItem;
        private System.Windows.Forms.Label lblTotItem;
        private Meus_Controles.PainelGradiente pnContas;
        private System.Windows.Forms.Panel pnDespesas;
        private System.Windows.Forms.PictureBox btnFecharDespesa;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TreeView tvDespesas;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtCentros;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.BindingSource bsCentroFechado;
        public System.Data.DataTable dtCentroFechado;
        private System.Windows.Forms.Panel pnCentroFechado;
        public Meus_Controles.Grid3 gridCentroFechado;
        private System.Windows.Forms.RadioButton rbCentros;
        private System.Windows.Forms.RadioButton rbDespesas;
        private System.Windows.Forms.RadioButton rbProdutos;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalValor;
        private System.Windows.Forms.ComboBox cbOrderCentro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox btnLocalizarDespesa;
        private Meus_Controles.PainelGradiente pnLocalizar;
        private Meus_Controles.TextBox_global txtLoc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox picFechaLocalizar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox btnLocCentro;
        private System.Windows.Forms.ToolTip toolTip1;
        public Meus_Controles.BotaoGrad2 btnClonaCentros;
        public Meus_Controles.BotaoGrad2 btnClonaDespesas;
    }
}
