namespace os
{
    partial class OS_02_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.Button_2 btn_filtrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataentradaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataconclusaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn garantiaDataGridViewCheckBoxColumn;       
             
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

        dataset.dts3 dts3;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OS_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid31 = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordem_servicoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.btn_filtrar = new Meus_Controles.Button_2();
            this.cbItens = new System.Windows.Forms.ComboBox();
            this.dsCampos = new System.Data.DataSet();
            this.dtCampos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.combo_vendedor = new System.Windows.Forms.ComboBox();
            this.combo_tecnico = new System.Windows.Forms.ComboBox();
            this.dts2 = new dataset.dts2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.ckFinalizado = new System.Windows.Forms.CheckBox();
            this.ckOrcamento = new System.Windows.Forms.CheckBox();
            this.ckAndamento = new System.Windows.Forms.CheckBox();
            this.txtNota = new Meus_Controles.TextBox_global();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRPS = new Meus_Controles.TextBox_global();
            this.label10 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.rbVendedor = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbCampos = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label12 = new System.Windows.Forms.Label();
            this.btnLocCliente = new Meus_Controles.Button_2();
            this.rbTecnico = new System.Windows.Forms.RadioButton();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBuscaCampo = new Meus_Controles.TextBox_global();
            this.label14 = new System.Windows.Forms.Label();
            this.pnPedidoNota = new Meus_Controles.GroupBoxCustom();
            this.panel7 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.textBox_global1 = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom5 = new Meus_Controles.GroupBoxCustom();
            this.pnTecnico = new Meus_Controles.GroupBoxCustom();
            this.pnCampos = new Meus_Controles.GroupBoxCustom();
            this.pnCliente = new Meus_Controles.GroupBoxCustom();
            this.pnVendedor = new Meus_Controles.GroupBoxCustom();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordem_servicoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCampos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCampos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.pnPedidoNota.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            this.pnTecnico.SuspendLayout();
            this.pnCampos.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.pnVendedor.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(815, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(753, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(111, 18);
            this.label_Controles.Text = "PESQUISAR O.S.";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(698, 12);
            this.checkBox_controles.Visible = false;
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
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1,
            this.Column1,
            this.colPedido});
            this.grid31.DataSource = this.ordem_servicoBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(8, 325);
            this.grid31.Max_de_linhas = 6;
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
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
            this.grid31.Size = new System.Drawing.Size(796, 163);
            this.grid31.TabIndex = 4;
            this.grid31.texto_maiusculo = true;
            this.grid31.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_ColumnHeaderMouseClick);
            this.grid31.DoubleClick += new System.EventHandler(this.grid31_DoubleClick);
            this.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grid31_PreviewKeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "n_os";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº O.S";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "data_entrada";
            this.dataGridViewTextBoxColumn2.HeaderText = "Dt. Entrada";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "data_conclusao";
            this.dataGridViewTextBoxColumn3.HeaderText = "Dt. Conclusão";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "garantia";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Garantia";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "nome";
            this.Column1.HeaderText = "Cliente";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // colPedido
            // 
            this.colPedido.DataPropertyName = "pedido";
            this.colPedido.HeaderText = "Pedido(s)";
            this.colPedido.Name = "colPedido";
            this.colPedido.ReadOnly = true;
            // 
            // ordem_servicoBindingSource
            // 
            this.ordem_servicoBindingSource.DataMember = "ordem_servico";
            this.ordem_servicoBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_filtrar.BackColor = System.Drawing.Color.Transparent;
            this.btn_filtrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filtrar.ForeColor = System.Drawing.Color.Navy;
            this.btn_filtrar.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtrar.Image")));
            this.btn_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_filtrar.Location = new System.Drawing.Point(342, 242);
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.PressedButton = false;
            this.btn_filtrar.Size = new System.Drawing.Size(124, 26);
            this.btn_filtrar.TabIndex = 5;
            this.btn_filtrar.Text = "Filtrar";
            this.btn_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
            // 
            // cbItens
            // 
            this.cbItens.DataSource = this.dsCampos;
            this.cbItens.DisplayMember = "dtCampos.Campo";
            this.cbItens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbItens.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbItens.ForeColor = System.Drawing.Color.Navy;
            this.cbItens.FormattingEnabled = true;
            this.cbItens.Location = new System.Drawing.Point(6, 31);
            this.cbItens.Name = "cbItens";
            this.cbItens.Size = new System.Drawing.Size(216, 21);
            this.cbItens.TabIndex = 7;
            this.cbItens.ValueMember = "dtCampos.Adicional";
            this.cbItens.SelectedIndexChanged += new System.EventHandler(this.cbItens_SelectedIndexChanged);
            // 
            // dsCampos
            // 
            this.dsCampos.DataSetName = "dsCampos";
            this.dsCampos.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCampos});
            // 
            // dtCampos
            // 
            this.dtCampos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtCampos.TableName = "dtCampos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Campo";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Adicional";
            // 
            // combo_vendedor
            // 
            this.combo_vendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_vendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_vendedor.ForeColor = System.Drawing.Color.Navy;
            this.combo_vendedor.FormattingEnabled = true;
            this.combo_vendedor.Location = new System.Drawing.Point(10, 31);
            this.combo_vendedor.Name = "combo_vendedor";
            this.combo_vendedor.Size = new System.Drawing.Size(286, 21);
            this.combo_vendedor.TabIndex = 213;
            // 
            // combo_tecnico
            // 
            this.combo_tecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tecnico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_tecnico.ForeColor = System.Drawing.Color.Navy;
            this.combo_tecnico.FormattingEnabled = true;
            this.combo_tecnico.Location = new System.Drawing.Point(9, 28);
            this.combo_tecnico.Name = "combo_tecnico";
            this.combo_tecnico.Size = new System.Drawing.Size(285, 21);
            this.combo_tecnico.TabIndex = 211;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(9, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(19, 18);
            this.panel1.TabIndex = 218;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.YellowGreen;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(140, 23);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(19, 18);
            this.panel6.TabIndex = 224;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(41, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 223;
            this.label5.Text = "Em andamento";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(172, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 221;
            this.label4.Text = "Orçamento";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(255, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(19, 18);
            this.panel2.TabIndex = 226;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(287, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 227;
            this.label6.Text = "Finalizado";
            // 
            // ckFinalizado
            // 
            this.ckFinalizado.AutoSize = true;
            this.ckFinalizado.BackColor = System.Drawing.Color.Transparent;
            this.ckFinalizado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckFinalizado.Location = new System.Drawing.Point(276, 23);
            this.ckFinalizado.Name = "ckFinalizado";
            this.ckFinalizado.Size = new System.Drawing.Size(12, 11);
            this.ckFinalizado.TabIndex = 240;
            this.ckFinalizado.UseVisualStyleBackColor = false;
            // 
            // ckOrcamento
            // 
            this.ckOrcamento.AutoSize = true;
            this.ckOrcamento.BackColor = System.Drawing.Color.Transparent;
            this.ckOrcamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckOrcamento.Location = new System.Drawing.Point(161, 23);
            this.ckOrcamento.Name = "ckOrcamento";
            this.ckOrcamento.Size = new System.Drawing.Size(12, 11);
            this.ckOrcamento.TabIndex = 239;
            this.ckOrcamento.UseVisualStyleBackColor = false;
            // 
            // ckAndamento
            // 
            this.ckAndamento.AutoSize = true;
            this.ckAndamento.BackColor = System.Drawing.Color.Transparent;
            this.ckAndamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckAndamento.Location = new System.Drawing.Point(31, 23);
            this.ckAndamento.Name = "ckAndamento";
            this.ckAndamento.Size = new System.Drawing.Size(12, 11);
            this.ckAndamento.TabIndex = 238;
            this.ckAndamento.UseVisualStyleBackColor = false;
            // 
            // txtNota
            // 
            this.txtNota.AcceptsReturn = true;
            this.txtNota.AcceptsTab = true;
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.ForeColor = System.Drawing.Color.Navy;
            this.txtNota.Location = new System.Drawing.Point(16, 32);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(113, 21);
            this.txtNota.TabIndex = 176;
            this.txtNota.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtNota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(54, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 175;
            this.label7.Text = "Nota";
            // 
            // txtPedido
            // 
            this.txtPedido.AcceptsReturn = true;
            this.txtPedido.AcceptsTab = true;
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(13, 31);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(114, 21);
            this.txtPedido.TabIndex = 176;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(44, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 175;
            this.label9.Text = "Pedido";
            // 
            // txtRPS
            // 
            this.txtRPS.AcceptsReturn = true;
            this.txtRPS.AcceptsTab = true;
            this.txtRPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRPS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRPS.ForeColor = System.Drawing.Color.Navy;
            this.txtRPS.Location = new System.Drawing.Point(12, 34);
            this.txtRPS.Name = "txtRPS";
            this.txtRPS.Size = new System.Drawing.Size(113, 21);
            this.txtRPS.TabIndex = 176;
            this.txtRPS.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            this.txtRPS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(53, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 175;
            this.label10.Text = "RPS";
            // 
            // dtInicio
            // 
            this.dtInicio.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtInicio.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Location = new System.Drawing.Point(11, 18);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(281, 21);
            this.dtInicio.TabIndex = 9;
            // 
            // dtFim
            // 
            this.dtFim.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtFim.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Location = new System.Drawing.Point(320, 18);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(290, 21);
            this.dtFim.TabIndex = 10;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.ForeColor = System.Drawing.Color.Navy;
            this.lblPeriodo.Location = new System.Drawing.Point(299, 20);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodo.TabIndex = 182;
            this.lblPeriodo.Text = "a";
            // 
            // rbVendedor
            // 
            this.rbVendedor.AutoSize = true;
            this.rbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendedor.Location = new System.Drawing.Point(89, 13);
            this.rbVendedor.Name = "rbVendedor";
            this.rbVendedor.Size = new System.Drawing.Size(87, 17);
            this.rbVendedor.TabIndex = 188;
            this.rbVendedor.Text = "Vendedor";
            this.rbVendedor.UseVisualStyleBackColor = true;
            this.rbVendedor.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(9, 13);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 1;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // rbCampos
            // 
            this.rbCampos.AutoSize = true;
            this.rbCampos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCampos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCampos.Location = new System.Drawing.Point(271, 13);
            this.rbCampos.Name = "rbCampos";
            this.rbCampos.Size = new System.Drawing.Size(76, 17);
            this.rbCampos.TabIndex = 189;
            this.rbCampos.Text = "Campos";
            this.rbCampos.UseVisualStyleBackColor = true;
            this.rbCampos.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(7, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 184;
            this.label11.Text = "Vendedor";
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(157, 33);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(470, 21);
            this.txtClienteNome.TabIndex = 123;
            this.txtClienteNome.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(43, 33);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 2;
            this.txtCgcCic.Valor = "A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(7, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 184;
            this.label12.Text = "Cliente";
            // 
            // btnLocCliente
            // 
            this.btnLocCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnLocCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.Image")));
            this.btnLocCliente.Location = new System.Drawing.Point(8, 33);
            this.btnLocCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.PressedButton = false;
            this.btnLocCliente.Size = new System.Drawing.Size(28, 25);
            this.btnLocCliente.TabIndex = 1;
            this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
            // 
            // rbTecnico
            // 
            this.rbTecnico.AutoSize = true;
            this.rbTecnico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTecnico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTecnico.Location = new System.Drawing.Point(186, 13);
            this.rbTecnico.Name = "rbTecnico";
            this.rbTecnico.Size = new System.Drawing.Size(75, 17);
            this.rbTecnico.TabIndex = 236;
            this.rbTecnico.Text = "Técnico";
            this.rbTecnico.UseVisualStyleBackColor = true;
            this.rbTecnico.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPeriodo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPeriodo.Location = new System.Drawing.Point(357, 13);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(75, 17);
            this.rbPeriodo.TabIndex = 236;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.rbPeriodo.UseVisualStyleBackColor = true;
            this.rbPeriodo.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(6, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 184;
            this.label13.Text = "Técnico";
            // 
            // txtBuscaCampo
            // 
            this.txtBuscaCampo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscaCampo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscaCampo.ForeColor = System.Drawing.Color.Navy;
            this.txtBuscaCampo.Location = new System.Drawing.Point(229, 32);
            this.txtBuscaCampo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBuscaCampo.Name = "txtBuscaCampo";
            this.txtBuscaCampo.Size = new System.Drawing.Size(175, 21);
            this.txtBuscaCampo.TabIndex = 238;
            this.txtBuscaCampo.TabStop = false;
            this.txtBuscaCampo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtBuscaCampo_PreviewKeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(17, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 184;
            this.label14.Text = "Pesquisar pelo campo";
            // 
            // pnPedidoNota
            // 
            this.pnPedidoNota.BackgroundColor = System.Drawing.Color.White;
            this.pnPedidoNota.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnPedidoNota.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnPedidoNota.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnPedidoNota.BorderThickness = 1F;
            this.pnPedidoNota.Controls.Add(this.txtPedido);
            this.pnPedidoNota.Controls.Add(this.label9);
            this.pnPedidoNota.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnPedidoNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnPedidoNota.GroupImage = null;
            this.pnPedidoNota.GroupTitle = "";
            this.pnPedidoNota.Location = new System.Drawing.Point(192, 31);
            this.pnPedidoNota.Name = "pnPedidoNota";
            this.pnPedidoNota.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.pnPedidoNota.PaintGroupBox = false;
            this.pnPedidoNota.RoundCorners = 10;
            this.pnPedidoNota.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnPedidoNota.ShadowControl = false;
            this.pnPedidoNota.ShadowThickness = 3;
            this.pnPedidoNota.Size = new System.Drawing.Size(139, 65);
            this.pnPedidoNota.TabIndex = 468;
            // 
            // panel7
            // 
            this.panel7.BackgroundColor = System.Drawing.Color.White;
            this.panel7.BackgroundGradientColor = System.Drawing.Color.White;
            this.panel7.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.panel7.BorderColor = System.Drawing.Color.DodgerBlue;
            this.panel7.BorderThickness = 1F;
            this.panel7.Controls.Add(this.txtNota);
            this.panel7.Controls.Add(this.label7);
            this.panel7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.panel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.GroupImage = null;
            this.panel7.GroupTitle = "";
            this.panel7.Location = new System.Drawing.Point(337, 31);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.panel7.PaintGroupBox = false;
            this.panel7.RoundCorners = 10;
            this.panel7.ShadowColor = System.Drawing.Color.DarkGray;
            this.panel7.ShadowControl = false;
            this.panel7.ShadowThickness = 3;
            this.panel7.Size = new System.Drawing.Size(139, 65);
            this.panel7.TabIndex = 469;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.textBox_global1);
            this.groupBoxCustom1.Controls.Add(this.label1);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(164, 238);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(139, 65);
            this.groupBoxCustom1.TabIndex = 469;
            // 
            // textBox_global1
            // 
            this.textBox_global1.AcceptsReturn = true;
            this.textBox_global1.AcceptsTab = true;
            this.textBox_global1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_global1.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global1.Location = new System.Drawing.Point(16, 32);
            this.textBox_global1.Name = "textBox_global1";
            this.textBox_global1.Size = new System.Drawing.Size(113, 21);
            this.textBox_global1.TabIndex = 176;
            this.textBox_global1.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(54, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 175;
            this.label1.Text = "Nota";
            // 
            // panel8
            // 
            this.panel8.BackgroundColor = System.Drawing.Color.White;
            this.panel8.BackgroundGradientColor = System.Drawing.Color.White;
            this.panel8.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.panel8.BorderColor = System.Drawing.Color.DodgerBlue;
            this.panel8.BorderThickness = 1F;
            this.panel8.Controls.Add(this.txtRPS);
            this.panel8.Controls.Add(this.label10);
            this.panel8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.panel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel8.GroupImage = null;
            this.panel8.GroupTitle = "";
            this.panel8.Location = new System.Drawing.Point(482, 31);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.panel8.PaintGroupBox = false;
            this.panel8.RoundCorners = 10;
            this.panel8.ShadowColor = System.Drawing.Color.DarkGray;
            this.panel8.ShadowControl = false;
            this.panel8.ShadowThickness = 3;
            this.panel8.Size = new System.Drawing.Size(139, 65);
            this.panel8.TabIndex = 470;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.ckFinalizado);
            this.groupBoxCustom2.Controls.Add(this.panel1);
            this.groupBoxCustom2.Controls.Add(this.ckOrcamento);
            this.groupBoxCustom2.Controls.Add(this.panel6);
            this.groupBoxCustom2.Controls.Add(this.ckAndamento);
            this.groupBoxCustom2.Controls.Add(this.label5);
            this.groupBoxCustom2.Controls.Add(this.label6);
            this.groupBoxCustom2.Controls.Add(this.panel2);
            this.groupBoxCustom2.Controls.Add(this.label4);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(252, 269);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(355, 50);
            this.groupBoxCustom2.TabIndex = 471;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.checkBox1);
            this.groupBoxCustom3.Controls.Add(this.panel3);
            this.groupBoxCustom3.Controls.Add(this.checkBox2);
            this.groupBoxCustom3.Controls.Add(this.panel4);
            this.groupBoxCustom3.Controls.Add(this.checkBox3);
            this.groupBoxCustom3.Controls.Add(this.label2);
            this.groupBoxCustom3.Controls.Add(this.label3);
            this.groupBoxCustom3.Controls.Add(this.panel5);
            this.groupBoxCustom3.Controls.Add(this.label8);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(252, 269);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(355, 50);
            this.groupBoxCustom3.TabIndex = 471;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Location = new System.Drawing.Point(276, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(12, 11);
            this.checkBox1.TabIndex = 240;
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Green;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(9, 23);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(19, 18);
            this.panel3.TabIndex = 218;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.Location = new System.Drawing.Point(161, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(12, 11);
            this.checkBox2.TabIndex = 239;
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.YellowGreen;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(140, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(19, 18);
            this.panel4.TabIndex = 224;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox3.Location = new System.Drawing.Point(31, 23);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(12, 11);
            this.checkBox3.TabIndex = 238;
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(41, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 223;
            this.label2.Text = "Em andamento";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(287, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 227;
            this.label3.Text = "Finalizado";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(255, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(19, 18);
            this.panel5.TabIndex = 226;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(172, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 221;
            this.label8.Text = "Orçamento";
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.rbTecnico);
            this.groupBoxCustom4.Controls.Add(this.rbCliente);
            this.groupBoxCustom4.Controls.Add(this.rbPeriodo);
            this.groupBoxCustom4.Controls.Add(this.rbVendedor);
            this.groupBoxCustom4.Controls.Add(this.rbCampos);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(178, 92);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(452, 35);
            this.groupBoxCustom4.TabIndex = 472;
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.dtFim);
            this.groupBoxCustom5.Controls.Add(this.dtInicio);
            this.groupBoxCustom5.Controls.Add(this.lblPeriodo);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "";
            this.groupBoxCustom5.Location = new System.Drawing.Point(104, 190);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 10;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = false;
            this.groupBoxCustom5.ShadowThickness = 3;
            this.groupBoxCustom5.Size = new System.Drawing.Size(620, 45);
            this.groupBoxCustom5.TabIndex = 473;
            // 
            // pnTecnico
            // 
            this.pnTecnico.BackgroundColor = System.Drawing.Color.White;
            this.pnTecnico.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnTecnico.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnTecnico.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnTecnico.BorderThickness = 1F;
            this.pnTecnico.Controls.Add(this.combo_tecnico);
            this.pnTecnico.Controls.Add(this.label13);
            this.pnTecnico.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnTecnico.GroupImage = null;
            this.pnTecnico.GroupTitle = "";
            this.pnTecnico.Location = new System.Drawing.Point(730, 210);
            this.pnTecnico.Name = "pnTecnico";
            this.pnTecnico.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.pnTecnico.PaintGroupBox = false;
            this.pnTecnico.RoundCorners = 10;
            this.pnTecnico.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnTecnico.ShadowControl = false;
            this.pnTecnico.ShadowThickness = 3;
            this.pnTecnico.Size = new System.Drawing.Size(303, 58);
            this.pnTecnico.TabIndex = 474;
            // 
            // pnCampos
            // 
            this.pnCampos.BackgroundColor = System.Drawing.Color.White;
            this.pnCampos.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnCampos.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnCampos.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnCampos.BorderThickness = 1F;
            this.pnCampos.Controls.Add(this.txtBuscaCampo);
            this.pnCampos.Controls.Add(this.label14);
            this.pnCampos.Controls.Add(this.cbItens);
            this.pnCampos.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnCampos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnCampos.GroupImage = null;
            this.pnCampos.GroupTitle = "";
            this.pnCampos.Location = new System.Drawing.Point(763, 124);
            this.pnCampos.Name = "pnCampos";
            this.pnCampos.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.pnCampos.PaintGroupBox = false;
            this.pnCampos.RoundCorners = 10;
            this.pnCampos.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnCampos.ShadowControl = false;
            this.pnCampos.ShadowThickness = 3;
            this.pnCampos.Size = new System.Drawing.Size(408, 58);
            this.pnCampos.TabIndex = 475;
            // 
            // pnCliente
            // 
            this.pnCliente.BackgroundColor = System.Drawing.Color.White;
            this.pnCliente.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnCliente.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnCliente.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnCliente.BorderThickness = 1F;
            this.pnCliente.Controls.Add(this.txtClienteNome);
            this.pnCliente.Controls.Add(this.btnLocCliente);
            this.pnCliente.Controls.Add(this.txtCgcCic);
            this.pnCliente.Controls.Add(this.label12);
            this.pnCliente.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnCliente.GroupImage = null;
            this.pnCliente.GroupTitle = "";
            this.pnCliente.Location = new System.Drawing.Point(124, 124);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.pnCliente.PaintGroupBox = false;
            this.pnCliente.RoundCorners = 10;
            this.pnCliente.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnCliente.ShadowControl = false;
            this.pnCliente.ShadowThickness = 3;
            this.pnCliente.Size = new System.Drawing.Size(633, 65);
            this.pnCliente.TabIndex = 476;
            // 
            // pnVendedor
            // 
            this.pnVendedor.BackgroundColor = System.Drawing.Color.White;
            this.pnVendedor.BackgroundGradientColor = System.Drawing.Color.White;
            this.pnVendedor.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnVendedor.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnVendedor.BorderThickness = 1F;
            this.pnVendedor.Controls.Add(this.combo_vendedor);
            this.pnVendedor.Controls.Add(this.label11);
            this.pnVendedor.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnVendedor.GroupImage = null;
            this.pnVendedor.GroupTitle = "";
            this.pnVendedor.Location = new System.Drawing.Point(677, 49);
            this.pnVendedor.Name = "pnVendedor";
            this.pnVendedor.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.pnVendedor.PaintGroupBox = false;
            this.pnVendedor.RoundCorners = 10;
            this.pnVendedor.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnVendedor.ShadowControl = false;
            this.pnVendedor.ShadowThickness = 3;
            this.pnVendedor.Size = new System.Drawing.Size(303, 58);
            this.pnVendedor.TabIndex = 477;
            // 
            // OS_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 506);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnPedidoNota);
            this.Controls.Add(this.groupBoxCustom4);
            this.Controls.Add(this.groupBoxCustom5);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.btn_filtrar);
            this.Controls.Add(this.pnCliente);
            this.Controls.Add(this.pnVendedor);
            this.Controls.Add(this.pnCampos);
            this.Controls.Add(this.pnTecnico);
            this.MaximizeBox = false;
            this.Name = "OS_02_00";
            this.Shown += new System.EventHandler(this.OS_02_00_Shown);
            this.Controls.SetChildIndex(this.pnTecnico, 0);
            this.Controls.SetChildIndex(this.pnCampos, 0);
            this.Controls.SetChildIndex(this.pnVendedor, 0);
            this.Controls.SetChildIndex(this.pnCliente, 0);
            this.Controls.SetChildIndex(this.btn_filtrar, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom5, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom4, 0);
            this.Controls.SetChildIndex(this.pnPedidoNota, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordem_servicoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCampos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCampos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.pnPedidoNota.ResumeLayout(false);
            this.pnPedidoNota.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.pnTecnico.ResumeLayout(false);
            this.pnTecnico.PerformLayout();
            this.pnCampos.ResumeLayout(false);
            this.pnCampos.PerformLayout();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.pnVendedor.ResumeLayout(false);
            this.pnVendedor.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource ordem_servicoBindingSource;
        private System.Windows.Forms.ComboBox cbItens;
        private System.Data.DataSet dsCampos;
        private System.Data.DataTable dtCampos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.ComboBox combo_vendedor;
        private System.Windows.Forms.ComboBox combo_tecnico;
        private dataset.dts2 dts2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.TextBox_global txtNota;
        private Meus_Controles.TextBox_global txtPedido;
        private Meus_Controles.TextBox_global txtRPS;
        private System.Windows.Forms.RadioButton rbCampos;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.RadioButton rbVendedor;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbTecnico;
        private System.Windows.Forms.RadioButton rbPeriodo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedido;
        private System.Windows.Forms.CheckBox ckFinalizado;
        private System.Windows.Forms.CheckBox ckOrcamento;
        private System.Windows.Forms.CheckBox ckAndamento;
        private Meus_Controles.GroupBoxCustom pnPedidoNota;
        private Meus_Controles.GroupBoxCustom panel7;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.TextBox_global textBox_global1;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.GroupBoxCustom panel8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private Meus_Controles.GroupBoxCustom pnTecnico;
        private Meus_Controles.GroupBoxCustom pnCampos;
        private Meus_Controles.GroupBoxCustom pnCliente;
        private Meus_Controles.GroupBoxCustom pnVendedor;
    }
}
