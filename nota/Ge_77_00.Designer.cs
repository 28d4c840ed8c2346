namespace nota
{
    partial class Ge_77_00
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_77_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_inicial = new System.Windows.Forms.Panel();
            this.btn_confirmar = new Meus_Controles.Button_2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_cancelamento = new System.Windows.Forms.RadioButton();
            this.radioButton_retificacao = new System.Windows.Forms.RadioButton();
            this.radioButton_criacao = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_principal = new System.Windows.Forms.Panel();
            this.btn_gerar = new Meus_Controles.Button_2();
            this.grid31 = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota_paulista = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_menuTipo = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Filtrar = new Meus_Controles.Button_2();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePicker_final = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_inicial = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_quantidadenotas = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label_valortotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_todos = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_cnpjEstabelecimento = new System.Windows.Forms.Label();
            this.label_NomeEstabelecimento = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.diversos_enderecosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nota_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mensagensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nota_calculosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel_inicial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversos_enderecosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nota_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nota_calculosBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(849, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(805, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Controles.Size = new System.Drawing.Size(317, 18);
            this.label_Controles.Text = "NOTA FISCAL PAULISTA - MODELO 1 OU 1A";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(750, 10);
            // 
            // panel_inicial
            // 
            this.panel_inicial.BackColor = System.Drawing.Color.White;
            this.panel_inicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_inicial.Controls.Add(this.btn_confirmar);
            this.panel_inicial.Controls.Add(this.groupBox1);
            this.panel_inicial.Controls.Add(this.panel2);
            this.panel_inicial.Location = new System.Drawing.Point(235, 246);
            this.panel_inicial.Name = "panel_inicial";
            this.panel_inicial.Size = new System.Drawing.Size(376, 185);
            this.panel_inicial.TabIndex = 1;
            // 
            // btn_confirmar
            // 
            this.btn_confirmar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_confirmar.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirmar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_confirmar.ForeColor = System.Drawing.Color.Navy;
            this.btn_confirmar.Location = new System.Drawing.Point(131, 150);
            this.btn_confirmar.Name = "btn_confirmar";
            this.btn_confirmar.PressedButton = false;
            this.btn_confirmar.Size = new System.Drawing.Size(112, 25);
            this.btn_confirmar.TabIndex = 2;
            this.btn_confirmar.Text = "CONFIRMAR";
            this.btn_confirmar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_confirmar.Click += new System.EventHandler(this.btn_confirmar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_cancelamento);
            this.groupBox1.Controls.Add(this.radioButton_retificacao);
            this.groupBox1.Controls.Add(this.radioButton_criacao);
            this.groupBox1.Location = new System.Drawing.Point(59, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // radioButton_cancelamento
            // 
            this.radioButton_cancelamento.AutoSize = true;
            this.radioButton_cancelamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_cancelamento.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_cancelamento.Location = new System.Drawing.Point(52, 67);
            this.radioButton_cancelamento.Name = "radioButton_cancelamento";
            this.radioButton_cancelamento.Size = new System.Drawing.Size(151, 21);
            this.radioButton_cancelamento.TabIndex = 2;
            this.radioButton_cancelamento.Text = "CANCELAMENTO";
            this.radioButton_cancelamento.UseVisualStyleBackColor = true;
            // 
            // radioButton_retificacao
            // 
            this.radioButton_retificacao.AutoSize = true;
            this.radioButton_retificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_retificacao.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_retificacao.Location = new System.Drawing.Point(52, 39);
            this.radioButton_retificacao.Name = "radioButton_retificacao";
            this.radioButton_retificacao.Size = new System.Drawing.Size(126, 21);
            this.radioButton_retificacao.TabIndex = 1;
            this.radioButton_retificacao.Text = "RETIFICAÇÃO";
            this.radioButton_retificacao.UseVisualStyleBackColor = true;
            // 
            // radioButton_criacao
            // 
            this.radioButton_criacao.AutoSize = true;
            this.radioButton_criacao.Checked = true;
            this.radioButton_criacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_criacao.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_criacao.Location = new System.Drawing.Point(52, 13);
            this.radioButton_criacao.Name = "radioButton_criacao";
            this.radioButton_criacao.Size = new System.Drawing.Size(93, 21);
            this.radioButton_criacao.TabIndex = 0;
            this.radioButton_criacao.TabStop = true;
            this.radioButton_criacao.Text = "CRIAÇÃO";
            this.radioButton_criacao.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 27);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(42, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(291, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SELECIONE O TIPO DE OPERAÇÃO A REALIZAR";
            // 
            // panel_principal
            // 
            this.panel_principal.BackColor = System.Drawing.Color.Transparent;
            this.panel_principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_principal.Controls.Add(this.btn_gerar);
            this.panel_principal.Controls.Add(this.grid31);
            this.panel_principal.Controls.Add(this.panel1);
            this.panel_principal.Controls.Add(this.groupBox3);
            this.panel_principal.Controls.Add(this.groupBox4);
            this.panel_principal.Controls.Add(this.checkBox_todos);
            this.panel_principal.Location = new System.Drawing.Point(4, 109);
            this.panel_principal.Name = "panel_principal";
            this.panel_principal.Size = new System.Drawing.Size(841, 638);
            this.panel_principal.TabIndex = 2;
            this.panel_principal.Visible = false;
            // 
            // btn_gerar
            // 
            this.btn_gerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_gerar.BackColor = System.Drawing.Color.Transparent;
            this.btn_gerar.Enabled = false;
            this.btn_gerar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_gerar.ForeColor = System.Drawing.Color.Navy;
            this.btn_gerar.Image = ((System.Drawing.Image)(resources.GetObject("btn_gerar.Image")));
            this.btn_gerar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_gerar.Location = new System.Drawing.Point(368, 589);
            this.btn_gerar.Name = "btn_gerar";
            this.btn_gerar.PressedButton = false;
            this.btn_gerar.Size = new System.Drawing.Size(102, 36);
            this.btn_gerar.TabIndex = 7;
            this.btn_gerar.Text = "GERAR";
            this.btn_gerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_gerar.Click += new System.EventHandler(this.btn_gerar_Click);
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
            this.dataGridViewTextBoxColumn1,
            this.Nome,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.nota_paulista});
            this.grid31.DataSource = this.notaBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(11, 112);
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
            this.grid31.Size = new System.Drawing.Size(817, 415);
            this.grid31.TabIndex = 3;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellDoubleClick);
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nota";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nota";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // Nome
            // 
            this.Nome.DataPropertyName = "nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.Width = 460;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "data_emissao";
            this.dataGridViewTextBoxColumn2.HeaderText = "Emissão";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "total";
            this.dataGridViewTextBoxColumn3.HeaderText = "Total R$";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // nota_paulista
            // 
            this.nota_paulista.DataPropertyName = "nota_paulista";
            this.nota_paulista.HeaderText = "";
            this.nota_paulista.Name = "nota_paulista";
            this.nota_paulista.Width = 50;
            // 
            // notaBindingSource
            // 
            this.notaBindingSource.DataMember = "nota";
            this.notaBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label_menuTipo);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(841, 26);
            this.panel1.TabIndex = 1;
            // 
            // label_menuTipo
            // 
            this.label_menuTipo.AutoSize = true;
            this.label_menuTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_menuTipo.ForeColor = System.Drawing.Color.White;
            this.label_menuTipo.Location = new System.Drawing.Point(382, 1);
            this.label_menuTipo.Name = "label_menuTipo";
            this.label_menuTipo.Size = new System.Drawing.Size(89, 20);
            this.label_menuTipo.TabIndex = 0;
            this.label_menuTipo.Text = "CRIAÇÃO";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.button_Filtrar);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.dateTimePicker_final);
            this.groupBox3.Controls.Add(this.dateTimePicker_inicial);
            this.groupBox3.Location = new System.Drawing.Point(87, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(665, 64);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(252, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 13);
            this.panel4.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(27, -1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(364, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 13);
            this.panel3.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(27, -1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Final";
            // 
            // button_Filtrar
            // 
            this.button_Filtrar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_Filtrar.BackColor = System.Drawing.Color.Transparent;
            this.button_Filtrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Filtrar.ForeColor = System.Drawing.Color.Navy;
            this.button_Filtrar.Image = ((System.Drawing.Image)(resources.GetObject("button_Filtrar.Image")));
            this.button_Filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Filtrar.Location = new System.Drawing.Point(532, 15);
            this.button_Filtrar.Name = "button_Filtrar";
            this.button_Filtrar.PressedButton = false;
            this.button_Filtrar.Size = new System.Drawing.Size(96, 41);
            this.button_Filtrar.TabIndex = 8;
            this.button_Filtrar.Text = "Filtrar";
            this.button_Filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Filtrar.Click += new System.EventHandler(this.button_Filtrar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(330, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Período";
            // 
            // dateTimePicker_final
            // 
            this.dateTimePicker_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_final.Location = new System.Drawing.Point(364, 38);
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new System.Drawing.Size(97, 20);
            this.dateTimePicker_final.TabIndex = 1;
            // 
            // dateTimePicker_inicial
            // 
            this.dateTimePicker_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_inicial.Location = new System.Drawing.Point(252, 38);
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new System.Drawing.Size(97, 20);
            this.dateTimePicker_inicial.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label_quantidadenotas);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Navy;
            this.groupBox4.Location = new System.Drawing.Point(29, 527);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(780, 49);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Resumo";
            // 
            // label_quantidadenotas
            // 
            this.label_quantidadenotas.AutoSize = true;
            this.label_quantidadenotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_quantidadenotas.ForeColor = System.Drawing.Color.Green;
            this.label_quantidadenotas.Location = new System.Drawing.Point(311, 20);
            this.label_quantidadenotas.Name = "label_quantidadenotas";
            this.label_quantidadenotas.Size = new System.Drawing.Size(17, 17);
            this.label_quantidadenotas.TabIndex = 7;
            this.label_quantidadenotas.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(35, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(265, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "Quantidade de notas selecionadas:";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label_valortotal);
            this.panel5.Location = new System.Drawing.Point(653, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(121, 22);
            this.panel5.TabIndex = 4;
            // 
            // label_valortotal
            // 
            this.label_valortotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_valortotal.ForeColor = System.Drawing.Color.Green;
            this.label_valortotal.Location = new System.Drawing.Point(3, 2);
            this.label_valortotal.Name = "label_valortotal";
            this.label_valortotal.Size = new System.Drawing.Size(113, 17);
            this.label_valortotal.TabIndex = 6;
            this.label_valortotal.Text = "Total R$:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(575, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Total R$:";
            // 
            // checkBox_todos
            // 
            this.checkBox_todos.AutoSize = true;
            this.checkBox_todos.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_todos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox_todos.Location = new System.Drawing.Point(772, 95);
            this.checkBox_todos.Name = "checkBox_todos";
            this.checkBox_todos.Size = new System.Drawing.Size(56, 17);
            this.checkBox_todos.TabIndex = 8;
            this.checkBox_todos.Text = "Todos";
            this.checkBox_todos.UseVisualStyleBackColor = true;
            this.checkBox_todos.Click += new System.EventHandler(this.checkBox_todos_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label_cnpjEstabelecimento);
            this.groupBox2.Controls.Add(this.label_NomeEstabelecimento);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(844, 60);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // label_cnpjEstabelecimento
            // 
            this.label_cnpjEstabelecimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cnpjEstabelecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_cnpjEstabelecimento.Location = new System.Drawing.Point(664, 25);
            this.label_cnpjEstabelecimento.Name = "label_cnpjEstabelecimento";
            this.label_cnpjEstabelecimento.Size = new System.Drawing.Size(160, 29);
            this.label_cnpjEstabelecimento.TabIndex = 3;
            this.label_cnpjEstabelecimento.Text = "00.000.000/0000-00";
            // 
            // label_NomeEstabelecimento
            // 
            this.label_NomeEstabelecimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NomeEstabelecimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_NomeEstabelecimento.Location = new System.Drawing.Point(7, 25);
            this.label_NomeEstabelecimento.Name = "label_NomeEstabelecimento";
            this.label_NomeEstabelecimento.Size = new System.Drawing.Size(622, 29);
            this.label_NomeEstabelecimento.TabIndex = 2;
            this.label_NomeEstabelecimento.Text = "Nome estabelecimento";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(666, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "CNPJ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome estabelecimento";
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // diversos_enderecosBindingSource
            // 
            this.diversos_enderecosBindingSource.DataMember = "diversos_enderecos";
            this.diversos_enderecosBindingSource.DataSource = this.dts2;
            // 
            // nota_itemBindingSource
            // 
            this.nota_itemBindingSource.DataMember = "nota_item";
            this.nota_itemBindingSource.DataSource = this.dts3;
            // 
            // mensagensBindingSource
            // 
            this.mensagensBindingSource.DataMember = "mensagens";
            this.mensagensBindingSource.DataSource = this.dts3;
            // 
            // nota_calculosBindingSource
            // 
            this.nota_calculosBindingSource.DataMember = "nota_calculos";
            this.nota_calculosBindingSource.DataSource = this.dts3;
            // 
            // Ge_77_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 747);
            this.Controls.Add(this.panel_inicial);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel_principal);
            this.Name = "Ge_77_00";
            this.Load += new System.EventHandler(this.Ge_77_00_Load);
            this.Controls.SetChildIndex(this.panel_principal, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel_inicial, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel_inicial.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_principal.ResumeLayout(false);
            this.panel_principal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversos_enderecosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nota_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mensagensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nota_calculosBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_inicial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_cancelamento;
        private System.Windows.Forms.RadioButton radioButton_retificacao;
        private System.Windows.Forms.RadioButton radioButton_criacao;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.Button_2 btn_confirmar;
        private System.Windows.Forms.Panel panel_principal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_cnpjEstabelecimento;
        private System.Windows.Forms.Label label_NomeEstabelecimento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_menuTipo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker_final;
        private System.Windows.Forms.DateTimePicker dateTimePicker_inicial;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.Button_2 button_Filtrar;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource notaBindingSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label_valortotal;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_quantidadenotas;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.Button_2 btn_gerar;
        private System.Windows.Forms.DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataemissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource diversos_enderecosBindingSource;
        private System.Windows.Forms.BindingSource nota_itemBindingSource;
        private System.Windows.Forms.BindingSource mensagensBindingSource;
        private System.Windows.Forms.CheckBox checkBox_todos;
        private System.Windows.Forms.BindingSource nota_calculosBindingSource;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn nota_paulista;
    }
}
