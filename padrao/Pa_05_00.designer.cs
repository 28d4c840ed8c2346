namespace padrao
{
    partial class Pa_05_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_05_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dateTimePicker_inicial = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dateTimePicker_final = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_filtrar = new Meus_Controles.Button_2();
            this.checkBox_todas = new System.Windows.Forms.CheckBox();
            this.btn_gerar = new Meus_Controles.Button_2();
            this.txt_path_saida = new Meus_Controles.TextBox_global();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_path_saida = new Meus_Controles.Button_2();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grid31 = new Meus_Controles.Grid3();
            this.integraDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabelaPrincipalbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.principal = new System.Data.DataTable();
            this.integra = new System.Data.DataColumn();
            this.pedido = new System.Data.DataColumn();
            this.nota = new System.Data.DataColumn();
            this.emissao = new System.Data.DataColumn();
            this.cliente = new System.Data.DataColumn();
            this.possui_nota = new System.Data.DataColumn();
            this.cpf_cnpj_vendedor = new System.Data.DataColumn();
            this.cpf_cnpj_cliente = new System.Data.DataColumn();
            this.cfop = new System.Data.DataColumn();
            this.base_icms = new System.Data.DataColumn();
            this.mercadoria = new System.Data.DataColumn();
            this.total = new System.Data.DataColumn();
            this.pedido_original = new System.Data.DataColumn();
            this.cnpj_cpf_vendedor_c = new System.Data.DataColumn();
            this.cnpj_cpf_agente = new System.Data.DataColumn();
            this.vendedor_total_comissao = new System.Data.DataColumn();
            this.agente_total_comissao = new System.Data.DataColumn();
            this.tipo_cadastro = new System.Data.DataColumn();
            this.groupBox_opcoes = new System.Windows.Forms.GroupBox();
            this.radioButton_todos = new System.Windows.Forms.RadioButton();
            this.radioButton_financeiro = new System.Windows.Forms.RadioButton();
            this.radioButton_gerado_financeiro_baixa = new System.Windows.Forms.RadioButton();
            this.dts1 = new dataset.dts1();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaPrincipalbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.principal)).BeginInit();
            this.groupBox_opcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(813, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(767, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(183, 18);
            this.label_Controles.Text = "INTEGRAÇÃO SERRAVERDE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(712, 12);
            this.checkBox_controles.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel6.Controls.Add(this.dateTimePicker_inicial);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel6.Location = new System.Drawing.Point(72, 63);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(119, 36);
            this.panel6.TabIndex = 34;
            // 
            // dateTimePicker_inicial
            // 
            this.dateTimePicker_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Location = new System.Drawing.Point(0, 16);
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new System.Drawing.Size(119, 20);
            this.dateTimePicker_inicial.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(37, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel7.Controls.Add(this.dateTimePicker_final);
            this.panel7.Controls.Add(this.label4);
            this.panel7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel7.Location = new System.Drawing.Point(213, 64);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 35);
            this.panel7.TabIndex = 35;
            // 
            // dateTimePicker_final
            // 
            this.dateTimePicker_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_final.Location = new System.Drawing.Point(0, 15);
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new System.Drawing.Size(119, 20);
            this.dateTimePicker_final.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(39, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(148, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Período Emissão";
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_filtrar.BackColor = System.Drawing.Color.Transparent;
            this.btn_filtrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filtrar.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.Image")));
            this.btn_filtrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_filtrar.Location = new System.Drawing.Point(675, 57);
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.PressedButton = false;
            this.btn_filtrar.Size = new System.Drawing.Size(93, 50);
            this.btn_filtrar.TabIndex = 41;
            this.btn_filtrar.Text = "Filtrar";
            this.btn_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
            // 
            // checkBox_todas
            // 
            this.checkBox_todas.AutoSize = true;
            this.checkBox_todas.Checked = true;
            this.checkBox_todas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_todas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_todas.Location = new System.Drawing.Point(51, 127);
            this.checkBox_todas.Name = "checkBox_todas";
            this.checkBox_todas.Size = new System.Drawing.Size(56, 17);
            this.checkBox_todas.TabIndex = 43;
            this.checkBox_todas.Text = "Todos";
            this.checkBox_todas.UseVisualStyleBackColor = true;
            this.checkBox_todas.Click += new System.EventHandler(this.checkBox_todas_Click);
            // 
            // btn_gerar
            // 
            this.btn_gerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_gerar.BackColor = System.Drawing.Color.Transparent;
            this.btn_gerar.Enabled = false;
            this.btn_gerar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_gerar.ForeColor = System.Drawing.Color.Navy;
            this.btn_gerar.Image = ((System.Drawing.Image)(resources.GetObject("btn_gerar.Image")));
            this.btn_gerar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_gerar.Location = new System.Drawing.Point(679, 496);
            this.btn_gerar.Name = "btn_gerar";
            this.btn_gerar.PressedButton = false;
            this.btn_gerar.Size = new System.Drawing.Size(93, 49);
            this.btn_gerar.TabIndex = 44;
            this.btn_gerar.Text = "Gerar";
            this.btn_gerar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_gerar.Click += new System.EventHandler(this.btn_gerar_Click);
            // 
            // txt_path_saida
            // 
            this.txt_path_saida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_path_saida.Enabled = false;
            this.txt_path_saida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_path_saida.ForeColor = System.Drawing.Color.Navy;
            this.txt_path_saida.Location = new System.Drawing.Point(92, 515);
            this.txt_path_saida.Name = "txt_path_saida";
            this.txt_path_saida.Size = new System.Drawing.Size(481, 21);
            this.txt_path_saida.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(90, 493);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "Caminho onde serão salvos os arquivos";
            // 
            // btn_path_saida
            // 
            this.btn_path_saida.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_path_saida.BackColor = System.Drawing.Color.Transparent;
            this.btn_path_saida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_path_saida.Image = ((System.Drawing.Image)(resources.GetObject("btn_path_saida.Image")));
            this.btn_path_saida.Location = new System.Drawing.Point(582, 514);
            this.btn_path_saida.Name = "btn_path_saida";
            this.btn_path_saida.PressedButton = false;
            this.btn_path_saida.Size = new System.Drawing.Size(31, 22);
            this.btn_path_saida.TabIndex = 50;
            this.btn_path_saida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_path_saida.Click += new System.EventHandler(this.btn_path_saida_Click);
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
            this.integraDataGridViewCheckBoxColumn,
            this.pedidoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.emissaoDataGridViewTextBoxColumn,
            this.clienteDataGridViewTextBoxColumn});
            this.grid31.DataSource = this.TabelaPrincipalbindingSource;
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
            this.grid31.Location = new System.Drawing.Point(19, 148);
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
            this.grid31.Size = new System.Drawing.Size(770, 314);
            this.grid31.TabIndex = 51;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            // 
            // integraDataGridViewCheckBoxColumn
            // 
            this.integraDataGridViewCheckBoxColumn.DataPropertyName = "integra";
            this.integraDataGridViewCheckBoxColumn.HeaderText = "";
            this.integraDataGridViewCheckBoxColumn.Name = "integraDataGridViewCheckBoxColumn";
            this.integraDataGridViewCheckBoxColumn.Width = 30;
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Nº Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nota";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº Nota";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.Width = 80;
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Nome Cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDataGridViewTextBoxColumn.Width = 425;
            // 
            // TabelaPrincipalbindingSource
            // 
            this.TabelaPrincipalbindingSource.DataSource = this.ds;
            this.TabelaPrincipalbindingSource.DataMember = "principal";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.principal});
            // 
            // principal
            // 
            this.principal.Columns.AddRange(new System.Data.DataColumn[] {
            this.integra,
            this.pedido,
            this.nota,
            this.emissao,
            this.cliente,
            this.possui_nota,
            this.cpf_cnpj_vendedor,
            this.cpf_cnpj_cliente,
            this.cfop,
            this.base_icms,
            this.mercadoria,
            this.total,
            this.pedido_original,
            this.cnpj_cpf_vendedor_c,
            this.cnpj_cpf_agente,
            this.vendedor_total_comissao,
            this.agente_total_comissao,
            this.tipo_cadastro});
            this.principal.TableName = "principal";
            // 
            // integra
            // 
            this.integra.ColumnName = "integra";
            this.integra.DataType = typeof(bool);
            // 
            // pedido
            // 
            this.pedido.ColumnName = "pedido";
            this.pedido.DataType = typeof(int);
            // 
            // nota
            // 
            this.nota.ColumnName = "nota";
            this.nota.DataType = typeof(int);
            // 
            // emissao
            // 
            this.emissao.ColumnName = "emissao";
            this.emissao.DataType = typeof(System.DateTime);
            // 
            // cliente
            // 
            this.cliente.ColumnName = "cliente";
            // 
            // possui_nota
            // 
            this.possui_nota.Caption = "possui_nota";
            this.possui_nota.ColumnName = "possui_nota";
            this.possui_nota.DataType = typeof(bool);
            // 
            // cpf_cnpj_vendedor
            // 
            this.cpf_cnpj_vendedor.Caption = "cpf_cnpj_vendedor";
            this.cpf_cnpj_vendedor.ColumnName = "cpf_cnpj_vendedor";
            // 
            // cpf_cnpj_cliente
            // 
            this.cpf_cnpj_cliente.ColumnName = "cpf_cnpj_cliente";
            // 
            // cfop
            // 
            this.cfop.ColumnName = "cfop";
            // 
            // base_icms
            // 
            this.base_icms.ColumnName = "base_icms";
            this.base_icms.DataType = typeof(double);
            // 
            // mercadoria
            // 
            this.mercadoria.ColumnName = "mercadoria";
            this.mercadoria.DataType = typeof(double);
            // 
            // total
            // 
            this.total.ColumnName = "total";
            this.total.DataType = typeof(double);
            // 
            // pedido_original
            // 
            this.pedido_original.Caption = "pedido_original";
            this.pedido_original.ColumnName = "pedido_original";
            // 
            // cnpj_cpf_vendedor_c
            // 
            this.cnpj_cpf_vendedor_c.ColumnName = "cnpj_cpf_vendedor_c";
            // 
            // cnpj_cpf_agente
            // 
            this.cnpj_cpf_agente.ColumnName = "cnpj_cpf_agente";
            // 
            // vendedor_total_comissao
            // 
            this.vendedor_total_comissao.ColumnName = "vendedor_total_comissao";
            this.vendedor_total_comissao.DataType = typeof(double);
            // 
            // agente_total_comissao
            // 
            this.agente_total_comissao.ColumnName = "agente_total_comissao";
            this.agente_total_comissao.DataType = typeof(double);
            // 
            // tipo_cadastro
            // 
            this.tipo_cadastro.ColumnName = "tipo_cadastro";
            this.tipo_cadastro.DataType = typeof(short);
            // 
            // groupBox_opcoes
            // 
            this.groupBox_opcoes.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_opcoes.Controls.Add(this.radioButton_gerado_financeiro_baixa);
            this.groupBox_opcoes.Controls.Add(this.radioButton_todos);
            this.groupBox_opcoes.Controls.Add(this.radioButton_financeiro);
            this.groupBox_opcoes.Location = new System.Drawing.Point(379, 37);
            this.groupBox_opcoes.Name = "groupBox_opcoes";
            this.groupBox_opcoes.Size = new System.Drawing.Size(257, 77);
            this.groupBox_opcoes.TabIndex = 52;
            this.groupBox_opcoes.TabStop = false;
            // 
            // radioButton_todos
            // 
            this.radioButton_todos.AutoSize = true;
            this.radioButton_todos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_todos.Location = new System.Drawing.Point(14, 55);
            this.radioButton_todos.Name = "radioButton_todos";
            this.radioButton_todos.Size = new System.Drawing.Size(194, 17);
            this.radioButton_todos.TabIndex = 1;
            this.radioButton_todos.Text = "Pedido fechado e gerado financeiro";
            this.radioButton_todos.UseVisualStyleBackColor = true;
            this.radioButton_todos.Visible = false;
            // 
            // radioButton_financeiro
            // 
            this.radioButton_financeiro.AutoSize = true;
            this.radioButton_financeiro.Checked = true;
            this.radioButton_financeiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_financeiro.Location = new System.Drawing.Point(14, 32);
            this.radioButton_financeiro.Name = "radioButton_financeiro";
            this.radioButton_financeiro.Size = new System.Drawing.Size(226, 17);
            this.radioButton_financeiro.TabIndex = 0;
            this.radioButton_financeiro.TabStop = true;
            this.radioButton_financeiro.Text = "Somente gerado financeiro (Emissão Nota)";
            this.radioButton_financeiro.UseVisualStyleBackColor = true;
            // 
            // radioButton_gerado_financeiro_baixa
            // 
            this.radioButton_gerado_financeiro_baixa.AutoSize = true;
            this.radioButton_gerado_financeiro_baixa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_gerado_financeiro_baixa.Location = new System.Drawing.Point(14, 11);
            this.radioButton_gerado_financeiro_baixa.Name = "radioButton_gerado_financeiro_baixa";
            this.radioButton_gerado_financeiro_baixa.Size = new System.Drawing.Size(229, 17);
            this.radioButton_gerado_financeiro_baixa.TabIndex = 2;
            this.radioButton_gerado_financeiro_baixa.Text = "Somente gerado financeiro (Emissão Baixa)";
            this.radioButton_gerado_financeiro_baixa.UseVisualStyleBackColor = true;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Pa_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 560);
            this.Controls.Add(this.groupBox_opcoes);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.btn_path_saida);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_path_saida);
            this.Controls.Add(this.btn_gerar);
            this.Controls.Add(this.btn_filtrar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.checkBox_todas);
            this.Name = "Pa_05_00";
            this.Shown += new System.EventHandler(this.Pa_05_00_Shown);
            this.Controls.SetChildIndex(this.checkBox_todas, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btn_filtrar, 0);
            this.Controls.SetChildIndex(this.btn_gerar, 0);
            this.Controls.SetChildIndex(this.txt_path_saida, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btn_path_saida, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.groupBox_opcoes, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaPrincipalbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.principal)).EndInit();
            this.groupBox_opcoes.ResumeLayout(false);
            this.groupBox_opcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.DateTimePicker dateTimePicker_inicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.DateTimePicker dateTimePicker_final;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.Button_2 btn_filtrar;
        private System.Windows.Forms.CheckBox checkBox_todas;
        private System.Windows.Forms.DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataemissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private Meus_Controles.Button_2 btn_gerar;
        private Meus_Controles.TextBox_global txt_path_saida;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.Button_2 btn_path_saida;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private dataset.dts1 dts1;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource TabelaPrincipalbindingSource;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Data.DataSet ds;
        private System.Data.DataTable principal;
        private System.Data.DataColumn integra;
        private System.Data.DataColumn pedido;
        private System.Data.DataColumn nota;
        private System.Data.DataColumn emissao;
        private System.Data.DataColumn cliente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn integraDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Data.DataColumn possui_nota;
        private System.Data.DataColumn cpf_cnpj_vendedor;
        private System.Data.DataColumn cpf_cnpj_cliente;
        private System.Data.DataColumn cfop;
        private System.Data.DataColumn base_icms;
        private System.Data.DataColumn mercadoria;
        private System.Data.DataColumn total;
        private System.Windows.Forms.GroupBox groupBox_opcoes;
        private System.Windows.Forms.RadioButton radioButton_todos;
        private System.Windows.Forms.RadioButton radioButton_financeiro;
        private System.Data.DataColumn pedido_original;
        private System.Data.DataColumn cnpj_cpf_vendedor_c;
        private System.Data.DataColumn cnpj_cpf_agente;
        private System.Data.DataColumn vendedor_total_comissao;
        private System.Data.DataColumn agente_total_comissao;
        private System.Data.DataColumn tipo_cadastro;
        private System.Windows.Forms.RadioButton radioButton_gerado_financeiro_baixa;

    }
}
