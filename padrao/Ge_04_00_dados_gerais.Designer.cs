namespace padrao
{
    partial class Ge_04_00
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtIDCarteira.Name = "txtIDCarteira";
            this.txtIDCarteira.Size = new System.Drawing.Size(138, 21);
            this.txtIDCarteira.TabIndex = 4010;
            this.toolTip1.SetToolTip(this.txtIDCarteira, "ID da Carteira do Plano da Empresa");
            this.txtIDCarteira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtIDCarteira_PreviewKeyDown);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label51.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label51.Location = new System.Drawing.Point(851, 17);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(79, 13);
            this.label51.TabIndex = 4009;
            this.label51.Text = "ID Carteira";
            this.label51.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnExterior
            // 
            this.btnExterior.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExterior.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExterior.BackgroundImage")));
            this.btnExterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExterior.CorClique = System.Drawing.Color.LightYellow;
            this.btnExterior.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExterior.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExterior.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExterior.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExterior.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExterior.Degrade = true;
            this.btnExterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExterior.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExterior.ForeColor = System.Drawing.Color.White;
            this.btnExterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExterior.Location = new System.Drawing.Point(152, 14);
            this.btnExterior.Name = "btnExterior";
            this.btnExterior.Size = new System.Drawing.Size(82, 20);
            this.btnExterior.TabIndex = 4008;
            this.btnExterior.Text = "Exterior";
            this.btnExterior.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.btnExterior, "Atualiza os dados no banco de dados");
            this.btnExterior.UseVisualStyleBackColor = false;
            this.btnExterior.Visible = false;
            this.btnExterior.Click += new System.EventHandler(this.btnExterior_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCgcCic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCgcCic.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(50, 35);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(175, 20);
            this.txtCgcCic.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtCgcCic, "CPF ou CNPJ");
            this.txtCgcCic.Click += new System.EventHandler(this.txtCgcCic_Click);
            this.txtCgcCic.TextChanged += new System.EventHandler(this.txtCgcCic_TextChanged);
            this.txtCgcCic.Enter += new System.EventHandler(this.txtCgcCic_Enter);
            this.txtCgcCic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCgcCic_KeyPress);
            this.txtCgcCic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCgcCic_KeyUp);
            this.txtCgcCic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCgcCic_MouseDown);
            this.txtCgcCic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcCic_PreviewKeyDown);
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(41, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(193, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4006;
            this.pictureBox1.TabStop = false;
            // 
            // btnReceita
            // 
            this.btnReceita.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnReceita.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReceita.BackgroundImage")));
            this.btnReceita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReceita.CorClique = System.Drawing.Color.LightYellow;
            this.btnReceita.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnReceita.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnReceita.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnReceita.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnReceita.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnReceita.Degrade = true;
            this.btnReceita.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceita.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnReceita.ForeColor = System.Drawing.Color.White;
            this.btnReceita.Image = ((System.Drawing.Image)(resources.GetObject("btnReceita.Image")));
            this.btnReceita.Location = new System.Drawing.Point(242, 23);
            this.btnReceita.Name = "btnReceita";
            this.btnReceita.Size = new System.Drawing.Size(31, 35);
            this.btnReceita.TabIndex = 4002;
            this.btnReceita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnReceita, "Verifica os dados na receita federal");
            this.btnReceita.UseVisualStyleBackColor = false;
            this.btnReceita.Click += new System.EventHandler(this.btnReceita_Click);
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizar.BackgroundImage")));
            this.btnLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizar.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocalizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.Degrade = true;
            this.btnLocalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizar.ForeColor = System.Drawing.Color.White;
            this.btnLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizar.Image")));
            this.btnLocalizar.Location = new System.Drawing.Point(7, 31);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(28, 27);
            this.btnLocalizar.TabIndex = 4001;
            this.btnLocalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocalizar, "Pesquisa cliente");
            this.btnLocalizar.UseVisualStyleBackColor = false;
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // txtFantasia
            // 
            this.txtFantasia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFantasia.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtFantasia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFantasia.ForeColor = System.Drawing.Color.Navy;
            this.txtFantasia.Location = new System.Drawing.Point(8, 39);
            this.txtFantasia.MaxLength = 50;
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.Size = new System.Drawing.Size(164, 21);
            this.txtFantasia.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtFantasia, "Nome Fantasia");
            // 
            // lblFantasia
            // 
            this.lblFantasia.AutoSize = true;
            this.lblFantasia.BackColor = System.Drawing.Color.Transparent;
            this.lblFantasia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFantasia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFantasia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFantasia.Location = new System.Drawing.Point(8, 23);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(104, 13);
            this.lblFantasia.TabIndex = 49;
            this.lblFantasia.Text = "Nome Fantasia";
            this.lblFantasia.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnEnderecoPrincipal
            // 
            this.pnEnderecoPrincipal.BackColor = System.Drawing.Color.Gainsboro;
            this.pnEnderecoPrincipal.Controls.Add(this.cbCidade);
            this.pnEnderecoPrincipal.Controls.Add(this.cbPais);
            this.pnEnderecoPrincipal.Controls.Add(this.cbEstado);
            this.pnEnderecoPrincipal.Controls.Add(this.txtBairro);
            this.pnEnderecoPrincipal.Controls.Add(this.txtNumero);
            this.pnEnderecoPrincipal.Controls.Add(this.txtCep);
            this.pnEnderecoPrincipal.Controls.Add(this.txtComplemento);
            this.pnEnderecoPrincipal.Controls.Add(this.txtEndereco);
            this.pnEnderecoPrincipal.Controls.Add(this.label7);
            this.pnEnderecoPrincipal.Controls.Add(this.label6);
            this.pnEnderecoPrincipal.Controls.Add(this.label8);
            this.pnEnderecoPrincipal.Controls.Add(this.label4);
            this.pnEnderecoPrincipal.Controls.Add(this.label12);
            this.pnEnderecoPrincipal.Controls.Add(this.label5);
            this.pnEnderecoPrincipal.Controls.Add(this.label13);
            this.pnEnderecoPrincipal.Controls.Add(this.label14);
            this.pnEnderecoPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnEnderecoPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnEnderecoPrincipal.Name = "pnEnderecoPrincipal";
            this.pnEnderecoPrincipal.Size = new System.Drawing.Size(790, 140);
            this.pnEnderecoPrincipal.TabIndex = 12;
            this.pnEnderecoPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // cbPais
            // 
            this.cbPais.DataSource = this.dtPais;
            this.cbPais.DisplayMember = "nome";
            this.cbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPais.ForeColor = System.Drawing.Color.Navy;
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(5, 99);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(231, 21);
            this.cbPais.TabIndex = 18;
            this.toolTip1.SetToolTip(this.cbPais, "Selecione o País");
            this.cbPais.ValueMember = "record_id";
            this.cbPais.SelectedIndexChanged += new System.EventHandler(this.cbPais_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label12.Location = new System.Drawing.Point(3, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 66;
            this.label12.Text = "País";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // gridEnderecos
            // 
            this.gridEnderecos.AllowUserToAddRows = false;
            this.gridEnderecos.AllowUserToDeleteRows = false;
            this.gridEnderecos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridEnderecos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEnderecos.AutoGenerateColumns = false;
            this.gridEnderecos.BackgroundColor = System.Drawing.Color.White;
            this.gridEnderecos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridEnderecos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridEnderecos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridEnderecos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEnderecos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridEnderecos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEnderecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemoverEndereco,
            this.tipoenderecoDataGridViewTextBoxColumn,
            this.colCEP,
            this.colEndereco,
            this.colNumero,
            this.colBairro,
            this.colPais,
            this.colEstado,
            this.colCidade,
            this.colComplemento,
            this.ColIDEndereco});
            this.gridEnderecos.colunas_decimais = null;
            this.gridEnderecos.colunas_numerico = null;
            this.gridEnderecos.DataSource = this.bsListaEndereco;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEnderecos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEnderecos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridEnderecos.EnableHeadersVisualStyles = false;
            this.gridEnderecos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridEnderecos.Location = new System.Drawing.Point(27, 3);
            this.gridEnderecos.Max_de_linhas = 3;
            this.gridEnderecos.Name = "gridEnderecos";
            this.gridEnderecos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridEnderecos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEnderecos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridEnderecos.RowHeadersWidth = 23;
            this.gridEnderecos.Size = new System.Drawing.Size(162, 65);
            this.gridEnderecos.TabIndex = 21;
            this.gridEnderecos.texto_maiusculo = true;
            this.gridEnderecos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnderecos_CellClick);
            this.gridEnderecos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnderecos_CellEndEdit);
            this.gridEnderecos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnderecos_CellEnter);
            this.gridEnderecos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridEnderecos_CellValidating);
            this.gridEnderecos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEnderecos_CellValueChanged);
            this.gridEnderecos.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridEnderecos_CurrentCellDirtyStateChanged);
            this.gridEnderecos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridEnderecos_DataError);
            this.gridEnderecos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridEnderecos_EditingControlShowing);
            // 
            // colRemoverEndereco
            // 
            this.colRemoverEndereco.HeaderText = "";
            this.colRemoverEndereco.Image = ((System.Drawing.Image)(resources.GetObject("colRemoverEndereco.Image")));
            this.colRemoverEndereco.Name = "colRemoverEndereco";
            this.colRemoverEndereco.Width = 20;
            // 
            // tipoenderecoDataGridViewTextBoxColumn
            // 
            this.tipoenderecoDataGridViewTextBoxColumn.DataPropertyName = "tipo_endereco";
            this.tipoenderecoDataGridViewTextBoxColumn.DataSource = this.dtTipoEndereco;
            this.tipoenderecoDataGridViewTextBoxColumn.DisplayMember = "descricao";
            this.tipoenderecoDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipoenderecoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoenderecoDataGridViewTextBoxColumn.Name = "tipoenderecoDataGridViewTextBoxColumn";
            this.tipoenderecoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipoenderecoDataGridViewTextBoxColumn.ValueMember = "item";
            // 
            // colCEP
            // 
            this.colCEP.DataPropertyName = "cep";
            this.colCEP.HeaderText = "Cep";
            this.colCEP.MaxInputLength = 8;
            this.colCEP.Name = "colCEP";
            this.colCEP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEndereco
            // 
            this.colEndereco.DataPropertyName = "endereco";
            this.colEndereco.FillWeight = 200F;
            this.colEndereco.HeaderText = "Rua";
            this.colEndereco.MaxInputLength = 80;
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndereco.Width = 200;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "numero_imovel";
            this.colNumero.HeaderText = "Número";
            this.colNumero.MaxInputLength = 60;
            this.colNumero.Name = "colNumero";
            this.colNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBairro
            // 
            this.colBairro.DataPropertyName = "bairro";
            this.colBairro.HeaderText = "Bairro";
            this.colBairro.MaxInputLength = 50;
            this.colBairro.Name = "colBairro";
            this.colBairro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPais
            // 
            this.colPais.DataPropertyName = "pais";
            this.colPais.HeaderText = "País";
            this.colPais.MaxInputLength = 50;
            this.colPais.Name = "colPais";
            this.colPais.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPais.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPais.Width = 150;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "estado";
            this.colEstado.HeaderText = "Estado";
            this.colEstado.MaxInputLength = 2;
            this.colEstado.Name = "colEstado";
            this.colEstado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEstado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEstado.Width = 60;
            // 
            // colCidade
            // 
            this.colCidade.DataPropertyName = "cidade";
            this.colCidade.HeaderText = "Cidade";
            this.colCidade.MaxInputLength = 50;
            this.colCidade.Name = "colCidade";
            this.colCidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCidade.Width = 250;
            // 
            // colComplemento
            // 
            this.colComplemento.DataPropertyName = "complemento";
            this.colComplemento.HeaderText = "Complemento";
            this.colComplemento.MaxInputLength = 30;
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColIDEndereco
            // 
            this.ColIDEndereco.DataPropertyName = "record_id";
            this.ColIDEndereco.HeaderText = "record_id";
            this.ColIDEndereco.Name = "ColIDEndereco";
            this.ColIDEndereco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColIDEndereco.Visible = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip3.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrNovoEndereco});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(24, 65);
            this.toolStrip3.TabIndex = 20;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tbrNovoEndereco
            // 
            this.tbrNovoEndereco.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrNovoEndereco.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrNovoEndereco.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbrNovoEndereco.ForeColor = System.Drawing.Color.White;
            this.tbrNovoEndereco.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovoEndereco.Image")));
            this.tbrNovoEndereco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrNovoEndereco.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovoEndereco.Name = "tbrNovoEndereco";
            this.tbrNovoEndereco.Size = new System.Drawing.Size(21, 56);
            this.tbrNovoEndereco.Text = "Novo";
            this.tbrNovoEndereco.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.tbrNovoEndereco.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tbrNovoEndereco.ToolTipText = "Adiciona um novo endereço";
            this.tbrNovoEndereco.Click += new System.EventHandler(this.tbrNovoEndereco_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "editar_16x16.png");
            this.imageList1.Images.SetKeyName(1, "agrupar16x16.png");
            this.imageList1.Images.SetKeyName(2, "paste_32x32.png");
            this.imageList1.Images.SetKeyName(3, "Phone.png");
            this.imageList1.Images.SetKeyName(4, "configuracoes.gif");
            this.imageList1.Images.SetKeyName(5, "Notepad Bloc notes 2.PNG");
            this.imageList1.Images.SetKeyName(6, "Graph.bmp");
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(-3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(820, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "Outros Dados";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDepartamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDepartamento.ForeColor = System.Drawing.Color.Navy;
            this.cbDepartamento.FormattingEnabled = true;
            this.cbDepartamento.Location = new System.Drawing.Point(362, 42);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(183, 21);
            this.cbDepartamento.TabIndex = 29;
            this.toolTip1.SetToolTip(this.cbDepartamento, "Selecione o departamento");
            // 
            // cbAtividade
            // 
            this.cbAtividade.DataSource = this.Tipo;
            this.cbAtividade.DisplayMember = "descricao";
            this.cbAtividade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAtividade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAtividade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAtividade.ForeColor = System.Drawing.Color.Navy;
            this.cbAtividade.FormattingEnabled = true;
            this.cbAtividade.Location = new System.Drawing.Point(166, 42);
            this.cbAtividade.Name = "cbAtividade";
            this.cbAtividade.Size = new System.Drawing.Size(190, 21);
            this.cbAtividade.TabIndex = 28;
            this.toolTip1.SetToolTip(this.cbAtividade, "Atividade da Empresa");
            this.cbAtividade.ValueMember = "item";
            this.cbAtividade.SelectedIndexChanged += new System.EventHandler(this.cbAtividade_SelectedIndexChanged);
            // 
            // cbVinculo
            // 
            this.cbVinculo.DataSource = this.dtVinculo;
            this.cbVinculo.DisplayMember = "descricao";
            this.cbVinculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVinculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVinculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculo.ForeColor = System.Drawing.Color.Navy;
            this.cbVinculo.FormattingEnabled = true;
            this.cbVinculo.Location = new System.Drawing.Point(551, 42);
            this.cbVinculo.Name = "cbVinculo";
            this.cbVinculo.Size = new System.Drawing.Size(221, 21);
            this.cbVinculo.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cbVinculo, "Como esta pessoa está vinculada a sua empresa");
            this.cbVinculo.ValueMember = "item";
            this.cbVinculo.SelectedIndexChanged += new System.EventHandler(this.cbVinculo_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label32.Location = new System.Drawing.Point(551, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(135, 13);
            this.label32.TabIndex = 114;
            this.label32.Text = "Vínculo na Empresa";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label_departamento
            // 
            this.label_departamento.AutoSize = true;
            this.label_departamento.BackColor = System.Drawing.Color.Transparent;
            this.label_departamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_departamento.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_departamento.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_departamento.Location = new System.Drawing.Point(362, 23);
            this.label_departamento.Name = "label_departamento";
            this.label_departamento.Size = new System.Drawing.Size(100, 13);
            this.label_departamento.TabIndex = 113;
            this.label_departamento.Text = "Departamento";
            this.label_departamento.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // picAtalhos
            // 
            this.picAtalhos.BackColor = System.Drawing.Color.Transparent;
            this.picAtalhos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAtalhos.Dock = System.Windows.Forms.DockStyle.Right;
            this.picAtalhos.Image = ((System.Drawing.Image)(resources.GetObject("picAtalhos.Image")));
            this.picAtalhos.Location = new System.Drawing.Point(971, 0);
            this.picAtalhos.Name = "picAtalhos";
            this.picAtalhos.Size = new System.Drawing.Size(32, 30);
            this.picAtalhos.TabIndex = 111;
            this.picAtalhos.TabStop = false;
            this.picAtalhos.Click += new System.EventHandler(this.picAtalhos_Click);
            // 
            // imgImagem
            // 
            this.imgImagem.BackColor = System.Drawing.Color.Gainsboro;
            this.imgImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgImagem.Location = new System.Drawing.Point(828, 339);
            this.imgImagem.Name = "imgImagem";
            this.imgImagem.Size = new System.Drawing.Size(175, 175);
            this.imgImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgImagem.TabIndex = 194;
            this.imgImagem.TabStop = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DodgerBlue;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(828, 324);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(175, 20);
            this.label17.TabIndex = 198;
            this.label17.Text = "Imagem";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_resolucaoImagem
            // 
            this.label_resolucaoImagem.BackColor = System.Drawing.Color.Transparent;
            this.label_resolucaoImagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_resolucaoImagem.ForeColor = System.Drawing.Color.Red;
            this.label_resolucaoImagem.Location = new System.Drawing.Point(837, 514);
            this.label_resolucaoImagem.Name = "label_resolucaoImagem";
            this.label_resolucaoImagem.Size = new System.Drawing.Size(166, 27);
            this.label_resolucaoImagem.TabIndex = 196;
            this.label_resolucaoImagem.Text = "Resolução Máxima \r\n175 X 175 pixels";
            this.label_resolucaoImagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnContatos
            // 
            this.pnContatos.BackColor = System.Drawing.Color.Transparent;
            this.pnContatos.Controls.Add(this.txtEmailNFe);
            this.pnContatos.Controls.Add(this.txtEmail);
            this.pnContatos.Controls.Add(this.txtFone);
            this.pnContatos.Controls.Add(this.label18);
            this.pnContatos.Controls.Add(this.label15);
            this.pnContatos.Controls.Add(this.label16);
            this.pnContatos.Controls.Add(this.pictureBox5);
            this.pnContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnContatos.Location = new System.Drawing.Point(3, 3);
            this.pnContatos.Name = "pnContatos";
            this.pnContatos.Size = new System.Drawing.Size(790, 96);
            this.pnContatos.TabIndex = 22;
            this.pnContatos.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // txtEmailNFe
            // 
            this.txtEmailNFe.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtEmailNFe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailNFe.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmailNFe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailNFe.ForeColor = System.Drawing.Color.Navy;
            this.txtEmailNFe.Location = new System.Drawing.Point(4, 65);
            this.txtEmailNFe.MaxLength = 100;
            this.txtEmailNFe.Name = "txtEmailNFe";
            this.txtEmailNFe.Size = new System.Drawing.Size(780, 21);
            this.txtEmailNFe.TabIndex = 25;
            this.toolTip1.SetToolTip(this.txtEmailNFe, "E-Mail utilizado para transmitir o XML e/ou PDF da NFe");
            this.txtEmailNFe.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmailNFe_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Gainsboro;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(1, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 13);
            this.label18.TabIndex = 107;
            this.label18.Text = "Email para envio da NF-e";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(790, 96);
            this.pictureBox5.TabIndex = 108;
            this.pictureBox5.TabStop = false;
            // 
            // gridContatos
            // 
            this.gridContatos.AllowUserToAddRows = false;
            this.gridContatos.AllowUserToDeleteRows = false;
            this.gridContatos.AlternateRowColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            this.gridContatos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridContatos.AutoGenerateColumns = false;
            this.gridContatos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContatos.BackgroundColor = System.Drawing.Color.White;
            this.gridContatos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContatos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContatos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContatos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridContatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTipoContato,
            this.colDescricaoContato,
            this.complementoDataGridViewTextBoxColumn,
            this.colIDContato,
            this.colExcluirContato});
            this.gridContatos.colunas_decimais = null;
            this.gridContatos.colunas_numerico = null;
            this.gridContatos.DataSource = this.bsListaContatos;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContatos.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContatos.EnableHeadersVisualStyles = false;
            this.gridContatos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContatos.Location = new System.Drawing.Point(27, 3);
            this.gridContatos.Max_de_linhas = 6;
            this.gridContatos.Name = "gridContatos";
            this.gridContatos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContatos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridContatos.RowHeadersWidth = 23;
            this.gridContatos.Size = new System.Drawing.Size(162, 65);
            this.gridContatos.TabIndex = 104;
            this.gridContatos.texto_maiusculo = true;
            this.gridContatos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContatos_CellClick);
            this.gridContatos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridEnderecos_DataError);
            // 
            // colTipoContato
            // 
            this.colTipoContato.DataPropertyName = "tipo";
            this.colTipoContato.DataSource = this.dtTipoContato;
            this.colTipoContato.DisplayMember = "descricao";
            this.colTipoContato.FillWeight = 97.14767F;
            this.colTipoContato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colTipoContato.HeaderText = "Tipo";
            this.colTipoContato.Name = "colTipoContato";
            this.colTipoContato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTipoContato.ValueMember = "item";
            // 
            // colDescricaoContato
            // 
            this.colDescricaoContato.DataPropertyName = "descricao";
            this.colDescricaoContato.FillWeight = 69.3912F;
            this.colDescricaoContato.HeaderText = "Descrição";
            this.colDescricaoContato.MaxInputLength = 50;
            this.colDescricaoContato.Name = "colDescricaoContato";
            this.colDescricaoContato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.FillWeight = 69.3912F;
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.MaxInputLength = 50;
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIDContato
            // 
            this.colIDContato.DataPropertyName = "record_id";
            this.colIDContato.HeaderText = "record_id";
            this.colIDContato.Name = "colIDContato";
            this.colIDContato.Visible = false;
            // 
            // colExcluirContato
            // 
            this.colExcluirContato.FillWeight = 10F;
            this.colExcluirContato.HeaderText = "";
            this.colExcluirContato.Image = ((System.Drawing.Image)(resources.GetObject("colExcluirContato.Image")));
            this.colExcluirContato.Name = "colExcluirContato";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip2.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrAddNovoContato});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(24, 65);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tbrAddNovoContato
            // 
            this.tbrAddNovoContato.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrAddNovoContato.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrAddNovoContato.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbrAddNovoContato.ForeColor = System.Drawing.Color.White;
            this.tbrAddNovoContato.Image = ((System.Drawing.Image)(resources.GetObject("tbrAddNovoContato.Image")));
            this.tbrAddNovoContato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrAddNovoContato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAddNovoContato.Name = "tbrAddNovoContato";
            this.tbrAddNovoContato.Size = new System.Drawing.Size(21, 56);
            this.tbrAddNovoContato.Text = "Novo";
            this.tbrAddNovoContato.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.tbrAddNovoContato.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tbrAddNovoContato.Click += new System.EventHandler(this.tbrAddNovoContato_Click);
            // 
            // pnDadosAdicionais
            // 
            this.pnDadosAdicionais.Controls.Add(this.txtDiaVencimento);
            this.pnDadosAdicionais.Controls.Add(this.cbBancoPadrao);
            this.pnDadosAdicionais.Controls.Add(this.label54);
            this.pnDadosAdicionais.Controls.Add(this.label53);
            this.pnDadosAdicionais.Controls.Add(this.txtCFPResponsavel);
            this.pnDadosAdicionais.Controls.Add(this.btnExcluirResp);
            this.pnDadosAdicionais.Controls.Add(this.btnLocalizarResponsavel);
            this.pnDadosAdicionais.Controls.Add(this.txtNomeResponsavel);
            this.pnDadosAdicionais.Controls.Add(this.label52);
            this.pnDadosAdicionais.Controls.Add(this.lblSenha);
            this.pnDadosAdicionais.Controls.Add(this.label50);
            this.pnDadosAdicionais.Controls.Add(this.txtHorarioEntrega);
            this.pnDadosAdicionais.Controls.Add(this.txtRntrc);
            this.pnDadosAdicionais.Controls.Add(this.ckCooperado);
            this.pnDadosAdicionais.Controls.Add(this.label35);
            this.pnDadosAdicionais.Controls.Add(this.ckBloqueioWeb);
            this.pnDadosAdicionais.Controls.Add(this.txtIEST);
            this.pnDadosAdicionais.Controls.Add(this.label29);
            this.pnDadosAdicionais.Controls.Add(this.txtAuxiliarContabil);
            this.pnDadosAdicionais.Controls.Add(this.txtLimiteCredito);
            this.pnDadosAdicionais.Controls.Add(this.cbTabelaPreco);
            this.pnDadosAdicionais.Controls.Add(this.btnLocCFOEntrada);
            this.pnDadosAdicionais.Controls.Add(this.painel_com_bordas3);
            this.pnDadosAdicionais.Controls.Add(this.painel_com_bordas2);
            this.pnDadosAdicionais.Controls.Add(this.cbContribuinteICMS);
            this.pnDadosAdicionais.Controls.Add(this.label47);
            this.pnDadosAdicionais.Controls.Add(this.cbRegras);
            this.pnDadosAdicionais.Controls.Add(this.label9);
            this.pnDadosAdicionais.Controls.Add(this.cbPlanoPadrao);
            this.pnDadosAdicionais.Controls.Add(this.txtCfo);
            this.pnDadosAdicionais.Controls.Add(this.txtPercComissao);
            this.pnDadosAdicionais.Controls.Add(this.cbTransportadoraPadrao);
            this.pnDadosAdicionais.Controls.Add(this.cbVendedor);
            this.pnDadosAdicionais.Controls.Add(this.label38);
            this.pnDadosAdicionais.Controls.Add(this.label37);
            this.pnDadosAdicionais.Controls.Add(this.label41);
            this.pnDadosAdicionais.Controls.Add(this.label40);
            this.pnDadosAdicionais.Controls.Add(this.label39);
            this.pnDadosAdicionais.Controls.Add(this.label43);
            this.pnDadosAdicionais.Controls.Add(this.label31);
            this.pnDadosAdicionais.Controls.Add(this.label44);
            this.pnDadosAdicionais.Controls.Add(this.label49);
            this.pnDadosAdicionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDadosAdicionais.Location = new System.Drawing.Point(3, 3);
            this.pnDadosAdicionais.Name = "pnDadosAdicionais";
            this.pnDadosAdicionais.Size = new System.Drawing.Size(186, 65);
            this.pnDadosAdicionais.TabIndex = 205;
            this.pnDadosAdicionais.Paint += new System.Windows.Forms.PaintEventHandler(this.pnDadosAdicionais_Paint);
            // 
            // txtDiaVencimento
            // 
            this.txtDiaVencimento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiaVencimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiaVencimento.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDiaVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaVencimento.ForeColor = System.Drawing.Color.Navy;
            this.txtDiaVencimento.Location = new System.Drawing.Point(273, 106);
            this.txtDiaVencimento.MaxLength = 2;
            this.txtDiaVencimento.Name = "txtDiaVencimento";
            this.txtDiaVencimento.Size = new System.Drawing.Size(95, 21);
            this.txtDiaVencimento.TabIndex = 4027;
            this.txtDiaVencimento.Text = "1";
            this.txtDiaVencimento.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.toolTip1.SetToolTip(this.txtDiaVencimento, "Dia do Vencimento padrão do boleto");
            // 
            // cbBancoPadrao
            // 
            this.cbBancoPadrao.BackColor = System.Drawing.Color.Gainsboro;
            this.cbBancoPadrao.DataSource = this.dtBancos2;
            this.cbBancoPadrao.DisplayMember = "nome";
            this.cbBancoPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBancoPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBancoPadrao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBancoPadrao.ForeColor = System.Drawing.Color.Navy;
            this.cbBancoPadrao.FormattingEnabled = true;
            this.cbBancoPadrao.Location = new System.Drawing.Point(10, 107);
            this.cbBancoPadrao.Name = "cbBancoPadrao";
            this.cbBancoPadrao.Size = new System.Drawing.Size(251, 21);
            this.cbBancoPadrao.TabIndex = 4024;
            this.toolTip1.SetToolTip(this.cbBancoPadrao, "Selecione o banco padrão da Empresa");
            this.cbBancoPadrao.ValueMember = "record_id";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label54.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label54.Location = new System.Drawing.Point(266, 91);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(108, 13);
            this.label54.TabIndex = 4026;
            this.label54.Text = "Dia Vencimento";
            this.label54.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label53.Location = new System.Drawing.Point(10, 90);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(96, 13);
            this.label53.TabIndex = 4025;
            this.label53.Text = "Banco padrão";
            this.label53.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtCFPResponsavel
            // 
            this.txtCFPResponsavel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFPResponsavel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCFPResponsavel.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCFPResponsavel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCFPResponsavel.ForeColor = System.Drawing.Color.Navy;
            this.txtCFPResponsavel.Location = new System.Drawing.Point(440, 224);
            this.txtCFPResponsavel.MaxLength = 14;
            this.txtCFPResponsavel.Name = "txtCFPResponsavel";
            this.txtCFPResponsavel.ReadOnly = true;
            this.txtCFPResponsavel.Size = new System.Drawing.Size(115, 18);
            this.txtCFPResponsavel.TabIndex = 4018;
            this.toolTip1.SetToolTip(this.txtCFPResponsavel, "CPF ou CNPJ");
            // 
            // btnExcluirResp
            // 
            this.btnExcluirResp.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExcluirResp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcluirResp.BackgroundImage")));
            this.btnExcluirResp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcluirResp.CorClique = System.Drawing.Color.LightYellow;
            this.btnExcluirResp.CorFim = System.Drawing.Color.White;
            this.btnExcluirResp.CorFocus = System.Drawing.Color.White;
            this.btnExcluirResp.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExcluirResp.CorInicio = System.Drawing.Color.White;
            this.btnExcluirResp.CorPadrao = System.Drawing.Color.White;
            this.btnExcluirResp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcluirResp.Degrade = false;
            this.btnExcluirResp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluirResp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluirResp.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnExcluirResp.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirResp.Image")));
            this.btnExcluirResp.Location = new System.Drawing.Point(408, 220);
            this.btnExcluirResp.Name = "btnExcluirResp";
            this.btnExcluirResp.Size = new System.Drawing.Size(26, 22);
            this.btnExcluirResp.TabIndex = 4023;
            this.toolTip1.SetToolTip(this.btnExcluirResp, "Exclui o responsável");
            this.btnExcluirResp.UseVisualStyleBackColor = false;
            this.btnExcluirResp.Click += new System.EventHandler(this.btnExcluirResp_Click);
            // 
            // btnLocalizarResponsavel
            // 
            this.btnLocalizarResponsavel.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarResponsavel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizarResponsavel.BackgroundImage")));
            this.btnLocalizarResponsavel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizarResponsavel.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizarResponsavel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarResponsavel.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarResponsavel.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocalizarResponsavel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarResponsavel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizarResponsavel.Degrade = false;
            this.btnLocalizarResponsavel.FlatAppearance.BorderSize = 0;
            this.btnLocalizarResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizarResponsavel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizarResponsavel.ForeColor = System.Drawing.Color.White;
            this.btnLocalizarResponsavel.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizarResponsavel.Image")));
            this.btnLocalizarResponsavel.Location = new System.Drawing.Point(385, 220);
            this.btnLocalizarResponsavel.Name = "btnLocalizarResponsavel";
            this.btnLocalizarResponsavel.Size = new System.Drawing.Size(26, 22);
            this.btnLocalizarResponsavel.TabIndex = 4022;
            this.btnLocalizarResponsavel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocalizarResponsavel, "Pesquisa por um responsável");
            this.btnLocalizarResponsavel.UseVisualStyleBackColor = false;
            this.btnLocalizarResponsavel.Click += new System.EventHandler(this.btnLocalizarResponsavel_Click);
            // 
            // txtNomeResponsavel
            // 
            this.txtNomeResponsavel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeResponsavel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeResponsavel.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNomeResponsavel.Enabled = false;
            this.txtNomeResponsavel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeResponsavel.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeResponsavel.Location = new System.Drawing.Point(556, 224);
            this.txtNomeResponsavel.MaxLength = 50;
            this.txtNomeResponsavel.Name = "txtNomeResponsavel";
            this.txtNomeResponsavel.Size = new System.Drawing.Size(244, 18);
        }
    }
}
