namespace padrao
{
    partial class Ge_04_10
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_10));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbTOP10 = new System.Windows.Forms.RadioButton();
            this.rbContratos = new System.Windows.Forms.RadioButton();
            this.rbVendas = new System.Windows.Forms.RadioButton();
            this.rbCompras = new System.Windows.Forms.RadioButton();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dt = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtProdutos = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dtContrato = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.gridVendas = new Meus_Controles.Grid3();
            this.pedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaonotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtd_itens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorpedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valornotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridTop10 = new Meus_Controles.Grid3();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valormedioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridContrato = new Meus_Controles.Grid3();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTop10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContrato)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(847, 30);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(807, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.AutoSize = false;
            this.label_Controles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Controles.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.label_Controles.Location = new System.Drawing.Point(0, 0);
            this.label_Controles.Size = new System.Drawing.Size(845, 28);
            this.label_Controles.Text = "TOP 10 Produtos";
            this.label_Controles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(752, 10);
            this.checkBox_controles.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.rbTOP10);
            this.panel3.Controls.Add(this.rbContratos);
            this.panel3.Controls.Add(this.rbVendas);
            this.panel3.Controls.Add(this.rbCompras);
            this.panel3.Location = new System.Drawing.Point(240, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(365, 29);
            this.panel3.TabIndex = 1026;
            // 
            // rbTOP10
            // 
            this.rbTOP10.AutoSize = true;
            this.rbTOP10.BackColor = System.Drawing.Color.Transparent;
            this.rbTOP10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTOP10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbTOP10.Location = new System.Drawing.Point(290, 6);
            this.rbTOP10.Name = "rbTOP10";
            this.rbTOP10.Size = new System.Drawing.Size(70, 17);
            this.rbTOP10.TabIndex = 1029;
            this.rbTOP10.Text = "TOP 10";
            this.rbTOP10.UseVisualStyleBackColor = false;
            this.rbTOP10.CheckedChanged += new System.EventHandler(this.rbVendas_CheckedChanged);
            // 
            // rbContratos
            // 
            this.rbContratos.AutoSize = true;
            this.rbContratos.BackColor = System.Drawing.Color.Transparent;
            this.rbContratos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbContratos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbContratos.Location = new System.Drawing.Point(191, 6);
            this.rbContratos.Name = "rbContratos";
            this.rbContratos.Size = new System.Drawing.Size(88, 17);
            this.rbContratos.TabIndex = 1026;
            this.rbContratos.Text = "Contratos";
            this.rbContratos.UseVisualStyleBackColor = false;
            this.rbContratos.CheckedChanged += new System.EventHandler(this.rbVendas_CheckedChanged);
            // 
            // rbVendas
            // 
            this.rbVendas.AutoSize = true;
            this.rbVendas.BackColor = System.Drawing.Color.Transparent;
            this.rbVendas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbVendas.Location = new System.Drawing.Point(15, 6);
            this.rbVendas.Name = "rbVendas";
            this.rbVendas.Size = new System.Drawing.Size(72, 17);
            this.rbVendas.TabIndex = 0;
            this.rbVendas.Text = "Vendas";
            this.rbVendas.UseVisualStyleBackColor = false;
            this.rbVendas.CheckedChanged += new System.EventHandler(this.rbVendas_CheckedChanged);
            // 
            // rbCompras
            // 
            this.rbCompras.AutoSize = true;
            this.rbCompras.BackColor = System.Drawing.Color.Transparent;
            this.rbCompras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompras.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbCompras.Location = new System.Drawing.Point(98, 6);
            this.rbCompras.Name = "rbCompras";
            this.rbCompras.Size = new System.Drawing.Size(82, 17);
            this.rbCompras.TabIndex = 3;
            this.rbCompras.Text = "Compras";
            this.rbCompras.UseVisualStyleBackColor = false;
            this.rbCompras.CheckedChanged += new System.EventHandler(this.rbVendas_CheckedChanged);
            // 
            // bs
            // 
            this.bs.DataSource = this.ds;
            this.bs.DataMember = "dt";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dt,
            this.dtProdutos,
            this.dtContrato});
            // 
            // dt
            // 
            this.dt.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn3});
            this.dt.TableName = "dt";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "emissao_pedido";
            this.dataColumn2.ColumnName = "emissao_pedido";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor_pedido";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor_nota";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "emissao_nota";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "pedido";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nota";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "qtd_itens";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dtProdutos
            // 
            this.dtProdutos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dtProdutos.TableName = "dtProdutos";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "codigo";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "produto";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "quantidade";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "valor";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "valor_medio";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dtContrato
            // 
            this.dtContrato.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18});
            this.dtContrato.TableName = "dtContrato";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "contrato";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "inicio";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "fim";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "situacao";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "descricao";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "tipo";
            // 
            // gridVendas
            // 
            this.gridVendas.AllowUserToAddRows = false;
            this.gridVendas.AllowUserToDeleteRows = false;
            this.gridVendas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVendas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridVendas.AutoGenerateColumns = false;
            this.gridVendas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVendas.BackgroundColor = System.Drawing.Color.White;
            this.gridVendas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVendas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVendas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVendas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVendas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pedidoDataGridViewTextBoxColumn,
            this.emissao_pedido,
            this.nota,
            this.emissaonotaDataGridViewTextBoxColumn,
            this.qtd_itens,
            this.valorpedidoDataGridViewTextBoxColumn,
            this.valornotaDataGridViewTextBoxColumn});
            this.gridVendas.colunas_decimais = null;
            this.gridVendas.colunas_numerico = null;
            this.gridVendas.DataSource = this.ds;
            this.gridVendas.DataMember = "dt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVendas.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridVendas.EnableHeadersVisualStyles = false;
            this.gridVendas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVendas.Location = new System.Drawing.Point(6, 40);
            this.gridVendas.Max_de_linhas = 10;
            this.gridVendas.Name = "gridVendas";
            this.gridVendas.ReadOnly = true;
            this.gridVendas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVendas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVendas.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridVendas.RowHeadersWidth = 23;
            this.gridVendas.Size = new System.Drawing.Size(268, 260);
            this.gridVendas.TabIndex = 1027;
            this.gridVendas.texto_maiusculo = true;
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissao_pedido
            // 
            this.emissao_pedido.DataPropertyName = "emissao_pedido";
            this.emissao_pedido.HeaderText = "Emissão Pedido";
            this.emissao_pedido.Name = "emissao_pedido";
            this.emissao_pedido.ReadOnly = true;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            this.nota.ReadOnly = true;
            // 
            // emissaonotaDataGridViewTextBoxColumn
            // 
            this.emissaonotaDataGridViewTextBoxColumn.DataPropertyName = "emissao_nota";
            this.emissaonotaDataGridViewTextBoxColumn.HeaderText = "Emissao Nota";
            this.emissaonotaDataGridViewTextBoxColumn.Name = "emissaonotaDataGridViewTextBoxColumn";
            this.emissaonotaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // qtd_itens
            // 
            this.qtd_itens.DataPropertyName = "qtd_itens";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.qtd_itens.DefaultCellStyle = dataGridViewCellStyle11;
            this.qtd_itens.HeaderText = "Qtde Itens";
            this.qtd_itens.Name = "qtd_itens";
            this.qtd_itens.ReadOnly = true;
            // 
            // valorpedidoDataGridViewTextBoxColumn
            // 
            this.valorpedidoDataGridViewTextBoxColumn.DataPropertyName = "valor_pedido";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.valorpedidoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.valorpedidoDataGridViewTextBoxColumn.HeaderText = "Valor Pedido";
            this.valorpedidoDataGridViewTextBoxColumn.Name = "valorpedidoDataGridViewTextBoxColumn";
            this.valorpedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valornotaDataGridViewTextBoxColumn
            // 
            this.valornotaDataGridViewTextBoxColumn.DataPropertyName = "valor_nota";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.valornotaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.valornotaDataGridViewTextBoxColumn.HeaderText = "Valor Nota";
            this.valornotaDataGridViewTextBoxColumn.Name = "valornotaDataGridViewTextBoxColumn";
            this.valornotaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gridTop10
            // 
            this.gridTop10.AllowUserToAddRows = false;
            this.gridTop10.AllowUserToDeleteRows = false;
            this.gridTop10.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTop10.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.gridTop10.AutoGenerateColumns = false;
            this.gridTop10.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTop10.BackgroundColor = System.Drawing.Color.White;
            this.gridTop10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTop10.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTop10.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTop10.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTop10.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridTop10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTop10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.produtoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.valormedioDataGridViewTextBoxColumn});
            this.gridTop10.colunas_decimais = null;
            this.gridTop10.colunas_numerico = null;
            this.gridTop10.DataSource = this.ds;
            this.gridTop10.DataMember = "dtProdutos";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTop10.DefaultCellStyle = dataGridViewCellStyle16;
            this.gridTop10.EnableHeadersVisualStyles = false;
            this.gridTop10.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridTop10.Location = new System.Drawing.Point(280, 40);
            this.gridTop10.Max_de_linhas = 10;
            this.gridTop10.Name = "gridTop10";
            this.gridTop10.ReadOnly = true;
            this.gridTop10.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTop10.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTop10.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridTop10.RowHeadersWidth = 23;
            this.gridTop10.Size = new System.Drawing.Size(268, 260);
            this.gridTop10.TabIndex = 1028;
            this.gridTop10.texto_maiusculo = true;
            this.gridTop10.Visible = false;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtde Vendida";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor Vendido";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valormedioDataGridViewTextBoxColumn
            // 
            this.valormedioDataGridViewTextBoxColumn.DataPropertyName = "valor_medio";
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.valormedioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.valormedioDataGridViewTextBoxColumn.HeaderText = "Preço Médio";
            this.valormedioDataGridViewTextBoxColumn.Name = "valormedioDataGridViewTextBoxColumn";
            this.valormedioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gridContrato
            // 
            this.gridContrato.AllowUserToAddRows = false;
            this.gridContrato.AllowUserToDeleteRows = false;
            this.gridContrato.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            this.gridContrato.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gridContrato.AutoGenerateColumns = false;
            this.gridContrato.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContrato.BackgroundColor = System.Drawing.Color.White;
            this.gridContrato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContrato.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContrato.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContrato.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContrato.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.gridContrato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContrato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn,
            this.contratoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.inicioDataGridViewTextBoxColumn,
            this.fimDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn});
            this.gridContrato.colunas_decimais = null;
            this.gridContrato.colunas_numerico = null;
            this.gridContrato.DataSource = this.ds;
            this.gridContrato.DataMember = "dtContrato";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContrato.DefaultCellStyle = dataGridViewCellStyle23;
            this.gridContrato.EnableHeadersVisualStyles = false;
            this.gridContrato.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContrato.Location = new System.Drawing.Point(554, 40);
            this.gridContrato.Max_de_linhas = 10;
            this.gridContrato.Name = "gridContrato";
            this.gridContrato.ReadOnly = true;
            this.gridContrato.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContrato.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContrato.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.gridContrato.RowHeadersWidth = 23;
            this.gridContrato.Size = new System.Drawing.Size(280, 260);
            this.gridContrato.TabIndex = 1029;
            this.gridContrato.texto_maiusculo = true;
            this.gridContrato.Visible = false;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contratoDataGridViewTextBoxColumn
            // 
            this.contratoDataGridViewTextBoxColumn.DataPropertyName = "contrato";
            this.contratoDataGridViewTextBoxColumn.FillWeight = 70F;
            this.contratoDataGridViewTextBoxColumn.HeaderText = "Contrato";
            this.contratoDataGridViewTextBoxColumn.Name = "contratoDataGridViewTextBoxColumn";
            this.contratoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 200F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inicioDataGridViewTextBoxColumn
            // 
            this.inicioDataGridViewTextBoxColumn.DataPropertyName = "inicio";
            this.inicioDataGridViewTextBoxColumn.HeaderText = "Início";
            this.inicioDataGridViewTextBoxColumn.Name = "inicioDataGridViewTextBoxColumn";
            this.inicioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fimDataGridViewTextBoxColumn
            // 
            this.fimDataGridViewTextBoxColumn.DataPropertyName = "fim";
            this.fimDataGridViewTextBoxColumn.HeaderText = "Fim";
            this.fimDataGridViewTextBoxColumn.Name = "fimDataGridViewTextBoxColumn";
            this.fimDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 10;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.pictureBox2);
            this.painel_com_bordas1.Controls.Add(this.panel3);
            this.painel_com_bordas1.Controls.Add(this.gridContrato);
            this.painel_com_bordas1.Controls.Add(this.gridTop10);
            this.painel_com_bordas1.Controls.Add(this.gridVendas);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(4, 34);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(840, 311);
            this.painel_com_bordas1.TabIndex = 4007;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(0, 410);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 22);
            this.pictureBox2.TabIndex = 1064;
            this.pictureBox2.TabStop = false;
            // 
            // Ge_04_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 351);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painel_com_bordas1);
            this.MaximizeBox = false;
            this.Name = "Ge_04_10";
            this.Shown += new System.EventHandler(this.Ge_04_10_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTop10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContrato)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingSource bs;
        private System.Data.DataSet ds;
        private Meus_Controles.Grid3 gridVendas;
        private System.Data.DataTable dt;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao_pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaonotaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtd_itens;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorpedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valornotaDataGridViewTextBoxColumn;
        private System.Data.DataTable dtProdutos;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private Meus_Controles.Grid3 gridTop10;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valormedioDataGridViewTextBoxColumn;
        private System.Data.DataTable dtContrato;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private Meus_Controles.Grid3 gridContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inicioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fimDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        public System.Windows.Forms.RadioButton rbContratos;
        public System.Windows.Forms.RadioButton rbVendas;
        public System.Windows.Forms.RadioButton rbCompras;
        public System.Windows.Forms.RadioButton rbTOP10;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
