namespace financeiro2
{
    partial class Fn_18_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_18_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnPeriodo = new System.Windows.Forms.Panel();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.rbVencimento = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.pnFornecedor = new Meus_Controles.PainelGradiente(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnFornecedor = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dtTitulos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.ckSelTitulos = new System.Windows.Forms.CheckBox();
            this.btnLocalizar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.pnPedido = new System.Windows.Forms.Panel();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCarne = new System.Windows.Forms.TabPage();
            this.cbFormaPagto = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.gridTitulos = new Meus_Controles.Grid3();
            this.Column_selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_instrucoes1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.ckDesconto = new System.Windows.Forms.CheckBox();
            this.ckMulta = new System.Windows.Forms.CheckBox();
            this.ckJuros = new System.Windows.Forms.CheckBox();
            this.txtInstrucoes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSalvaConfig = new Meus_Controles.BotaoGrad2(this.components);
            this.txtDesconto = new Meus_Controles.TextBox_Monetario();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMulta = new Meus_Controles.TextBox_Monetario();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJuros = new Meus_Controles.TextBox_Monetario();
            this.label125 = new System.Windows.Forms.Label();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrGerarCarne = new System.Windows.Forms.ToolStripButton();
            this.pbProgCarne = new System.Windows.Forms.ToolStripProgressBar();
            this.tbrProgBoleto = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPromissoria = new System.Windows.Forms.ToolStripButton();
            this.dts3 = new dataset.dts3();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnPedido.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabCarne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(12, 10);
            this.label_Controles.Size = new System.Drawing.Size(99, 18);
            this.label_Controles.Text = "GERAR CARNÊ";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(1020, 51);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(992, 34);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.Controls.Add(this.dtInicial);
            this.pnPeriodo.Controls.Add(this.dtFinal);
            this.pnPeriodo.Controls.Add(this.panel3);
            this.pnPeriodo.Controls.Add(this.panel4);
            this.pnPeriodo.Controls.Add(this.rbEmissao);
            this.pnPeriodo.Controls.Add(this.rbVencimento);
            this.pnPeriodo.Controls.Add(this.label14);
            this.pnPeriodo.Location = new System.Drawing.Point(139, 8);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(212, 84);
            this.pnPeriodo.TabIndex = 486;
            // 
            // dtInicial
            // 
            this.dtInicial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(3, 54);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(97, 21);
            this.dtInicial.TabIndex = 36;
            // 
            // dtFinal
            // 
            this.dtFinal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(104, 54);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(97, 21);
            this.dtFinal.TabIndex = 37;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(104, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(96, 13);
            this.panel3.TabIndex = 38;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(28, -1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Final";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(3, 41);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 13);
            this.panel4.TabIndex = 39;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(23, -1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Inicial";
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rbEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEmissao.Location = new System.Drawing.Point(19, 18);
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.Size = new System.Drawing.Size(79, 17);
            this.rbEmissao.TabIndex = 61;
            this.rbEmissao.Text = "Emissão";
            this.rbEmissao.UseVisualStyleBackColor = false;
            this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbVencimento
            // 
            this.rbVencimento.AutoSize = true;
            this.rbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rbVencimento.Checked = true;
            this.rbVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVencimento.ForeColor = System.Drawing.Color.Maroon;
            this.rbVencimento.Location = new System.Drawing.Point(104, 18);
            this.rbVencimento.Name = "rbVencimento";
            this.rbVencimento.Size = new System.Drawing.Size(101, 17);
            this.rbVencimento.TabIndex = 62;
            this.rbVencimento.TabStop = true;
            this.rbVencimento.Text = "Vencimento";
            this.rbVencimento.UseVisualStyleBackColor = false;
            this.rbVencimento.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(212, 15);
            this.label14.TabIndex = 474;
            this.label14.Text = "Período";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnFornecedor
            // 
            this.pnFornecedor.BackColor = System.Drawing.Color.Gainsboro;
            this.pnFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnFornecedor.BackgroundImage")));
            this.pnFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnFornecedor.Controls.Add(this.label1);
            this.pnFornecedor.Controls.Add(this.btnFornecedor);
            this.pnFornecedor.Controls.Add(this.txtCliente);
            this.pnFornecedor.Controls.Add(this.txtCgcCic);
            this.pnFornecedor.Controls.Add(this.label8);
            this.pnFornecedor.Controls.Add(this.label7);
            this.pnFornecedor.CorFim = System.Drawing.Color.Gainsboro;
            this.pnFornecedor.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnFornecedor.Enabled = false;
            this.pnFornecedor.Location = new System.Drawing.Point(357, 8);
            this.pnFornecedor.Name = "pnFornecedor";
            this.pnFornecedor.Size = new System.Drawing.Size(455, 84);
            this.pnFornecedor.TabIndex = 487;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 15);
            this.label1.TabIndex = 488;
            this.label1.Text = "Fornecedor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFornecedor.BackgroundImage")));
            this.btnFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFornecedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnFornecedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorHover = System.Drawing.Color.LightGreen;
            this.btnFornecedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.Degrade = true;
            this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFornecedor.ForeColor = System.Drawing.Color.White;
            this.btnFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btnFornecedor.Image")));
            this.btnFornecedor.Location = new System.Drawing.Point(22, 34);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Size = new System.Drawing.Size(28, 27);
            this.btnFornecedor.TabIndex = 487;
            this.btnFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFornecedor.UseVisualStyleBackColor = false;
            this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Enabled = false;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCliente.Location = new System.Drawing.Point(170, 43);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(265, 18);
            this.txtCliente.TabIndex = 230;
            this.txtCliente.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(56, 43);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(108, 18);
            this.txtCgcCic.TabIndex = 232;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CPF_CNPJ;
            this.txtCgcCic.Valor = "A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(167, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "Descrição do Fornecedor";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(56, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTitulos});
            // 
            // dtTitulos
            // 
            this.dtTitulos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dtTitulos.TableName = "dtTitulos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "vencimento";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "valor";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "complemento";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "gerar";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "sacado";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "estornar";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "instrucoes1";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "instrucoes2";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "tipoenvio";
            // 
            // ckSelTitulos
            // 
            this.ckSelTitulos.AutoSize = true;
            this.ckSelTitulos.BackColor = System.Drawing.Color.Transparent;
            this.ckSelTitulos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSelTitulos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSelTitulos.Location = new System.Drawing.Point(9, 108);
            this.ckSelTitulos.Name = "ckSelTitulos";
            this.ckSelTitulos.Size = new System.Drawing.Size(123, 17);
            this.ckSelTitulos.TabIndex = 489;
            this.ckSelTitulos.Text = "Selecionar Todos";
            this.ckSelTitulos.UseVisualStyleBackColor = false;
            this.ckSelTitulos.CheckedChanged += new System.EventHandler(this.ckSelTitulos_CheckedChanged);
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizar.BackgroundImage")));
            this.btnLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizar.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocalizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizar.Degrade = true;
            this.btnLocalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocalizar.ForeColor = System.Drawing.Color.White;
            this.btnLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizar.Image")));
            this.btnLocalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLocalizar.Location = new System.Drawing.Point(447, 98);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(105, 27);
            this.btnLocalizar.TabIndex = 1076;
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocalizar.UseVisualStyleBackColor = true;
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.rbPedido);
            this.panel2.Controls.Add(this.rbPeriodo);
            this.panel2.Controls.Add(this.rbCliente);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(6, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(127, 84);
            this.panel2.TabIndex = 1077;
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.BackColor = System.Drawing.Color.Transparent;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedido.Location = new System.Drawing.Point(19, 62);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(69, 17);
            this.rbPedido.TabIndex = 475;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = false;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPeriodo.ForeColor = System.Drawing.Color.Maroon;
            this.rbPeriodo.Location = new System.Drawing.Point(19, 18);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(75, 17);
            this.rbPeriodo.TabIndex = 61;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.rbPeriodo.UseVisualStyleBackColor = false;
            this.rbPeriodo.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.BackColor = System.Drawing.Color.Transparent;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(19, 39);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 62;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = false;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbPeriodo_CheckedChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 15);
            this.label9.TabIndex = 474;
            this.label9.Text = "Pesquisar por";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnPedido
            // 
            this.pnPedido.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPedido.Controls.Add(this.txtPedido);
            this.pnPedido.Controls.Add(this.label2);
            this.pnPedido.Enabled = false;
            this.pnPedido.Location = new System.Drawing.Point(818, 8);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(127, 84);
            this.pnPedido.TabIndex = 1078;
            // 
            // txtPedido
            // 
            this.txtPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedido.Enabled = false;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPedido.Location = new System.Drawing.Point(17, 31);
            this.txtPedido.MaxLength = 50;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(89, 23);
            this.txtPedido.TabIndex = 475;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 474;
            this.label2.Text = "Pedido";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabCarne);
            this.tabControl1.Controls.Add(this.tabConfig);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(968, 331);
            this.tabControl1.TabIndex = 1080;
            // 
            // tabCarne
            // 
            this.tabCarne.BackColor = System.Drawing.Color.White;
            this.tabCarne.Controls.Add(this.cbFormaPagto);
            this.tabCarne.Controls.Add(this.label18);
            this.tabCarne.Controls.Add(this.gridTitulos);
            this.tabCarne.Controls.Add(this.panel2);
            this.tabCarne.Controls.Add(this.pnPeriodo);
            this.tabCarne.Controls.Add(this.pnFornecedor);
            this.tabCarne.Controls.Add(this.pnPedido);
            this.tabCarne.Controls.Add(this.btnLocalizar);
            this.tabCarne.Controls.Add(this.ckSelTitulos);
            this.tabCarne.Location = new System.Drawing.Point(4, 25);
            this.tabCarne.Name = "tabCarne";
            this.tabCarne.Padding = new System.Windows.Forms.Padding(3);
            this.tabCarne.Size = new System.Drawing.Size(960, 302);
            this.tabCarne.TabIndex = 2;
            this.tabCarne.Text = "Carnê";
            // 
            // cbFormaPagto
            // 
            this.cbFormaPagto.BackColor = System.Drawing.Color.Gainsboro;
            this.cbFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPagto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPagto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbFormaPagto.FormattingEnabled = true;
            this.cbFormaPagto.Location = new System.Drawing.Point(709, 95);
            this.cbFormaPagto.Name = "cbFormaPagto";
            this.cbFormaPagto.Size = new System.Drawing.Size(236, 21);
            this.cbFormaPagto.TabIndex = 1081;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(606, 98);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(97, 13);
            this.label18.TabIndex = 1082;
            this.label18.Text = "Forma de Pagto";
            // 
            // gridTitulos
            // 
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AllowUserToDeleteRows = false;
            this.gridTitulos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTitulos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTitulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTitulos.AutoGenerateColumns = false;
            this.gridTitulos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTitulos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTitulos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridTitulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_selecionado,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column_nome,
            this.Column_instrucoes1,
            this.colCliID,
            this.colPedido,
            this.colNota});
            this.gridTitulos.colunas_decimais = null;
            this.gridTitulos.colunas_numerico = null;
            this.gridTitulos.DataSource = this.titulosBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTitulos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridTitulos.EnableHeadersVisualStyles = false;
            this.gridTitulos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.Location = new System.Drawing.Point(9, 131);
            this.gridTitulos.Max_de_linhas = 4;
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridTitulos.RowHeadersWidth = 23;
            this.gridTitulos.Size = new System.Drawing.Size(936, 165);
            this.gridTitulos.TabIndex = 1080;
            this.gridTitulos.texto_maiusculo = true;
            // 
            // Column_selecionado
            // 
            this.Column_selecionado.DataPropertyName = "selecionado";
            this.Column_selecionado.HeaderText = "";
            this.Column_selecionado.Name = "Column_selecionado";
            this.Column_selecionado.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "vencimento";
            this.dataGridViewTextBoxColumn1.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "complemento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Complemento";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // Column_nome
            // 
            this.Column_nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_nome.DataPropertyName = "nome";
            this.Column_nome.HeaderText = "Sacado";
            this.Column_nome.Name = "Column_nome";
            this.Column_nome.ReadOnly = true;
            this.Column_nome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_instrucoes1
            // 
            this.Column_instrucoes1.DataPropertyName = "instrucoes1";
            this.Column_instrucoes1.HeaderText = "Instruções";
            this.Column_instrucoes1.Name = "Column_instrucoes1";
            this.Column_instrucoes1.ReadOnly = true;
            this.Column_instrucoes1.Visible = false;
            // 
            // colCliID
            // 
            this.colCliID.DataPropertyName = "diversos_id";
            this.colCliID.HeaderText = "diversos_id";
            this.colCliID.Name = "colCliID";
            this.colCliID.ReadOnly = true;
            this.colCliID.Visible = false;
            // 
            // colPedido
            // 
            this.colPedido.DataPropertyName = "pedido";
            this.colPedido.HeaderText = "pedido";
            this.colPedido.Name = "colPedido";
            this.colPedido.Visible = false;
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.Visible = false;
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
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.Color.White;
            this.tabConfig.Controls.Add(this.ckDesconto);
            this.tabConfig.Controls.Add(this.ckMulta);
            this.tabConfig.Controls.Add(this.ckJuros);
            this.tabConfig.Controls.Add(this.txtInstrucoes);
            this.tabConfig.Controls.Add(this.label6);
            this.tabConfig.Controls.Add(this.btnSalvaConfig);
            this.tabConfig.Controls.Add(this.txtDesconto);
            this.tabConfig.Controls.Add(this.label5);
            this.tabConfig.Controls.Add(this.txtMulta);
            this.tabConfig.Controls.Add(this.label4);
            this.tabConfig.Controls.Add(this.txtJuros);
            this.tabConfig.Controls.Add(this.label125);
            this.tabConfig.Controls.Add(this.txtLocal);
            this.tabConfig.Controls.Add(this.label3);
            this.tabConfig.Location = new System.Drawing.Point(4, 25);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(960, 302);
            this.tabConfig.TabIndex = 3;
            this.tabConfig.Text = "Configurações";
            // 
            // ckDesconto
            // 
            this.ckDesconto.AutoSize = true;
            this.ckDesconto.BackColor = System.Drawing.Color.Transparent;
            this.ckDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckDesconto.Location = new System.Drawing.Point(477, 58);
            this.ckDesconto.Name = "ckDesconto";
            this.ckDesconto.Size = new System.Drawing.Size(162, 17);
            this.ckDesconto.TabIndex = 492;
            this.ckDesconto.Text = "Mensagem de Desconto";
            this.ckDesconto.UseVisualStyleBackColor = false;
            this.ckDesconto.CheckedChanged += new System.EventHandler(this.ckJuros_CheckedChanged);
            // 
            // ckMulta
            // 
            this.ckMulta.AutoSize = true;
            this.ckMulta.BackColor = System.Drawing.Color.Transparent;
            this.ckMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMulta.Location = new System.Drawing.Point(477, 35);
            this.ckMulta.Name = "ckMulta";
            this.ckMulta.Size = new System.Drawing.Size(139, 17);
            this.ckMulta.TabIndex = 491;
            this.ckMulta.Text = "Mensagem de Multa";
            this.ckMulta.UseVisualStyleBackColor = false;
            this.ckMulta.CheckedChanged += new System.EventHandler(this.ckJuros_CheckedChanged);
            // 
            // ckJuros
            // 
            this.ckJuros.AutoSize = true;
            this.ckJuros.BackColor = System.Drawing.Color.Transparent;
            this.ckJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckJuros.Location = new System.Drawing.Point(477, 12);
            this.ckJuros.Name = "ckJuros";
            this.ckJuros.Size = new System.Drawing.Size(139, 17);
            this.ckJuros.TabIndex = 490;
            this.ckJuros.Text = "Mensagem de Juros";
            this.ckJuros.UseVisualStyleBackColor = false;
            this.ckJuros.CheckedChanged += new System.EventHandler(this.ckJuros_CheckedChanged);
            // 
            // txtInstrucoes
            // 
            this.txtInstrucoes.BackColor = System.Drawing.Color.White;
            this.txtInstrucoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInstrucoes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstrucoes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtInstrucoes.Location = new System.Drawing.Point(18, 122);
            this.txtInstrucoes.Multiline = true;
            this.txtInstrucoes.Name = "txtInstrucoes";
            this.txtInstrucoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInstrucoes.Size = new System.Drawing.Size(435, 101);
            this.txtInstrucoes.TabIndex = 361;
            this.txtInstrucoes.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(15, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 13);
            this.label6.TabIndex = 360;
            this.label6.Text = "Instruções Padrões";
            // 
            // btnSalvaConfig
            // 
            this.btnSalvaConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.BackgroundImage")));
            this.btnSalvaConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaConfig.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaConfig.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvaConfig.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvaConfig.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaConfig.Degrade = true;
            this.btnSalvaConfig.FlatAppearance.BorderSize = 0;
            this.btnSalvaConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaConfig.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaConfig.ForeColor = System.Drawing.Color.White;
            this.btnSalvaConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaConfig.Image")));
            this.btnSalvaConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaConfig.Location = new System.Drawing.Point(133, 238);
            this.btnSalvaConfig.Name = "btnSalvaConfig";
            this.btnSalvaConfig.Size = new System.Drawing.Size(183, 43);
            this.btnSalvaConfig.TabIndex = 359;
            this.btnSalvaConfig.Text = "Salvar Configurações";
            this.btnSalvaConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaConfig.UseVisualStyleBackColor = true;
            this.btnSalvaConfig.Click += new System.EventHandler(this.btnSalvaConfig_Click);
            // 
            // txtDesconto
            // 
            this.txtDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesconto.casas_decimais_manual = false;
            this.txtDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Navy;
            this.txtDesconto.Location = new System.Drawing.Point(189, 74);
            this.txtDesconto.MaxLength = 17;
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.numero_casas_decimais_manual = 2;
            this.txtDesconto.Size = new System.Drawing.Size(81, 21);
            this.txtDesconto.TabIndex = 251;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(186, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 250;
            this.label5.Text = "Desconto";
            // 
            // txtMulta
            // 
            this.txtMulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMulta.casas_decimais_manual = false;
            this.txtMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMulta.ForeColor = System.Drawing.Color.Navy;
            this.txtMulta.Location = new System.Drawing.Point(102, 74);
            this.txtMulta.MaxLength = 17;
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.numero_casas_decimais_manual = 2;
            this.txtMulta.Size = new System.Drawing.Size(81, 21);
            this.txtMulta.TabIndex = 249;
            this.txtMulta.Text = "0,00";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(99, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 248;
            this.label4.Text = "Multa";
            // 
            // txtJuros
            // 
            this.txtJuros.BackColor = System.Drawing.Color.White;
            this.txtJuros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJuros.casas_decimais_manual = false;
            this.txtJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuros.ForeColor = System.Drawing.Color.Navy;
            this.txtJuros.Location = new System.Drawing.Point(15, 74);
            this.txtJuros.MaxLength = 17;
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.numero_casas_decimais_manual = 2;
            this.txtJuros.Size = new System.Drawing.Size(81, 21);
            this.txtJuros.TabIndex = 247;
            this.txtJuros.Text = "0,00";
            this.txtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label125.Location = new System.Drawing.Point(12, 58);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(42, 13);
            this.label125.TabIndex = 246;
            this.label125.Text = "Juros";
            // 
            // txtLocal
            // 
            this.txtLocal.BackColor = System.Drawing.Color.White;
            this.txtLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtLocal.Location = new System.Drawing.Point(18, 29);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(435, 21);
            this.txtLocal.TabIndex = 232;
            this.txtLocal.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(15, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 231;
            this.label3.Text = "Local do Pagamento";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrGerarCarne,
            this.pbProgCarne,
            this.tbrProgBoleto,
            this.toolStripSeparator1,
            this.btnPromissoria});
            this.toolStrip1.Location = new System.Drawing.Point(0, 380);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 1081;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrGerarCarne
            // 
            this.tbrGerarCarne.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrGerarCarne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrGerarCarne.ForeColor = System.Drawing.Color.White;
            this.tbrGerarCarne.Image = ((System.Drawing.Image)(resources.GetObject("tbrGerarCarne.Image")));
            this.tbrGerarCarne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrGerarCarne.Name = "tbrGerarCarne";
            this.tbrGerarCarne.Size = new System.Drawing.Size(106, 22);
            this.tbrGerarCarne.Text = "Gerar Carnê";
            this.tbrGerarCarne.Click += new System.EventHandler(this.tbrGerarCarne_Click);
            // 
            // pbProgCarne
            // 
            this.pbProgCarne.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pbProgCarne.Name = "pbProgCarne";
            this.pbProgCarne.Size = new System.Drawing.Size(100, 22);
            // 
            // tbrProgBoleto
            // 
            this.tbrProgBoleto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrProgBoleto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrProgBoleto.ForeColor = System.Drawing.Color.Red;
            this.tbrProgBoleto.Name = "tbrProgBoleto";
            this.tbrProgBoleto.Size = new System.Drawing.Size(88, 22);
            this.tbrProgBoleto.Text = "0 de 0 gerados";
            this.tbrProgBoleto.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPromissoria
            // 
            this.btnPromissoria.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPromissoria.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPromissoria.ForeColor = System.Drawing.Color.White;
            this.btnPromissoria.Image = ((System.Drawing.Image)(resources.GetObject("btnPromissoria.Image")));
            this.btnPromissoria.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPromissoria.Name = "btnPromissoria";
            this.btnPromissoria.Size = new System.Drawing.Size(180, 22);
            this.btnPromissoria.Text = "Gerar Nota Promissória";
            this.btnPromissoria.Click += new System.EventHandler(this.btnPromissoria_Click);
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fn_18_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 405);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Fn_18_00";
            this.Shown += new System.EventHandler(this.Fn_18_00_Shown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.pnPeriodo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnFornecedor.ResumeLayout(false);
            this.pnFornecedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnPedido.ResumeLayout(false);
            this.pnPedido.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabCarne.ResumeLayout(false);
            this.tabCarne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnPeriodo;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbEmissao;
        private System.Windows.Forms.RadioButton rbVencimento;
        private System.Windows.Forms.Label label14;
        private Meus_Controles.PainelGradiente pnFornecedor;
        public System.Windows.Forms.TextBox txtCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.BotaoGrad2 btnFornecedor;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtTitulos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnPedido;
        private System.Windows.Forms.Label label2;
        public Meus_Controles.TextBox_global txtPedido;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCarne;
        private System.Windows.Forms.TabPage tabConfig;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource titulosBindingSource;
        private Meus_Controles.Grid3 gridTitulos;
        private System.Windows.Forms.ComboBox cbFormaPagto;
        private System.Windows.Forms.Label label18;
        private dataset.dts3 dts3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrGerarCarne;
        private System.Windows.Forms.ToolStripProgressBar pbProgCarne;
        private System.Windows.Forms.ToolStripLabel tbrProgBoleto;
        public System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.TextBox_Monetario txtDesconto;
        private System.Windows.Forms.Label label5;
        public Meus_Controles.TextBox_Monetario txtMulta;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.TextBox_Monetario txtJuros;
        private System.Windows.Forms.Label label125;
        public System.Windows.Forms.TextBox txtInstrucoes;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.BotaoGrad2 btnSalvaConfig;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_instrucoes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNota;
        private System.Windows.Forms.CheckBox ckDesconto;
        private System.Windows.Forms.CheckBox ckMulta;
        private System.Windows.Forms.CheckBox ckJuros;
        public System.Windows.Forms.RadioButton rbPedido;
        public System.Windows.Forms.RadioButton rbPeriodo;
        public System.Windows.Forms.RadioButton rbCliente;
        public Meus_Controles.BotaoGrad2 btnLocalizar;
        public System.Windows.Forms.CheckBox ckSelTitulos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPromissoria;
    }
}
