namespace padrao
{
    public partial class Ge_04_00 : Meus_Controles.Form_pai2
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label19.Location = new System.Drawing.Point(310, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(497, 17);
            this.label19.TabIndex = 4003;
            this.label19.Text = "Endereços";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(449, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(357, 17);
            this.label11.TabIndex = 108;
            this.label11.Text = "Contatos";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabContatoPrincipal);
            this.tabControl2.Controls.Add(this.tabOutrosContatos);
            this.tabControl2.Controls.Add(this.tabOutras);
            this.tabControl2.ImageList = this.imageList2;
            this.tabControl2.Location = new System.Drawing.Point(3, 253);
            this.tabControl2.myBackColor = System.Drawing.Color.White;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(804, 131);
            this.tabControl2.TabIndex = 4002;
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Selected);
            this.tabControl2.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Deselected);
            // 
            // tabContatoPrincipal
            // 
            this.tabContatoPrincipal.BackColor = System.Drawing.Color.White;
            this.tabContatoPrincipal.Controls.Add(this.pnContatos);
            this.tabContatoPrincipal.ImageIndex = 5;
            this.tabContatoPrincipal.Location = new System.Drawing.Point(4, 25);
            this.tabContatoPrincipal.Name = "tabContatoPrincipal";
            this.tabContatoPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabContatoPrincipal.Size = new System.Drawing.Size(796, 102);
            this.tabContatoPrincipal.TabIndex = 0;
            this.tabContatoPrincipal.Text = "Contato Principal";
            // 
            // tabOutrosContatos
            // 
            this.tabOutrosContatos.BackColor = System.Drawing.Color.Gainsboro;
            this.tabOutrosContatos.Controls.Add(this.gridContatos);
            this.tabOutrosContatos.Controls.Add(this.toolStrip2);
            this.tabOutrosContatos.ImageIndex = 6;
            this.tabOutrosContatos.Location = new System.Drawing.Point(4, 25);
            this.tabOutrosContatos.Name = "tabOutrosContatos";
            this.tabOutrosContatos.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutrosContatos.Size = new System.Drawing.Size(192, 71);
            this.tabOutrosContatos.TabIndex = 1;
            this.tabOutrosContatos.Text = "Outros Contatos";
            // 
            // tabOutras
            // 
            this.tabOutras.Controls.Add(this.txtDataFalecido);
            this.tabOutras.Controls.Add(this.label68);
            this.tabOutras.Controls.Add(this.ckFalecido);
            this.tabOutras.ImageIndex = 8;
            this.tabOutras.Location = new System.Drawing.Point(4, 25);
            this.tabOutras.Name = "tabOutras";
            this.tabOutras.Size = new System.Drawing.Size(796, 102);
            this.tabOutras.TabIndex = 2;
            this.tabOutras.Text = "Outras Informações";
            // 
            // txtDataFalecido
            // 
            this.txtDataFalecido.Location = new System.Drawing.Point(194, 26);
            this.txtDataFalecido.Mask = "00/00/0000";
            this.txtDataFalecido.Name = "txtDataFalecido";
            this.txtDataFalecido.Size = new System.Drawing.Size(110, 21);
            this.txtDataFalecido.TabIndex = 1;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label68.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label68.Location = new System.Drawing.Point(225, 10);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(37, 13);
            this.label68.TabIndex = 61;
            this.label68.Text = "Data";
            this.label68.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckFalecido
            // 
            this.ckFalecido.AutoSize = true;
            this.ckFalecido.Font = new System.Drawing.Font("Verdana", 8.3F);
            this.ckFalecido.Location = new System.Drawing.Point(25, 29);
            this.ckFalecido.Name = "ckFalecido";
            this.ckFalecido.Size = new System.Drawing.Size(119, 18);
            this.ckFalecido.TabIndex = 0;
            this.ckFalecido.Text = "Titular Falecido";
            this.ckFalecido.UseVisualStyleBackColor = true;
            this.ckFalecido.Click += new System.EventHandler(this.ckFalecido_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "square.png");
            this.imageList2.Images.SetKeyName(1, "contacts.png");
            this.imageList2.Images.SetKeyName(2, "graphic.png");
            this.imageList2.Images.SetKeyName(3, "gps.png");
            this.imageList2.Images.SetKeyName(4, "direction.png");
            this.imageList2.Images.SetKeyName(5, "telephone.png");
            this.imageList2.Images.SetKeyName(6, "agenda.png");
            this.imageList2.Images.SetKeyName(7, "police-badge.png");
            this.imageList2.Images.SetKeyName(8, "informacoes.png");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabEnderecoPrincipal);
            this.tabControl1.Controls.Add(this.tabOutrosEnderecos);
            this.tabControl1.ImageList = this.imageList2;
            this.tabControl1.Location = new System.Drawing.Point(3, 74);
            this.tabControl1.myBackColor = System.Drawing.Color.White;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(804, 175);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Selected);
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabPrincipal_Deselected);
            // 
            // tabEnderecoPrincipal
            // 
            this.tabEnderecoPrincipal.BackColor = System.Drawing.Color.White;
            this.tabEnderecoPrincipal.Controls.Add(this.pnEnderecoPrincipal);
            this.tabEnderecoPrincipal.ImageIndex = 3;
            this.tabEnderecoPrincipal.Location = new System.Drawing.Point(4, 25);
            this.tabEnderecoPrincipal.Name = "tabEnderecoPrincipal";
            this.tabEnderecoPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnderecoPrincipal.Size = new System.Drawing.Size(796, 146);
            this.tabEnderecoPrincipal.TabIndex = 0;
            this.tabEnderecoPrincipal.Text = "Endereço principal";
            // 
            // tabOutrosEnderecos
            // 
            this.tabOutrosEnderecos.BackColor = System.Drawing.Color.Gainsboro;
            this.tabOutrosEnderecos.Controls.Add(this.gridEnderecos);
            this.tabOutrosEnderecos.Controls.Add(this.toolStrip3);
            this.tabOutrosEnderecos.ImageIndex = 4;
            this.tabOutrosEnderecos.Location = new System.Drawing.Point(4, 25);
            this.tabOutrosEnderecos.Name = "tabOutrosEnderecos";
            this.tabOutrosEnderecos.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutrosEnderecos.Size = new System.Drawing.Size(192, 71);
            this.tabOutrosEnderecos.TabIndex = 1;
            this.tabOutrosEnderecos.Text = "Outros endereços";
            // 
            // tabSecundarios
            // 
            this.tabSecundarios.BackColor = System.Drawing.Color.Gainsboro;
            this.tabSecundarios.Controls.Add(this.pnDadosAdicionais);
            this.tabSecundarios.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabSecundarios.ImageIndex = 1;
            this.tabSecundarios.Location = new System.Drawing.Point(4, 25);
            this.tabSecundarios.Name = "tabSecundarios";
            this.tabSecundarios.Padding = new System.Windows.Forms.Padding(3);
            this.tabSecundarios.Size = new System.Drawing.Size(192, 71);
            this.tabSecundarios.TabIndex = 1;
            this.tabSecundarios.Text = "Dados secundários";
            // 
            // tabContas
            // 
            this.tabContas.BackColor = System.Drawing.Color.Gainsboro;
            this.tabContas.Controls.Add(this.gridContasBancarias);
            this.tabContas.Controls.Add(this.toolStrip1);
            this.tabContas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabContas.ImageIndex = 4;
            this.tabContas.Location = new System.Drawing.Point(4, 25);
            this.tabContas.Name = "tabContas";
            this.tabContas.Padding = new System.Windows.Forms.Padding(3);
            this.tabContas.Size = new System.Drawing.Size(192, 71);
            this.tabContas.TabIndex = 3;
            this.tabContas.Text = "Contas Bancárias/PIX";
            // 
            // gridContasBancarias
            // 
            this.gridContasBancarias.AllowUserToAddRows = false;
            this.gridContasBancarias.AllowUserToDeleteRows = false;
            this.gridContasBancarias.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.AliceBlue;
            this.gridContasBancarias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.gridContasBancarias.AutoGenerateColumns = false;
            this.gridContasBancarias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContasBancarias.BackgroundColor = System.Drawing.Color.White;
            this.gridContasBancarias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContasBancarias.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContasBancarias.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContasBancarias.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContasBancarias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.gridContasBancarias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContasBancarias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemoverContasBancarias,this.tipostringDataGridViewTextBoxColumn,
            this.bancoDataGridViewTextBoxColumn,
            this.agenciaDataGridViewTextBoxColumn,
            this.digagenciaDataGridViewTextBoxColumn,
            this.contaDataGridViewTextBoxColumn,
            this.digcontaDataGridViewTextBoxColumn,this.tipo_chave_pix,this.chave_pix,
            this.informacaoDataGridViewTextBoxColumn,
            this.record_id});
            this.gridContasBancarias.colunas_decimais = null;
            this.gridContasBancarias.colunas_numerico = null;
            this.gridContasBancarias.DataSource = this.bsContasBancarias;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContasBancarias.DefaultCellStyle = dataGridViewCellStyle33;
            this.gridContasBancarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContasBancarias.EnableHeadersVisualStyles = false;
            this.gridContasBancarias.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContasBancarias.Location = new System.Drawing.Point(3, 28);
            this.gridContasBancarias.Name = "gridContasBancarias";
            this.gridContasBancarias.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContasBancarias.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContasBancarias.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.gridContasBancarias.RowHeadersWidth = 23;
            this.gridContasBancarias.Size = new System.Drawing.Size(186, 40);
            this.gridContasBancarias.TabIndex = 154;
            this.gridContasBancarias.texto_maiusculo = true;
            this.gridContasBancarias.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContasBancarias_CellClick);
            this.gridContasBancarias.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridContasBancarias_DataError);
            // 
            // colRemoverContasBancarias
            // 
            this.colRemoverContasBancarias.FillWeight = 20F;
            this.colRemoverContasBancarias.HeaderText = "";
            this.colRemoverContasBancarias.Image = ((System.Drawing.Image)(resources.GetObject("colRemoverContasBancarias.Image")));
            this.colRemoverContasBancarias.Name = "colRemoverContasBancarias";
            this.colRemoverContasBancarias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemoverContasBancarias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tipostringDataGridViewTextBoxColumn
            // 
            this.tipostringDataGridViewTextBoxColumn.DataPropertyName = "tipo_string";
            this.tipostringDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipostringDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipostringDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Conta Corrente",
            "Poupança",
            "PIX",
            "Débito Automático"});
            this.tipostringDataGridViewTextBoxColumn.Name = "tipostringDataGridViewTextBoxColumn";
            this.tipostringDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipostringDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bancoDataGridViewTextBoxColumn
            // 
            this.bancoDataGridViewTextBoxColumn.DataPropertyName = "banco";
            this.bancoDataGridViewTextBoxColumn.DataSource = this.dtBancos;
            this.bancoDataGridViewTextBoxColumn.DisplayMember = "nome";
            this.bancoDataGridViewTextBoxColumn.FillWeight = 120F;
            this.bancoDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bancoDataGridViewTextBoxColumn.HeaderText = "Banco";
            this.bancoDataGridViewTextBoxColumn.Name = "bancoDataGridViewTextBoxColumn";
            this.bancoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bancoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.bancoDataGridViewTextBoxColumn.ValueMember = "banco";
            // 
            // agenciaDataGridViewTextBoxColumn
            // 
            this.agenciaDataGridViewTextBoxColumn.DataPropertyName = "agencia";
            this.agenciaDataGridViewTextBoxColumn.HeaderText = "Agência";
            this.agenciaDataGridViewTextBoxColumn.Name = "agenciaDataGridViewTextBoxColumn";
            // 
            // digagenciaDataGridViewTextBoxColumn
            // 
            this.digagenciaDataGridViewTextBoxColumn.DataPropertyName = "dig_agencia";
            this.digagenciaDataGridViewTextBoxColumn.FillWeight = 50F;
            this.digagenciaDataGridViewTextBoxColumn.HeaderText = "Dig";
            this.digagenciaDataGridViewTextBoxColumn.MaxInputLength = 1;
            this.digagenciaDataGridViewTextBoxColumn.Name = "digagenciaDataGridViewTextBoxColumn";
            // 
            // contaDataGridViewTextBoxColumn
            // 
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn.HeaderText = "Conta";
            this.contaDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            // 
            // digcontaDataGridViewTextBoxColumn
            // 
            this.digcontaDataGridViewTextBoxColumn.DataPropertyName = "dig_conta";
            this.digcontaDataGridViewTextBoxColumn.FillWeight = 50F;
            this.digcontaDataGridViewTextBoxColumn.HeaderText = "Dig";
            this.digcontaDataGridViewTextBoxColumn.MaxInputLength = 1;
            this.digcontaDataGridViewTextBoxColumn.Name = "digcontaDataGridViewTextBoxColumn";
            // 
            // tipo_chave_pix
            // 
            this.tipo_chave_pix.DataPropertyName = "tipo_chave_pix";
            this.tipo_chave_pix.HeaderText = "Tipo Chave PIX";
            this.tipo_chave_pix.Items.AddRange(new object[] {
            "CPF",
            "CNPJ",
            "Celular",
            "E-Mail", "Chave Aleatória"});
            this.tipo_chave_pix.Name = "tipo_chave_pix";
            // 
            // chave_pix
            // 
            this.chave_pix.DataPropertyName = "chave_pix";
            this.chave_pix.HeaderText = "Chave PIX";
            this.chave_pix.Name = "chave_pix";
            // 
            // informacaoDataGridViewTextBoxColumn
            // 
            this.informacaoDataGridViewTextBoxColumn.DataPropertyName = "informacao";
            this.informacaoDataGridViewTextBoxColumn.HeaderText = "Informação";
            this.informacaoDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.informacaoDataGridViewTextBoxColumn.Name = "informacaoDataGridViewTextBoxColumn";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // bsContasBancarias
            // 
            this.bsContasBancarias.DataSource = this.ds;
            this.bsContasBancarias.DataMember = "dtContasBancarias";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrAddContaBancaria});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(186, 25);
            this.toolStrip1.TabIndex = 153;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrAddContaBancaria
            // 
            this.tbrAddContaBancaria.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrAddContaBancaria.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrAddContaBancaria.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbrAddContaBancaria.ForeColor = System.Drawing.Color.White;
            this.tbrAddContaBancaria.Image = ((System.Drawing.Image)(resources.GetObject("tbrAddContaBancaria.Image")));
            this.tbrAddContaBancaria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrAddContaBancaria.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAddContaBancaria.Name = "tbrAddContaBancaria";
            this.tbrAddContaBancaria.Size = new System.Drawing.Size(56, 22);
            this.tbrAddContaBancaria.Text = "Novo";
            this.tbrAddContaBancaria.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbrAddContaBancaria.ToolTipText = "Adiciona um novo endereço";
            this.tbrAddContaBancaria.Click += new System.EventHandler(this.tbrAddContaBancaria_Click);
            // 
            // tabEstat
            // 
            this.tabEstat.BackColor = System.Drawing.Color.Gainsboro;
            this.tabEstat.Controls.Add(this.gridEstatisticasGerais);
            this.tabEstat.Controls.Add(this.label24);
            this.tabEstat.Controls.Add(this.gridTitulos);
            this.tabEstat.Controls.Add(this.label36);
            this.tabEstat.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabEstat.ImageIndex = 2;
            this.tabEstat.Location = new System.Drawing.Point(4, 25);
            this.tabEstat.Name = "tabEstat";
            this.tabEstat.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstat.Size = new System.Drawing.Size(192, 71);
            this.tabEstat.TabIndex = 2;
            this.tabEstat.Text = "Estatísticas";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.DodgerBlue;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(0, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(804, 19);
            this.label24.TabIndex = 196;
            this.label24.Text = "Estatísticas gerais";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMilitar
            // 
            this.tabMilitar.BackColor = System.Drawing.Color.Gainsboro;
            this.tabMilitar.Controls.Add(this.panel2);
            this.tabMilitar.Controls.Add(this.painel_com_bordas5);
            this.tabMilitar.Controls.Add(this.painel_com_bordas4);
            this.tabMilitar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabMilitar.ImageIndex = 7;
            this.tabMilitar.Location = new System.Drawing.Point(4, 25);
            this.tabMilitar.Name = "tabMilitar";
            this.tabMilitar.Size = new System.Drawing.Size(192, 71);
            this.tabMilitar.TabIndex = 4;
            this.tabMilitar.Text = "Militar";
            this.tabMilitar.Click += new System.EventHandler(this.tabMilitar_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.cbSituacaoMilitar);
            this.panel2.Controls.Add(this.label71);
            this.panel2.Controls.Add(this.ckDebitoAutoMilitar);
            this.panel2.Location = new System.Drawing.Point(0, 290);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(809, 107);
            this.panel2.TabIndex = 4020;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label71.Location = new System.Drawing.Point(402, 26);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(63, 13);
            this.label71.TabIndex = 4022;
            this.label71.Text = "Situação";
            this.label71.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckDebitoAutoMilitar
            // 
            this.ckDebitoAutoMilitar.AutoSize = true;
            this.ckDebitoAutoMilitar.BackColor = System.Drawing.Color.Transparent;
            this.ckDebitoAutoMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDebitoAutoMilitar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckDebitoAutoMilitar.Location = new System.Drawing.Point(658, 48);
            this.ckDebitoAutoMilitar.Name = "ckDebitoAutoMilitar";
            this.ckDebitoAutoMilitar.Size = new System.Drawing.Size(146, 17);
            this.ckDebitoAutoMilitar.TabIndex = 4015;
            this.ckDebitoAutoMilitar.Text = "Débito Automático";
            this.ckDebitoAutoMilitar.UseVisualStyleBackColor = false;
            // 
            // painel_com_bordas5
            // 
            this.painel_com_bordas5.Arredondamento_borda = 10;
            this.painel_com_bordas5.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas5.Controls.Add(this.txtNomePensionista);
            this.painel_com_bordas5.Controls.Add(this.txtMatricPensionista);
            this.painel_com_bordas5.Controls.Add(this.panel1);
            this.painel_com_bordas5.Controls.Add(this.label67);
            this.painel_com_bordas5.Controls.Add(this.pictureBox7);
            this.painel_com_bordas5.Controls.Add(this.label63);
            this.painel_com_bordas5.Controls.Add(this.label66);
            this.painel_com_bordas5.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas5.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas5.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas5.largura_borda = 1;
            this.painel_com_bordas5.Location = new System.Drawing.Point(0, 199);
            this.painel_com_bordas5.Name = "painel_com_bordas5";
            this.painel_com_bordas5.Size = new System.Drawing.Size(817, 91);
            this.painel_com_bordas5.TabIndex = 4019;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 100);
            this.panel1.TabIndex = 4020;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.DodgerBlue;
            this.label67.Dock = System.Windows.Forms.DockStyle.Top;
            this.label67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(0, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(817, 16);
            this.label67.TabIndex = 20;
            this.label67.Text = "Dados Pensionista";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox7.Location = new System.Drawing.Point(0, 410);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(252, 22);
            this.pictureBox7.TabIndex = 1064;
            this.pictureBox7.TabStop = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label63.Location = new System.Drawing.Point(11, 31);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(150, 13);
            this.label63.TabIndex = 77;
            this.label63.Text = "Matrícula Pensionista ";
            this.label63.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label66.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label66.Location = new System.Drawing.Point(266, 29);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(202, 13);
            this.label66.TabIndex = 83;
            this.label66.Text = "Pensionista do Policial Militar ";
            this.label66.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // painel_com_bordas4
            // 
            this.painel_com_bordas4.Arredondamento_borda = 10;
            this.painel_com_bordas4.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas4.Controls.Add(this.txtNomeMaeMilitar);
            this.painel_com_bordas4.Controls.Add(this.txtNomePaiMilitar);
            this.painel_com_bordas4.Controls.Add(this.cbEstadoCivilMilitar);
            this.painel_com_bordas4.Controls.Add(this.txtREMilitar);
            this.painel_com_bordas4.Controls.Add(this.txtNumeroCNSMilitar);
            this.painel_com_bordas4.Controls.Add(this.cbGrupoAssoMilitar);
            this.painel_com_bordas4.Controls.Add(this.txtNumSPPREVMilitar);
            this.painel_com_bordas4.Controls.Add(this.cbGraduacaoMilitar);
            this.painel_com_bordas4.Controls.Add(this.label65);
            this.painel_com_bordas4.Controls.Add(this.pictureBox6);
            this.painel_com_bordas4.Controls.Add(this.lblIdade);
            this.painel_com_bordas4.Controls.Add(this.label58);
            this.painel_com_bordas4.Controls.Add(this.label56);
            this.painel_com_bordas4.Controls.Add(this.label59);
            this.painel_com_bordas4.Controls.Add(this.label55);
            this.painel_com_bordas4.Controls.Add(this.label60);
            this.painel_com_bordas4.Controls.Add(this.label57);
            this.painel_com_bordas4.Controls.Add(this.label61);
            this.painel_com_bordas4.Controls.Add(this.ckSPPREVMilitar);
            this.painel_com_bordas4.Controls.Add(this.label62);
            this.painel_com_bordas4.Controls.Add(this.label64);
            this.painel_com_bordas4.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas4.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas4.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas4.largura_borda = 1;
            this.painel_com_bordas4.Location = new System.Drawing.Point(2, 0);
            this.painel_com_bordas4.Name = "painel_com_bordas4";
            this.painel_com_bordas4.Size = new System.Drawing.Size(817, 202);
            this.painel_com_bordas4.TabIndex = 4018;
            // 
            // cbEstadoCivilMilitar
            // 
            this.cbEstadoCivilMilitar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoCivilMilitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEstadoCivilMilitar.ForeColor = System.Drawing.Color.Navy;
            this.cbEstadoCivilMilitar.FormattingEnabled = true;
            this.cbEstadoCivilMilitar.Items.AddRange(new object[] {
            "",
            "Solteiro (a)",
            "Casado (a)",
            "Separado (a)",
            "Divorciado (a)",
            "Viúvo (a)"});
            this.cbEstadoCivilMilitar.Location = new System.Drawing.Point(13, 114);
            this.cbEstadoCivilMilitar.Name = "cbEstadoCivilMilitar";
            this.cbEstadoCivilMilitar.Size = new System.Drawing.Size(121, 21);
            this.cbEstadoCivilMilitar.TabIndex = 66;
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.DodgerBlue;
            this.label65.Dock = System.Windows.Forms.DockStyle.Top;
            this.label65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.White;
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(817, 16);
            this.label65.TabIndex = 20;
            this.label65.Text = "Dados Militar";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox6.Location = new System.Drawing.Point(0, 410);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(252, 22);
            this.pictureBox6.TabIndex = 1064;
            this.pictureBox6.TabStop = false;
            // 
            // lblIdade
            // 
            this.lblIdade.AutoSize = true;
            this.lblIdade.BackColor = System.Drawing.Color.Transparent;
            this.lblIdade.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdade.ForeColor = System.Drawing.Color.Red;
            this.lblIdade.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblIdade.Location = new System.Drawing.Point(51, 171);
            this.lblIdade.Name = "lblIdade";
            this.lblIdade.Size = new System.Drawing.Size(16, 16);
            this.lblIdade.TabIndex = 4017;
            this.lblIdade.Text = "0";
            this.lblIdade.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label58.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label58.Location = new System.Drawing.Point(38, 145);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(45, 13);
            this.label58.TabIndex = 4016;
            this.label58.Text = "Idade";
            this.label58.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label56.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label56.Location = new System.Drawing.Point(174, 139);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(94, 13);
            this.label56.TabIndex = 61;
            this.label56.Text = "Nome da Mãe";
            this.label56.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label59.Location = new System.Drawing.Point(10, 99);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(83, 13);
            this.label59.TabIndex = 67;
            this.label59.Text = "Estado Civil";
            this.label59.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label55.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label55.Location = new System.Drawing.Point(172, 94);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(88, 13);
            this.label55.TabIndex = 59;
            this.label55.Text = "Nome do Pai";
            this.label55.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label60.Location = new System.Drawing.Point(314, 49);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(27, 13);
            this.label60.TabIndex = 69;
            this.label60.Text = "RE ";
            this.label60.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label57.Location = new System.Drawing.Point(477, 49);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 13);
            this.label57.TabIndex = 63;
            this.label57.Text = "CNS";
            this.label57.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label61.Location = new System.Drawing.Point(172, 49);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(77, 13);
            this.label61.TabIndex = 71;
            this.label61.Text = "Graduação";
            this.label61.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ckSPPREVMilitar
            // 
            this.ckSPPREVMilitar.AutoSize = true;
            this.ckSPPREVMilitar.BackColor = System.Drawing.Color.Transparent;
            this.ckSPPREVMilitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSPPREVMilitar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSPPREVMilitar.Location = new System.Drawing.Point(641, 25);
            this.ckSPPREVMilitar.Name = "ckSPPREVMilitar";
            this.ckSPPREVMilitar.Size = new System.Drawing.Size(120, 17);
            this.ckSPPREVMilitar.TabIndex = 4014;
            this.ckSPPREVMilitar.Text = "Possui SPPREV";
            this.ckSPPREVMilitar.UseVisualStyleBackColor = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label62.Location = new System.Drawing.Point(641, 49);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(75, 13);
            this.label62.TabIndex = 75;
            this.label62.Text = "Nº SPPREV";
            this.label62.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label64.Location = new System.Drawing.Point(7, 49);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(123, 13);
            this.label64.TabIndex = 79;
            this.label64.Text = "Grupo Associação";
            this.label64.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pnOutros
            // 
            this.pnOutros.Arredondamento_borda = 10;
            this.pnOutros.BackColor = System.Drawing.Color.White;
            this.pnOutros.Controls.Add(this.btnTrocaNumeroVendedor);
            this.pnOutros.Controls.Add(this.label2);
            this.pnOutros.Controls.Add(this.pictureBox23);
            this.pnOutros.Controls.Add(this.cbRazao);
            this.pnOutros.Controls.Add(this.cbDepartamento);
            this.pnOutros.Controls.Add(this.label20);
            this.pnOutros.Controls.Add(this.cbAtividade);
            this.pnOutros.Controls.Add(this.label10);
            this.pnOutros.Controls.Add(this.label_departamento);
            this.pnOutros.Controls.Add(this.cbVinculo);
            this.pnOutros.Controls.Add(this.label32);
            this.pnOutros.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.pnOutros.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.pnOutros.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.pnOutros.ForeColor = System.Drawing.Color.Navy;
            this.pnOutros.largura_borda = 1;
            this.pnOutros.Location = new System.Drawing.Point(6, 513);
            this.pnOutros.Name = "pnOutros";
            this.pnOutros.Size = new System.Drawing.Size(817, 73);
            this.pnOutros.TabIndex = 4004;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox23.Location = new System.Drawing.Point(0, 410);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(252, 22);
            this.pictureBox23.TabIndex = 1064;
            this.pictureBox23.TabStop = false;
            // 
            // lblClienteDesde2
            // 
            this.lblClienteDesde2.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblClienteDesde2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteDesde2.ForeColor = System.Drawing.Color.White;
            this.lblClienteDesde2.Location = new System.Drawing.Point(0, 0);
            this.lblClienteDesde2.Name = "lblClienteDesde2";
            this.lblClienteDesde2.Size = new System.Drawing.Size(181, 17);
            this.lblClienteDesde2.TabIndex = 201;
            this.lblClienteDesde2.Text = "Cliente Desde";
            this.lblClienteDesde2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 10;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.pictureBox2);
            this.painel_com_bordas1.Controls.Add(this.lblClienteDesde2);
            this.painel_com_bordas1.Controls.Add(this.lblClienteDesde);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(823, 115);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(181, 63);
            this.painel_com_bordas1.TabIndex = 4006;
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
            // Ge_04_00
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1005, 633);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.btnClonar);
            this.Controls.Add(this.btnSalvarEFrete);
            this.Controls.Add(this.tbrMapa);
            this.Controls.Add(this.tbrImportaXML);
            this.Controls.Add(this.tbrSalvarDados);
            this.Controls.Add(this.lblSolicitaAlteração);
            this.Controls.Add(this.btnTOP10);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.btnContratos);
            this.Controls.Add(this.btnPedidos);
            this.Controls.Add(this.btnExcluirImagem);
            this.Controls.Add(this.btnFichaFinanceira);
            this.Controls.Add(this.pnOutros);
            this.Controls.Add(this.btnInserirImagem);
            this.Controls.Add(this.imgImagem);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label_resolucaoImagem);
            this.Controls.Add(this.pnCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_04_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ge_04_00_FormClosing);
            this.Load += new System.EventHandler(this.Ge_04_00_Load);
            this.Shown += new System.EventHandler(this.Ge_04_00_Shown);
            this.Controls.SetChildIndex(this.pnCliente, 0);
            this.Controls.SetChildIndex(this.label_resolucaoImagem, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.imgImagem, 0);
            this.Controls.SetChildIndex(this.btnInserirImagem, 0);
            this.Controls.SetChildIndex(this.pnOutros, 0);
            this.Controls.SetChildIndex(this.btnFichaFinanceira, 0);
            this.Controls.SetChildIndex(this.btnExcluirImagem, 0);
            this.Controls.SetChildIndex(this.btnPedidos, 0);
            this.Controls.SetChildIndex(this.btnContratos, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.btnTOP10, 0);
            this.Controls.SetChildIndex(this.lblSolicitaAlteração, 0);
            this.Controls.SetChildIndex(this.tbrSalvarDados, 0);
            this.Controls.SetChildIndex(this.tbrImportaXML, 0);
            this.Controls.SetChildIndex(this.tbrMapa, 0);
            this.Controls.SetChildIndex(this.btnSalvarEFrete, 0);
            this.Controls.SetChildIndex(this.btnClonar, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.tabPrincipal, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoRua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPorteEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoEndereco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelaVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransportadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContatosLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnderecosLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstatisticas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaEndereco)).EndInit();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnEnderecoPrincipal.ResumeLayout(false);
            this.pnEnderecoPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnderecos)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAtalhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagem)).EndInit();
            this.pnContatos.ResumeLayout(false);
            this.pnContatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContatos)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnDadosAdicionais.ResumeLayout(false);
            this.pnDadosAdicionais.PerformLayout();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnCPF.ResumeLayout(false);
            this.pnCPF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPorteEmpresa)).EndInit();
            this.pnCNPJ.ResumeLayout(false);
            this.pnCNPJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstatisticasGerais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabDadosPrincipais.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabContatoPrincipal.ResumeLayout(false);
            this.tabOutrosContatos.ResumeLayout(false);
            this.tabOutrosContatos.PerformLayout();
            this.tabOutras.ResumeLayout(false);
            this.tabOutras.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabEnderecoPrincipal.ResumeLayout(false);
            this.tabOutrosEnderecos.ResumeLayout(false);
            this.tabOutrosEnderecos.PerformLayout();
            this.tabSecundarios.ResumeLayout(false);
            this.tabContas.ResumeLayout(false);
            this.tabContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContasBancarias)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabEstat.ResumeLayout(false);
            this.tabMilitar.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.painel_com_bordas5.ResumeLayout(false);
            this.painel_com_bordas5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.painel_com_bordas4.ResumeLayout(false);
            this.painel_com_bordas4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.pnOutros.ResumeLayout(false);
            this.pnOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
