namespace padrao
{
    partial class Pa_68_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_68_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnPeriodo = new Meus_Controles.PainelGradiente(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.rbFormaPagto = new System.Windows.Forms.RadioButton();
            this.rbEstrangeiro = new System.Windows.Forms.RadioButton();
            this.rbAnual = new System.Windows.Forms.RadioButton();
            this.rbSemestral = new System.Windows.Forms.RadioButton();
            this.rbBimestral = new System.Windows.Forms.RadioButton();
            this.rbRegiao = new System.Windows.Forms.RadioButton();
            this.rbCidade = new System.Windows.Forms.RadioButton();
            this.rbEstado = new System.Windows.Forms.RadioButton();
            this.rbPais = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.ckPesquisarVendedor = new System.Windows.Forms.CheckBox();
            this.gridVendedores = new Meus_Controles.Grid3();
            this.selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtVendedores = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dtPais = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dtEstado = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dtCidade = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dtPagamento = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.pnMundo = new System.Windows.Forms.Panel();
            this.pnCidade = new Meus_Controles.PainelGradiente(this.components);
            this.comboCidade = new System.Windows.Forms.ComboBox();
            this.bsCidade = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.pnEstado = new Meus_Controles.PainelGradiente(this.components);
            this.comboEstado = new System.Windows.Forms.ComboBox();
            this.bsEstado = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.pnPais = new Meus_Controles.PainelGradiente(this.components);
            this.comboPais = new System.Windows.Forms.ComboBox();
            this.bsPais = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pnRegioes = new Meus_Controles.PainelGradiente(this.components);
            this.cbNordeste = new System.Windows.Forms.CheckBox();
            this.cbCentroOeste = new System.Windows.Forms.CheckBox();
            this.cbSudeste = new System.Windows.Forms.CheckBox();
            this.cbSul = new System.Windows.Forms.CheckBox();
            this.cbNorte = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.pnAnos = new Meus_Controles.PainelGradiente(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboInicial = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.comboFinal = new System.Windows.Forms.ComboBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnPagamento = new Meus_Controles.PainelGradiente(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.gridPagamento = new Meus_Controles.Grid3();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPagamento = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente4 = new Meus_Controles.PainelGradiente(this.components);
            this.comboAgrupamento = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cachedCo_01_011 = new compras.CachedCo_01_01();
            this.ckDesmarcar = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPagamento)).BeginInit();
            this.pnMundo.SuspendLayout();
            this.pnCidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).BeginInit();
            this.pnEstado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstado)).BeginInit();
            this.pnPais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).BeginInit();
            this.pnRegioes.SuspendLayout();
            this.pnAnos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPagamento)).BeginInit();
            this.painelGradiente4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(125, 18);
            this.label_Controles.Text = "MAPA DE VENDAS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(778, 27);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(685, 45);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPeriodo.BackgroundImage")));
            this.pnPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPeriodo.Controls.Add(this.panel4);
            this.pnPeriodo.Controls.Add(this.panel7);
            this.pnPeriodo.Controls.Add(this.label8);
            this.pnPeriodo.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.Location = new System.Drawing.Point(128, 51);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(249, 88);
            this.pnPeriodo.TabIndex = 274;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dtInicio);
            this.panel4.Location = new System.Drawing.Point(14, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 46);
            this.panel4.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(23, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data Inicial";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Navy;
            this.panel6.Controls.Add(this.label4);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(23, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Inicial";
            // 
            // dtInicio
            // 
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(2, 20);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(105, 21);
            this.dtInicio.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.dtFim);
            this.panel7.Location = new System.Drawing.Point(129, 31);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(109, 46);
            this.panel7.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel8.Controls.Add(this.label5);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(109, 15);
            this.panel8.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(22, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data Final";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // dtFim
            // 
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(2, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(105, 21);
            this.dtFim.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(249, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "Período do Lançamento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.rbFormaPagto);
            this.painelGradiente1.Controls.Add(this.rbEstrangeiro);
            this.painelGradiente1.Controls.Add(this.rbAnual);
            this.painelGradiente1.Controls.Add(this.rbSemestral);
            this.painelGradiente1.Controls.Add(this.rbBimestral);
            this.painelGradiente1.Controls.Add(this.rbRegiao);
            this.painelGradiente1.Controls.Add(this.rbCidade);
            this.painelGradiente1.Controls.Add(this.rbEstado);
            this.painelGradiente1.Controls.Add(this.rbPais);
            this.painelGradiente1.Controls.Add(this.label7);
            this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Location = new System.Drawing.Point(12, 51);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(110, 259);
            this.painelGradiente1.TabIndex = 275;
            // 
            // rbFormaPagto
            // 
            this.rbFormaPagto.AutoSize = true;
            this.rbFormaPagto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormaPagto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFormaPagto.Location = new System.Drawing.Point(3, 128);
            this.rbFormaPagto.Name = "rbFormaPagto";
            this.rbFormaPagto.Size = new System.Drawing.Size(108, 17);
            this.rbFormaPagto.TabIndex = 16;
            this.rbFormaPagto.Text = "Forma Pagto";
            this.rbFormaPagto.UseVisualStyleBackColor = true;
            this.rbFormaPagto.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbEstrangeiro
            // 
            this.rbEstrangeiro.AutoSize = true;
            this.rbEstrangeiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEstrangeiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEstrangeiro.Location = new System.Drawing.Point(3, 107);
            this.rbEstrangeiro.Name = "rbEstrangeiro";
            this.rbEstrangeiro.Size = new System.Drawing.Size(101, 17);
            this.rbEstrangeiro.TabIndex = 15;
            this.rbEstrangeiro.Text = "Estrangeiro";
            this.rbEstrangeiro.UseVisualStyleBackColor = true;
            this.rbEstrangeiro.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbAnual
            // 
            this.rbAnual.AutoSize = true;
            this.rbAnual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAnual.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAnual.Location = new System.Drawing.Point(3, 191);
            this.rbAnual.Name = "rbAnual";
            this.rbAnual.Size = new System.Drawing.Size(62, 17);
            this.rbAnual.TabIndex = 14;
            this.rbAnual.Text = "Anual";
            this.rbAnual.UseVisualStyleBackColor = true;
            this.rbAnual.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbSemestral
            // 
            this.rbSemestral.AutoSize = true;
            this.rbSemestral.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSemestral.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbSemestral.Location = new System.Drawing.Point(3, 170);
            this.rbSemestral.Name = "rbSemestral";
            this.rbSemestral.Size = new System.Drawing.Size(91, 17);
            this.rbSemestral.TabIndex = 13;
            this.rbSemestral.Text = "Semestral";
            this.rbSemestral.UseVisualStyleBackColor = true;
            this.rbSemestral.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbBimestral
            // 
            this.rbBimestral.AutoSize = true;
            this.rbBimestral.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBimestral.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbBimestral.Location = new System.Drawing.Point(3, 149);
            this.rbBimestral.Name = "rbBimestral";
            this.rbBimestral.Size = new System.Drawing.Size(87, 17);
            this.rbBimestral.TabIndex = 12;
            this.rbBimestral.Text = "Bimestral";
            this.rbBimestral.UseVisualStyleBackColor = true;
            this.rbBimestral.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbRegiao
            // 
            this.rbRegiao.AutoSize = true;
            this.rbRegiao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRegiao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbRegiao.Location = new System.Drawing.Point(3, 86);
            this.rbRegiao.Name = "rbRegiao";
            this.rbRegiao.Size = new System.Drawing.Size(69, 17);
            this.rbRegiao.TabIndex = 11;
            this.rbRegiao.Text = "Região";
            this.rbRegiao.UseVisualStyleBackColor = true;
            this.rbRegiao.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbCidade
            // 
            this.rbCidade.AutoSize = true;
            this.rbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCidade.Location = new System.Drawing.Point(3, 65);
            this.rbCidade.Name = "rbCidade";
            this.rbCidade.Size = new System.Drawing.Size(69, 17);
            this.rbCidade.TabIndex = 10;
            this.rbCidade.Text = "Cidade";
            this.rbCidade.UseVisualStyleBackColor = true;
            this.rbCidade.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbEstado
            // 
            this.rbEstado.AutoSize = true;
            this.rbEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEstado.Location = new System.Drawing.Point(3, 44);
            this.rbEstado.Name = "rbEstado";
            this.rbEstado.Size = new System.Drawing.Size(69, 17);
            this.rbEstado.TabIndex = 9;
            this.rbEstado.Text = "Estado";
            this.rbEstado.UseVisualStyleBackColor = true;
            this.rbEstado.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // rbPais
            // 
            this.rbPais.AutoSize = true;
            this.rbPais.Checked = true;
            this.rbPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPais.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPais.Location = new System.Drawing.Point(3, 23);
            this.rbPais.Name = "rbPais";
            this.rbPais.Size = new System.Drawing.Size(52, 17);
            this.rbPais.TabIndex = 8;
            this.rbPais.TabStop = true;
            this.rbPais.Text = "País";
            this.rbPais.UseVisualStyleBackColor = true;
            this.rbPais.CheckedChanged += new System.EventHandler(this.rbPais_CheckedChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 7;
            this.label7.Text = "Filtrar";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.ckPesquisarVendedor);
            this.painelGradiente2.Controls.Add(this.gridVendedores);
            this.painelGradiente2.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.Location = new System.Drawing.Point(128, 145);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(551, 165);
            this.painelGradiente2.TabIndex = 275;
            // 
            // ckPesquisarVendedor
            // 
            this.ckPesquisarVendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckPesquisarVendedor.Checked = true;
            this.ckPesquisarVendedor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPesquisarVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckPesquisarVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPesquisarVendedor.ForeColor = System.Drawing.Color.White;
            this.ckPesquisarVendedor.Location = new System.Drawing.Point(0, 0);
            this.ckPesquisarVendedor.Name = "ckPesquisarVendedor";
            this.ckPesquisarVendedor.Size = new System.Drawing.Size(551, 26);
            this.ckPesquisarVendedor.TabIndex = 1054;
            this.ckPesquisarVendedor.Text = "Pesquisar por Vendedores";
            this.ckPesquisarVendedor.UseVisualStyleBackColor = false;
            // 
            // gridVendedores
            // 
            this.gridVendedores.AllowUserToAddRows = false;
            this.gridVendedores.AllowUserToDeleteRows = false;
            this.gridVendedores.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVendedores.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridVendedores.AutoGenerateColumns = false;
            this.gridVendedores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVendedores.BackgroundColor = System.Drawing.Color.White;
            this.gridVendedores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVendedores.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVendedores.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVendedores.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVendedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridVendedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVendedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionado,
            this.numeroDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn});
            this.gridVendedores.colunas_decimais = null;
            this.gridVendedores.colunas_numerico = null;
            this.gridVendedores.DataSource = this.bsVendedor;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVendedores.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridVendedores.EnableHeadersVisualStyles = false;
            this.gridVendedores.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVendedores.Location = new System.Drawing.Point(17, 32);
            this.gridVendedores.Max_de_linhas = 5;
            this.gridVendedores.Name = "gridVendedores";
            this.gridVendedores.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVendedores.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVendedores.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridVendedores.RowHeadersWidth = 23;
            this.gridVendedores.Size = new System.Drawing.Size(524, 118);
            this.gridVendedores.TabIndex = 1053;
            this.gridVendedores.texto_maiusculo = true;
            // 
            // selecionado
            // 
            this.selecionado.DataPropertyName = "selecionado";
            this.selecionado.FillWeight = 34.92531F;
            this.selecionado.HeaderText = "";
            this.selecionado.Name = "selecionado";
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "numero";
            this.numeroDataGridViewTextBoxColumn.FillWeight = 63.64503F;
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 152.1911F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsVendedor
            // 
            this.bsVendedor.DataSource = this.ds;
            this.bsVendedor.DataMember = "dtVendedores";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVendedores,
            this.dtPais,
            this.dtEstado,
            this.dtCidade,
            this.dtPagamento});
            // 
            // dtVendedores
            // 
            this.dtVendedores.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn9});
            this.dtVendedores.TableName = "dtVendedores";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "numero";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "selecionado";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // dtPais
            // 
            this.dtPais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4});
            this.dtPais.TableName = "dtPais";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "record_id";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "nome";
            // 
            // dtEstado
            // 
            this.dtEstado.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.dtEstado.TableName = "dtEstado";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "record_id";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "uf";
            // 
            // dtCidade
            // 
            this.dtCidade.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.dtCidade.TableName = "dtCidade";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "record_id";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome_cidade";
            // 
            // dtPagamento
            // 
            this.dtPagamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dtPagamento.TableName = "dtPagamento";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "item";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "descricao";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "selecionado";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // pnMundo
            // 
            this.pnMundo.Controls.Add(this.pnCidade);
            this.pnMundo.Controls.Add(this.pnEstado);
            this.pnMundo.Controls.Add(this.pnPais);
            this.pnMundo.Location = new System.Drawing.Point(12, 316);
            this.pnMundo.Name = "pnMundo";
            this.pnMundo.Size = new System.Drawing.Size(667, 68);
            this.pnMundo.TabIndex = 276;
            // 
            // pnCidade
            // 
            this.pnCidade.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCidade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnCidade.BackgroundImage")));
            this.pnCidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnCidade.Controls.Add(this.comboCidade);
            this.pnCidade.Controls.Add(this.label6);
            this.pnCidade.CorFim = System.Drawing.Color.Gainsboro;
            this.pnCidade.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnCidade.Location = new System.Drawing.Point(426, 3);
            this.pnCidade.Name = "pnCidade";
            this.pnCidade.Size = new System.Drawing.Size(231, 55);
            this.pnCidade.TabIndex = 278;
            // 
            // comboCidade
            // 
            this.comboCidade.DataSource = this.bsCidade;
            this.comboCidade.DisplayMember = "nome_cidade";
            this.comboCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCidade.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboCidade.FormattingEnabled = true;
            this.comboCidade.Location = new System.Drawing.Point(14, 27);
            this.comboCidade.Name = "comboCidade";
            this.comboCidade.Size = new System.Drawing.Size(208, 21);
            this.comboCidade.TabIndex = 8;
            this.comboCidade.ValueMember = "record_id";
            this.comboCidade.SelectedIndexChanged += new System.EventHandler(this.comboCidade_SelectedIndexChanged);
            // 
            // bsCidade
            // 
            this.bsCidade.DataSource = this.ds;
            this.bsCidade.DataMember = "dtCidade";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(231, 20);
            this.label6.TabIndex = 7;
            this.label6.Text = "Cidade";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnEstado
            // 
            this.pnEstado.BackColor = System.Drawing.Color.Gainsboro;
            this.pnEstado.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnEstado.BackgroundImage")));
            this.pnEstado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnEstado.Controls.Add(this.comboEstado);
            this.pnEstado.Controls.Add(this.label3);
            this.pnEstado.CorFim = System.Drawing.Color.Gainsboro;
            this.pnEstado.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnEstado.Location = new System.Drawing.Point(203, 3);
            this.pnEstado.Name = "pnEstado";
            this.pnEstado.Size = new System.Drawing.Size(217, 55);
            this.pnEstado.TabIndex = 277;
            // 
            // comboEstado
            // 
            this.comboEstado.DataSource = this.bsEstado;
            this.comboEstado.DisplayMember = "uf";
            this.comboEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEstado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboEstado.FormattingEnabled = true;
            this.comboEstado.Location = new System.Drawing.Point(14, 27);
            this.comboEstado.Name = "comboEstado";
            this.comboEstado.Size = new System.Drawing.Size(191, 21);
            this.comboEstado.TabIndex = 8;
            this.comboEstado.ValueMember = "record_id";
            this.comboEstado.SelectedIndexChanged += new System.EventHandler(this.comboEstado_SelectedIndexChanged);
            // 
            // bsEstado
            // 
            this.bsEstado.DataSource = this.ds;
            this.bsEstado.DataMember = "dtEstado";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(217, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Estado";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnPais
            // 
            this.pnPais.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPais.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPais.BackgroundImage")));
            this.pnPais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPais.Controls.Add(this.comboPais);
            this.pnPais.Controls.Add(this.label1);
            this.pnPais.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPais.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPais.Location = new System.Drawing.Point(3, 3);
            this.pnPais.Name = "pnPais";
            this.pnPais.Size = new System.Drawing.Size(194, 55);
            this.pnPais.TabIndex = 276;
            // 
            // comboPais
            // 
            this.comboPais.DataSource = this.bsPais;
            this.comboPais.DisplayMember = "nome";
            this.comboPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPais.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboPais.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboPais.FormattingEnabled = true;
            this.comboPais.Location = new System.Drawing.Point(6, 27);
            this.comboPais.Name = "comboPais";
            this.comboPais.Size = new System.Drawing.Size(175, 21);
            this.comboPais.TabIndex = 8;
            this.comboPais.ValueMember = "record_id";
            this.comboPais.SelectedIndexChanged += new System.EventHandler(this.comboPais_SelectedIndexChanged);
            // 
            // bsPais
            // 
            this.bsPais.DataSource = this.ds;
            this.bsPais.DataMember = "dtPais";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "País";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnRegioes
            // 
            this.pnRegioes.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRegioes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnRegioes.BackgroundImage")));
            this.pnRegioes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnRegioes.Controls.Add(this.cbNordeste);
            this.pnRegioes.Controls.Add(this.cbCentroOeste);
            this.pnRegioes.Controls.Add(this.cbSudeste);
            this.pnRegioes.Controls.Add(this.cbSul);
            this.pnRegioes.Controls.Add(this.cbNorte);
            this.pnRegioes.Controls.Add(this.label9);
            this.pnRegioes.CorFim = System.Drawing.Color.Gainsboro;
            this.pnRegioes.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnRegioes.Location = new System.Drawing.Point(12, 390);
            this.pnRegioes.Name = "pnRegioes";
            this.pnRegioes.Size = new System.Drawing.Size(147, 149);
            this.pnRegioes.TabIndex = 277;
            this.pnRegioes.Visible = false;
            // 
            // cbNordeste
            // 
            this.cbNordeste.AutoSize = true;
            this.cbNordeste.Checked = true;
            this.cbNordeste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNordeste.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNordeste.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbNordeste.Location = new System.Drawing.Point(3, 92);
            this.cbNordeste.Name = "cbNordeste";
            this.cbNordeste.Size = new System.Drawing.Size(85, 17);
            this.cbNordeste.TabIndex = 12;
            this.cbNordeste.Text = "Nordeste";
            this.cbNordeste.UseVisualStyleBackColor = true;
            // 
            // cbCentroOeste
            // 
            this.cbCentroOeste.AutoSize = true;
            this.cbCentroOeste.Checked = true;
            this.cbCentroOeste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCentroOeste.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCentroOeste.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCentroOeste.Location = new System.Drawing.Point(3, 73);
            this.cbCentroOeste.Name = "cbCentroOeste";
            this.cbCentroOeste.Size = new System.Drawing.Size(112, 17);
            this.cbCentroOeste.TabIndex = 11;
            this.cbCentroOeste.Text = "Centro-Oeste";
            this.cbCentroOeste.UseVisualStyleBackColor = true;
            // 
            // cbSudeste
            // 
            this.cbSudeste.AutoSize = true;
            this.cbSudeste.Checked = true;
            this.cbSudeste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSudeste.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSudeste.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbSudeste.Location = new System.Drawing.Point(3, 57);
            this.cbSudeste.Name = "cbSudeste";
            this.cbSudeste.Size = new System.Drawing.Size(78, 17);
            this.cbSudeste.TabIndex = 10;
            this.cbSudeste.Text = "Sudeste";
            this.cbSudeste.UseVisualStyleBackColor = true;
            // 
            // cbSul
            // 
            this.cbSul.AutoSize = true;
            this.cbSul.Checked = true;
            this.cbSul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSul.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSul.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbSul.Location = new System.Drawing.Point(3, 41);
            this.cbSul.Name = "cbSul";
            this.cbSul.Size = new System.Drawing.Size(46, 17);
            this.cbSul.TabIndex = 9;
            this.cbSul.Text = "Sul";
            this.cbSul.UseVisualStyleBackColor = true;
            // 
            // cbNorte
            // 
            this.cbNorte.AutoSize = true;
            this.cbNorte.Checked = true;
            this.cbNorte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNorte.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNorte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbNorte.Location = new System.Drawing.Point(3, 23);
            this.cbNorte.Name = "cbNorte";
            this.cbNorte.Size = new System.Drawing.Size(62, 17);
            this.cbNorte.TabIndex = 8;
            this.cbNorte.Text = "Norte";
            this.cbNorte.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(147, 20);
            this.label9.TabIndex = 7;
            this.label9.Text = "Região";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(463, 102);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 4032;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // pnAnos
            // 
            this.pnAnos.BackColor = System.Drawing.Color.Gainsboro;
            this.pnAnos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnAnos.BackgroundImage")));
            this.pnAnos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnAnos.Controls.Add(this.panel2);
            this.pnAnos.Controls.Add(this.panel10);
            this.pnAnos.Controls.Add(this.label13);
            this.pnAnos.CorFim = System.Drawing.Color.Gainsboro;
            this.pnAnos.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnAnos.Location = new System.Drawing.Point(685, 51);
            this.pnAnos.Name = "pnAnos";
            this.pnAnos.Size = new System.Drawing.Size(250, 88);
            this.pnAnos.TabIndex = 275;
            this.pnAnos.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.comboInicial);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Location = new System.Drawing.Point(11, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 46);
            this.panel2.TabIndex = 4;
            // 
            // comboInicial
            // 
            this.comboInicial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInicial.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboInicial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboInicial.FormattingEnabled = true;
            this.comboInicial.Location = new System.Drawing.Point(3, 21);
            this.comboInicial.Name = "comboInicial";
            this.comboInicial.Size = new System.Drawing.Size(106, 21);
            this.comboInicial.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(23, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Ano Inicial";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Navy;
            this.panel9.Controls.Add(this.label11);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(109, 15);
            this.panel9.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(23, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Data Inicial";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.comboFinal);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Location = new System.Drawing.Point(129, 31);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(109, 46);
            this.panel10.TabIndex = 5;
            // 
            // comboFinal
            // 
            this.comboFinal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFinal.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboFinal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboFinal.FormattingEnabled = true;
            this.comboFinal.Location = new System.Drawing.Point(3, 20);
            this.comboFinal.Name = "comboFinal";
            this.comboFinal.Size = new System.Drawing.Size(101, 21);
            this.comboFinal.TabIndex = 10;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel11.Controls.Add(this.label12);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(109, 15);
            this.panel11.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(22, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Ano Final";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DodgerBlue;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(250, 20);
            this.label13.TabIndex = 7;
            this.label13.Text = "Período do Lançamento:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnPagamento
            // 
            this.pnPagamento.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPagamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPagamento.BackgroundImage")));
            this.pnPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPagamento.Controls.Add(this.ckDesmarcar);
            this.pnPagamento.Controls.Add(this.label14);
            this.pnPagamento.Controls.Add(this.gridPagamento);
            this.pnPagamento.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPagamento.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPagamento.Location = new System.Drawing.Point(168, 390);
            this.pnPagamento.Name = "pnPagamento";
            this.pnPagamento.Size = new System.Drawing.Size(511, 149);
            this.pnPagamento.TabIndex = 1054;
            this.pnPagamento.Visible = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(511, 20);
            this.label14.TabIndex = 1054;
            this.label14.Text = "Forma de Pagamento";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPagamento
            // 
            this.gridPagamento.AllowUserToAddRows = false;
            this.gridPagamento.AllowUserToDeleteRows = false;
            this.gridPagamento.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPagamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridPagamento.AutoGenerateColumns = false;
            this.gridPagamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPagamento.BackgroundColor = System.Drawing.Color.White;
            this.gridPagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPagamento.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPagamento.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPagamento.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridPagamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPagamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.itemDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn});
            this.gridPagamento.colunas_decimais = null;
            this.gridPagamento.colunas_numerico = null;
            this.gridPagamento.DataSource = this.bsPagamento;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPagamento.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridPagamento.EnableHeadersVisualStyles = false;
            this.gridPagamento.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPagamento.Location = new System.Drawing.Point(10, 23);
            this.gridPagamento.Max_de_linhas = 5;
            this.gridPagamento.Name = "gridPagamento";
            this.gridPagamento.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPagamento.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridPagamento.RowHeadersWidth = 23;
            this.gridPagamento.Size = new System.Drawing.Size(491, 118);
            this.gridPagamento.TabIndex = 1053;
            this.gridPagamento.texto_maiusculo = true;
            this.gridPagamento.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamento_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "selecionado";
            this.dataGridViewCheckBoxColumn1.FillWeight = 25.45801F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn.HeaderText = "item";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.Visible = false;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Forma";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsPagamento
            // 
            this.bsPagamento.DataSource = this.ds;
            this.bsPagamento.DataMember = "dtPagamento";
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.Controls.Add(this.comboAgrupamento);
            this.painelGradiente4.Controls.Add(this.label15);
            this.painelGradiente4.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente4.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente4.Location = new System.Drawing.Point(383, 51);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(296, 49);
            this.painelGradiente4.TabIndex = 277;
            // 
            // comboAgrupamento
            // 
            this.comboAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAgrupamento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboAgrupamento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboAgrupamento.FormattingEnabled = true;
            this.comboAgrupamento.Items.AddRange(new object[] {
            "Nenhum",
            "Estado",
            "Cidade",
            "Mês"});
            this.comboAgrupamento.Location = new System.Drawing.Point(11, 23);
            this.comboAgrupamento.Name = "comboAgrupamento";
            this.comboAgrupamento.Size = new System.Drawing.Size(275, 21);
            this.comboAgrupamento.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(296, 20);
            this.label15.TabIndex = 7;
            this.label15.Text = "Agrupar por";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckDesmarcar
            // 
            this.ckDesmarcar.AutoSize = true;
            this.ckDesmarcar.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckDesmarcar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDesmarcar.ForeColor = System.Drawing.Color.White;
            this.ckDesmarcar.Location = new System.Drawing.Point(3, 0);
            this.ckDesmarcar.Name = "ckDesmarcar";
            this.ckDesmarcar.Size = new System.Drawing.Size(131, 17);
            this.ckDesmarcar.TabIndex = 1055;
            this.ckDesmarcar.Text = "Selecionar Tudo";
            this.ckDesmarcar.UseVisualStyleBackColor = false;
            this.ckDesmarcar.CheckedChanged += new System.EventHandler(this.ckDesmarcar_CheckedChanged);
            // 
            // Pa_68_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 388);
            this.Controls.Add(this.painelGradiente4);
            this.Controls.Add(this.pnPagamento);
            this.Controls.Add(this.pnAnos);
            this.Controls.Add(this.pnRegioes);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.pnMundo);
            this.Controls.Add(this.painelGradiente2);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.pnPeriodo);
            this.Name = "Pa_68_00";
            this.Load += new System.EventHandler(this.Pa_68_00_Load);
            this.Shown += new System.EventHandler(this.Pa_68_00_Shown);
            this.Controls.SetChildIndex(this.pnPeriodo, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.pnMundo, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.pnRegioes, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnAnos, 0);
            this.Controls.SetChildIndex(this.pnPagamento, 0);
            this.Controls.SetChildIndex(this.painelGradiente4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPagamento)).EndInit();
            this.pnMundo.ResumeLayout(false);
            this.pnCidade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).EndInit();
            this.pnEstado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEstado)).EndInit();
            this.pnPais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).EndInit();
            this.pnRegioes.ResumeLayout(false);
            this.pnRegioes.PerformLayout();
            this.pnAnos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.pnPagamento.ResumeLayout(false);
            this.pnPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPagamento)).EndInit();
            this.painelGradiente4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Meus_Controles.PainelGradiente pnPeriodo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbAnual;
        private System.Windows.Forms.RadioButton rbSemestral;
        private System.Windows.Forms.RadioButton rbBimestral;
        private System.Windows.Forms.RadioButton rbRegiao;
        private System.Windows.Forms.RadioButton rbCidade;
        private System.Windows.Forms.RadioButton rbEstado;
        private System.Windows.Forms.RadioButton rbPais;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private Meus_Controles.Grid3 gridVendedores;
        public System.Windows.Forms.BindingSource bsVendedor;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtVendedores;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Panel pnMundo;
        private Meus_Controles.PainelGradiente pnEstado;
        private System.Windows.Forms.ComboBox comboEstado;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.PainelGradiente pnPais;
        private System.Windows.Forms.ComboBox comboPais;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.PainelGradiente pnCidade;
        private System.Windows.Forms.ComboBox comboCidade;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.PainelGradiente pnRegioes;
        private System.Windows.Forms.CheckBox cbNordeste;
        private System.Windows.Forms.CheckBox cbCentroOeste;
        private System.Windows.Forms.CheckBox cbSudeste;
        private System.Windows.Forms.CheckBox cbSul;
        private System.Windows.Forms.CheckBox cbNorte;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private System.Windows.Forms.RadioButton rbEstrangeiro;
        private System.Data.DataTable dtPais;
        private System.Data.DataTable dtEstado;
        private System.Data.DataTable dtCidade;
        private System.Windows.Forms.BindingSource bsCidade;
        private System.Windows.Forms.BindingSource bsEstado;
        private System.Windows.Forms.BindingSource bsPais;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private Meus_Controles.PainelGradiente pnAnos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboInicial;
        private System.Windows.Forms.ComboBox comboFinal;
        private System.Data.DataTable dtPagamento;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private Meus_Controles.PainelGradiente pnPagamento;
        private Meus_Controles.Grid3 gridPagamento;
        private System.Windows.Forms.BindingSource bsPagamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private System.Windows.Forms.ComboBox comboAgrupamento;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox ckPesquisarVendedor;
        private System.Windows.Forms.RadioButton rbFormaPagto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckDesmarcar;
        private compras.CachedCo_01_01 cachedCo_01_011;
    }
}
