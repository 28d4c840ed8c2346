namespace financeiro2
{
    partial class Fn_19_20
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_19_20));
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbTipoImpressora = new System.Windows.Forms.ComboBox();
            this.lblTipoImpressora = new System.Windows.Forms.Label();
            this.ckSomaAcrescimoTotalVenda = new Meus_Controles.checkbox_padrao(this.components);
            this.cbEmissorCupom = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ckModoCodBarras = new Meus_Controles.checkbox_padrao(this.components);
            this.ckGeraTituloAcrescimo = new Meus_Controles.checkbox_padrao(this.components);
            this.ckVisualizaAntes = new Meus_Controles.checkbox_padrao(this.components);
            this.ckImprimirPedido = new Meus_Controles.checkbox_padrao(this.components);
            this.ckEditUnitario = new Meus_Controles.checkbox_padrao(this.components);
            this.txt_taxaLimiteDesc = new Meus_Controles.TextBox_Monetario();
            this.lbl_codigo = new System.Windows.Forms.Label();
            this.cbox_pergExcluirProd = new Meus_Controles.checkbox_padrao(this.components);
            this.cbox_limitarTaxaDesc = new Meus_Controles.checkbox_padrao(this.components);
            this.cbox_controlarEstoque = new Meus_Controles.checkbox_padrao(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.gridSelecionaFormas = new Meus_Controles.Grid3();
            this.opcaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds = new System.Data.DataSet();
            this.dtEscolheFormas = new System.Data.DataTable();
            this.opcao = new System.Data.DataColumn();
            this.Tipo = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.btn_salvarAlteracoes = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_cancelar = new Meus_Controles.BotaoGrad2(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ckGerenteEstorna = new Meus_Controles.checkbox_padrao(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelecionaFormas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscolheFormas)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(9, 9);
            this.label_Controles.Size = new System.Drawing.Size(118, 18);
            this.label_Controles.Text = "CONFIGURAÇÕES";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(390, 568);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(464, 34);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.ckGerenteEstorna);
            this.panel2.Controls.Add(this.cbTipoImpressora);
            this.panel2.Controls.Add(this.lblTipoImpressora);
            this.panel2.Controls.Add(this.ckSomaAcrescimoTotalVenda);
            this.panel2.Controls.Add(this.cbEmissorCupom);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.ckModoCodBarras);
            this.panel2.Controls.Add(this.ckGeraTituloAcrescimo);
            this.panel2.Controls.Add(this.ckVisualizaAntes);
            this.panel2.Controls.Add(this.ckImprimirPedido);
            this.panel2.Controls.Add(this.ckEditUnitario);
            this.panel2.Controls.Add(this.txt_taxaLimiteDesc);
            this.panel2.Controls.Add(this.lbl_codigo);
            this.panel2.Controls.Add(this.cbox_pergExcluirProd);
            this.panel2.Controls.Add(this.cbox_limitarTaxaDesc);
            this.panel2.Controls.Add(this.cbox_controlarEstoque);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(13, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(439, 229);
            this.panel2.TabIndex = 2;
            // 
            // cbTipoImpressora
            // 
            this.cbTipoImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoImpressora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoImpressora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoImpressora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoImpressora.FormattingEnabled = true;
            this.cbTipoImpressora.Items.AddRange(new object[] {
            "Elgin",
            "Bematech"});
            this.cbTipoImpressora.Location = new System.Drawing.Point(310, 137);
            this.cbTipoImpressora.Name = "cbTipoImpressora";
            this.cbTipoImpressora.Size = new System.Drawing.Size(121, 21);
            this.cbTipoImpressora.TabIndex = 266;
            this.cbTipoImpressora.Visible = false;
            // 
            // lblTipoImpressora
            // 
            this.lblTipoImpressora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoImpressora.AutoSize = true;
            this.lblTipoImpressora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoImpressora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTipoImpressora.Location = new System.Drawing.Point(310, 119);
            this.lblTipoImpressora.Name = "lblTipoImpressora";
            this.lblTipoImpressora.Size = new System.Drawing.Size(73, 13);
            this.lblTipoImpressora.TabIndex = 265;
            this.lblTipoImpressora.Text = "Impressora";
            this.lblTipoImpressora.Visible = false;
            // 
            // ckSomaAcrescimoTotalVenda
            // 
            this.ckSomaAcrescimoTotalVenda.BackColor = System.Drawing.Color.Transparent;
            this.ckSomaAcrescimoTotalVenda.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckSomaAcrescimoTotalVenda.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckSomaAcrescimoTotalVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSomaAcrescimoTotalVenda.Location = new System.Drawing.Point(258, 164);
            this.ckSomaAcrescimoTotalVenda.Name = "ckSomaAcrescimoTotalVenda";
            this.ckSomaAcrescimoTotalVenda.Size = new System.Drawing.Size(173, 40);
            this.ckSomaAcrescimoTotalVenda.TabIndex = 264;
            this.ckSomaAcrescimoTotalVenda.Text = "Somar acréscimo ao total da venda";
            this.ckSomaAcrescimoTotalVenda.UseVisualStyleBackColor = false;
            // 
            // cbEmissorCupom
            // 
            this.cbEmissorCupom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmissorCupom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEmissorCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmissorCupom.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbEmissorCupom.FormattingEnabled = true;
            this.cbEmissorCupom.Items.AddRange(new object[] {
            "SAT",
            "NFC-e"});
            this.cbEmissorCupom.Location = new System.Drawing.Point(310, 91);
            this.cbEmissorCupom.Name = "cbEmissorCupom";
            this.cbEmissorCupom.Size = new System.Drawing.Size(121, 21);
            this.cbEmissorCupom.TabIndex = 263;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(310, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 262;
            this.label3.Text = "Emissor Cupom";
            // 
            // ckModoCodBarras
            // 
            this.ckModoCodBarras.AutoSize = true;
            this.ckModoCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.ckModoCodBarras.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckModoCodBarras.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckModoCodBarras.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckModoCodBarras.Location = new System.Drawing.Point(4, 187);
            this.ckModoCodBarras.Name = "ckModoCodBarras";
            this.ckModoCodBarras.Size = new System.Drawing.Size(205, 17);
            this.ckModoCodBarras.TabIndex = 261;
            this.ckModoCodBarras.Text = "Utilizar modo Código de Barras";
            this.ckModoCodBarras.UseVisualStyleBackColor = false;
            // 
            // ckGeraTituloAcrescimo
            // 
            this.ckGeraTituloAcrescimo.AutoSize = true;
            this.ckGeraTituloAcrescimo.BackColor = System.Drawing.Color.Transparent;
            this.ckGeraTituloAcrescimo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckGeraTituloAcrescimo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckGeraTituloAcrescimo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckGeraTituloAcrescimo.Location = new System.Drawing.Point(4, 164);
            this.ckGeraTituloAcrescimo.Name = "ckGeraTituloAcrescimo";
            this.ckGeraTituloAcrescimo.Size = new System.Drawing.Size(183, 17);
            this.ckGeraTituloAcrescimo.TabIndex = 260;
            this.ckGeraTituloAcrescimo.Text = "Gerar título para acréscimo";
            this.ckGeraTituloAcrescimo.UseVisualStyleBackColor = false;
            this.ckGeraTituloAcrescimo.Click += new System.EventHandler(this.ckGeraTituloAcrescimo_Click);
            // 
            // ckVisualizaAntes
            // 
            this.ckVisualizaAntes.AutoSize = true;
            this.ckVisualizaAntes.BackColor = System.Drawing.Color.Transparent;
            this.ckVisualizaAntes.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckVisualizaAntes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckVisualizaAntes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckVisualizaAntes.Location = new System.Drawing.Point(4, 141);
            this.ckVisualizaAntes.Name = "ckVisualizaAntes";
            this.ckVisualizaAntes.Size = new System.Drawing.Size(188, 17);
            this.ckVisualizaAntes.TabIndex = 259;
            this.ckVisualizaAntes.Text = "Visualizar antes de Imprimir";
            this.ckVisualizaAntes.UseVisualStyleBackColor = false;
            // 
            // ckImprimirPedido
            // 
            this.ckImprimirPedido.AutoSize = true;
            this.ckImprimirPedido.BackColor = System.Drawing.Color.Transparent;
            this.ckImprimirPedido.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckImprimirPedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckImprimirPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckImprimirPedido.Location = new System.Drawing.Point(4, 120);
            this.ckImprimirPedido.Name = "ckImprimirPedido";
            this.ckImprimirPedido.Size = new System.Drawing.Size(186, 17);
            this.ckImprimirPedido.TabIndex = 258;
            this.ckImprimirPedido.Text = "Imprimir pedido ao fechá-lo";
            this.ckImprimirPedido.UseVisualStyleBackColor = false;
            this.ckImprimirPedido.CheckedChanged += new System.EventHandler(this.ckImprimirPedido_CheckedChanged);
            // 
            // ckEditUnitario
            // 
            this.ckEditUnitario.AutoSize = true;
            this.ckEditUnitario.BackColor = System.Drawing.Color.Transparent;
            this.ckEditUnitario.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckEditUnitario.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckEditUnitario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckEditUnitario.Location = new System.Drawing.Point(4, 98);
            this.ckEditUnitario.Name = "ckEditUnitario";
            this.ckEditUnitario.Size = new System.Drawing.Size(189, 17);
            this.ckEditUnitario.TabIndex = 257;
            this.ckEditUnitario.Text = "Permitir editar Valor Unitário";
            this.ckEditUnitario.UseVisualStyleBackColor = false;
            // 
            // txt_taxaLimiteDesc
            // 
            this.txt_taxaLimiteDesc.casas_decimais_manual = false;
            this.txt_taxaLimiteDesc.Cursor = System.Windows.Forms.Cursors.Default;
            this.txt_taxaLimiteDesc.Enabled = false;
            this.txt_taxaLimiteDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_taxaLimiteDesc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_taxaLimiteDesc.Location = new System.Drawing.Point(177, 48);
            this.txt_taxaLimiteDesc.MaxLength = 6;
            this.txt_taxaLimiteDesc.Name = "txt_taxaLimiteDesc";
            this.txt_taxaLimiteDesc.numero_casas_decimais_manual = ((byte)(2));
            this.txt_taxaLimiteDesc.Size = new System.Drawing.Size(113, 21);
            this.txt_taxaLimiteDesc.TabIndex = 4;
            this.txt_taxaLimiteDesc.Text = "0,00";
            this.txt_taxaLimiteDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_taxaLimiteDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txt_taxaLimiteDesc_Validating);
            // 
            // lbl_codigo
            // 
            this.lbl_codigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_codigo.AutoSize = true;
            this.lbl_codigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codigo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_codigo.Location = new System.Drawing.Point(296, 53);
            this.lbl_codigo.Name = "lbl_codigo";
            this.lbl_codigo.Size = new System.Drawing.Size(29, 13);
            this.lbl_codigo.TabIndex = 256;
            this.lbl_codigo.Text = "(%)";
            // 
            // cbox_pergExcluirProd
            // 
            this.cbox_pergExcluirProd.AutoSize = true;
            this.cbox_pergExcluirProd.BackColor = System.Drawing.Color.Transparent;
            this.cbox_pergExcluirProd.Cor_selecionado = System.Drawing.Color.Maroon;
            this.cbox_pergExcluirProd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbox_pergExcluirProd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbox_pergExcluirProd.Location = new System.Drawing.Point(4, 75);
            this.cbox_pergExcluirProd.Name = "cbox_pergExcluirProd";
            this.cbox_pergExcluirProd.Size = new System.Drawing.Size(196, 17);
            this.cbox_pergExcluirProd.TabIndex = 3;
            this.cbox_pergExcluirProd.Text = "Perguntar ao excluir produtos";
            this.cbox_pergExcluirProd.UseVisualStyleBackColor = false;
            // 
            // cbox_limitarTaxaDesc
            // 
            this.cbox_limitarTaxaDesc.AutoSize = true;
            this.cbox_limitarTaxaDesc.BackColor = System.Drawing.Color.Transparent;
            this.cbox_limitarTaxaDesc.Cor_selecionado = System.Drawing.Color.Maroon;
            this.cbox_limitarTaxaDesc.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbox_limitarTaxaDesc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbox_limitarTaxaDesc.Location = new System.Drawing.Point(4, 52);
            this.cbox_limitarTaxaDesc.Name = "cbox_limitarTaxaDesc";
            this.cbox_limitarTaxaDesc.Size = new System.Drawing.Size(167, 17);
            this.cbox_limitarTaxaDesc.TabIndex = 1;
            this.cbox_limitarTaxaDesc.Text = "Limitar taxa de desconto";
            this.cbox_limitarTaxaDesc.UseVisualStyleBackColor = false;
            this.cbox_limitarTaxaDesc.CheckedChanged += new System.EventHandler(this.cbox_limitarTaxaDesc_CheckedChanged);
            // 
            // cbox_controlarEstoque
            // 
            this.cbox_controlarEstoque.AutoSize = true;
            this.cbox_controlarEstoque.BackColor = System.Drawing.Color.Transparent;
            this.cbox_controlarEstoque.Cor_selecionado = System.Drawing.Color.Maroon;
            this.cbox_controlarEstoque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbox_controlarEstoque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbox_controlarEstoque.Location = new System.Drawing.Point(4, 29);
            this.cbox_controlarEstoque.Name = "cbox_controlarEstoque";
            this.cbox_controlarEstoque.Size = new System.Drawing.Size(151, 17);
            this.cbox_controlarEstoque.TabIndex = 0;
            this.cbox_controlarEstoque.Text = "Permitir Estoque Zero";
            this.cbox_controlarEstoque.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(439, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "Selecione as opcões:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridSelecionaFormas
            // 
            this.gridSelecionaFormas.AllowUserToAddRows = false;
            this.gridSelecionaFormas.AllowUserToDeleteRows = false;
            this.gridSelecionaFormas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.gridSelecionaFormas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridSelecionaFormas.AutoGenerateColumns = false;
            this.gridSelecionaFormas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSelecionaFormas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridSelecionaFormas.BackgroundColor = System.Drawing.Color.White;
            this.gridSelecionaFormas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSelecionaFormas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridSelecionaFormas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridSelecionaFormas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSelecionaFormas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridSelecionaFormas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSelecionaFormas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opcaoDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.formaDataGridViewTextBoxColumn});
            this.gridSelecionaFormas.colunas_decimais = null;
            this.gridSelecionaFormas.colunas_numerico = null;
            this.gridSelecionaFormas.DataMember = "dtEscolheFormas";
            this.gridSelecionaFormas.DataSource = this.ds;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSelecionaFormas.DefaultCellStyle = dataGridViewCellStyle17;
            this.gridSelecionaFormas.EnableHeadersVisualStyles = false;
            this.gridSelecionaFormas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridSelecionaFormas.Location = new System.Drawing.Point(3, 29);
            this.gridSelecionaFormas.Name = "gridSelecionaFormas";
            this.gridSelecionaFormas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridSelecionaFormas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSelecionaFormas.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridSelecionaFormas.RowHeadersWidth = 23;
            this.gridSelecionaFormas.Size = new System.Drawing.Size(434, 282);
            this.gridSelecionaFormas.TabIndex = 3;
            this.gridSelecionaFormas.texto_maiusculo = true;
            // 
            // opcaoDataGridViewCheckBoxColumn
            // 
            this.opcaoDataGridViewCheckBoxColumn.DataPropertyName = "opcao";
            this.opcaoDataGridViewCheckBoxColumn.FillWeight = 20F;
            this.opcaoDataGridViewCheckBoxColumn.HeaderText = "";
            this.opcaoDataGridViewCheckBoxColumn.Name = "opcaoDataGridViewCheckBoxColumn";
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.Visible = false;
            // 
            // formaDataGridViewTextBoxColumn
            // 
            this.formaDataGridViewTextBoxColumn.DataPropertyName = "forma";
            this.formaDataGridViewTextBoxColumn.HeaderText = "Forma";
            this.formaDataGridViewTextBoxColumn.Name = "formaDataGridViewTextBoxColumn";
            this.formaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtEscolheFormas});
            // 
            // dtEscolheFormas
            // 
            this.dtEscolheFormas.Columns.AddRange(new System.Data.DataColumn[] {
            this.opcao,
            this.Tipo,
            this.dataColumn1});
            this.dtEscolheFormas.TableName = "dtEscolheFormas";
            // 
            // opcao
            // 
            this.opcao.ColumnName = "opcao";
            this.opcao.DataType = typeof(bool);
            // 
            // Tipo
            // 
            this.Tipo.ColumnName = "tipo";
            this.Tipo.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "forma";
            // 
            // btn_salvarAlteracoes
            // 
            this.btn_salvarAlteracoes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salvarAlteracoes.BackgroundImage")));
            this.btn_salvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salvarAlteracoes.CorClique = System.Drawing.Color.LightYellow;
            this.btn_salvarAlteracoes.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_salvarAlteracoes.CorFocus = System.Drawing.Color.Bisque;
            this.btn_salvarAlteracoes.CorHover = System.Drawing.Color.LightCoral;
            this.btn_salvarAlteracoes.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_salvarAlteracoes.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_salvarAlteracoes.Degrade = true;
            this.btn_salvarAlteracoes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.btn_salvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salvarAlteracoes.Location = new System.Drawing.Point(53, 592);
            this.btn_salvarAlteracoes.Name = "btn_salvarAlteracoes";
            this.btn_salvarAlteracoes.Size = new System.Drawing.Size(148, 37);
            this.btn_salvarAlteracoes.TabIndex = 4;
            this.btn_salvarAlteracoes.Text = "Salvar Alterações";
            this.btn_salvarAlteracoes.UseVisualStyleBackColor = true;
            this.btn_salvarAlteracoes.Click += new System.EventHandler(this.btn_salvarAlteracoes_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cancelar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_cancelar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar.CorFocus = System.Drawing.Color.Bisque;
            this.btn_cancelar.CorHover = System.Drawing.Color.LightCoral;
            this.btn_cancelar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_cancelar.Degrade = true;
            this.btn_cancelar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.Location = new System.Drawing.Point(227, 592);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(141, 37);
            this.btn_cancelar.TabIndex = 5;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(440, 26);
            this.label2.TabIndex = 6;
            this.label2.Text = "Selecione as formas a permanecerem ativadas:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.gridSelecionaFormas);
            this.panel3.Location = new System.Drawing.Point(12, 272);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(440, 314);
            this.panel3.TabIndex = 7;
            // 
            // ckGerenteEstorna
            // 
            this.ckGerenteEstorna.AutoSize = true;
            this.ckGerenteEstorna.BackColor = System.Drawing.Color.Transparent;
            this.ckGerenteEstorna.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckGerenteEstorna.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckGerenteEstorna.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckGerenteEstorna.Location = new System.Drawing.Point(4, 209);
            this.ckGerenteEstorna.Name = "ckGerenteEstorna";
            this.ckGerenteEstorna.Size = new System.Drawing.Size(273, 17);
            this.ckGerenteEstorna.TabIndex = 267;
            this.ckGerenteEstorna.Text = "Somente o gerente pode estornar/cancelar";
            this.ckGerenteEstorna.UseVisualStyleBackColor = false;
            this.ckGerenteEstorna.Click += new System.EventHandler(this.ckGerenteEstorna_Click);
            // 
            // Fn_19_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 641);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_salvarAlteracoes);
            this.Controls.Add(this.panel2);
            this.Name = "Fn_19_20";
            this.Shown += new System.EventHandler(this.Fn_19_20_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.btn_salvarAlteracoes, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelecionaFormas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscolheFormas)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label1;
        private Meus_Controles.Grid3 gridSelecionaFormas;
        public Meus_Controles.BotaoGrad2 btn_salvarAlteracoes;
        public Meus_Controles.BotaoGrad2 btn_cancelar;
        public Meus_Controles.checkbox_padrao cbox_pergExcluirProd;
        public Meus_Controles.checkbox_padrao cbox_limitarTaxaDesc;
        public Meus_Controles.checkbox_padrao cbox_controlarEstoque;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtEscolheFormas;
        public System.Data.DataColumn opcao;
        private System.Data.DataColumn Tipo;
        private System.Data.DataColumn dataColumn1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn opcaoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn formaDataGridViewTextBoxColumn;
        public Meus_Controles.TextBox_Monetario txt_taxaLimiteDesc;
        private System.Windows.Forms.Label lbl_codigo;
        public Meus_Controles.checkbox_padrao ckEditUnitario;
        public Meus_Controles.checkbox_padrao ckImprimirPedido;
        public Meus_Controles.checkbox_padrao ckVisualizaAntes;
        public Meus_Controles.checkbox_padrao ckGeraTituloAcrescimo;
        public Meus_Controles.checkbox_padrao ckModoCodBarras;
        private System.Windows.Forms.ComboBox cbEmissorCupom;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.checkbox_padrao ckSomaAcrescimoTotalVenda;
        private System.Windows.Forms.Label lblTipoImpressora;
        public System.Windows.Forms.ComboBox cbTipoImpressora;
        public Meus_Controles.checkbox_padrao ckGerenteEstorna;
    }
}
