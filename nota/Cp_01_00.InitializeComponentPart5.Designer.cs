namespace nota
{
    public partial class Cp_01_00 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_01_00));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSeguro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridSeguro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSeguro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn2,
            this.responsavelDataGridViewTextBoxColumn,
            this.seguradoraDataGridViewTextBoxColumn,
            this.apoliceDataGridViewTextBoxColumn,
            this.averbacaoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn2});
            this.gridSeguro.colunas_decimais = null;
            this.gridSeguro.colunas_numerico = null;
            this.gridSeguro.DataSource = this.bsSeguradora;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSeguro.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridSeguro.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridSeguro.EnableHeadersVisualStyles = false;
            this.gridSeguro.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridSeguro.Location = new System.Drawing.Point(3, 3);
            this.gridSeguro.Max_de_linhas = 10;
            this.gridSeguro.Name = "gridSeguro";
            this.gridSeguro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridSeguro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSeguro.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridSeguro.RowHeadersWidth = 23;
            this.gridSeguro.Size = new System.Drawing.Size(879, 99);
            this.gridSeguro.TabIndex = 490;
            this.gridSeguro.texto_maiusculo = true;
            this.gridSeguro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.gridSeguro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridSeguro.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEditControlShowing);
            this.gridSeguro.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 20F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // 
            // responsavelDataGridViewTextBoxColumn
            // 
            this.responsavelDataGridViewTextBoxColumn.DataPropertyName = "responsavel";
            this.responsavelDataGridViewTextBoxColumn.FillWeight = 92.24859F;
            this.responsavelDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.responsavelDataGridViewTextBoxColumn.HeaderText = "Responsável";
            this.responsavelDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Rementente",
            "Expedidor",
            "Recebedor",
            "Destinatário",
            "Emitente do CT-e",
            "Tomador de Serviço"});
            this.responsavelDataGridViewTextBoxColumn.Name = "responsavelDataGridViewTextBoxColumn";
            this.responsavelDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.responsavelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // seguradoraDataGridViewTextBoxColumn
            // 
            this.seguradoraDataGridViewTextBoxColumn.DataPropertyName = "seguradora";
            this.seguradoraDataGridViewTextBoxColumn.FillWeight = 92.24859F;
            this.seguradoraDataGridViewTextBoxColumn.HeaderText = "Seguradora";
            this.seguradoraDataGridViewTextBoxColumn.MaxInputLength = 30;
            this.seguradoraDataGridViewTextBoxColumn.Name = "seguradoraDataGridViewTextBoxColumn";
            // 
            // apoliceDataGridViewTextBoxColumn
            // 
            this.apoliceDataGridViewTextBoxColumn.DataPropertyName = "apolice";
            this.apoliceDataGridViewTextBoxColumn.FillWeight = 92.24859F;
            this.apoliceDataGridViewTextBoxColumn.HeaderText = "Apólice";
            this.apoliceDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.apoliceDataGridViewTextBoxColumn.Name = "apoliceDataGridViewTextBoxColumn";
            // 
            // averbacaoDataGridViewTextBoxColumn
            // 
            this.averbacaoDataGridViewTextBoxColumn.DataPropertyName = "averbacao";
            this.averbacaoDataGridViewTextBoxColumn.FillWeight = 92.24859F;
            this.averbacaoDataGridViewTextBoxColumn.HeaderText = "Averbação";
            this.averbacaoDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.averbacaoDataGridViewTextBoxColumn.Name = "averbacaoDataGridViewTextBoxColumn";
            // 
            // valorDataGridViewTextBoxColumn2
            // 
            this.valorDataGridViewTextBoxColumn2.DataPropertyName = "valor";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.valorDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.valorDataGridViewTextBoxColumn2.FillWeight = 92.24859F;
            this.valorDataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn2.MaxInputLength = 16;
            this.valorDataGridViewTextBoxColumn2.Name = "valorDataGridViewTextBoxColumn2";
            // 
            // bsSeguradora
            // 
            this.bsSeguradora.DataMember = "dtSeguro";
            this.bsSeguradora.DataSource = this.ds;
            // 
            // tabMedidasCarga
            // 
            this.tabMedidasCarga.Controls.Add(this.txtOutrasCaracteristicas);
            this.tabMedidasCarga.Controls.Add(this.txtValCarga);
            this.tabMedidasCarga.Controls.Add(this.txtProdutoPred);
            this.tabMedidasCarga.Controls.Add(this.label92);
            this.tabMedidasCarga.Controls.Add(this.btnAddCN);
            this.tabMedidasCarga.Controls.Add(this.gridCarga);
            this.tabMedidasCarga.Controls.Add(this.label19);
            this.tabMedidasCarga.Controls.Add(this.lblProdPred);
            this.tabMedidasCarga.ImageIndex = 15;
            this.tabMedidasCarga.Location = new System.Drawing.Point(4, 26);
            this.tabMedidasCarga.Name = "tabMedidasCarga";
            this.tabMedidasCarga.Size = new System.Drawing.Size(983, 105);
            this.tabMedidasCarga.TabIndex = 2;
            this.tabMedidasCarga.Text = "Medidas da Carga";
            this.tabMedidasCarga.UseVisualStyleBackColor = true;
            // 
            // txtOutrasCaracteristicas
            // 
            this.txtOutrasCaracteristicas.AutoCompleteCustomSource.AddRange(new string[] {
            "FRIA",
            "GRANEL",
            "REFRIGERADA"});
            this.txtOutrasCaracteristicas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtOutrasCaracteristicas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtOutrasCaracteristicas.BackColor = System.Drawing.Color.White;
            this.txtOutrasCaracteristicas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutrasCaracteristicas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOutrasCaracteristicas.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtOutrasCaracteristicas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutrasCaracteristicas.ForeColor = System.Drawing.Color.Navy;
            this.txtOutrasCaracteristicas.Location = new System.Drawing.Point(656, 54);
            this.txtOutrasCaracteristicas.MaxLength = 30;
            this.txtOutrasCaracteristicas.Name = "txtOutrasCaracteristicas";
            this.txtOutrasCaracteristicas.Size = new System.Drawing.Size(195, 21);
            this.txtOutrasCaracteristicas.TabIndex = 514;
            this.txtOutrasCaracteristicas.TabStop = false;
            this.txtOutrasCaracteristicas.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValCarga
            // 
            this.txtValCarga.BackColor = System.Drawing.Color.White;
            this.txtValCarga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValCarga.casas_decimais_manual = false;
            this.txtValCarga.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValCarga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValCarga.Location = new System.Drawing.Point(876, 54);
            this.txtValCarga.Name = "txtValCarga";
            this.txtValCarga.numero_casas_decimais_manual = 2;
            this.txtValCarga.Size = new System.Drawing.Size(97, 21);
            this.txtValCarga.TabIndex = 508;
            this.txtValCarga.Text = "0,00";
            this.txtValCarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValCarga.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtProdutoPred
            // 
            this.txtProdutoPred.BackColor = System.Drawing.Color.White;
            this.txtProdutoPred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProdutoPred.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdutoPred.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtProdutoPred.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdutoPred.ForeColor = System.Drawing.Color.Navy;
            this.txtProdutoPred.Location = new System.Drawing.Point(656, 18);
            this.txtProdutoPred.MaxLength = 60;
            this.txtProdutoPred.Name = "txtProdutoPred";
            this.txtProdutoPred.Size = new System.Drawing.Size(315, 21);
            this.txtProdutoPred.TabIndex = 506;
            this.txtProdutoPred.TabStop = false;
            this.txtProdutoPred.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label92.Location = new System.Drawing.Point(656, 42);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(162, 12);
            this.label92.TabIndex = 515;
            this.label92.Text = "Outras Características da Carga";
            // 
            // gridCarga
            // 
            this.gridCarga.AllowUserToAddRows = false;
            this.gridCarga.AllowUserToDeleteRows = false;
            this.gridCarga.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCarga.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridCarga.AutoGenerateColumns = false;
            this.gridCarga.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCarga.BackgroundColor = System.Drawing.Color.White;
            this.gridCarga.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCarga.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCarga.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCarga.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCarga.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridCarga.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCarga.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemover,
            this.codunidmedidoDataGridViewTextBoxColumn,
            this.unidmedidaDataGridViewTextBoxColumn,
            this.qtdcargaDataGridViewTextBoxColumn});
            this.gridCarga.colunas_decimais = null;
            this.gridCarga.colunas_numerico = null;
            this.gridCarga.DataSource = this.bsCarga;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCarga.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridCarga.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridCarga.EnableHeadersVisualStyles = false;
            this.gridCarga.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCarga.Location = new System.Drawing.Point(0, 0);
            this.gridCarga.Max_de_linhas = 10;
            this.gridCarga.Name = "gridCarga";
            this.gridCarga.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCarga.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCarga.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridCarga.RowHeadersWidth = 23;
            this.gridCarga.Size = new System.Drawing.Size(646, 105);
            this.gridCarga.TabIndex = 511;
            this.gridCarga.texto_maiusculo = true;
            this.gridCarga.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.gridCarga.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridCarga.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEditControlShowing);
            this.gridCarga.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // colRemover
            // 
            this.colRemover.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRemover.FillWeight = 20F;
            this.colRemover.HeaderText = "";
            this.colRemover.Image = ((System.Drawing.Image)(resources.GetObject("colRemover.Image")));
            this.colRemover.Name = "colRemover";
            this.colRemover.Width = 5;
            // 
            // codunidmedidoDataGridViewTextBoxColumn
            // 
            this.codunidmedidoDataGridViewTextBoxColumn.DataPropertyName = "cod_unid_medido";
            this.codunidmedidoDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.codunidmedidoDataGridViewTextBoxColumn.HeaderText = "Cód Unid Med.";
            this.codunidmedidoDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "00-M3",
            "01-KG",
            "02-TON",
            "03-UNIDADE",
            "04-LITROS",
            "05-MMBTU"});
            this.codunidmedidoDataGridViewTextBoxColumn.Name = "codunidmedidoDataGridViewTextBoxColumn";
            this.codunidmedidoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codunidmedidoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // unidmedidaDataGridViewTextBoxColumn
            // 
            this.unidmedidaDataGridViewTextBoxColumn.DataPropertyName = "unid_medida";
            this.unidmedidaDataGridViewTextBoxColumn.FillWeight = 40F;
            this.unidmedidaDataGridViewTextBoxColumn.HeaderText = "Tipo Medida";
            this.unidmedidaDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.unidmedidaDataGridViewTextBoxColumn.Name = "unidmedidaDataGridViewTextBoxColumn";
            this.unidmedidaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // qtdcargaDataGridViewTextBoxColumn
            // 
            this.qtdcargaDataGridViewTextBoxColumn.DataPropertyName = "qtd_carga";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.qtdcargaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.qtdcargaDataGridViewTextBoxColumn.FillWeight = 50F;
            this.qtdcargaDataGridViewTextBoxColumn.HeaderText = "Qtde Carga";
            this.qtdcargaDataGridViewTextBoxColumn.MaxInputLength = 16;
            this.qtdcargaDataGridViewTextBoxColumn.Name = "qtdcargaDataGridViewTextBoxColumn";
            // 
            // bsCarga
            // 
            this.bsCarga.DataMember = "dtQtdCarga";
            this.bsCarga.DataSource = this.ds;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label19.Location = new System.Drawing.Point(873, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 505;
            this.label19.Text = "Valor da Carga";
            // 
            // lblProdPred
            // 
            this.lblProdPred.AutoSize = true;
            this.lblProdPred.BackColor = System.Drawing.Color.Transparent;
            this.lblProdPred.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdPred.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblProdPred.Location = new System.Drawing.Point(656, 5);
            this.lblProdPred.Name = "lblProdPred";
            this.lblProdPred.Size = new System.Drawing.Size(118, 12);
            this.lblProdPred.TabIndex = 507;
            this.lblProdPred.Text = "Produto Predominante";
            // 
            // tabVeiculos
            // 
            this.tabVeiculos.Controls.Add(this.btnAddVeiculosNovos);
            this.tabVeiculos.Controls.Add(this.gridVeiculos);
            this.tabVeiculos.ImageIndex = 16;
            this.tabVeiculos.Location = new System.Drawing.Point(4, 26);
            this.tabVeiculos.Name = "tabVeiculos";
            this.tabVeiculos.Size = new System.Drawing.Size(983, 105);
            this.tabVeiculos.TabIndex = 3;
            this.tabVeiculos.Text = "Veículos Novos";
            this.tabVeiculos.UseVisualStyleBackColor = true;
            // 
            // gridVeiculos
            // 
            this.gridVeiculos.AllowUserToAddRows = false;
            this.gridVeiculos.AllowUserToDeleteRows = false;
            this.gridVeiculos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVeiculos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.gridVeiculos.AutoGenerateColumns = false;
            this.gridVeiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVeiculos.BackgroundColor = System.Drawing.Color.White;
            this.gridVeiculos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVeiculos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVeiculos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVeiculos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridVeiculos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVeiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir,
            this.chassiDataGridViewTextBoxColumn,
            this.codigocorDataGridViewTextBoxColumn,
            this.nomecorDataGridViewTextBoxColumn,
            this.modeloDataGridViewTextBoxColumn,
            this.unitario,
            this.freteDataGridViewTextBoxColumn});
            this.gridVeiculos.colunas_decimais = null;
            this.gridVeiculos.colunas_numerico = null;
            this.gridVeiculos.DataSource = this.bsVeiculos;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVeiculos.DefaultCellStyle = dataGridViewCellStyle20;
            this.gridVeiculos.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridVeiculos.EnableHeadersVisualStyles = false;
            this.gridVeiculos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.Location = new System.Drawing.Point(0, 0);
            this.gridVeiculos.Max_de_linhas = 10;
            this.gridVeiculos.Name = "gridVeiculos";
            this.gridVeiculos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVeiculos.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.gridVeiculos.RowHeadersWidth = 23;
            this.gridVeiculos.Size = new System.Drawing.Size(883, 105);
            this.gridVeiculos.TabIndex = 509;
            this.gridVeiculos.texto_maiusculo = true;
            this.gridVeiculos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.gridVeiculos.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridVeiculos_CurrentCellDirtyStateChanged);
            this.gridVeiculos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridVeiculos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEditControlShowing);
            this.gridVeiculos.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // colExcluir
            // 
            this.colExcluir.FillWeight = 21.6368F;
            this.colExcluir.HeaderText = "";
            this.colExcluir.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            // 
            // chassiDataGridViewTextBoxColumn
            // 
            this.chassiDataGridViewTextBoxColumn.DataPropertyName = "chassi";
            this.chassiDataGridViewTextBoxColumn.FillWeight = 86.54719F;
            this.chassiDataGridViewTextBoxColumn.HeaderText = "Chassi";
            this.chassiDataGridViewTextBoxColumn.MaxInputLength = 17;
            this.chassiDataGridViewTextBoxColumn.Name = "chassiDataGridViewTextBoxColumn";
            // 
            // codigocorDataGridViewTextBoxColumn
            // 
            this.codigocorDataGridViewTextBoxColumn.DataPropertyName = "codigo_cor";
            this.codigocorDataGridViewTextBoxColumn.HeaderText = "Cód. Cor";
            this.codigocorDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.codigocorDataGridViewTextBoxColumn.Name = "codigocorDataGridViewTextBoxColumn";
            this.codigocorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomecorDataGridViewTextBoxColumn
            // 
            this.nomecorDataGridViewTextBoxColumn.DataPropertyName = "nome_cor";
            this.nomecorDataGridViewTextBoxColumn.FillWeight = 70F;
            this.nomecorDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nomecorDataGridViewTextBoxColumn.HeaderText = "Cor";
            this.nomecorDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "AMARELA",
            "AZUL",
            "BEGE",
            "BRANCA",
            "CINZA",
            "DOURADA",
            "GRENA",
            "LARANJA",
            "MARROM",
            "PRATA",
            "PRETA",
            "ROSA",
            "ROXA",
            "VERDE",
            "VERMELHA",
            "FANTASIA"});
            this.nomecorDataGridViewTextBoxColumn.Name = "nomecorDataGridViewTextBoxColumn";
            this.nomecorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nomecorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "modelo";
            this.modeloDataGridViewTextBoxColumn.FillWeight = 108.184F;
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.MaxInputLength = 6;
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = "0";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle22;
            this.unitario.FillWeight = 60F;
            this.unitario.HeaderText = "Unitário";
            this.unitario.MaxInputLength = 16;
            this.unitario.Name = "unitario";
            // 
            // freteDataGridViewTextBoxColumn
            // 
            this.freteDataGridViewTextBoxColumn.DataPropertyName = "frete";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = "0";
            this.freteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.freteDataGridViewTextBoxColumn.FillWeight = 60F;
            this.freteDataGridViewTextBoxColumn.HeaderText = "Frete";
            this.freteDataGridViewTextBoxColumn.MaxInputLength = 16;
            this.freteDataGridViewTextBoxColumn.Name = "freteDataGridViewTextBoxColumn";
            // 
            // bsVeiculos
            // 
            this.bsVeiculos.DataMember = "dtVeiculos";
            this.bsVeiculos.DataSource = this.ds;
            // 
            // tabICMSDest
            // 
            this.tabICMSDest.Controls.Add(this.btnBuscaChaveToma);
            this.tabICMSDest.Controls.Add(this.txtTomaICMS);
            this.tabICMSDest.Controls.Add(this.lblChaveNFeEmitTomador);
            this.tabICMSDest.Controls.Add(this.txtValICMSCombPobreza);
            this.tabICMSDest.Controls.Add(this.txtAliqInterUF);
            this.tabICMSDest.Controls.Add(this.txtICMSCombPobreza);
            this.tabICMSDest.Controls.Add(this.txtValICMSPartFim);
            this.tabICMSDest.Controls.Add(this.txtPartilhaICMS);
            this.tabICMSDest.Controls.Add(this.txtAliqIntUFFim);
            this.tabICMSDest.Controls.Add(this.txtBCIcmsUfFim);
            this.tabICMSDest.Controls.Add(this.txtValIcmsPartInicio);
            this.tabICMSDest.Controls.Add(this.label51);
            this.tabICMSDest.Controls.Add(this.label50);
            this.tabICMSDest.Controls.Add(this.ckPrestServTransp);
            this.tabICMSDest.Controls.Add(this.label49);
            this.tabICMSDest.Controls.Add(this.label48);
            this.tabICMSDest.Controls.Add(this.label36);
            this.tabICMSDest.Controls.Add(this.label16);
            this.tabICMSDest.Controls.Add(this.label11);
            this.tabICMSDest.Controls.Add(this.label10);
            this.tabICMSDest.ImageIndex = 14;
            this.tabICMSDest.Location = new System.Drawing.Point(4, 26);
            this.tabICMSDest.Name = "tabICMSDest";
            this.tabICMSDest.Padding = new System.Windows.Forms.Padding(3);
            this.tabICMSDest.Size = new System.Drawing.Size(983, 105);
            this.tabICMSDest.TabIndex = 4;
            this.tabICMSDest.Text = "ICMS de Destino";
            this.tabICMSDest.UseVisualStyleBackColor = true;
            // 
            // lblChaveNFeEmitTomador
            // 
            this.lblChaveNFeEmitTomador.AutoSize = true;
            this.lblChaveNFeEmitTomador.BackColor = System.Drawing.Color.Transparent;
            this.lblChaveNFeEmitTomador.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveNFeEmitTomador.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblChaveNFeEmitTomador.Location = new System.Drawing.Point(627, 29);
            this.lblChaveNFeEmitTomador.Name = "lblChaveNFeEmitTomador";
            this.lblChaveNFeEmitTomador.Size = new System.Drawing.Size(224, 12);
            this.lblChaveNFeEmitTomador.TabIndex = 512;
            this.lblChaveNFeEmitTomador.Text = "Chave de Acesso NF-e emitida pelo tomador";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label51.Location = new System.Drawing.Point(130, 68);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(125, 12);
            this.label51.TabIndex = 510;
            this.label51.Text = "Val ICMS Comb. Pobreza";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label50.Location = new System.Drawing.Point(130, 29);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(120, 12);
            this.label50.TabIndex = 508;
            this.label50.Text = "% ICMS Comb. Pobreza";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label49.Location = new System.Drawing.Point(499, 68);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(133, 12);
            this.label49.TabIndex = 505;
            this.label49.Text = "Valor ICMS Partilha Início";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label48.Location = new System.Drawing.Point(501, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(123, 12);
            this.label48.TabIndex = 503;
            this.label48.Text = "Valor ICMS Partilha Fim";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label36.Location = new System.Drawing.Point(377, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 12);
            this.label36.TabIndex = 501;
            this.label36.Text = "% Partillha ICMS";
            this.label36.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(254, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 12);
            this.label16.TabIndex = 499;
            this.label16.Text = "Alíq. Interestadual";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(255, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 12);
            this.label11.TabIndex = 497;
            this.label11.Text = "Aliq. Interna UF Fim";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(6, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 12);
            this.label10.TabIndex = 495;
            this.label10.Text = "Base Calc ICMS UF Fim";
            // 
            // pnTopoImpostos
            // 
            this.pnTopoImpostos.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoImpostos.Controls.Add(this.label7);
            this.pnTopoImpostos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoImpostos.Location = new System.Drawing.Point(0, 0);
            this.pnTopoImpostos.Name = "pnTopoImpostos";
            this.pnTopoImpostos.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoImpostos.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Outros Dados e Totais";
            // 
            // pnDocumentos
            // 
            this.pnDocumentos.BackColor = System.Drawing.Color.White;
            this.pnDocumentos.Controls.Add(this.tbNotas);
            this.pnDocumentos.Controls.Add(this.gridNotas);
            this.pnDocumentos.Controls.Add(this.pnTopoItensNota);
            this.pnDocumentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDocumentos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnDocumentos.Location = new System.Drawing.Point(0, 1018);
            this.pnDocumentos.Name = "pnDocumentos";
            this.pnDocumentos.Size = new System.Drawing.Size(1032, 211);
            this.pnDocumentos.TabIndex = 5;
            // 
            // tbNotas
            // 
            this.tbNotas.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtNotaAdd,
            this.toolStripLabel4,
            this.cbTipoDoc,
            this.tbrAddNota,
            this.toolStripSeparator1,
            this.tbrXML});
            this.tbNotas.Location = new System.Drawing.Point(0, 20);
            this.tbNotas.Name = "tbNotas";
            this.tbNotas.Size = new System.Drawing.Size(1032, 25);
            this.tbNotas.TabIndex = 486;
            this.tbNotas.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(137, 22);
            this.toolStripLabel1.Text = "Nº Nota/Chave Acesso";
            // 
            // txtNotaAdd
            // 
            this.txtNotaAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotaAdd.ForeColor = System.Drawing.Color.Navy;
            this.txtNotaAdd.Name = "txtNotaAdd";
            this.txtNotaAdd.Size = new System.Drawing.Size(100, 25);
            this.txtNotaAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNotaAdd_KeyDown);
            this.txtNotaAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNotaAdd_KeyPress);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel4.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel4.Text = "Tipo";
            // 
            // cbTipoDoc
            // 
            this.cbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDoc.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoDoc.Items.AddRange(new object[] {
            "Nfe",
            "Nota",
            "Documento"});
            this.cbTipoDoc.Name = "cbTipoDoc";
            this.cbTipoDoc.Size = new System.Drawing.Size(121, 25);
            this.cbTipoDoc.SelectedIndexChanged += new System.EventHandler(this.cbTipoDoc_SelectedIndexChanged);
            // 
            // tbrAddNota
            // 
            this.tbrAddNota.BackColor = System.Drawing.Color.RoyalBlue;
            this.tbrAddNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrAddNota.ForeColor = System.Drawing.Color.White;
            this.tbrAddNota.Image = ((System.Drawing.Image)(resources.GetObject("tbrAddNota.Image")));
            this.tbrAddNota.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAddNota.Name = "tbrAddNota";
            this.tbrAddNota.Size = new System.Drawing.Size(110, 22);
            this.tbrAddNota.Text = "Adicionar Nota";
            this.tbrAddNota.Click += new System.EventHandler(this.tbrAddNota_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrXML
            // 
            this.tbrXML.BackColor = System.Drawing.Color.RoyalBlue;
            this.tbrXML.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrXML.ForeColor = System.Drawing.Color.White;
            this.tbrXML.Image = ((System.Drawing.Image)(resources.GetObject("tbrXML.Image")));
            this.tbrXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrXML.Name = "tbrXML";
            this.tbrXML.Size = new System.Drawing.Size(50, 22);
            this.tbrXML.Text = "XML";
            this.tbrXML.Click += new System.EventHandler(this.tbrXML_Click);
            // 
            // gridNotas
            // 
            this.gridNotas.AllowUserToAddRows = false;
            this.gridNotas.AllowUserToDeleteRows = false;
            this.gridNotas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.AliceBlue;
            this.gridNotas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.gridNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNotas.AutoGenerateColumns = false;
            this.gridNotas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNotas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridNotas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridNotas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNotas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.gridNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluirNota,
            this.nota,
            this.chave_acesso,
            this.pedido,
            this.mod,
            this.serie,
            this.tpDoc,
            this.nDoc,
            this.dataemissao,
            this.vBC,
            this.vICMS,
            this.vBCST,
            this.vST,
            this.vNF,
            this.vProd,
            this.nCFOP,
            this.nPeso,
            this.pIN,
            this.descOutros});
            this.gridNotas.colunas_decimais = null;
            this.gridNotas.colunas_numerico = null;
            this.gridNotas.DataSource = this.bsNotas;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNotas.DefaultCellStyle = dataGridViewCellStyle26;
            this.gridNotas.EnableHeadersVisualStyles = false;
            this.gridNotas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridNotas.Location = new System.Drawing.Point(9, 48);
            this.gridNotas.Max_de_linhas = 10;
            this.gridNotas.Name = "gridNotas";
            this.gridNotas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridNotas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNotas.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridNotas.RowHeadersWidth = 23;
            this.gridNotas.Size = new System.Drawing.Size(1021, 152);
            this.gridNotas.TabIndex = 485;
            this.gridNotas.texto_maiusculo = true;
            this.gridNotas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.gridNotas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridNotas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEditControlShowing);
            // 
            // colExcluirNota
            // 
            this.colExcluirNota.FillWeight = 20F;
            this.colExcluirNota.HeaderText = "";
            this.colExcluirNota.Image = ((System.Drawing.Image)(resources.GetObject("colExcluirNota.Image")));
            this.colExcluirNota.Name = "colExcluirNota";
            this.colExcluirNota.Width = 20;
            // 
            // nota
            // 
            this.nota.DataPropertyName = "nota";
            this.nota.FillWeight = 9F;
            this.nota.HeaderText = "Nota";
            this.nota.Name = "nota";
            // 
            // chave_acesso
            // 
            this.chave_acesso.DataPropertyName = "chave_acesso";
            this.chave_acesso.FillWeight = 150F;
            this.chave_acesso.HeaderText = "Chave de Acesso";
            this.chave_acesso.MaxInputLength = 44;
            this.chave_acesso.Name = "chave_acesso";
            this.chave_acesso.Width = 200;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            this.pedido.FillWeight = 60F;
            this.pedido.HeaderText = "Pedido";
            this.pedido.MaxInputLength = 20;
            this.pedido.Name = "pedido";
            // 
            // mod
            // 
            this.mod.DataPropertyName = "mod";
            this.mod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mod.HeaderText = "Modelo";
            this.mod.Items.AddRange(new object[] {
            "01 - NF Modelo 01/1A e Avulsa",
            "04 - NF de Produtor"});
            this.mod.Name = "mod";
            this.mod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.mod.Width = 150;
            // 
            // serie
            // 
            this.serie.DataPropertyName = "serie";
            this.serie.FillWeight = 60F;
            this.serie.HeaderText = "Série";
            this.serie.MaxInputLength = 3;
            this.serie.Name = "serie";
            // 
            // tpDoc
            // 
            this.tpDoc.DataPropertyName = "tpDoc";
            this.tpDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpDoc.HeaderText = "Tipo Doc.";
            this.tpDoc.Items.AddRange(new object[] {
            "00 - Declaração",
            "10 - Dutoviário",
            "59 - CF-e SAT",
            "65 - NFC-e",
            "99 - Outros"});
            this.tpDoc.Name = "tpDoc";
            this.tpDoc.Width = 130;
            // 
            // nDoc
            // 
            this.nDoc.DataPropertyName = "nDoc";
            this.nDoc.HeaderText = "Documento";
            this.nDoc.MaxInputLength = 20;
            this.nDoc.Name = "nDoc";
            // 
            // dataemissao
            // 
            this.dataemissao.DataPropertyName = "data_emissao";
            this.dataemissao.HeaderText = "Emissão";
            this.dataemissao.MaxInputLength = 15;
            this.dataemissao.Name = "dataemissao";
            this.dataemissao.Width = 120;
            // 
            // vBC
            // 
            this.vBC.DataPropertyName = "vBC";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.vBC.DefaultCellStyle = dataGridViewCellStyle28;
            this.vBC.HeaderText = "Base Calc.";
            this.vBC.MaxInputLength = 16;
            this.vBC.Name = "vBC";
            // 
            // vICMS
            // 
            this.vICMS.DataPropertyName = "vICMS";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.vICMS.DefaultCellStyle = dataGridViewCellStyle29;
            this.vICMS.HeaderText = "ICMS";
            this.vICMS.MaxInputLength = 16;
            this.vICMS.Name = "vICMS";
            // 
            // vBCST
            // 
            this.vBCST.DataPropertyName = "vBCST";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.vBCST.DefaultCellStyle = dataGridViewCellStyle30;
            this.vBCST.HeaderText = "Base Subst. Trib";
            this.vBCST.Name = "vBCST";
            this.vBCST.Width = 120;
            // 
            // vST
            // 
            this.vST.DataPropertyName = "vST";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.vST.DefaultCellStyle = dataGridViewCellStyle31;
            this.vST.FillWeight = 150F;
            this.vST.HeaderText = "Subst. Trib.";
            this.vST.MaxInputLength = 16;
            this.vST.Name = "vST";
            // 
            // vNF
            // 
            this.vNF.DataPropertyName = "vNF";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.vNF.DefaultCellStyle = dataGridViewCellStyle32;
            this.vNF.HeaderText = "Valor Nota";
            this.vNF.MaxInputLength = 16;
            this.vNF.Name = "vNF";
            // 
            // vProd
            // 
            this.vProd.DataPropertyName = "vProd";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.vProd.DefaultCellStyle = dataGridViewCellStyle33;
            this.vProd.FillWeight = 180F;
            this.vProd.HeaderText = "Valor Produto";
            this.vProd.MaxInputLength = 16;
            this.vProd.Name = "vProd";
            this.vProd.Width = 150;
            // 
            // nCFOP
            // 
            this.nCFOP.DataPropertyName = "nCFOP";
            this.nCFOP.HeaderText = "CFOP";
            this.nCFOP.MaxInputLength = 4;
            this.nCFOP.Name = "nCFOP";
            // 
            // nPeso
            // 
            this.nPeso.DataPropertyName = "nPeso";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N3";
            dataGridViewCellStyle34.NullValue = null;
            this.nPeso.DefaultCellStyle = dataGridViewCellStyle34;
            this.nPeso.FillWeight = 60F;
            this.nPeso.HeaderText = "Peso";
            this.nPeso.MaxInputLength = 16;
            this.nPeso.Name = "nPeso";
            // 
            // pIN
            // 
            this.pIN.DataPropertyName = "PIN";
            this.pIN.HeaderText = "PIN";
            this.pIN.MaxInputLength = 9;
            this.pIN.Name = "pIN";
            // 
            // descOutros
            // 
            this.descOutros.DataPropertyName = "descOutros";
            this.descOutros.HeaderText = "Desc. Doc";
            this.descOutros.MaxInputLength = 100;
            this.descOutros.Name = "descOutros";
            // 
            // bsNotas
            // 
            this.bsNotas.DataMember = "dtNotas";
            this.bsNotas.DataSource = this.ds;
            // 
            // pnTopoItensNota
            // 
            this.pnTopoItensNota.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoItensNota.Controls.Add(this.label6);
            this.pnTopoItensNota.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoItensNota.Location = new System.Drawing.Point(0, 0);
            this.pnTopoItensNota.Name = "pnTopoItensNota";
            this.pnTopoItensNota.Size = new System.Drawing.Size(1032, 20);
            this.pnTopoItensNota.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(5, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Documentos";
            // 
            // pnTransportadora
            // 
            this.pnTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.pnTransportadora.Controls.Add(this.tabModal);
            this.pnTransportadora.Controls.Add(this.pnTopoTransportadora);
            this.pnTransportadora.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.pnTransportadora.Location = new System.Drawing.Point(0, 868);
            this.pnTransportadora.Name = "pnTransportadora";
            this.pnTransportadora.Size = new System.Drawing.Size(1032, 150);
            this.pnTransportadora.TabIndex = 4;
            // 
            // tabModal
            // 
            this.tabModal.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabModal.Controls.Add(this.tabRodoviario);
            this.tabModal.Controls.Add(this.tabAereo);
            this.tabModal.Controls.Add(this.tabAquaviario);
            this.tabModal.Controls.Add(this.tabFerroviario);
            this.tabModal.Controls.Add(this.tabDutoviario);
            this.tabModal.Controls.Add(this.tabRodoviarioOS);
            this.tabModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabModal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabModal.ImageList = this.imageList3;
            this.tabModal.Location = new System.Drawing.Point(0, 25);
            this.tabModal.Name = "tabModal";
            this.tabModal.SelectedIndex = 0;
            this.tabModal.Size = new System.Drawing.Size(1032, 125);
            this.tabModal.TabIndex = 500;
            // 
            // tabRodoviario
            // 
            this.tabRodoviario.Controls.Add(this.pnRodoviario);
            this.tabRodoviario.ImageIndex = 1;
            this.tabRodoviario.Location = new System.Drawing.Point(4, 26);
            this.tabRodoviario.Name = "tabRodoviario";
            this.tabRodoviario.Size = new System.Drawing.Size(1024, 95);
            this.tabRodoviario.TabIndex = 7;
            this.tabRodoviario.Text = "Rodoviário";
            this.tabRodoviario.UseVisualStyleBackColor = true;
            // 
            // pnRodoviario
            // 
            this.pnRodoviario.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRodoviario.Controls.Add(this.btnOutrosDados);
            this.pnRodoviario.Controls.Add(this.txtRNTRC);
            this.pnRodoviario.Controls.Add(this.txtCIOT);
            this.pnRodoviario.Controls.Add(this.cbIndLotação);
            this.pnRodoviario.Controls.Add(this.dtPrevEntrega);
            this.pnRodoviario.Controls.Add(this.label57);
        }
    }
}
