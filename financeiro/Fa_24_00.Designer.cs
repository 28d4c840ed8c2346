namespace financeiro
{
    partial class Fa_24_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_24_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboContas = new System.Windows.Forms.ComboBox();
            this.comboAgencias = new System.Windows.Forms.ComboBox();
            this.comboBancos = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_nome = new System.Windows.Forms.Label();
            this.label_cpf_cnpj = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.dateTimePicker_final = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_inicial = new System.Windows.Forms.DateTimePicker();
            this.btn_filtrar = new Meus_Controles.Button_2();
            this.BancosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AgenciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.Column_selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remessa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.mascara_valorTotal = new Meus_Controles.mascara_validar_campos();
            this.label13 = new System.Windows.Forms.Label();
            this.mascara_titulosSelecionados = new Meus_Controles.mascara_validar_campos();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_selecionarTodos = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Imprimir = new System.Windows.Forms.ToolStripButton();
            this.ContaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboCarteira = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_sispag = new System.Windows.Forms.RadioButton();
            this.radioButton_titulos = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbVencimento = new System.Windows.Forms.RadioButton();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.banco_carteirasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.empresa_bancosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.empresa_parametroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bancoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnEditar = new Meus_Controles.PainelGradiente(this.components);
            this.txtIG = new System.Windows.Forms.TextBox();
            this.lblTotalCar = new System.Windows.Forms.Label();
            this.lblIG = new System.Windows.Forms.Label();
            this.lblSacado = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbRemessa = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pnFiltros = new Meus_Controles.PainelGradiente(this.components);
            this.cbFCliente = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button_21 = new Meus_Controles.Button_2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BancosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgenciaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContaBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banco_carteirasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_bancosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).BeginInit();
            this.pnEditar.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.pnFiltros.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Size = new System.Drawing.Size(703, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(659, 1);
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(157, 18);
            this.label_Controles.Text = "GERAÇÃO DE BOLETOS ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(598, 10);
            this.checkBox_controles.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(438, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Conta";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(341, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Agência";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(24, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Banco";
            // 
            // comboContas
            // 
            this.comboContas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboContas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboContas.ForeColor = System.Drawing.Color.Green;
            this.comboContas.FormattingEnabled = true;
            this.comboContas.Location = new System.Drawing.Point(441, 111);
            this.comboContas.Name = "comboContas";
            this.comboContas.Size = new System.Drawing.Size(104, 21);
            this.comboContas.TabIndex = 29;
            // 
            // comboAgencias
            // 
            this.comboAgencias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAgencias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboAgencias.ForeColor = System.Drawing.Color.Green;
            this.comboAgencias.FormattingEnabled = true;
            this.comboAgencias.Location = new System.Drawing.Point(344, 111);
            this.comboAgencias.Name = "comboAgencias";
            this.comboAgencias.Size = new System.Drawing.Size(76, 21);
            this.comboAgencias.TabIndex = 27;
            // 
            // comboBancos
            // 
            this.comboBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBancos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBancos.ForeColor = System.Drawing.Color.Green;
            this.comboBancos.FormattingEnabled = true;
            this.comboBancos.Location = new System.Drawing.Point(24, 111);
            this.comboBancos.Name = "comboBancos";
            this.comboBancos.Size = new System.Drawing.Size(297, 21);
            this.comboBancos.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(159, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "NOME";
            // 
            // label_nome
            // 
            this.label_nome.BackColor = System.Drawing.Color.Transparent;
            this.label_nome.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_nome.Location = new System.Drawing.Point(160, 73);
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(517, 20);
            this.label_nome.TabIndex = 24;
            this.label_nome.Text = "NOME ";
            // 
            // label_cpf_cnpj
            // 
            this.label_cpf_cnpj.BackColor = System.Drawing.Color.Transparent;
            this.label_cpf_cnpj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cpf_cnpj.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_cpf_cnpj.Location = new System.Drawing.Point(22, 73);
            this.label_cpf_cnpj.Name = "label_cpf_cnpj";
            this.label_cpf_cnpj.Size = new System.Drawing.Size(128, 20);
            this.label_cpf_cnpj.TabIndex = 23;
            this.label_cpf_cnpj.Text = "CPF/CNPJ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(22, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "CPF/CNPJ";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(248, 170);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 13);
            this.panel4.TabIndex = 35;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(27, -1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(357, 170);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 13);
            this.panel3.TabIndex = 34;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(27, -1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Final";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.BackColor = System.Drawing.Color.Transparent;
            this.lblTipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.ForeColor = System.Drawing.Color.Navy;
            this.lblTipo.Location = new System.Drawing.Point(291, 151);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(137, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Período Vencimento";
            // 
            // dateTimePicker_final
            // 
            this.dateTimePicker_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_final.Location = new System.Drawing.Point(357, 183);
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new System.Drawing.Size(97, 20);
            this.dateTimePicker_final.TabIndex = 32;
            // 
            // dateTimePicker_inicial
            // 
            this.dateTimePicker_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Location = new System.Drawing.Point(248, 183);
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new System.Drawing.Size(97, 20);
            this.dateTimePicker_inicial.TabIndex = 31;
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_filtrar.BackColor = System.Drawing.Color.Transparent;
            this.btn_filtrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filtrar.ForeColor = System.Drawing.Color.Navy;
            this.btn_filtrar.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.Image")));
            this.btn_filtrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_filtrar.Location = new System.Drawing.Point(494, 151);
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.PressedButton = false;
            this.btn_filtrar.Size = new System.Drawing.Size(93, 50);
            this.btn_filtrar.TabIndex = 36;
            this.btn_filtrar.Text = "Filtrar";
            this.btn_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
            // 
            // BancosBindingSource
            // 
            this.BancosBindingSource.CurrentChanged += new System.EventHandler(this.BancosBindingSource_CurrentChanged);
            // 
            // AgenciaBindingSource
            // 
            this.AgenciaBindingSource.CurrentChanged += new System.EventHandler(this.AgenciaBindingSource_CurrentChanged);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.Column_selecionado,
            this.Column_nome,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.remessa,
            this.dataGridViewTextBoxColumn3,
            this.Column1,
            this.colNN,
            this.colTitulo});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.titulosBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(12, 218);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(679, 230);
            this.grid31.TabIndex = 37;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentDoubleClick);
            // 
            // Column_selecionado
            // 
            this.Column_selecionado.DataPropertyName = "selecionado";
            this.Column_selecionado.HeaderText = "";
            this.Column_selecionado.Name = "Column_selecionado";
            this.Column_selecionado.Width = 40;
            // 
            // Column_nome
            // 
            this.Column_nome.DataPropertyName = "nome";
            this.Column_nome.HeaderText = "Sacado";
            this.Column_nome.Name = "Column_nome";
            this.Column_nome.ReadOnly = true;
            this.Column_nome.Width = 250;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "vencimento";
            this.dataGridViewTextBoxColumn1.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "valor";
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // remessa
            // 
            this.remessa.DataPropertyName = "remessa";
            this.remessa.HeaderText = "Remessa";
            this.remessa.Name = "remessa";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "complemento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Complemento";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 300;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ocorrencia";
            this.Column1.HeaderText = "Ocorrência";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // colNN
            // 
            this.colNN.DataPropertyName = "nosso_numero";
            this.colNN.FillWeight = 80F;
            this.colNN.HeaderText = "Nosso Núm.";
            this.colNN.Name = "colNN";
            this.colNN.Width = 120;
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "titulo";
            this.colTitulo.FillWeight = 200F;
            this.colTitulo.HeaderText = "Doc./Título";
            this.colTitulo.Name = "colTitulo";
            // 
            // titulosBindingSource
            // 
            this.titulosBindingSource.DataMember = "titulos";
            this.titulosBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mascara_valorTotal
            // 
            this.mascara_valorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mascara_valorTotal.Culture = new System.Globalization.CultureInfo("en-US");
            this.mascara_valorTotal.Enabled = false;
            this.mascara_valorTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mascara_valorTotal.ForeColor = System.Drawing.Color.Navy;
            this.mascara_valorTotal.Location = new System.Drawing.Point(420, 480);
            this.mascara_valorTotal.Name = "mascara_valorTotal";
            this.mascara_valorTotal.Prench_obrigatorio = false;
            this.mascara_valorTotal.Size = new System.Drawing.Size(154, 21);
            this.mascara_valorTotal.TabIndex = 47;
            this.mascara_valorTotal.Valor = "A";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(417, 466);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 48;
            this.label13.Text = "Valor Total";
            // 
            // mascara_titulosSelecionados
            // 
            this.mascara_titulosSelecionados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mascara_titulosSelecionados.Culture = new System.Globalization.CultureInfo("en-US");
            this.mascara_titulosSelecionados.Enabled = false;
            this.mascara_titulosSelecionados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mascara_titulosSelecionados.ForeColor = System.Drawing.Color.Navy;
            this.mascara_titulosSelecionados.Location = new System.Drawing.Point(163, 480);
            this.mascara_titulosSelecionados.Name = "mascara_titulosSelecionados";
            this.mascara_titulosSelecionados.Prench_obrigatorio = false;
            this.mascara_titulosSelecionados.Size = new System.Drawing.Size(105, 21);
            this.mascara_titulosSelecionados.TabIndex = 45;
            this.mascara_titulosSelecionados.Valor = "A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(161, 466);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "Títulos selecionados";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(21, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 16);
            this.label3.TabIndex = 53;
            this.label3.Text = "Dados do emitente";
            // 
            // checkBox_selecionarTodos
            // 
            this.checkBox_selecionarTodos.AutoSize = true;
            this.checkBox_selecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_selecionarTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_selecionarTodos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_selecionarTodos.Location = new System.Drawing.Point(16, 198);
            this.checkBox_selecionarTodos.Name = "checkBox_selecionarTodos";
            this.checkBox_selecionarTodos.Size = new System.Drawing.Size(121, 17);
            this.checkBox_selecionarTodos.TabIndex = 54;
            this.checkBox_selecionarTodos.Text = "Selecionar todos";
            this.checkBox_selecionarTodos.UseVisualStyleBackColor = false;
            this.checkBox_selecionarTodos.Click += new System.EventHandler(this.checkBox_selecionarTodos_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Imprimir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 515);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(701, 25);
            this.toolStrip1.TabIndex = 55;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Imprimir
            // 
            this.toolStripButton_Imprimir.Enabled = false;
            this.toolStripButton_Imprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_Imprimir.ForeColor = System.Drawing.Color.RoyalBlue;
            this.toolStripButton_Imprimir.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Imprimir.Image")));
            this.toolStripButton_Imprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Imprimir.Name = "toolStripButton_Imprimir";
            this.toolStripButton_Imprimir.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton_Imprimir.Text = "Imprimir";
            this.toolStripButton_Imprimir.Click += new System.EventHandler(this.toolStripButton_Imprimir_Click);
            // 
            // ContaBindingSource
            // 
            this.ContaBindingSource.CurrentChanged += new System.EventHandler(this.ContaBindingSource_CurrentChanged);
            // 
            // comboCarteira
            // 
            this.comboCarteira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCarteira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboCarteira.ForeColor = System.Drawing.Color.Green;
            this.comboCarteira.FormattingEnabled = true;
            this.comboCarteira.Location = new System.Drawing.Point(569, 111);
            this.comboCarteira.Name = "comboCarteira";
            this.comboCarteira.Size = new System.Drawing.Size(83, 21);
            this.comboCarteira.TabIndex = 56;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(566, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 57;
            this.label8.Text = "Carteira";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton_sispag);
            this.groupBox1.Controls.Add(this.radioButton_titulos);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(210, 26);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            // 
            // radioButton_sispag
            // 
            this.radioButton_sispag.AutoSize = true;
            this.radioButton_sispag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_sispag.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_sispag.Location = new System.Drawing.Point(113, 7);
            this.radioButton_sispag.Name = "radioButton_sispag";
            this.radioButton_sispag.Size = new System.Drawing.Size(68, 17);
            this.radioButton_sispag.TabIndex = 1;
            this.radioButton_sispag.Text = "Sispag";
            this.radioButton_sispag.UseVisualStyleBackColor = true;
            // 
            // radioButton_titulos
            // 
            this.radioButton_titulos.AutoSize = true;
            this.radioButton_titulos.Checked = true;
            this.radioButton_titulos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_titulos.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_titulos.Location = new System.Drawing.Point(18, 7);
            this.radioButton_titulos.Name = "radioButton_titulos";
            this.radioButton_titulos.Size = new System.Drawing.Size(69, 17);
            this.radioButton_titulos.TabIndex = 0;
            this.radioButton_titulos.TabStop = true;
            this.radioButton_titulos.Text = "Títulos";
            this.radioButton_titulos.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rbVencimento);
            this.groupBox2.Controls.Add(this.rbEmissao);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(210, 26);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            // 
            // rbVencimento
            // 
            this.rbVencimento.AutoSize = true;
            this.rbVencimento.Checked = true;
            this.rbVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVencimento.ForeColor = System.Drawing.Color.Navy;
            this.rbVencimento.Location = new System.Drawing.Point(103, 7);
            this.rbVencimento.Name = "rbVencimento";
            this.rbVencimento.Size = new System.Drawing.Size(101, 17);
            this.rbVencimento.TabIndex = 1;
            this.rbVencimento.TabStop = true;
            this.rbVencimento.Text = "Vencimento";
            this.rbVencimento.UseVisualStyleBackColor = true;
            this.rbVencimento.CheckedChanged += new System.EventHandler(this.rbVencimento_CheckedChanged);
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmissao.ForeColor = System.Drawing.Color.Navy;
            this.rbEmissao.Location = new System.Drawing.Point(18, 7);
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.Size = new System.Drawing.Size(79, 17);
            this.rbEmissao.TabIndex = 0;
            this.rbEmissao.Text = "Emissão";
            this.rbEmissao.UseVisualStyleBackColor = true;
            this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // banco_carteirasBindingSource
            // 
            this.banco_carteirasBindingSource.DataMember = "banco_carteiras";
            this.banco_carteirasBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_bancosBindingSource
            // 
            this.empresa_bancosBindingSource.DataMember = "empresa_bancos";
            this.empresa_bancosBindingSource.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_parametroBindingSource
            // 
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            this.empresa_parametroBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // empresa_clientesBindingSource
            // 
            this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
            this.empresa_clientesBindingSource.DataSource = this.dts2;
            // 
            // bancoBindingSource
            // 
            this.bancoBindingSource.DataMember = "banco";
            this.bancoBindingSource.DataSource = this.dts1;
            // 
            // notaBindingSource
            // 
            this.notaBindingSource.DataMember = "nota";
            this.notaBindingSource.DataSource = this.dts3;
            // 
            // pnEditar
            // 
            this.pnEditar.BackColor = System.Drawing.Color.Silver;
            this.pnEditar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnEditar.BackgroundImage")));
            this.pnEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnEditar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnEditar.Controls.Add(this.txtIG);
            this.pnEditar.Controls.Add(this.lblTotalCar);
            this.pnEditar.Controls.Add(this.lblIG);
            this.pnEditar.Controls.Add(this.lblSacado);
            this.pnEditar.Controls.Add(this.label17);
            this.pnEditar.Controls.Add(this.lblComplemento);
            this.pnEditar.Controls.Add(this.label15);
            this.pnEditar.Controls.Add(this.panel7);
            this.pnEditar.CorFim = System.Drawing.Color.Gainsboro;
            this.pnEditar.CorInicio = System.Drawing.Color.LightGray;
            this.pnEditar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnEditar.ForeColor = System.Drawing.Color.Navy;
            this.pnEditar.Location = new System.Drawing.Point(110, 158);
            this.pnEditar.Name = "pnEditar";
            this.pnEditar.Size = new System.Drawing.Size(481, 225);
            this.pnEditar.TabIndex = 460;
            this.pnEditar.Visible = false;
            // 
            // txtIG
            // 
            this.txtIG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIG.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIG.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtIG.Location = new System.Drawing.Point(6, 79);
            this.txtIG.MaxLength = 500;
            this.txtIG.Multiline = true;
            this.txtIG.Name = "txtIG";
            this.txtIG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIG.Size = new System.Drawing.Size(467, 135);
            this.txtIG.TabIndex = 196;
            this.txtIG.TextChanged += new System.EventHandler(this.txtIG_TextChanged);
            // 
            // lblTotalCar
            // 
            this.lblTotalCar.AutoSize = true;
            this.lblTotalCar.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalCar.Location = new System.Drawing.Point(351, 64);
            this.lblTotalCar.Name = "lblTotalCar";
            this.lblTotalCar.Size = new System.Drawing.Size(104, 13);
            this.lblTotalCar.TabIndex = 199;
            this.lblTotalCar.Text = "Total: 0 de 500";
            this.lblTotalCar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIG
            // 
            this.lblIG.AutoSize = true;
            this.lblIG.BackColor = System.Drawing.Color.Transparent;
            this.lblIG.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIG.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblIG.Location = new System.Drawing.Point(5, 63);
            this.lblIG.Name = "lblIG";
            this.lblIG.Size = new System.Drawing.Size(135, 13);
            this.lblIG.TabIndex = 195;
            this.lblIG.Text = "Instrução da Remessa";
            // 
            // lblSacado
            // 
            this.lblSacado.AutoSize = true;
            this.lblSacado.BackColor = System.Drawing.Color.Transparent;
            this.lblSacado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSacado.ForeColor = System.Drawing.Color.Red;
            this.lblSacado.Location = new System.Drawing.Point(63, 41);
            this.lblSacado.Name = "lblSacado";
            this.lblSacado.Size = new System.Drawing.Size(86, 13);
            this.lblSacado.TabIndex = 194;
            this.lblSacado.Text = "Nome Sacado";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(3, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 193;
            this.label17.Text = "Sacado:";
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.BackColor = System.Drawing.Color.Transparent;
            this.lblComplemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplemento.ForeColor = System.Drawing.Color.Red;
            this.lblComplemento.Location = new System.Drawing.Point(92, 27);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(87, 13);
            this.lblComplemento.TabIndex = 192;
            this.lblComplemento.Text = "Complemento";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(3, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 13);
            this.label15.TabIndex = 191;
            this.label15.Text = "Complemento:";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(479, 20);
            this.panel7.TabIndex = 190;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(459, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 200;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Editar Instruções";
            // 
            // cbRemessa
            // 
            this.cbRemessa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemessa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRemessa.ForeColor = System.Drawing.Color.Green;
            this.cbRemessa.FormattingEnabled = true;
            this.cbRemessa.Location = new System.Drawing.Point(7, 44);
            this.cbRemessa.Name = "cbRemessa";
            this.cbRemessa.Size = new System.Drawing.Size(82, 21);
            this.cbRemessa.Sorted = true;
            this.cbRemessa.TabIndex = 461;
            this.cbRemessa.SelectedIndexChanged += new System.EventHandler(this.cbRemessa_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(4, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 462;
            this.label12.Text = "Remessa";
            // 
            // pnFiltros
            // 
            this.pnFiltros.BackColor = System.Drawing.Color.Silver;
            this.pnFiltros.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnFiltros.BackgroundImage")));
            this.pnFiltros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnFiltros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFiltros.Controls.Add(this.cbFCliente);
            this.pnFiltros.Controls.Add(this.label14);
            this.pnFiltros.Controls.Add(this.panel1);
            this.pnFiltros.Controls.Add(this.cbRemessa);
            this.pnFiltros.Controls.Add(this.label12);
            this.pnFiltros.CorFim = System.Drawing.Color.Gainsboro;
            this.pnFiltros.CorInicio = System.Drawing.Color.LightGray;
            this.pnFiltros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnFiltros.ForeColor = System.Drawing.Color.Navy;
            this.pnFiltros.Location = new System.Drawing.Point(451, 177);
            this.pnFiltros.Name = "pnFiltros";
            this.pnFiltros.Size = new System.Drawing.Size(245, 111);
            this.pnFiltros.TabIndex = 463;
            this.pnFiltros.Visible = false;
            // 
            // cbFCliente
            // 
            this.cbFCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFCliente.ForeColor = System.Drawing.Color.Green;
            this.cbFCliente.FormattingEnabled = true;
            this.cbFCliente.Location = new System.Drawing.Point(7, 85);
            this.cbFCliente.Name = "cbFCliente";
            this.cbFCliente.Size = new System.Drawing.Size(232, 21);
            this.cbFCliente.Sorted = true;
            this.cbFCliente.TabIndex = 463;
            this.cbFCliente.SelectedIndexChanged += new System.EventHandler(this.cbRemessa_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(4, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 464;
            this.label14.Text = "Cliente";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 20);
            this.panel1.TabIndex = 190;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(225, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 15);
            this.pictureBox1.TabIndex = 200;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "Filtros";
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_21.BackColor = System.Drawing.Color.Transparent;
            this.button_21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_21.ForeColor = System.Drawing.Color.Navy;
            this.button_21.Image = ((System.Drawing.Image)(resources.GetObject("button_21.Image")));
            this.button_21.Location = new System.Drawing.Point(671, 151);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new System.Drawing.Size(25, 23);
            this.button_21.TabIndex = 464;
            this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.button_21, "Mostrar filtros");
            this.button_21.Click += new System.EventHandler(this.button_21_Click);
            // 
            // Fa_24_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 540);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pnFiltros);
            this.Controls.Add(this.button_21);
            this.Controls.Add(this.pnEditar);
            this.Controls.Add(this.comboCarteira);
            this.Controls.Add(this.comboContas);
            this.Controls.Add(this.comboAgencias);
            this.Controls.Add(this.comboBancos);
            this.Controls.Add(this.checkBox_selecionarTodos);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mascara_valorTotal);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mascara_titulosSelecionados);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.btn_filtrar);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.dateTimePicker_final);
            this.Controls.Add(this.dateTimePicker_inicial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_nome);
            this.Controls.Add(this.label_cpf_cnpj);
            this.Controls.Add(this.label1);
            this.Name = "Fa_24_00";
            this.Shown += new System.EventHandler(this.Fa_24_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_cpf_cnpj, 0);
            this.Controls.SetChildIndex(this.label_nome, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.dateTimePicker_inicial, 0);
            this.Controls.SetChildIndex(this.dateTimePicker_final, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.btn_filtrar, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.mascara_titulosSelecionados, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.mascara_valorTotal, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.checkBox_selecionarTodos, 0);
            this.Controls.SetChildIndex(this.comboBancos, 0);
            this.Controls.SetChildIndex(this.comboAgencias, 0);
            this.Controls.SetChildIndex(this.comboContas, 0);
            this.Controls.SetChildIndex(this.comboCarteira, 0);
            this.Controls.SetChildIndex(this.pnEditar, 0);
            this.Controls.SetChildIndex(this.button_21, 0);
            this.Controls.SetChildIndex(this.pnFiltros, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BancosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgenciaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContaBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banco_carteirasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_bancosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).EndInit();
            this.pnEditar.ResumeLayout(false);
            this.pnEditar.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.pnFiltros.ResumeLayout(false);
            this.pnFiltros.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboContas;
        private System.Windows.Forms.ComboBox comboAgencias;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.DateTimePicker dateTimePicker_final;
        private System.Windows.Forms.DateTimePicker dateTimePicker_inicial;
        private Meus_Controles.Button_2 btn_filtrar;
        private System.Windows.Forms.BindingSource banco_carteirasBindingSource;
        private System.Windows.Forms.BindingSource empresa_bancosBindingSource;
        private System.Windows.Forms.BindingSource titulosBindingSource;
        private System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        private System.Windows.Forms.BindingSource BancosBindingSource;
        private System.Windows.Forms.BindingSource AgenciaBindingSource;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.mascara_validar_campos mascara_valorTotal;
        private System.Windows.Forms.Label label13;
        private Meus_Controles.mascara_validar_campos mascara_titulosSelecionados;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_selecionarTodos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Imprimir;
        private System.Windows.Forms.BindingSource ContaBindingSource;
        private System.Windows.Forms.BindingSource empresa_clientesBindingSource;
        private System.Windows.Forms.ComboBox comboCarteira;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bancoBindingSource;
        private System.Windows.Forms.BindingSource notaBindingSource;
        public System.Windows.Forms.Label label_nome;
        public System.Windows.Forms.Label label_cpf_cnpj;
        public System.Windows.Forms.ComboBox comboBancos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_titulos;
        private System.Windows.Forms.RadioButton radioButton_sispag;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbVencimento;
        private System.Windows.Forms.RadioButton rbEmissao;
        private Meus_Controles.PainelGradiente pnEditar;
        private System.Windows.Forms.TextBox txtIG;
        private System.Windows.Forms.Label lblTotalCar;
        private System.Windows.Forms.Label lblIG;
        private System.Windows.Forms.Label lblSacado;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox btnFechar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbRemessa;
        private System.Windows.Forms.Label label12;
        private Meus_Controles.PainelGradiente pnFiltros;
        private System.Windows.Forms.ComboBox cbFCliente;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label22;
        private Meus_Controles.Button_2 button_21;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn remessa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitulo;
    }
}
