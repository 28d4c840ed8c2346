namespace padrao
{
    partial class Pa_21_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_21_00));
            this.rbConta = new System.Windows.Forms.RadioButton();
            this.rbAgencia = new System.Windows.Forms.RadioButton();
            this.rbBanco = new System.Windows.Forms.RadioButton();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.rbTitular = new System.Windows.Forms.RadioButton();
            this.rbCheque = new System.Windows.Forms.RadioButton();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.txtTitular = new System.Windows.Forms.TextBox();
            this.btnPesquisaCliente = new Meus_Controles.Button_2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.txtCheque = new Meus_Controles.TextBox_global();
            this.rbReceber = new System.Windows.Forms.RadioButton();
            this.rbPagar = new System.Windows.Forms.RadioButton();
            this.rbTodosTipos = new System.Windows.Forms.RadioButton();
            this.cbAgrupar = new System.Windows.Forms.ComboBox();
            this.gpData = new Meus_Controles.GroupBoxCustom();
            this.label10 = new System.Windows.Forms.Label();
            this.gpPeriodo = new Meus_Controles.GroupBoxCustom();
            this.label3 = new System.Windows.Forms.Label();
            this.pnTitular = new Meus_Controles.GroupBoxCustom();
            this.label6 = new System.Windows.Forms.Label();
            this.gbTipo = new Meus_Controles.GroupBoxCustom();
            this.label9 = new System.Windows.Forms.Label();
            this.gbAgrupar = new Meus_Controles.GroupBoxCustom();
            this.label11 = new System.Windows.Forms.Label();
            this.gpPes = new Meus_Controles.GroupBoxCustom();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gpData.SuspendLayout();
            this.gpPeriodo.SuspendLayout();
            this.pnTitular.SuspendLayout();
            this.gbTipo.SuspendLayout();
            this.gbAgrupar.SuspendLayout();
            this.gpPes.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(548, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(625, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(168, 18);
            this.label_Controles.Text = "RELATÓRIO DE CHEQUES";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(570, 12);
            this.checkBox_controles.Visible = false;
            // 
            // rbConta
            // 
            this.rbConta.AutoSize = true;
            this.rbConta.BackColor = System.Drawing.Color.Transparent;
            this.rbConta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbConta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbConta.Location = new System.Drawing.Point(459, 22);
            this.rbConta.Name = "rbConta";
            this.rbConta.Size = new System.Drawing.Size(59, 17);
            this.rbConta.TabIndex = 10;
            this.rbConta.Text = "Conta";
            this.rbConta.UseVisualStyleBackColor = false;
            this.rbConta.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbAgencia
            // 
            this.rbAgencia.AutoSize = true;
            this.rbAgencia.BackColor = System.Drawing.Color.Transparent;
            this.rbAgencia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAgencia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAgencia.Location = new System.Drawing.Point(383, 22);
            this.rbAgencia.Name = "rbAgencia";
            this.rbAgencia.Size = new System.Drawing.Size(70, 17);
            this.rbAgencia.TabIndex = 9;
            this.rbAgencia.Text = "Agência";
            this.rbAgencia.UseVisualStyleBackColor = false;
            this.rbAgencia.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbBanco
            // 
            this.rbBanco.AutoSize = true;
            this.rbBanco.BackColor = System.Drawing.Color.Transparent;
            this.rbBanco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBanco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbBanco.Location = new System.Drawing.Point(319, 22);
            this.rbBanco.Name = "rbBanco";
            this.rbBanco.Size = new System.Drawing.Size(60, 17);
            this.rbBanco.TabIndex = 8;
            this.rbBanco.Text = "Banco";
            this.rbBanco.UseVisualStyleBackColor = false;
            this.rbBanco.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbTodas
            // 
            this.rbTodas.AutoSize = true;
            this.rbTodas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodas.Location = new System.Drawing.Point(16, 22);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(58, 17);
            this.rbTodas.TabIndex = 3;
            this.rbTodas.Text = "Todas";
            this.rbTodas.UseVisualStyleBackColor = false;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbTitular
            // 
            this.rbTitular.AutoSize = true;
            this.rbTitular.BackColor = System.Drawing.Color.Transparent;
            this.rbTitular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTitular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTitular.Location = new System.Drawing.Point(177, 22);
            this.rbTitular.Name = "rbTitular";
            this.rbTitular.Size = new System.Drawing.Size(61, 17);
            this.rbTitular.TabIndex = 4;
            this.rbTitular.Text = "Titular";
            this.rbTitular.UseVisualStyleBackColor = false;
            this.rbTitular.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbCheque
            // 
            this.rbCheque.AutoSize = true;
            this.rbCheque.BackColor = System.Drawing.Color.Transparent;
            this.rbCheque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCheque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCheque.Location = new System.Drawing.Point(244, 22);
            this.rbCheque.Name = "rbCheque";
            this.rbCheque.Size = new System.Drawing.Size(69, 17);
            this.rbCheque.TabIndex = 6;
            this.rbCheque.Text = "Cheque";
            this.rbCheque.UseVisualStyleBackColor = false;
            this.rbCheque.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPeriodo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPeriodo.Location = new System.Drawing.Point(80, 22);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(91, 17);
            this.rbPeriodo.TabIndex = 7;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Por Período";
            this.rbPeriodo.UseVisualStyleBackColor = false;
            this.rbPeriodo.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // txtTitular
            // 
            this.txtTitular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitular.Enabled = false;
            this.txtTitular.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitular.ForeColor = System.Drawing.Color.Navy;
            this.txtTitular.Location = new System.Drawing.Point(147, 43);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.ReadOnly = true;
            this.txtTitular.Size = new System.Drawing.Size(221, 18);
            this.txtTitular.TabIndex = 230;
            this.txtTitular.TabStop = false;
            // 
            // btnPesquisaCliente
            // 
            this.btnPesquisaCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.Image")));
            this.btnPesquisaCliente.Location = new System.Drawing.Point(6, 43);
            this.btnPesquisaCliente.Name = "btnPesquisaCliente";
            this.btnPesquisaCliente.PressedButton = false;
            this.btnPesquisaCliente.Size = new System.Drawing.Size(21, 18);
            this.btnPesquisaCliente.TabIndex = 231;
            this.btnPesquisaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisaCliente.Click += new System.EventHandler(this.btnPesquisaCliente_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(33, 43);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(108, 18);
            this.txtCgcCic.TabIndex = 232;
            this.txtCgcCic.Tag = "0";
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CNPJ_CPF;
            this.txtCgcCic.Valor = "A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(144, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 12);
            this.label8.TabIndex = 229;
            this.label8.Text = "Descrição do titular";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(33, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 12);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Location = new System.Drawing.Point(6, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(105, 41);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Inicial";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(3, 19);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(99, 20);
            this.dtInicio.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtFim);
            this.panel2.Location = new System.Drawing.Point(117, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 41);
            this.panel2.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Final";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(3, 19);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(99, 20);
            this.dtFim.TabIndex = 8;
            // 
            // txtCheque
            // 
            this.txtCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCheque.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCheque.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheque.ForeColor = System.Drawing.Color.Navy;
            this.txtCheque.Location = new System.Drawing.Point(62, 26);
            this.txtCheque.MaxLength = 50;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(111, 17);
            this.txtCheque.TabIndex = 232;
            this.txtCheque.Tipo = Meus_Controles.TextBox_global.TipoValida.Texto;
            // 
            // rbReceber
            // 
            this.rbReceber.AutoSize = true;
            this.rbReceber.BackColor = System.Drawing.Color.Transparent;
            this.rbReceber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbReceber.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbReceber.Location = new System.Drawing.Point(6, 58);
            this.rbReceber.Name = "rbReceber";
            this.rbReceber.Size = new System.Drawing.Size(72, 17);
            this.rbReceber.TabIndex = 6;
            this.rbReceber.Text = "Receber";
            this.rbReceber.UseVisualStyleBackColor = false;
            this.rbReceber.CheckedChanged += new System.EventHandler(this.rbTodosTipos_CheckedChanged);
            // 
            // rbPagar
            // 
            this.rbPagar.AutoSize = true;
            this.rbPagar.BackColor = System.Drawing.Color.Transparent;
            this.rbPagar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPagar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPagar.Location = new System.Drawing.Point(6, 39);
            this.rbPagar.Name = "rbPagar";
            this.rbPagar.Size = new System.Drawing.Size(58, 17);
            this.rbPagar.TabIndex = 5;
            this.rbPagar.Text = "Pagar";
            this.rbPagar.UseVisualStyleBackColor = false;
            this.rbPagar.CheckedChanged += new System.EventHandler(this.rbTodosTipos_CheckedChanged);
            // 
            // rbTodosTipos
            // 
            this.rbTodosTipos.AutoSize = true;
            this.rbTodosTipos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodosTipos.Checked = true;
            this.rbTodosTipos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodosTipos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodosTipos.Location = new System.Drawing.Point(6, 22);
            this.rbTodosTipos.Name = "rbTodosTipos";
            this.rbTodosTipos.Size = new System.Drawing.Size(58, 17);
            this.rbTodosTipos.TabIndex = 4;
            this.rbTodosTipos.TabStop = true;
            this.rbTodosTipos.Text = "Todos";
            this.rbTodosTipos.UseVisualStyleBackColor = false;
            this.rbTodosTipos.CheckedChanged += new System.EventHandler(this.rbTodosTipos_CheckedChanged);
            // 
            // cbAgrupar
            // 
            this.cbAgrupar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAgrupar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAgrupar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAgrupar.ForeColor = System.Drawing.Color.Navy;
            this.cbAgrupar.FormattingEnabled = true;
            this.cbAgrupar.Items.AddRange(new object[] {
            "Nenhum",
            "Vencimento",
            "Titular",
            "Banco",
            "Agência",
            "Conta",
            "Tipo"});
            this.cbAgrupar.Location = new System.Drawing.Point(2, 22);
            this.cbAgrupar.Name = "cbAgrupar";
            this.cbAgrupar.Size = new System.Drawing.Size(222, 21);
            this.cbAgrupar.TabIndex = 0;
            // 
            // gpData
            // 
            this.gpData.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpData.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpData.BorderThickness = 1F;
            this.gpData.Controls.Add(this.rbConta);
            this.gpData.Controls.Add(this.label10);
            this.gpData.Controls.Add(this.rbAgencia);
            this.gpData.Controls.Add(this.rbTodas);
            this.gpData.Controls.Add(this.rbBanco);
            this.gpData.Controls.Add(this.rbPeriodo);
            this.gpData.Controls.Add(this.rbCheque);
            this.gpData.Controls.Add(this.rbTitular);
            this.gpData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpData.GroupImage = null;
            this.gpData.GroupTitle = "";
            this.gpData.Location = new System.Drawing.Point(8, 44);
            this.gpData.Name = "gpData";
            this.gpData.Padding = new System.Windows.Forms.Padding(20);
            this.gpData.PaintGroupBox = false;
            this.gpData.RoundCorners = 1;
            this.gpData.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpData.ShadowControl = false;
            this.gpData.ShadowThickness = 3;
            this.gpData.Size = new System.Drawing.Size(536, 46);
            this.gpData.TabIndex = 450;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(-1, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(537, 19);
            this.label10.TabIndex = 238;
            this.label10.Text = "Pesquisar por";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPeriodo.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPeriodo.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpPeriodo.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPeriodo.BorderThickness = 1F;
            this.gpPeriodo.Controls.Add(this.panel1);
            this.gpPeriodo.Controls.Add(this.panel2);
            this.gpPeriodo.Controls.Add(this.label3);
            this.gpPeriodo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPeriodo.Enabled = false;
            this.gpPeriodo.GroupImage = null;
            this.gpPeriodo.GroupTitle = "";
            this.gpPeriodo.Location = new System.Drawing.Point(152, 179);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(20);
            this.gpPeriodo.PaintGroupBox = false;
            this.gpPeriodo.RoundCorners = 1;
            this.gpPeriodo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpPeriodo.ShadowControl = false;
            this.gpPeriodo.ShadowThickness = 3;
            this.gpPeriodo.Size = new System.Drawing.Size(234, 75);
            this.gpPeriodo.TabIndex = 451;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(235, 19);
            this.label3.TabIndex = 238;
            this.label3.Text = "Escolha o Período";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnTitular
            // 
            this.pnTitular.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.pnTitular.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.pnTitular.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.pnTitular.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnTitular.BorderThickness = 1F;
            this.pnTitular.Controls.Add(this.txtTitular);
            this.pnTitular.Controls.Add(this.label6);
            this.pnTitular.Controls.Add(this.btnPesquisaCliente);
            this.pnTitular.Controls.Add(this.txtCgcCic);
            this.pnTitular.Controls.Add(this.label7);
            this.pnTitular.Controls.Add(this.label8);
            this.pnTitular.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnTitular.Enabled = false;
            this.pnTitular.GroupImage = null;
            this.pnTitular.GroupTitle = "";
            this.pnTitular.Location = new System.Drawing.Point(8, 93);
            this.pnTitular.Name = "pnTitular";
            this.pnTitular.Padding = new System.Windows.Forms.Padding(20);
            this.pnTitular.PaintGroupBox = false;
            this.pnTitular.RoundCorners = 1;
            this.pnTitular.ShadowColor = System.Drawing.Color.DarkGray;
            this.pnTitular.ShadowControl = false;
            this.pnTitular.ShadowThickness = 3;
            this.pnTitular.Size = new System.Drawing.Size(378, 75);
            this.pnTitular.TabIndex = 452;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(-1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(386, 19);
            this.label6.TabIndex = 238;
            this.label6.Text = "Escolha o Titular";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbTipo
            // 
            this.gbTipo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gbTipo.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gbTipo.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbTipo.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gbTipo.BorderThickness = 1F;
            this.gbTipo.Controls.Add(this.rbReceber);
            this.gbTipo.Controls.Add(this.label9);
            this.gbTipo.Controls.Add(this.rbPagar);
            this.gbTipo.Controls.Add(this.rbTodosTipos);
            this.gbTipo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbTipo.GroupImage = null;
            this.gbTipo.GroupTitle = "";
            this.gbTipo.Location = new System.Drawing.Point(391, 93);
            this.gbTipo.Name = "gbTipo";
            this.gbTipo.Padding = new System.Windows.Forms.Padding(20);
            this.gbTipo.PaintGroupBox = false;
            this.gbTipo.RoundCorners = 1;
            this.gbTipo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbTipo.ShadowControl = false;
            this.gbTipo.ShadowThickness = 3;
            this.gbTipo.Size = new System.Drawing.Size(153, 75);
            this.gbTipo.TabIndex = 453;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(-1, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 19);
            this.label9.TabIndex = 238;
            this.label9.Text = "Escolha o Tipo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbAgrupar
            // 
            this.gbAgrupar.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gbAgrupar.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gbAgrupar.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbAgrupar.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gbAgrupar.BorderThickness = 1F;
            this.gbAgrupar.Controls.Add(this.cbAgrupar);
            this.gbAgrupar.Controls.Add(this.label11);
            this.gbAgrupar.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbAgrupar.GroupImage = null;
            this.gbAgrupar.GroupTitle = "";
            this.gbAgrupar.Location = new System.Drawing.Point(292, 260);
            this.gbAgrupar.Name = "gbAgrupar";
            this.gbAgrupar.Padding = new System.Windows.Forms.Padding(20);
            this.gbAgrupar.PaintGroupBox = false;
            this.gbAgrupar.RoundCorners = 1;
            this.gbAgrupar.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbAgrupar.ShadowControl = false;
            this.gbAgrupar.ShadowThickness = 3;
            this.gbAgrupar.Size = new System.Drawing.Size(234, 50);
            this.gbAgrupar.TabIndex = 454;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(-1, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(235, 19);
            this.label11.TabIndex = 238;
            this.label11.Text = "Agrupar por";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpPes
            // 
            this.gpPes.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpPes.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpPes.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpPes.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpPes.BorderThickness = 1F;
            this.gpPes.Controls.Add(this.txtCheque);
            this.gpPes.Controls.Add(this.label4);
            this.gpPes.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpPes.GroupImage = null;
            this.gpPes.GroupTitle = "";
            this.gpPes.Location = new System.Drawing.Point(24, 260);
            this.gpPes.Name = "gpPes";
            this.gpPes.Padding = new System.Windows.Forms.Padding(20);
            this.gpPes.PaintGroupBox = false;
            this.gpPes.RoundCorners = 1;
            this.gpPes.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpPes.ShadowControl = false;
            this.gpPes.ShadowThickness = 3;
            this.gpPes.Size = new System.Drawing.Size(234, 50);
            this.gpPes.TabIndex = 455;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(-1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(235, 19);
            this.label4.TabIndex = 238;
            this.label4.Text = "Cheque";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatAppearance.BorderSize = 0;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(210, 325);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(111, 43);
            this.btnRelatorio.TabIndex = 456;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // Pa_21_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 377);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.gpPes);
            this.Controls.Add(this.gbAgrupar);
            this.Controls.Add(this.gbTipo);
            this.Controls.Add(this.pnTitular);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.gpData);
            this.MaximizeBox = false;
            this.Name = "Pa_21_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pa_21_00_FormClosing);
            this.Shown += new System.EventHandler(this.Pa_21_00_Shown);
            this.Controls.SetChildIndex(this.gpData, 0);
            this.Controls.SetChildIndex(this.gpPeriodo, 0);
            this.Controls.SetChildIndex(this.pnTitular, 0);
            this.Controls.SetChildIndex(this.gbTipo, 0);
            this.Controls.SetChildIndex(this.gbAgrupar, 0);
            this.Controls.SetChildIndex(this.gpPes, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gpData.ResumeLayout(false);
            this.gpData.PerformLayout();
            this.gpPeriodo.ResumeLayout(false);
            this.pnTitular.ResumeLayout(false);
            this.pnTitular.PerformLayout();
            this.gbTipo.ResumeLayout(false);
            this.gbTipo.PerformLayout();
            this.gbAgrupar.ResumeLayout(false);
            this.gpPes.ResumeLayout(false);
            this.gpPes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RadioButton rbTodas;
        private System.Windows.Forms.RadioButton rbTitular;
        private System.Windows.Forms.RadioButton rbCheque;
        private System.Windows.Forms.RadioButton rbPeriodo;
        public System.Windows.Forms.TextBox txtTitular;
        public Meus_Controles.Button_2 btnPesquisaCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFim;
        public Meus_Controles.TextBox_global txtCheque;
        private System.Windows.Forms.RadioButton rbConta;
        private System.Windows.Forms.RadioButton rbAgencia;
        private System.Windows.Forms.RadioButton rbBanco;
        private System.Windows.Forms.RadioButton rbReceber;
        private System.Windows.Forms.RadioButton rbPagar;
        private System.Windows.Forms.RadioButton rbTodosTipos;
        private System.Windows.Forms.ComboBox cbAgrupar;
        private Meus_Controles.GroupBoxCustom gpData;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.GroupBoxCustom gpPeriodo;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.GroupBoxCustom pnTitular;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.GroupBoxCustom gbTipo;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.GroupBoxCustom gbAgrupar;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.GroupBoxCustom gpPes;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
    }
}
