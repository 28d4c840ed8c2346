namespace padrao
{
    partial class Pa_74_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_74_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnPeriodo = new Meus_Controles.PainelGradiente(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.tvCentro = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dtCentrosCusto = new System.Data.DataTable();
            this.dtDespesas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dtReceitas = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dtDadosCentro = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.bsCentros = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.ckMostrarReceitas = new System.Windows.Forms.CheckBox();
            this.ckMostrarDespesas = new System.Windows.Forms.CheckBox();
            this.ckMostrarCentroCusto = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabReceitas = new System.Windows.Forms.TabPage();
            this.gridReceitas = new Meus_Controles.Grid3();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementotituloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsReceitas = new System.Windows.Forms.BindingSource(this.components);
            this.tabDespesas = new System.Windows.Forms.TabPage();
            this.gridDespesas = new Meus_Controles.Grid3();
            this.vencimentoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formapagtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementotituloDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDespesas = new System.Windows.Forms.BindingSource(this.components);
            this.tabCentros = new System.Windows.Forms.TabPage();
            this.gridCentros = new Meus_Controles.Grid3();
            this.dataDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDadosCentro = new System.Windows.Forms.BindingSource(this.components);
            this.txtTotReceitas = new Meus_Controles.TextBox_Monetario();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTotDesp = new Meus_Controles.TextBox_Monetario();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSaldo = new Meus_Controles.TextBox_Monetario();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalPedido = new Meus_Controles.TextBox_Monetario();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentrosCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDadosCentro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentros)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabReceitas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceitas)).BeginInit();
            this.tabDespesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDespesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDespesas)).BeginInit();
            this.tabCentros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosCentro)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(290, 18);
            this.label_Controles.Text = "CENTRO DE CUSTOS - DESPESAS E RECEITAS";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(779, 12);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(773, 45);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPeriodo.BackgroundImage")));
            this.pnPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPeriodo.Controls.Add(this.panel2);
            this.pnPeriodo.Controls.Add(this.panel4);
            this.pnPeriodo.Controls.Add(this.label8);
            this.pnPeriodo.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.Location = new System.Drawing.Point(231, 61);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(283, 88);
            this.pnPeriodo.TabIndex = 273;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dtInicio);
            this.panel2.Location = new System.Drawing.Point(24, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 46);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(23, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data Inicial";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(2, 20);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(105, 20);
            this.dtInicio.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dtFim);
            this.panel4.Location = new System.Drawing.Point(154, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 46);
            this.panel4.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label4);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(22, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Final";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(2, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(105, 20);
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
            this.label8.Size = new System.Drawing.Size(283, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "Período do Lançamento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Degrade = true;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(589, 89);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(166, 43);
            this.btnImprimir.TabIndex = 274;
            this.btnImprimir.Text = "Imprimir Relatório";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(554, 158);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 278;
            this.pictureBox2.TabStop = false;
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.Color.White;
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLoc.Location = new System.Drawing.Point(579, 158);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(176, 18);
            this.txtLoc.TabIndex = 277;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // tvCentro
            // 
            this.tvCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvCentro.Location = new System.Drawing.Point(28, 176);
            this.tvCentro.Name = "tvCentro";
            this.tvCentro.Size = new System.Drawing.Size(727, 155);
            this.tvCentro.TabIndex = 275;
            this.tvCentro.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseClick);
            this.tvCentro.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseDoubleClick);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(28, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(727, 20);
            this.label3.TabIndex = 276;
            this.label3.Text = "Pesquise por centro de custo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCentrosCusto,
            this.dtDespesas,
            this.dtReceitas,
            this.dtDadosCentro});
            // 
            // dtCentrosCusto
            // 
            this.dtCentrosCusto.TableName = "dtCentrosCusto";
            // 
            // dtDespesas
            // 
            this.dtDespesas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn14,
            this.dataColumn16});
            this.dtDespesas.TableName = "dtDespesas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "data";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "valor";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "forma_pagto";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "complemento_titulo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "vencimento";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "nome_conta";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "total";
            this.dataColumn16.DataType = typeof(double);
            // 
            // dtReceitas
            // 
            this.dtReceitas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn15,
            this.dataColumn17});
            this.dtReceitas.TableName = "dtReceitas";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "data";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "valor";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "forma_pagto";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "complemento_titulo";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "vencimento";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "nome_conta";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "total";
            this.dataColumn17.DataType = typeof(double);
            // 
            // dtDadosCentro
            // 
            this.dtDadosCentro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dtDadosCentro.TableName = "dtDadosCentro";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "data";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "valor";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "complemento";
            // 
            // bsCentros
            // 
            this.bsCentros.DataSource = this.ds;
            this.bsCentros.DataMember = "dtCentrosCusto";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.ckMostrarReceitas);
            this.painelGradiente1.Controls.Add(this.ckMostrarDespesas);
            this.painelGradiente1.Controls.Add(this.ckMostrarCentroCusto);
            this.painelGradiente1.Controls.Add(this.label9);
            this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Location = new System.Drawing.Point(28, 61);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(197, 88);
            this.painelGradiente1.TabIndex = 279;
            // 
            // ckMostrarReceitas
            // 
            this.ckMostrarReceitas.AutoSize = true;
            this.ckMostrarReceitas.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarReceitas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMostrarReceitas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarReceitas.Location = new System.Drawing.Point(15, 60);
            this.ckMostrarReceitas.Name = "ckMostrarReceitas";
            this.ckMostrarReceitas.Size = new System.Drawing.Size(121, 17);
            this.ckMostrarReceitas.TabIndex = 274;
            this.ckMostrarReceitas.Text = "Mostrar Receitas";
            this.ckMostrarReceitas.UseVisualStyleBackColor = false;
            // 
            // ckMostrarDespesas
            // 
            this.ckMostrarDespesas.AutoSize = true;
            this.ckMostrarDespesas.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarDespesas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMostrarDespesas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarDespesas.Location = new System.Drawing.Point(15, 42);
            this.ckMostrarDespesas.Name = "ckMostrarDespesas";
            this.ckMostrarDespesas.Size = new System.Drawing.Size(128, 17);
            this.ckMostrarDespesas.TabIndex = 273;
            this.ckMostrarDespesas.Text = "Mostrar Despesas";
            this.ckMostrarDespesas.UseVisualStyleBackColor = false;
            // 
            // ckMostrarCentroCusto
            // 
            this.ckMostrarCentroCusto.AutoSize = true;
            this.ckMostrarCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarCentroCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMostrarCentroCusto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarCentroCusto.Location = new System.Drawing.Point(15, 27);
            this.ckMostrarCentroCusto.Name = "ckMostrarCentroCusto";
            this.ckMostrarCentroCusto.Size = new System.Drawing.Size(173, 17);
            this.ckMostrarCentroCusto.TabIndex = 272;
            this.ckMostrarCentroCusto.Text = "Mostrar Centros de Custo";
            this.ckMostrarCentroCusto.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(197, 20);
            this.label9.TabIndex = 7;
            this.label9.Text = "Opções";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabReceitas);
            this.tabControl1.Controls.Add(this.tabDespesas);
            this.tabControl1.Controls.Add(this.tabCentros);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(28, 363);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(727, 246);
            this.tabControl1.TabIndex = 280;
            // 
            // tabReceitas
            // 
            this.tabReceitas.Controls.Add(this.gridReceitas);
            this.tabReceitas.Location = new System.Drawing.Point(4, 22);
            this.tabReceitas.Name = "tabReceitas";
            this.tabReceitas.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceitas.Size = new System.Drawing.Size(719, 220);
            this.tabReceitas.TabIndex = 0;
            this.tabReceitas.Text = "Receitas";
            this.tabReceitas.UseVisualStyleBackColor = true;
            // 
            // gridReceitas
            // 
            this.gridReceitas.AllowUserToAddRows = false;
            this.gridReceitas.AllowUserToDeleteRows = false;
            this.gridReceitas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridReceitas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReceitas.AutoGenerateColumns = false;
            this.gridReceitas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridReceitas.BackgroundColor = System.Drawing.Color.White;
            this.gridReceitas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridReceitas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridReceitas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridReceitas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReceitas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridReceitas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReceitas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.forma_pagto,
            this.dataDataGridViewTextBoxColumn,
            this.complementotituloDataGridViewTextBoxColumn,
            this.nome_conta});
            this.gridReceitas.colunas_decimais = null;
            this.gridReceitas.colunas_numerico = null;
            this.gridReceitas.DataSource = this.bsReceitas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridReceitas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridReceitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceitas.EnableHeadersVisualStyles = false;
            this.gridReceitas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridReceitas.Location = new System.Drawing.Point(3, 3);
            this.gridReceitas.Name = "gridReceitas";
            this.gridReceitas.ReadOnly = true;
            this.gridReceitas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridReceitas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReceitas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridReceitas.RowHeadersWidth = 23;
            this.gridReceitas.Size = new System.Drawing.Size(713, 214);
            this.gridReceitas.TabIndex = 4035;
            this.gridReceitas.texto_maiusculo = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.Width = 98;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 61;
            // 
            // forma_pagto
            // 
            this.forma_pagto.DataPropertyName = "forma_pagto";
            this.forma_pagto.HeaderText = "Forma";
            this.forma_pagto.Name = "forma_pagto";
            this.forma_pagto.ReadOnly = true;
            this.forma_pagto.Width = 68;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Recebimento";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 106;
            // 
            // complementotituloDataGridViewTextBoxColumn
            // 
            this.complementotituloDataGridViewTextBoxColumn.DataPropertyName = "complemento_titulo";
            this.complementotituloDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementotituloDataGridViewTextBoxColumn.Name = "complementotituloDataGridViewTextBoxColumn";
            this.complementotituloDataGridViewTextBoxColumn.ReadOnly = true;
            this.complementotituloDataGridViewTextBoxColumn.Width = 112;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "Nome";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.ReadOnly = true;
            this.nome_conta.Width = 65;
            // 
            // bsReceitas
            // 
            this.bsReceitas.DataSource = this.ds;
            this.bsReceitas.DataMember = "dtReceitas";
            // 
            // tabDespesas
            // 
            this.tabDespesas.Controls.Add(this.gridDespesas);
            this.tabDespesas.Location = new System.Drawing.Point(4, 22);
            this.tabDespesas.Name = "tabDespesas";
            this.tabDespesas.Padding = new System.Windows.Forms.Padding(3);
            this.tabDespesas.Size = new System.Drawing.Size(719, 220);
            this.tabDespesas.TabIndex = 1;
            this.tabDespesas.Text = "Despesas";
            this.tabDespesas.UseVisualStyleBackColor = true;
            // 
            // gridDespesas
            // 
            this.gridDespesas.AllowUserToAddRows = false;
            this.gridDespesas.AllowUserToDeleteRows = false;
            this.gridDespesas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.gridDespesas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDespesas.AutoGenerateColumns = false;
            this.gridDespesas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDespesas.BackgroundColor = System.Drawing.Color.White;
            this.gridDespesas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDespesas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridDespesas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridDespesas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDespesas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridDespesas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDespesas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vencimentoDataGridViewTextBoxColumn1,
            this.valorDataGridViewTextBoxColumn1,
            this.dataDataGridViewTextBoxColumn1,
            this.formapagtoDataGridViewTextBoxColumn,
            this.complementotituloDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.gridDespesas.colunas_decimais = null;
            this.gridDespesas.colunas_numerico = null;
            this.gridDespesas.DataSource = this.bsDespesas;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDespesas.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDespesas.EnableHeadersVisualStyles = false;
            this.gridDespesas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridDespesas.Location = new System.Drawing.Point(3, 3);
            this.gridDespesas.Name = "gridDespesas";
            this.gridDespesas.ReadOnly = true;
            this.gridDespesas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridDespesas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDespesas.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridDespesas.RowHeadersWidth = 23;
            this.gridDespesas.Size = new System.Drawing.Size(713, 214);
            this.gridDespesas.TabIndex = 4036;
            this.gridDespesas.texto_maiusculo = true;
            // 
            // vencimentoDataGridViewTextBoxColumn1
            // 
            this.vencimentoDataGridViewTextBoxColumn1.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn1.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn1.Name = "vencimentoDataGridViewTextBoxColumn1";
            this.vencimentoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn1.Width = 98;
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "total";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            this.valorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataDataGridViewTextBoxColumn1
            // 
            this.dataDataGridViewTextBoxColumn1.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn1.HeaderText = "Pagamento";
            this.dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
            this.dataDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn1.Width = 96;
            // 
            // formapagtoDataGridViewTextBoxColumn
            // 
            this.formapagtoDataGridViewTextBoxColumn.DataPropertyName = "forma_pagto";
            this.formapagtoDataGridViewTextBoxColumn.HeaderText = "Forma";
            this.formapagtoDataGridViewTextBoxColumn.Name = "formapagtoDataGridViewTextBoxColumn";
            this.formapagtoDataGridViewTextBoxColumn.ReadOnly = true;
            this.formapagtoDataGridViewTextBoxColumn.Width = 68;
            // 
            // complementotituloDataGridViewTextBoxColumn1
            // 
            this.complementotituloDataGridViewTextBoxColumn1.DataPropertyName = "complemento_titulo";
            this.complementotituloDataGridViewTextBoxColumn1.HeaderText = "Complemento";
            this.complementotituloDataGridViewTextBoxColumn1.Name = "complementotituloDataGridViewTextBoxColumn1";
            this.complementotituloDataGridViewTextBoxColumn1.ReadOnly = true;
            this.complementotituloDataGridViewTextBoxColumn1.Width = 112;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nome_conta";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 65;
            // 
            // bsDespesas
            // 
            this.bsDespesas.DataSource = this.ds;
            this.bsDespesas.DataMember = "dtDespesas";
            // 
            // tabCentros
            // 
            this.tabCentros.Controls.Add(this.gridCentros);
            this.tabCentros.Location = new System.Drawing.Point(4, 22);
            this.tabCentros.Name = "tabCentros";
            this.tabCentros.Size = new System.Drawing.Size(719, 220);
            this.tabCentros.TabIndex = 2;
            this.tabCentros.Text = "Centros de Custo";
            this.tabCentros.UseVisualStyleBackColor = true;
            // 
            // gridCentros
            // 
            this.gridCentros.AllowUserToAddRows = false;
            this.gridCentros.AllowUserToDeleteRows = false;
            this.gridCentros.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCentros.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridCentros.AutoGenerateColumns = false;
            this.gridCentros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCentros.BackgroundColor = System.Drawing.Color.White;
            this.gridCentros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCentros.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCentros.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCentros.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCentros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCentros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataDataGridViewTextBoxColumn2,
            this.valorDataGridViewTextBoxColumn2,
            this.complementoDataGridViewTextBoxColumn});
            this.gridCentros.colunas_decimais = null;
            this.gridCentros.colunas_numerico = null;
            this.gridCentros.DataSource = this.bsDadosCentro;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCentros.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridCentros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCentros.EnableHeadersVisualStyles = false;
            this.gridCentros.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCentros.Location = new System.Drawing.Point(0, 0);
            this.gridCentros.Name = "gridCentros";
            this.gridCentros.ReadOnly = true;
            this.gridCentros.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCentros.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentros.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridCentros.RowHeadersWidth = 23;
            this.gridCentros.Size = new System.Drawing.Size(719, 220);
            this.gridCentros.TabIndex = 4036;
            this.gridCentros.texto_maiusculo = true;
            // 
            // dataDataGridViewTextBoxColumn2
            // 
            this.dataDataGridViewTextBoxColumn2.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn2.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn2.Name = "dataDataGridViewTextBoxColumn2";
            this.dataDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn2
            // 
            this.valorDataGridViewTextBoxColumn2.DataPropertyName = "valor";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.valorDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle15;
            this.valorDataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn2.Name = "valorDataGridViewTextBoxColumn2";
            this.valorDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsDadosCentro
            // 
            this.bsDadosCentro.DataSource = this.ds;
            this.bsDadosCentro.DataMember = "dtDadosCentro";
            // 
            // txtTotReceitas
            // 
            this.txtTotReceitas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotReceitas.casas_decimais_manual = false;
            this.txtTotReceitas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotReceitas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotReceitas.Location = new System.Drawing.Point(173, 632);
            this.txtTotReceitas.Name = "txtTotReceitas";
            this.txtTotReceitas.numero_casas_decimais_manual = 2;
            this.txtTotReceitas.ReadOnly = true;
            this.txtTotReceitas.Size = new System.Drawing.Size(117, 21);
            this.txtTotReceitas.TabIndex = 281;
            this.txtTotReceitas.Text = "0,00";
            this.txtTotReceitas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(170, 616);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(99, 13);
            this.label42.TabIndex = 282;
            this.label42.Text = "Total Receitas";
            // 
            // txtTotDesp
            // 
            this.txtTotDesp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotDesp.casas_decimais_manual = false;
            this.txtTotDesp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotDesp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotDesp.Location = new System.Drawing.Point(631, 632);
            this.txtTotDesp.Name = "txtTotDesp";
            this.txtTotDesp.numero_casas_decimais_manual = 2;
            this.txtTotDesp.ReadOnly = true;
            this.txtTotDesp.Size = new System.Drawing.Size(117, 21);
            this.txtTotDesp.TabIndex = 283;
            this.txtTotDesp.Text = "0,00";
            this.txtTotDesp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(628, 616);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 284;
            this.label5.Text = "Total Despesas";
            // 
            // txtSaldo
            // 
            this.txtSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaldo.casas_decimais_manual = false;
            this.txtSaldo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSaldo.Location = new System.Drawing.Point(310, 632);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.numero_casas_decimais_manual = 2;
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.Size = new System.Drawing.Size(117, 21);
            this.txtSaldo.TabIndex = 285;
            this.txtSaldo.Text = "0,00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(307, 616);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 286;
            this.label6.Text = "Saldo";
            // 
            // txtTotalPedido
            // 
            this.txtTotalPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPedido.casas_decimais_manual = false;
            this.txtTotalPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtTotalPedido.Location = new System.Drawing.Point(35, 632);
            this.txtTotalPedido.Name = "txtTotalPedido";
            this.txtTotalPedido.numero_casas_decimais_manual = 2;
            this.txtTotalPedido.ReadOnly = true;
            this.txtTotalPedido.Size = new System.Drawing.Size(117, 21);
            this.txtTotalPedido.TabIndex = 287;
            this.txtTotalPedido.Text = "0,00";
            this.txtTotalPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(32, 616);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 288;
            this.label7.Text = "Total Pedido";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblCentroCusto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.White;
            this.lblCentroCusto.Location = new System.Drawing.Point(29, 334);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(726, 20);
            this.lblCentroCusto.TabIndex = 289;
            this.lblCentroCusto.Text = "Centro de Custo:";
            this.lblCentroCusto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pa_74_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 663);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.txtTotalPedido);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.txtTotDesp);
            this.Controls.Add(this.txtTotReceitas);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.txtLoc);
            this.Controls.Add(this.tvCentro);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pnPeriodo);
            this.Name = "Pa_74_00";
            this.Shown += new System.EventHandler(this.Pa_74_00_Shown);
            this.Controls.SetChildIndex(this.pnPeriodo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tvCentro, 0);
            this.Controls.SetChildIndex(this.txtLoc, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.label42, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtTotReceitas, 0);
            this.Controls.SetChildIndex(this.txtTotDesp, 0);
            this.Controls.SetChildIndex(this.txtSaldo, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtTotalPedido, 0);
            this.Controls.SetChildIndex(this.lblCentroCusto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentrosCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDadosCentro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentros)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabReceitas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceitas)).EndInit();
            this.tabDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDespesas)).EndInit();
            this.tabCentros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosCentro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Meus_Controles.PainelGradiente pnPeriodo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Meus_Controles.TextBox_global txtLoc;
        private System.Windows.Forms.TreeView tvCentro;
        private System.Windows.Forms.Label label3;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtCentrosCusto;
        private System.Windows.Forms.BindingSource bsCentros;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox ckMostrarReceitas;
        private System.Windows.Forms.CheckBox ckMostrarDespesas;
        private System.Windows.Forms.CheckBox ckMostrarCentroCusto;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabReceitas;
        private System.Windows.Forms.TabPage tabDespesas;
        private System.Windows.Forms.TabPage tabCentros;
        private Meus_Controles.Grid3 gridReceitas;
        private Meus_Controles.Grid3 gridDespesas;
        private Meus_Controles.Grid3 gridCentros;
        public Meus_Controles.TextBox_Monetario txtTotReceitas;
        private System.Windows.Forms.Label label42;
        public Meus_Controles.TextBox_Monetario txtTotDesp;
        private System.Windows.Forms.Label label5;
        public Meus_Controles.TextBox_Monetario txtSaldo;
        private System.Windows.Forms.Label label6;
        private System.Data.DataTable dtDespesas;
        private System.Data.DataTable dtReceitas;
        private System.Data.DataTable dtDadosCentro;
        private System.Windows.Forms.BindingSource bsReceitas;
        private System.Windows.Forms.BindingSource bsDespesas;
        private System.Windows.Forms.BindingSource bsDadosCentro;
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
        public Meus_Controles.TextBox_Monetario txtTotalPedido;
        private System.Windows.Forms.Label label7;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn forma_pagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementotituloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn formapagtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementotituloDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label lblCentroCusto;
    }
}
