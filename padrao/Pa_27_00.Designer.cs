namespace padrao
{
    partial class Pa_27_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_27_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.group_welnozo = new Meus_Controles.painel_com_bordas(this.components);
            this.rbBoletosAVencer = new System.Windows.Forms.RadioButton();
            this.rb_titulos_em_aberto = new System.Windows.Forms.RadioButton();
            this.btn_listar = new Meus_Controles.BotaoGrad2(this.components);
            this.ck_secundarios = new Meus_Controles.checkbox_padrao(this.components);
            this.group_titulos = new Meus_Controles.painel_com_bordas(this.components);
            this.panel_data_inicial = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.data_inicial = new System.Windows.Forms.DateTimePicker();
            this.panel_data_final = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.data_final = new System.Windows.Forms.DateTimePicker();
            this.rb_titulo_selecionar = new System.Windows.Forms.RadioButton();
            this.rb_titulo_ate_hoje = new System.Windows.Forms.RadioButton();
            this.group_aniversarios = new Meus_Controles.painel_com_bordas(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_mes = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rb_aniversario_mes = new System.Windows.Forms.RadioButton();
            this.rb_aniversario_hoje = new System.Windows.Forms.RadioButton();
            this.rb_titulos_vencidos = new System.Windows.Forms.RadioButton();
            this.rb_aniversariantes = new System.Windows.Forms.RadioButton();
            this.rb_todos = new System.Windows.Forms.RadioButton();
            this.rb_melhores_clientes = new System.Windows.Forms.RadioButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.lbl_nro_registros_invalidos = new System.Windows.Forms.Label();
            this.lbl_nro_registros = new System.Windows.Forms.Label();
            this.ListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtEmail = new Meus_Controles.TextBox_global();
            this.txtPorta = new Meus_Controles.TextBox_global();
            this.txtSmtp = new Meus_Controles.TextBox_global();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.txtUsuario = new Meus_Controles.TextBox_global();
            this.ckSsl = new System.Windows.Forms.CheckBox();
            this.txtAssunto = new Meus_Controles.TextBox_global();
            this.txtAnexo = new Meus_Controles.TextBox_global();
            this.bsModelo = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtClientes = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtModelo = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel_email = new Meus_Controles.painel_com_bordas(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txt_corpo_email = new System.Windows.Forms.RichTextBox();
            this.btn_enviar = new Meus_Controles.BotaoGrad2(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_anexo = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_remove_anexo = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMensagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnexar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colArquivo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.group_welnozo.SuspendLayout();
            this.group_titulos.SuspendLayout();
            this.panel_data_inicial.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_data_final.SuspendLayout();
            this.panel6.SuspendLayout();
            this.group_aniversarios.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModelo)).BeginInit();
            this.panel_email.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(881, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(162, 18);
            this.label_Controles.Text = "ENVIO DE MALA DIRETA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // group_welnozo
            // 
            this.group_welnozo.Arredondamento_borda = 10;
            this.group_welnozo.BackColor = System.Drawing.Color.White;
            this.group_welnozo.Controls.Add(this.rbBoletosAVencer);
            this.group_welnozo.Controls.Add(this.rb_titulos_em_aberto);
            this.group_welnozo.Controls.Add(this.btn_listar);
            this.group_welnozo.Controls.Add(this.ck_secundarios);
            this.group_welnozo.Controls.Add(this.group_titulos);
            this.group_welnozo.Controls.Add(this.group_aniversarios);
            this.group_welnozo.Controls.Add(this.rb_titulos_vencidos);
            this.group_welnozo.Controls.Add(this.rb_aniversariantes);
            this.group_welnozo.Controls.Add(this.rb_todos);
            this.group_welnozo.Controls.Add(this.rb_melhores_clientes);
            this.group_welnozo.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_welnozo.Cor_fundo = System.Drawing.Color.White;
            this.group_welnozo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_welnozo.ForeColor = System.Drawing.Color.Navy;
            this.group_welnozo.largura_borda = 1;
            this.group_welnozo.Location = new System.Drawing.Point(8, 44);
            this.group_welnozo.Name = "group_welnozo";
            this.group_welnozo.Size = new System.Drawing.Size(868, 95);
            this.group_welnozo.TabIndex = 1;
            // 
            // rbBoletosAVencer
            // 
            this.rbBoletosAVencer.AutoSize = true;
            this.rbBoletosAVencer.BackColor = System.Drawing.Color.White;
            this.rbBoletosAVencer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBoletosAVencer.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbBoletosAVencer.Location = new System.Drawing.Point(214, 22);
            this.rbBoletosAVencer.Name = "rbBoletosAVencer";
            this.rbBoletosAVencer.Size = new System.Drawing.Size(134, 17);
            this.rbBoletosAVencer.TabIndex = 4029;
            this.rbBoletosAVencer.Text = "Boletos a Vencer";
            this.rbBoletosAVencer.UseVisualStyleBackColor = false;
            this.rbBoletosAVencer.CheckedChanged += new System.EventHandler(this.rb_titulos_vencidos_CheckedChanged);
            this.rbBoletosAVencer.Click += new System.EventHandler(this.rb_titulos_vencidos_Click);
            // 
            // rb_titulos_em_aberto
            // 
            this.rb_titulos_em_aberto.AutoSize = true;
            this.rb_titulos_em_aberto.BackColor = System.Drawing.Color.White;
            this.rb_titulos_em_aberto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titulos_em_aberto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_titulos_em_aberto.Location = new System.Drawing.Point(6, 70);
            this.rb_titulos_em_aberto.Name = "rb_titulos_em_aberto";
            this.rb_titulos_em_aberto.Size = new System.Drawing.Size(224, 17);
            this.rb_titulos_em_aberto.TabIndex = 4028;
            this.rb_titulos_em_aberto.Text = "Clientes com títulos em aberto";
            this.rb_titulos_em_aberto.UseVisualStyleBackColor = false;
            this.rb_titulos_em_aberto.Click += new System.EventHandler(this.rb_titulos_em_aberto_Click);
            // 
            // btn_listar
            // 
            this.btn_listar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_listar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_listar.BackgroundImage")));
            this.btn_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_listar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_listar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_listar.CorFocus = System.Drawing.Color.Bisque;
            this.btn_listar.CorHover = System.Drawing.Color.LightCoral;
            this.btn_listar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_listar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_listar.Degrade = true;
            this.btn_listar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_listar.ForeColor = System.Drawing.Color.White;
            this.btn_listar.Image = ((System.Drawing.Image)(resources.GetObject("btn_listar.Image")));
            this.btn_listar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_listar.Location = new System.Drawing.Point(687, 33);
            this.btn_listar.Name = "btn_listar";
            this.btn_listar.Size = new System.Drawing.Size(100, 34);
            this.btn_listar.TabIndex = 4027;
            this.btn_listar.Text = "Pesquisar";
            this.btn_listar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_listar.UseVisualStyleBackColor = true;
            this.btn_listar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // ck_secundarios
            // 
            this.ck_secundarios.AutoSize = true;
            this.ck_secundarios.BackColor = System.Drawing.Color.Transparent;
            this.ck_secundarios.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_secundarios.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_secundarios.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ck_secundarios.Location = new System.Drawing.Point(633, 7);
            this.ck_secundarios.Name = "ck_secundarios";
            this.ck_secundarios.Size = new System.Drawing.Size(205, 17);
            this.ck_secundarios.TabIndex = 332;
            this.ck_secundarios.Text = "Trazer e-mails secundários";
            this.ck_secundarios.UseVisualStyleBackColor = false;
            // 
            // group_titulos
            // 
            this.group_titulos.Arredondamento_borda = 1;
            this.group_titulos.BackColor = System.Drawing.Color.White;
            this.group_titulos.Controls.Add(this.panel_data_inicial);
            this.group_titulos.Controls.Add(this.panel_data_final);
            this.group_titulos.Controls.Add(this.rb_titulo_selecionar);
            this.group_titulos.Controls.Add(this.rb_titulo_ate_hoje);
            this.group_titulos.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_titulos.Cor_fundo = System.Drawing.Color.White;
            this.group_titulos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_titulos.ForeColor = System.Drawing.Color.Navy;
            this.group_titulos.largura_borda = 1;
            this.group_titulos.Location = new System.Drawing.Point(354, 0);
            this.group_titulos.Name = "group_titulos";
            this.group_titulos.Size = new System.Drawing.Size(260, 75);
            this.group_titulos.TabIndex = 2;
            // 
            // panel_data_inicial
            // 
            this.panel_data_inicial.BackColor = System.Drawing.Color.White;
            this.panel_data_inicial.Controls.Add(this.panel5);
            this.panel_data_inicial.Controls.Add(this.panel3);
            this.panel_data_inicial.Controls.Add(this.data_inicial);
            this.panel_data_inicial.Location = new System.Drawing.Point(10, 26);
            this.panel_data_inicial.Name = "panel_data_inicial";
            this.panel_data_inicial.Size = new System.Drawing.Size(109, 46);
            this.panel_data_inicial.TabIndex = 283;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(23, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(23, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Inicial";
            // 
            // data_inicial
            // 
            this.data_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_inicial.Location = new System.Drawing.Point(2, 20);
            this.data_inicial.Name = "data_inicial";
            this.data_inicial.Size = new System.Drawing.Size(105, 21);
            this.data_inicial.TabIndex = 3;
            // 
            // panel_data_final
            // 
            this.panel_data_final.BackColor = System.Drawing.Color.White;
            this.panel_data_final.Controls.Add(this.panel6);
            this.panel_data_final.Controls.Add(this.data_final);
            this.panel_data_final.Location = new System.Drawing.Point(140, 26);
            this.panel_data_final.Name = "panel_data_final";
            this.panel_data_final.Size = new System.Drawing.Size(109, 46);
            this.panel_data_final.TabIndex = 284;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label13);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(22, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Data Final";
            // 
            // data_final
            // 
            this.data_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_final.Location = new System.Drawing.Point(2, 20);
            this.data_final.Name = "data_final";
            this.data_final.Size = new System.Drawing.Size(105, 21);
            this.data_final.TabIndex = 6;
            // 
            // rb_titulo_selecionar
            // 
            this.rb_titulo_selecionar.AutoSize = true;
            this.rb_titulo_selecionar.BackColor = System.Drawing.Color.White;
            this.rb_titulo_selecionar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titulo_selecionar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_titulo_selecionar.Location = new System.Drawing.Point(106, 6);
            this.rb_titulo_selecionar.Name = "rb_titulo_selecionar";
            this.rb_titulo_selecionar.Size = new System.Drawing.Size(148, 17);
            this.rb_titulo_selecionar.TabIndex = 282;
            this.rb_titulo_selecionar.Text = "Selecionar período";
            this.rb_titulo_selecionar.UseVisualStyleBackColor = false;
            this.rb_titulo_selecionar.Click += new System.EventHandler(this.rb_titulo_ate_hoje_Click);
            // 
            // rb_titulo_ate_hoje
            // 
            this.rb_titulo_ate_hoje.AutoSize = true;
            this.rb_titulo_ate_hoje.BackColor = System.Drawing.Color.White;
            this.rb_titulo_ate_hoje.Checked = true;
            this.rb_titulo_ate_hoje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titulo_ate_hoje.ForeColor = System.Drawing.Color.Red;
            this.rb_titulo_ate_hoje.Location = new System.Drawing.Point(10, 6);
            this.rb_titulo_ate_hoje.Name = "rb_titulo_ate_hoje";
            this.rb_titulo_ate_hoje.Size = new System.Drawing.Size(80, 17);
            this.rb_titulo_ate_hoje.TabIndex = 281;
            this.rb_titulo_ate_hoje.TabStop = true;
            this.rb_titulo_ate_hoje.Text = "Até hoje";
            this.rb_titulo_ate_hoje.UseVisualStyleBackColor = false;
            this.rb_titulo_ate_hoje.Click += new System.EventHandler(this.rb_titulo_ate_hoje_Click);
            // 
            // group_aniversarios
            // 
            this.group_aniversarios.Arredondamento_borda = 1;
            this.group_aniversarios.BackColor = System.Drawing.Color.White;
            this.group_aniversarios.Controls.Add(this.panel1);
            this.group_aniversarios.Controls.Add(this.rb_aniversario_mes);
            this.group_aniversarios.Controls.Add(this.rb_aniversario_hoje);
            this.group_aniversarios.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.group_aniversarios.Cor_fundo = System.Drawing.Color.White;
            this.group_aniversarios.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.group_aniversarios.ForeColor = System.Drawing.Color.Navy;
            this.group_aniversarios.largura_borda = 1;
            this.group_aniversarios.Location = new System.Drawing.Point(354, 0);
            this.group_aniversarios.Name = "group_aniversarios";
            this.group_aniversarios.Size = new System.Drawing.Size(235, 75);
            this.group_aniversarios.TabIndex = 331;
            this.group_aniversarios.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.cb_mes);
            this.panel1.Controls.Add(this.label8);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(89, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(63, 37);
            this.panel1.TabIndex = 283;
            // 
            // cb_mes
            // 
            this.cb_mes.Enabled = false;
            this.cb_mes.FormattingEnabled = true;
            this.cb_mes.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cb_mes.Location = new System.Drawing.Point(0, 16);
            this.cb_mes.Name = "cb_mes";
            this.cb_mes.Size = new System.Drawing.Size(63, 21);
            this.cb_mes.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(16, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Mês";
            // 
            // rb_aniversario_mes
            // 
            this.rb_aniversario_mes.AutoSize = true;
            this.rb_aniversario_mes.BackColor = System.Drawing.Color.White;
            this.rb_aniversario_mes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_aniversario_mes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_aniversario_mes.Location = new System.Drawing.Point(69, 5);
            this.rb_aniversario_mes.Name = "rb_aniversario_mes";
            this.rb_aniversario_mes.Size = new System.Drawing.Size(160, 17);
            this.rb_aniversario_mes.TabIndex = 282;
            this.rb_aniversario_mes.Text = "Aniversariantes do mês";
            this.rb_aniversario_mes.UseVisualStyleBackColor = false;
            this.rb_aniversario_mes.Click += new System.EventHandler(this.rb_aniversario_mes_Click);
            // 
            // rb_aniversario_hoje
            // 
            this.rb_aniversario_hoje.AutoSize = true;
            this.rb_aniversario_hoje.BackColor = System.Drawing.Color.White;
            this.rb_aniversario_hoje.Checked = true;
            this.rb_aniversario_hoje.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_aniversario_hoje.ForeColor = System.Drawing.Color.Maroon;
            this.rb_aniversario_hoje.Location = new System.Drawing.Point(5, 5);
            this.rb_aniversario_hoje.Name = "rb_aniversario_hoje";
            this.rb_aniversario_hoje.Size = new System.Drawing.Size(51, 17);
            this.rb_aniversario_hoje.TabIndex = 281;
            this.rb_aniversario_hoje.TabStop = true;
            this.rb_aniversario_hoje.Text = "Hoje";
            this.rb_aniversario_hoje.UseVisualStyleBackColor = false;
            this.rb_aniversario_hoje.Click += new System.EventHandler(this.rb_aniversario_mes_Click);
            // 
            // rb_titulos_vencidos
            // 
            this.rb_titulos_vencidos.AutoSize = true;
            this.rb_titulos_vencidos.BackColor = System.Drawing.Color.White;
            this.rb_titulos_vencidos.Checked = true;
            this.rb_titulos_vencidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titulos_vencidos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_titulos_vencidos.Location = new System.Drawing.Point(6, 49);
            this.rb_titulos_vencidos.Name = "rb_titulos_vencidos";
            this.rb_titulos_vencidos.Size = new System.Drawing.Size(215, 17);
            this.rb_titulos_vencidos.TabIndex = 277;
            this.rb_titulos_vencidos.TabStop = true;
            this.rb_titulos_vencidos.Text = "Clientes com títulos vencidos";
            this.rb_titulos_vencidos.UseVisualStyleBackColor = false;
            this.rb_titulos_vencidos.CheckedChanged += new System.EventHandler(this.rb_titulos_vencidos_CheckedChanged);
            this.rb_titulos_vencidos.Click += new System.EventHandler(this.rb_titulos_vencidos_Click);
            // 
            // rb_aniversariantes
            // 
            this.rb_aniversariantes.AutoSize = true;
            this.rb_aniversariantes.BackColor = System.Drawing.Color.White;
            this.rb_aniversariantes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_aniversariantes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_aniversariantes.Location = new System.Drawing.Point(214, 3);
            this.rb_aniversariantes.Name = "rb_aniversariantes";
            this.rb_aniversariantes.Size = new System.Drawing.Size(129, 17);
            this.rb_aniversariantes.TabIndex = 278;
            this.rb_aniversariantes.Text = "Aniversariantes";
            this.rb_aniversariantes.UseVisualStyleBackColor = false;
            this.rb_aniversariantes.CheckedChanged += new System.EventHandler(this.rb_titulos_vencidos_CheckedChanged);
            this.rb_aniversariantes.Click += new System.EventHandler(this.rb_titulos_vencidos_Click);
            // 
            // rb_todos
            // 
            this.rb_todos.AutoSize = true;
            this.rb_todos.BackColor = System.Drawing.Color.White;
            this.rb_todos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_todos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_todos.Location = new System.Drawing.Point(6, 6);
            this.rb_todos.Name = "rb_todos";
            this.rb_todos.Size = new System.Drawing.Size(138, 17);
            this.rb_todos.TabIndex = 279;
            this.rb_todos.Text = "Todos os clientes";
            this.rb_todos.UseVisualStyleBackColor = false;
            this.rb_todos.CheckedChanged += new System.EventHandler(this.rb_titulos_vencidos_CheckedChanged);
            this.rb_todos.Click += new System.EventHandler(this.rb_titulos_vencidos_Click);
            // 
            // rb_melhores_clientes
            // 
            this.rb_melhores_clientes.AutoSize = true;
            this.rb_melhores_clientes.BackColor = System.Drawing.Color.White;
            this.rb_melhores_clientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_melhores_clientes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rb_melhores_clientes.Location = new System.Drawing.Point(6, 28);
            this.rb_melhores_clientes.Name = "rb_melhores_clientes";
            this.rb_melhores_clientes.Size = new System.Drawing.Size(139, 17);
            this.rb_melhores_clientes.TabIndex = 280;
            this.rb_melhores_clientes.Text = "Melhores clientes";
            this.rb_melhores_clientes.UseVisualStyleBackColor = false;
            this.rb_melhores_clientes.CheckedChanged += new System.EventHandler(this.rb_titulos_vencidos_CheckedChanged);
            this.rb_melhores_clientes.Click += new System.EventHandler(this.rb_titulos_vencidos_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.White;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.nome,
            this.colVencimento,
            this.email,
            this.remover,
            this.colMensagem,
            this.colAnexar,
            this.colArquivo});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(12, 145);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersVisible = false;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(869, 166);
            this.grid31.TabIndex = 325;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid31_CellValidating);
            this.grid31.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_RowHeaderMouseClick);
            // 
            // lbl_nro_registros_invalidos
            // 
            this.lbl_nro_registros_invalidos.AutoSize = true;
            this.lbl_nro_registros_invalidos.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nro_registros_invalidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nro_registros_invalidos.ForeColor = System.Drawing.Color.Firebrick;
            this.lbl_nro_registros_invalidos.Location = new System.Drawing.Point(192, 315);
            this.lbl_nro_registros_invalidos.Name = "lbl_nro_registros_invalidos";
            this.lbl_nro_registros_invalidos.Size = new System.Drawing.Size(15, 13);
            this.lbl_nro_registros_invalidos.TabIndex = 328;
            this.lbl_nro_registros_invalidos.Text = "0";
            // 
            // lbl_nro_registros
            // 
            this.lbl_nro_registros.AutoSize = true;
            this.lbl_nro_registros.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nro_registros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nro_registros.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_nro_registros.Location = new System.Drawing.Point(5, 315);
            this.lbl_nro_registros.Name = "lbl_nro_registros";
            this.lbl_nro_registros.Size = new System.Drawing.Size(15, 13);
            this.lbl_nro_registros.TabIndex = 327;
            this.lbl_nro_registros.Text = "0";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos Excel(*.xls)|*.xls | Arquivos Excel(*.xlsx)|*.xlsx";
            this.openFileDialog.Title = "Envio de mala direta";
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Navy;
            this.txtEmail.Location = new System.Drawing.Point(78, 17);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(319, 21);
            this.txtEmail.TabIndex = 338;
            this.toolTip1.SetToolTip(this.txtEmail, "E-Mail de Origem");
            // 
            // txtPorta
            // 
            this.txtPorta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPorta.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPorta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta.ForeColor = System.Drawing.Color.Navy;
            this.txtPorta.Location = new System.Drawing.Point(79, 145);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(260, 21);
            this.txtPorta.TabIndex = 339;
            this.toolTip1.SetToolTip(this.txtPorta, "Porta");
            // 
            // txtSmtp
            // 
            this.txtSmtp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmtp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSmtp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmtp.ForeColor = System.Drawing.Color.Navy;
            this.txtSmtp.Location = new System.Drawing.Point(78, 113);
            this.txtSmtp.Name = "txtSmtp";
            this.txtSmtp.Size = new System.Drawing.Size(319, 21);
            this.txtSmtp.TabIndex = 340;
            this.toolTip1.SetToolTip(this.txtSmtp, "SMPT");
            // 
            // txtSenha
            // 
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenha.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.Navy;
            this.txtSenha.Location = new System.Drawing.Point(78, 81);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(319, 21);
            this.txtSenha.TabIndex = 337;
            this.toolTip1.SetToolTip(this.txtSenha, "Senha");
            // 
            // txtUsuario
            // 
            this.txtUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsuario.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtUsuario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.ForeColor = System.Drawing.Color.Navy;
            this.txtUsuario.Location = new System.Drawing.Point(78, 49);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(319, 21);
            this.txtUsuario.TabIndex = 335;
            this.toolTip1.SetToolTip(this.txtUsuario, "Usuário");
            // 
            // ckSsl
            // 
            this.ckSsl.AutoSize = true;
            this.ckSsl.BackColor = System.Drawing.Color.Transparent;
            this.ckSsl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSsl.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckSsl.Location = new System.Drawing.Point(353, 148);
            this.ckSsl.Name = "ckSsl";
            this.ckSsl.Size = new System.Drawing.Size(49, 17);
            this.ckSsl.TabIndex = 329;
            this.ckSsl.Text = "SSL";
            this.toolTip1.SetToolTip(this.ckSsl, "Possui SSL");
            this.ckSsl.UseVisualStyleBackColor = false;
            // 
            // txtAssunto
            // 
            this.txtAssunto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAssunto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAssunto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssunto.ForeColor = System.Drawing.Color.Navy;
            this.txtAssunto.Location = new System.Drawing.Point(6, 20);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(426, 21);
            this.txtAssunto.TabIndex = 344;
            this.toolTip1.SetToolTip(this.txtAssunto, "Assunto do E-Mail");
            // 
            // txtAnexo
            // 
            this.txtAnexo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAnexo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAnexo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnexo.ForeColor = System.Drawing.Color.Navy;
            this.txtAnexo.Location = new System.Drawing.Point(450, 20);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(326, 21);
            this.txtAnexo.TabIndex = 343;
            this.toolTip1.SetToolTip(this.txtAnexo, "Arquivo a ser anexado");
            // 
            // bsModelo
            // 
            this.bsModelo.DataSource = this.ds;
            this.bsModelo.DataMember = "dtModelo";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtClientes,
            this.dtModelo});
            // 
            // dtClientes
            // 
            this.dtClientes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dtClientes.TableName = "dtClientes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "cgc_cic";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "email";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "enviar";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "vinculo";
            // 
            // dtModelo
            // 
            this.dtModelo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9});
            this.dtModelo.TableName = "dtModelo";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome_documento";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "descricao";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(21, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 336;
            this.label10.Text = "E-Mail:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(26, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 333;
            this.label6.Text = "Porta:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(27, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 332;
            this.label5.Text = "SMTP:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(21, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 331;
            this.label1.Text = "Senha:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(11, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 330;
            this.label2.Text = "Usuário:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(3, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 341;
            this.label9.Text = "Assunto";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(447, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(230, 13);
            this.label11.TabIndex = 342;
            this.label11.Text = "Anexo (Tamanho máximo de 1MB)";
            // 
            // panel_email
            // 
            this.panel_email.Arredondamento_borda = 10;
            this.panel_email.BackColor = System.Drawing.Color.White;
            this.panel_email.Controls.Add(this.label12);
            this.panel_email.Controls.Add(this.pictureBox2);
            this.panel_email.Controls.Add(this.txt_corpo_email);
            this.panel_email.Controls.Add(this.btn_enviar);
            this.panel_email.Controls.Add(this.label7);
            this.panel_email.Controls.Add(this.pictureBox1);
            this.panel_email.Controls.Add(this.btn_anexo);
            this.panel_email.Controls.Add(this.btn_remove_anexo);
            this.panel_email.Controls.Add(this.painel_com_bordas2);
            this.panel_email.Controls.Add(this.txtAssunto);
            this.panel_email.Controls.Add(this.txtAnexo);
            this.panel_email.Controls.Add(this.label11);
            this.panel_email.Controls.Add(this.label9);
            this.panel_email.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panel_email.Cor_fundo = System.Drawing.Color.White;
            this.panel_email.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel_email.ForeColor = System.Drawing.Color.Navy;
            this.panel_email.largura_borda = 1;
            this.panel_email.Location = new System.Drawing.Point(8, 332);
            this.panel_email.Name = "panel_email";
            this.panel_email.Size = new System.Drawing.Size(869, 277);
            this.panel_email.TabIndex = 345;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.DodgerBlue;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(164, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 349;
            this.label12.Text = "Corpo do e-mail";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(6, 47);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(426, 18);
            this.pictureBox2.TabIndex = 348;
            this.pictureBox2.TabStop = false;
            // 
            // txt_corpo_email
            // 
            this.txt_corpo_email.AcceptsTab = true;
            this.txt_corpo_email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_corpo_email.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_corpo_email.ForeColor = System.Drawing.Color.Navy;
            this.txt_corpo_email.Location = new System.Drawing.Point(6, 63);
            this.txt_corpo_email.Name = "txt_corpo_email";
            this.txt_corpo_email.Size = new System.Drawing.Size(426, 172);
            this.txt_corpo_email.TabIndex = 359;
            this.txt_corpo_email.TabStop = false;
            this.txt_corpo_email.Text = "";
            this.txt_corpo_email.TextChanged += new System.EventHandler(this.txt_corpo_email_TextChanged);
            // 
            // btn_enviar
            // 
            this.btn_enviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_enviar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_enviar.BackgroundImage")));
            this.btn_enviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_enviar.CorClique = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_enviar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_enviar.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_enviar.CorHover = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_enviar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_enviar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_enviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_enviar.Degrade = true;
            this.btn_enviar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_enviar.ForeColor = System.Drawing.Color.White;
            this.btn_enviar.Image = ((System.Drawing.Image)(resources.GetObject("btn_enviar.Image")));
            this.btn_enviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_enviar.Location = new System.Drawing.Point(407, 240);
            this.btn_enviar.Name = "btn_enviar";
            this.btn_enviar.Size = new System.Drawing.Size(95, 32);
            this.btn_enviar.TabIndex = 358;
            this.btn_enviar.Text = "Enviar";
            this.btn_enviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_enviar.UseVisualStyleBackColor = true;
            this.btn_enviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(553, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(226, 13);
            this.label7.TabIndex = 343;
            this.label7.Text = "Configurações da conta de e-mail";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(450, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(414, 18);
            this.pictureBox1.TabIndex = 341;
            this.pictureBox1.TabStop = false;
            // 
            // btn_anexo
            // 
            this.btn_anexo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_anexo.BackgroundImage")));
            this.btn_anexo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_anexo.CorClique = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_anexo.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_anexo.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_anexo.CorHover = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_anexo.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_anexo.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_anexo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_anexo.Degrade = true;
            this.btn_anexo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_anexo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_anexo.ForeColor = System.Drawing.Color.White;
            this.btn_anexo.Image = ((System.Drawing.Image)(resources.GetObject("btn_anexo.Image")));
            this.btn_anexo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_anexo.Location = new System.Drawing.Point(782, 9);
            this.btn_anexo.Name = "btn_anexo";
            this.btn_anexo.Size = new System.Drawing.Size(33, 32);
            this.btn_anexo.TabIndex = 355;
            this.btn_anexo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_anexo.UseVisualStyleBackColor = true;
            this.btn_anexo.Click += new System.EventHandler(this.btn_anexo_Click);
            // 
            // btn_remove_anexo
            // 
            this.btn_remove_anexo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_remove_anexo.BackgroundImage")));
            this.btn_remove_anexo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_remove_anexo.CorClique = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_remove_anexo.CorFim = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_remove_anexo.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_remove_anexo.CorHover = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_remove_anexo.CorInicio = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_remove_anexo.CorPadrao = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_remove_anexo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_remove_anexo.Degrade = true;
            this.btn_remove_anexo.Enabled = false;
            this.btn_remove_anexo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_remove_anexo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_remove_anexo.ForeColor = System.Drawing.Color.White;
            this.btn_remove_anexo.Image = ((System.Drawing.Image)(resources.GetObject("btn_remove_anexo.Image")));
            this.btn_remove_anexo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_remove_anexo.Location = new System.Drawing.Point(821, 9);
            this.btn_remove_anexo.Name = "btn_remove_anexo";
            this.btn_remove_anexo.Size = new System.Drawing.Size(34, 32);
            this.btn_remove_anexo.TabIndex = 354;
            this.btn_remove_anexo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_remove_anexo.UseVisualStyleBackColor = true;
            this.btn_remove_anexo.Click += new System.EventHandler(this.btn_remove_anexo_Click);
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 2;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.label10);
            this.painel_com_bordas2.Controls.Add(this.label6);
            this.painel_com_bordas2.Controls.Add(this.label5);
            this.painel_com_bordas2.Controls.Add(this.ckSsl);
            this.painel_com_bordas2.Controls.Add(this.label1);
            this.painel_com_bordas2.Controls.Add(this.txtEmail);
            this.painel_com_bordas2.Controls.Add(this.txtUsuario);
            this.painel_com_bordas2.Controls.Add(this.label2);
            this.painel_com_bordas2.Controls.Add(this.txtSenha);
            this.painel_com_bordas2.Controls.Add(this.txtPorta);
            this.painel_com_bordas2.Controls.Add(this.txtSmtp);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(450, 60);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(414, 174);
            this.painel_com_bordas2.TabIndex = 346;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "nome_documento";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "descricao";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(61, 196);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(748, 80);
            this.progressBar1.TabIndex = 346;
            this.progressBar1.Visible = false;
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "CNPJ / CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome Razão / Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Visible = false;
            // 
            // email
            // 
            this.email.DataPropertyName = "descricao";
            this.email.HeaderText = "E-mail";
            this.email.Name = "email";
            this.email.Width = 150;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remover.Width = 70;
            // 
            // colMensagem
            // 
            this.colMensagem.DataPropertyName = "mensagem";
            this.colMensagem.HeaderText = "Mensagem";
            this.colMensagem.Name = "colMensagem";
            // 
            // colAnexar
            // 
            this.colAnexar.HeaderText = "";
            this.colAnexar.Image = ((System.Drawing.Image)(resources.GetObject("colAnexar.Image")));
            this.colAnexar.Name = "colAnexar";
            this.colAnexar.Width = 20;
            // 
            // colArquivo
            // 
            this.colArquivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colArquivo.DataPropertyName = "arquivo";
            this.colArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colArquivo.HeaderText = "Arquivo";
            this.colArquivo.Name = "colArquivo";
            this.colArquivo.ReadOnly = true;
            this.colArquivo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colArquivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Pa_27_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 614);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel_email);
            this.Controls.Add(this.lbl_nro_registros_invalidos);
            this.Controls.Add(this.lbl_nro_registros);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.group_welnozo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Pa_27_00";
            this.Shown += new System.EventHandler(this.Pa_27_00_Load);
            this.Controls.SetChildIndex(this.group_welnozo, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.lbl_nro_registros, 0);
            this.Controls.SetChildIndex(this.lbl_nro_registros_invalidos, 0);
            this.Controls.SetChildIndex(this.panel_email, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.group_welnozo.ResumeLayout(false);
            this.group_welnozo.PerformLayout();
            this.group_titulos.ResumeLayout(false);
            this.group_titulos.PerformLayout();
            this.panel_data_inicial.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_data_final.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.group_aniversarios.ResumeLayout(false);
            this.group_aniversarios.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModelo)).EndInit();
            this.panel_email.ResumeLayout(false);
            this.panel_email.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Meus_Controles.painel_com_bordas group_welnozo;
        private Meus_Controles.painel_com_bordas group_titulos;
        private System.Windows.Forms.RadioButton rb_titulo_selecionar;
        private System.Windows.Forms.RadioButton rb_titulo_ate_hoje;
        private System.Windows.Forms.RadioButton rb_titulos_vencidos;
        private System.Windows.Forms.RadioButton rb_aniversariantes;
        private System.Windows.Forms.RadioButton rb_todos;
        private System.Windows.Forms.RadioButton rb_melhores_clientes;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Label lbl_nro_registros_invalidos;
        private System.Windows.Forms.Label lbl_nro_registros;
        private Meus_Controles.painel_com_bordas group_aniversarios;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cb_mes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rb_aniversario_mes;
        private System.Windows.Forms.RadioButton rb_aniversario_hoje;
        private System.Windows.Forms.BindingSource ListaBindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.TextBox_global txtEmail;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.TextBox_global txtPorta;
        private Meus_Controles.TextBox_global txtSmtp;
        private Meus_Controles.TextBox_global txtSenha;
        private Meus_Controles.TextBox_global txtUsuario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckSsl;
        public Meus_Controles.TextBox_global txtAssunto;
        private Meus_Controles.TextBox_global txtAnexo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.painel_com_bordas panel_email;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Meus_Controles.BotaoGrad2 btn_enviar;
        public System.Windows.Forms.RichTextBox txt_corpo_email;
        private System.Windows.Forms.BindingSource bsModelo;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataSet ds;
        public System.Data.DataTable dtClientes;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dtModelo;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private Meus_Controles.checkbox_padrao ck_secundarios;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel_data_inicial;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker data_inicial;
        private System.Windows.Forms.Panel panel_data_final;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.DateTimePicker data_final;
        private Meus_Controles.BotaoGrad2 btn_listar;
        public Meus_Controles.BotaoGrad2 btn_anexo;
        public Meus_Controles.BotaoGrad2 btn_remove_anexo;
        private System.Windows.Forms.RadioButton rb_titulos_em_aberto;
        private System.Windows.Forms.RadioButton rbBoletosAVencer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMensagem;
        private System.Windows.Forms.DataGridViewImageColumn colAnexar;
        private System.Windows.Forms.DataGridViewButtonColumn colArquivo;
    }
}
