namespace financeiro
{
    partial class Fi_06_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_06_00));
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.label9 = new System.Windows.Forms.Label();
            this.Saida = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.Data = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboHistorico = new System.Windows.Forms.ComboBox();
            this.dts4 = new dataset.dts4();
            this.txtSubConta = new Meus_Controles.TextBox_global();
            this.dts2 = new dataset.dts2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label6 = new System.Windows.Forms.Label();
            this.comboContra = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHistorico = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.comboCaixas = new System.Windows.Forms.ComboBox();
            this.dts3 = new dataset.dts3();
            this.label1 = new System.Windows.Forms.Label();
            this.button_21 = new Meus_Controles.Button_2();
            this.txtValor = new Meus_Controles.TextBox_Monetario();
            this.button_22 = new Meus_Controles.Button_2();
            this.label10 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.caixa_movimentoBindingNavigator = new System.Windows.Forms.ToolStrip();
            this.btnAtualiza = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPesquisar = new System.Windows.Forms.ToolStripButton();
            this.descricaoComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabelasitensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ds = new System.Data.DataSet();
            this.dtDados = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.ckImprimeComprovante = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.caixa_movimentoBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabelasitensBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDados)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(682, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(651, 1);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(37, 32);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(5, 8);
            this.label_Controles.Size = new System.Drawing.Size(173, 18);
            this.label_Controles.Text = "LANÇAMENTOS NO CAIXA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(589, 10);
            this.checkBox_controles.Visible = false;
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // caixa_movimentoBindingSource
            // 
            this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
            this.caixa_movimentoBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 18);
            this.label9.TabIndex = 134;
            this.label9.Text = "Opções do caixa";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Saida
            // 
            this.Saida.AutoSize = true;
            this.Saida.Checked = true;
            this.Saida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Saida.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Saida.Location = new System.Drawing.Point(9, 21);
            this.Saida.Name = "Saida";
            this.Saida.Size = new System.Drawing.Size(97, 17);
            this.Saida.TabIndex = 8;
            this.Saida.TabStop = true;
            this.Saida.Text = "Retirar Valor";
            this.toolTip1.SetToolTip(this.Saida, "Se for um lançamento de saida deixe este campo selecionado.");
            this.Saida.UseVisualStyleBackColor = true;
            this.Saida.CheckedChanged += new System.EventHandler(this.Saida_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton2.Location = new System.Drawing.Point(9, 44);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(94, 17);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Incluir Valor";
            this.toolTip1.SetToolTip(this.radioButton2, "Se for um lançamento de entrada , deixe este campo selecionado.");
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.Saida_CheckedChanged);
            // 
            // Data
            // 
            this.Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Data.Location = new System.Drawing.Point(531, 65);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(123, 21);
            this.Data.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Data, "Selecione a data para fazer o lançamento.");
            this.Data.Validating += new System.ComponentModel.CancelEventHandler(this.Data_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(531, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 133;
            this.label8.Text = "Data ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 132;
            this.label7.Text = "Histórico";
            // 
            // comboHistorico
            // 
            this.comboHistorico.DataSource = this.dts4;
            this.comboHistorico.DisplayMember = "tabelasitens.descricao";
            this.comboHistorico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistorico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboHistorico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboHistorico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboHistorico.FormattingEnabled = true;
            this.comboHistorico.Location = new System.Drawing.Point(9, 35);
            this.comboHistorico.Name = "comboHistorico";
            this.comboHistorico.Size = new System.Drawing.Size(158, 21);
            this.comboHistorico.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboHistorico, "Selecione o histórico pra o lançamento");
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtSubConta
            // 
            this.txtSubConta.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSubConta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dts2, "diversos.nome", true));
            this.txtSubConta.Enabled = false;
            this.txtSubConta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubConta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSubConta.Location = new System.Drawing.Point(223, 140);
            this.txtSubConta.Name = "txtSubConta";
            this.txtSubConta.Size = new System.Drawing.Size(430, 21);
            this.txtSubConta.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtSubConta, "Descrição da sub-conta");
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(55, 140);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(147, 21);
            this.txtCgcCic.TabIndex = 10;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(220, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(158, 13);
            this.label6.TabIndex = 131;
            this.label6.Text = "Descrição da sub conta";
            // 
            // comboContra
            // 
            this.comboContra.DataSource = this.dts1;
            this.comboContra.DisplayMember = "contas.descricao";
            this.comboContra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboContra.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboContra.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboContra.FormattingEnabled = true;
            this.comboContra.Location = new System.Drawing.Point(55, 90);
            this.comboContra.Name = "comboContra";
            this.comboContra.Size = new System.Drawing.Size(412, 21);
            this.comboContra.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboContra, "Selecione aqui a conta desejada");
            this.comboContra.ValueMember = "contas.auxiliar";
            this.comboContra.SelectedIndexChanged += new System.EventHandler(this.comboContra_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(6, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(188, 13);
            this.label5.TabIndex = 130;
            this.label5.Text = "Descrição da contra partida";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(524, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 129;
            this.label4.Text = "Valor ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(339, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "Complemento";
            // 
            // txtHistorico
            // 
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtHistorico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHistorico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtHistorico.Location = new System.Drawing.Point(342, 35);
            this.txtHistorico.MaxLength = 50;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(176, 21);
            this.txtHistorico.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtHistorico, "Digite um complemento para o lançamento.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(323, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(323, 64);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(196, 21);
            this.txtSenha.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtSenha, "Digite a senha do respectivo caixa ");
            this.txtSenha.Validating += new System.ComponentModel.CancelEventHandler(this.txtSenha_Validating);
            // 
            // comboCaixas
            // 
            this.comboCaixas.BackColor = System.Drawing.Color.Gainsboro;
            this.comboCaixas.DataSource = this.dts3;
            this.comboCaixas.DisplayMember = "empresa_senhas.usuario";
            this.comboCaixas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaixas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboCaixas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCaixas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboCaixas.FormattingEnabled = true;
            this.comboCaixas.Location = new System.Drawing.Point(10, 64);
            this.comboCaixas.Name = "comboCaixas";
            this.comboCaixas.Size = new System.Drawing.Size(304, 21);
            this.comboCaixas.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboCaixas, "Selecione o caixa desejado para efetuar o lançamento");
            this.comboCaixas.ValueMember = "empresa_senhas.record_id";
            this.comboCaixas.Enter += new System.EventHandler(this.comboCaixas_Enter);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(7, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Descrição dos caixas";
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_21.BackColor = System.Drawing.Color.Transparent;
            this.button_21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_21.Image = ((System.Drawing.Image)(resources.GetObject("button_21.Image")));
            this.button_21.Location = new System.Drawing.Point(9, 137);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new System.Drawing.Size(38, 25);
            this.button_21.TabIndex = 11;
            this.button_21.Text = "button_21";
            this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.button_21, "Clique aqui para buscar o titular da sub-conta pelo nome.");
            this.button_21.Click += new System.EventHandler(this.button_21_Click);
            // 
            // txtValor
            // 
            this.txtValor.casas_decimais_manual = false;
            this.txtValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Navy;
            this.txtValor.Location = new System.Drawing.Point(530, 36);
            this.txtValor.Name = "txtValor";
            this.txtValor.numero_casas_decimais_manual = 2;
            this.txtValor.Size = new System.Drawing.Size(123, 21);
            this.txtValor.TabIndex = 6;
            this.txtValor.Text = "0,00";
            this.toolTip1.SetToolTip(this.txtValor, "Insira aqui o valor do lançamento.");
            this.txtValor.Validating += new System.ComponentModel.CancelEventHandler(this.txtValor_Validating);
            // 
            // button_22
            // 
            this.button_22.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_22.BackColor = System.Drawing.Color.Transparent;
            this.button_22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_22.Image = ((System.Drawing.Image)(resources.GetObject("button_22.Image")));
            this.button_22.Location = new System.Drawing.Point(9, 86);
            this.button_22.Name = "button_22";
            this.button_22.PressedButton = false;
            this.button_22.Size = new System.Drawing.Size(38, 25);
            this.button_22.TabIndex = 8;
            this.button_22.Text = "button_22";
            this.button_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.button_22, "Clique aqui para buscar a conta desejada");
            this.button_22.Click += new System.EventHandler(this.button_22_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(56, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 139;
            this.label10.Text = "CNPJ/CPF";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // caixa_movimentoBindingNavigator
            // 
            this.caixa_movimentoBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.caixa_movimentoBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAtualiza,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.btnPesquisar});
            this.caixa_movimentoBindingNavigator.Location = new System.Drawing.Point(0, 297);
            this.caixa_movimentoBindingNavigator.Name = "caixa_movimentoBindingNavigator";
            this.caixa_movimentoBindingNavigator.Size = new System.Drawing.Size(682, 25);
            this.caixa_movimentoBindingNavigator.TabIndex = 140;
            this.caixa_movimentoBindingNavigator.Text = "toolStrip1";
            // 
            // btnAtualiza
            // 
            this.btnAtualiza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualiza.ForeColor = System.Drawing.Color.Navy;
            this.btnAtualiza.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualiza.Image")));
            this.btnAtualiza.Name = "btnAtualiza";
            this.btnAtualiza.Size = new System.Drawing.Size(65, 22);
            this.btnAtualiza.Text = "Lançar";
            this.btnAtualiza.ToolTipText = "Atualiza banco de dados";
            this.btnAtualiza.Click += new System.EventHandler(this.btnAtualiza_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.ForeColor = System.Drawing.Color.Navy;
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(82, 22);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.ToolTipText = "Atualiza banco de dados";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // descricaoComboBox
            // 
            this.descricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.descricaoComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.descricaoComboBox.ForeColor = System.Drawing.Color.RoyalBlue;
            this.descricaoComboBox.FormattingEnabled = true;
            this.descricaoComboBox.Location = new System.Drawing.Point(173, 35);
            this.descricaoComboBox.Name = "descricaoComboBox";
            this.descricaoComboBox.Size = new System.Drawing.Size(163, 21);
            this.descricaoComboBox.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(170, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 13);
            this.label11.TabIndex = 142;
            this.label11.Text = "Tipo de pagamento";
            // 
            // tabelasitensBindingSource
            // 
            this.tabelasitensBindingSource.DataMember = "tabelasitens";
            this.tabelasitensBindingSource.DataSource = this.dts4;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox2.Controls.Add(this.ckImprimeComprovante);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.txtCgcCic);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.descricaoComboBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button_22);
            this.groupBox2.Controls.Add(this.txtValor);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.button_21);
            this.groupBox2.Controls.Add(this.txtHistorico);
            this.groupBox2.Controls.Add(this.comboContra);
            this.groupBox2.Controls.Add(this.comboHistorico);
            this.groupBox2.Controls.Add(this.txtSubConta);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(9, 91);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(665, 193);
            this.groupBox2.TabIndex = 143;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Saida);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(530, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(123, 65);
            this.groupBox1.TabIndex = 143;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(820, 182);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 144;
            this.textBox1.Text = "nao remova";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDados});
            // 
            // dtDados
            // 
            this.dtDados.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dtDados.TableName = "dtDados";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "caixa_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "usuario";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "data";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "hora";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "descricao";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "complemento";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "historico";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "cnpj_cpf";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "nome";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "usuario_logado";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "situacao";
            // 
            // ckImprimeComprovante
            // 
            this.ckImprimeComprovante.AutoSize = true;
            this.ckImprimeComprovante.BackColor = System.Drawing.Color.Transparent;
            this.ckImprimeComprovante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckImprimeComprovante.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckImprimeComprovante.Location = new System.Drawing.Point(478, 167);
            this.ckImprimeComprovante.Name = "ckImprimeComprovante";
            this.ckImprimeComprovante.Size = new System.Drawing.Size(175, 17);
            this.ckImprimeComprovante.TabIndex = 256;
            this.ckImprimeComprovante.TabStop = false;
            this.ckImprimeComprovante.Text = "Imprimir Comprovante";
            this.ckImprimeComprovante.UseVisualStyleBackColor = false;
            // 
            // Fi_06_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(682, 322);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.caixa_movimentoBindingNavigator);
            this.Controls.Add(this.Data);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.comboCaixas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fi_06_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fi_06_00_FormClosing);
            this.Shown += new System.EventHandler(this.Fi_06_00_Shown);
            this.Leave += new System.EventHandler(this.Fi_06_00_Leave);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.comboCaixas, 0);
            this.Controls.SetChildIndex(this.txtSenha, 0);
            this.Controls.SetChildIndex(this.Data, 0);
            this.Controls.SetChildIndex(this.caixa_movimentoBindingNavigator, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.caixa_movimentoBindingNavigator.ResumeLayout(false);
            this.caixa_movimentoBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabelasitensBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.comboContra.SelectedIndexChanged -= new System.EventHandler(this.comboContra_SelectedIndexChanged);
            this.comboCaixas.DataSource = this.dts3.Tables["empresa_senhas"];
            this.comboCaixas.DisplayMember = "usuario";
            this.comboCaixas.ValueMember = "record_id";
            this.comboContra.DataSource = this.dts1.Tables["contas"];
            this.comboContra.DisplayMember = "descricao";
            this.comboContra.ValueMember = "auxiliar";
            this.comboContra.SelectedIndexChanged += new System.EventHandler(this.comboContra_SelectedIndexChanged);
            this.comboHistorico.DataSource = this.dts4.Tables["tabelasitens"];
            this.comboHistorico.DisplayMember = "descricao";
        }

        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton Saida;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.DateTimePicker Data;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboHistorico;
        private Meus_Controles.TextBox_global txtSubConta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.TextBox_global txtHistorico;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtSenha;
        private System.Windows.Forms.ComboBox comboCaixas;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.Button_2 button_21;
        private Meus_Controles.TextBox_Monetario txtValor;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public System.Windows.Forms.ComboBox comboContra;
        private Meus_Controles.Button_2 button_22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip caixa_movimentoBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnAtualiza;
        private System.Windows.Forms.ComboBox descricaoComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource tabelasitensBindingSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtDados;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPesquisar;
        private System.Windows.Forms.CheckBox ckImprimeComprovante;
    }
}
