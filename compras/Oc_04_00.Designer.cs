namespace compras
{
    partial class Oc_04_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.rbAbertas = new System.Windows.Forms.RadioButton();
            this.rbFechada = new System.Windows.Forms.RadioButton();
            this.rbFinanceiro = new System.Windows.Forms.RadioButton();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.label11 = new System.Windows.Forms.Label();
            this.ckNotas = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbOrdem = new System.Windows.Forms.ComboBox();
            this.bsOrdCol = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtPedido = new System.Data.DataTable();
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
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dtColunas = new System.Data.DataTable();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dtGrupo = new System.Data.DataTable();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dtMostraColunas = new System.Data.DataTable();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbAgrupar = new System.Windows.Forms.ComboBox();
            this.bsAgrupar = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.ckSuprimirItens = new System.Windows.Forms.CheckBox();
            this.ckFinanceiro = new System.Windows.Forms.CheckBox();
            this.groupData = new Meus_Controles.GroupBoxCustom();
            this.cbTipoNota = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtValorPedido = new Meus_Controles.TextBox_Monetario();
            this.label43 = new System.Windows.Forms.Label();
            this.rbValor = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPedido = new System.Windows.Forms.Label();
            this.rbCotacao = new System.Windows.Forms.RadioButton();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbNota = new System.Windows.Forms.RadioButton();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.rbEntrega = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.label9 = new System.Windows.Forms.Label();
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.ckComprador = new System.Windows.Forms.CheckBox();
            this.ckCliente = new System.Windows.Forms.CheckBox();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnCliente = new Meus_Controles.Button_2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.pedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedidooriginalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itensDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compradorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bsOS = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente4 = new Meus_Controles.PainelGradiente(this.components);
            this.dgColunas = new Meus_Controles.Grid3();
            this.colMostra = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsColunas = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.ckItensAgrup = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMostraColunas)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgrupar)).BeginInit();
            this.groupData.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).BeginInit();
            this.painelGradiente4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColunas)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(749, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(659, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(253, 18);
            this.label_Controles.Text = "RELATÓRIOS DE PEDIDO DE COMPRAS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(604, 12);
            this.checkBox_controles.Visible = false;
            // 
            // rbTodas
            // 
            this.rbTodas.AutoSize = true;
            this.rbTodas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodas.Checked = true;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodas.Location = new System.Drawing.Point(13, 23);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(58, 17);
            this.rbTodas.TabIndex = 3;
            this.rbTodas.TabStop = true;
            this.rbTodas.Text = "Todas";
            this.rbTodas.UseVisualStyleBackColor = false;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            // 
            // rbAbertas
            // 
            this.rbAbertas.AutoSize = true;
            this.rbAbertas.BackColor = System.Drawing.Color.Transparent;
            this.rbAbertas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAbertas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAbertas.Location = new System.Drawing.Point(77, 23);
            this.rbAbertas.Name = "rbAbertas";
            this.rbAbertas.Size = new System.Drawing.Size(105, 17);
            this.rbAbertas.TabIndex = 4;
            this.rbAbertas.Text = "Pedido Aberto";
            this.rbAbertas.UseVisualStyleBackColor = false;
            this.rbAbertas.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            // 
            // rbFechada
            // 
            this.rbFechada.AutoSize = true;
            this.rbFechada.BackColor = System.Drawing.Color.Transparent;
            this.rbFechada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFechada.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFechada.Location = new System.Drawing.Point(186, 23);
            this.rbFechada.Name = "rbFechada";
            this.rbFechada.Size = new System.Drawing.Size(114, 17);
            this.rbFechada.TabIndex = 6;
            this.rbFechada.Text = "Pedido Fechado";
            this.rbFechada.UseVisualStyleBackColor = false;
            this.rbFechada.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            // 
            // rbFinanceiro
            // 
            this.rbFinanceiro.AutoSize = true;
            this.rbFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.rbFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFinanceiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFinanceiro.Location = new System.Drawing.Point(306, 23);
            this.rbFinanceiro.Name = "rbFinanceiro";
            this.rbFinanceiro.Size = new System.Drawing.Size(114, 17);
            this.rbFinanceiro.TabIndex = 7;
            this.rbFinanceiro.Text = "Com Financeiro";
            this.rbFinanceiro.UseVisualStyleBackColor = false;
            this.rbFinanceiro.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(3, 19);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(99, 20);
            this.dataInicial.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dataInicial);
            this.panel1.Location = new System.Drawing.Point(13, 39);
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dataFinal);
            this.panel2.Location = new System.Drawing.Point(124, 39);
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
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(3, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(99, 20);
            this.dataFinal.TabIndex = 8;
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.White;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.groupBoxCustom2);
            this.painelGradiente1.Controls.Add(this.groupData);
            this.painelGradiente1.Controls.Add(this.groupBoxCustom1);
            this.painelGradiente1.Controls.Add(this.painelGradiente3);
            this.painelGradiente1.Controls.Add(this.painelGradiente2);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente1.Location = new System.Drawing.Point(4, 44);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(511, 305);
            this.painelGradiente1.TabIndex = 12;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.ckItensAgrup);
            this.groupBoxCustom2.Controls.Add(this.label11);
            this.groupBoxCustom2.Controls.Add(this.ckNotas);
            this.groupBoxCustom2.Controls.Add(this.panel3);
            this.groupBoxCustom2.Controls.Add(this.panel4);
            this.groupBoxCustom2.Controls.Add(this.ckSuprimirItens);
            this.groupBoxCustom2.Controls.Add(this.ckFinanceiro);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(4, 226);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(504, 73);
            this.groupBoxCustom2.TabIndex = 236;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(-1, -3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(271, 23);
            this.label11.TabIndex = 238;
            this.label11.Text = "Opções";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckNotas
            // 
            this.ckNotas.AutoSize = true;
            this.ckNotas.BackColor = System.Drawing.Color.Transparent;
            this.ckNotas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNotas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckNotas.Location = new System.Drawing.Point(276, 55);
            this.ckNotas.Name = "ckNotas";
            this.ckNotas.Size = new System.Drawing.Size(105, 17);
            this.ckNotas.TabIndex = 22;
            this.ckNotas.Text = "Mostrar Notas";
            this.ckNotas.UseVisualStyleBackColor = false;
            this.ckNotas.CheckedChanged += new System.EventHandler(this.ckSuprimirItens_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.cbOrdem);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(0, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(132, 41);
            this.panel3.TabIndex = 16;
            // 
            // cbOrdem
            // 
            this.cbOrdem.DataSource = this.bsOrdCol;
            this.cbOrdem.DisplayMember = "nome";
            this.cbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrdem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrdem.ForeColor = System.Drawing.Color.Navy;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Location = new System.Drawing.Point(6, 17);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new System.Drawing.Size(121, 21);
            this.cbOrdem.TabIndex = 11;
            this.cbOrdem.ValueMember = "original";
            // 
            // bsOrdCol
            // 
            this.bsOrdCol.DataSource = this.ds;
            this.bsOrdCol.DataMember = "dtColunas";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPedido,
            this.dtColunas,
            this.dtGrupo,
            this.dtMostraColunas});
            // 
            // dtPedido
            // 
            this.dtPedido.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16});
            this.dtPedido.TableName = "dtPedido";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pedido";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "entrega";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "itens";
            this.dataColumn4.DataType = typeof(short);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "cliente";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "situacao_x";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "pedido_original";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "comprador";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "hora";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "campo1";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "campo2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "campo3";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "campo4";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "campo5";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "campo6";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "campo7";
            // 
            // dtColunas
            // 
            this.dtColunas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn25,
            this.dataColumn26});
            this.dtColunas.TableName = "dtColunas";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "original";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "nome";
            // 
            // dtGrupo
            // 
            this.dtGrupo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn27,
            this.dataColumn28});
            this.dtGrupo.TableName = "dtGrupo";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "original";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "nome";
            // 
            // dtMostraColunas
            // 
            this.dtMostraColunas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31});
            this.dtMostraColunas.TableName = "dtMostraColunas";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "original";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "nome";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "mostra";
            this.dataColumn31.DataType = typeof(bool);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Ordem do Relatório";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.cbAgrupar);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(138, 26);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(132, 41);
            this.panel4.TabIndex = 17;
            // 
            // cbAgrupar
            // 
            this.cbAgrupar.DataSource = this.bsAgrupar;
            this.cbAgrupar.DisplayMember = "nome";
            this.cbAgrupar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAgrupar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAgrupar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAgrupar.ForeColor = System.Drawing.Color.Navy;
            this.cbAgrupar.FormattingEnabled = true;
            this.cbAgrupar.Location = new System.Drawing.Point(6, 17);
            this.cbAgrupar.Name = "cbAgrupar";
            this.cbAgrupar.Size = new System.Drawing.Size(121, 21);
            this.cbAgrupar.TabIndex = 11;
            this.cbAgrupar.ValueMember = "original";
            // 
            // bsAgrupar
            // 
            this.bsAgrupar.DataSource = this.ds;
            this.bsAgrupar.DataMember = "dtGrupo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(25, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Agrupar Por";
            // 
            // ckSuprimirItens
            // 
            this.ckSuprimirItens.AutoSize = true;
            this.ckSuprimirItens.BackColor = System.Drawing.Color.Transparent;
            this.ckSuprimirItens.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSuprimirItens.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSuprimirItens.Location = new System.Drawing.Point(276, 13);
            this.ckSuprimirItens.Name = "ckSuprimirItens";
            this.ckSuprimirItens.Size = new System.Drawing.Size(128, 17);
            this.ckSuprimirItens.TabIndex = 18;
            this.ckSuprimirItens.Text = "Não Mostrar Itens";
            this.ckSuprimirItens.UseVisualStyleBackColor = false;
            this.ckSuprimirItens.CheckedChanged += new System.EventHandler(this.ckSuprimirItens_CheckedChanged);
            // 
            // ckFinanceiro
            // 
            this.ckFinanceiro.AutoSize = true;
            this.ckFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.ckFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFinanceiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckFinanceiro.Location = new System.Drawing.Point(276, 34);
            this.ckFinanceiro.Name = "ckFinanceiro";
            this.ckFinanceiro.Size = new System.Drawing.Size(131, 17);
            this.ckFinanceiro.TabIndex = 21;
            this.ckFinanceiro.Text = "Mostrar Financeiro";
            this.ckFinanceiro.UseVisualStyleBackColor = false;
            this.ckFinanceiro.CheckedChanged += new System.EventHandler(this.ckSuprimirItens_CheckedChanged);
            // 
            // groupData
            // 
            this.groupData.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupData.BorderThickness = 1F;
            this.groupData.Controls.Add(this.cbTipoNota);
            this.groupData.Controls.Add(this.label57);
            this.groupData.Controls.Add(this.txtValorPedido);
            this.groupData.Controls.Add(this.label43);
            this.groupData.Controls.Add(this.rbValor);
            this.groupData.Controls.Add(this.label10);
            this.groupData.Controls.Add(this.lblPedido);
            this.groupData.Controls.Add(this.rbCotacao);
            this.groupData.Controls.Add(this.txtPedido);
            this.groupData.Controls.Add(this.rbPedido);
            this.groupData.Controls.Add(this.rbNota);
            this.groupData.Controls.Add(this.panel1);
            this.groupData.Controls.Add(this.rbEntrada);
            this.groupData.Controls.Add(this.panel2);
            this.groupData.Controls.Add(this.rbEntrega);
            this.groupData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupData.GroupImage = null;
            this.groupData.GroupTitle = "";
            this.groupData.Location = new System.Drawing.Point(4, 126);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(20);
            this.groupData.PaintGroupBox = false;
            this.groupData.RoundCorners = 1;
            this.groupData.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupData.ShadowControl = false;
            this.groupData.ShadowThickness = 3;
            this.groupData.Size = new System.Drawing.Size(504, 94);
            this.groupData.TabIndex = 235;
            // 
            // cbTipoNota
            // 
            this.cbTipoNota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoNota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoNota.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoNota.FormattingEnabled = true;
            this.cbTipoNota.Items.AddRange(new object[] {
            "# - Todos",
            "0 - Entrada",
            "3 - Retorno"});
            this.cbTipoNota.Location = new System.Drawing.Point(403, 52);
            this.cbTipoNota.Name = "cbTipoNota";
            this.cbTipoNota.Size = new System.Drawing.Size(98, 20);
            this.cbTipoNota.TabIndex = 1025;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label57.Location = new System.Drawing.Point(402, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(56, 12);
            this.label57.TabIndex = 1026;
            this.label57.Text = "Tipo de Nota";
            // 
            // txtValorPedido
            // 
            this.txtValorPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorPedido.casas_decimais_manual = false;
            this.txtValorPedido.Enabled = false;
            this.txtValorPedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorPedido.Location = new System.Drawing.Point(314, 53);
            this.txtValorPedido.Name = "txtValorPedido";
            this.txtValorPedido.numero_casas_decimais_manual = 2;
            this.txtValorPedido.Size = new System.Drawing.Size(82, 18);
            this.txtValorPedido.TabIndex = 239;
            this.txtValorPedido.Text = "0,00";
            this.txtValorPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(310, 38);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(86, 12);
            this.label43.TabIndex = 240;
            this.label43.Text = "Val. do pedido >";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbValor
            // 
            this.rbValor.AutoSize = true;
            this.rbValor.BackColor = System.Drawing.Color.Transparent;
            this.rbValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbValor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbValor.Location = new System.Drawing.Point(435, 16);
            this.rbValor.Name = "rbValor";
            this.rbValor.Size = new System.Drawing.Size(54, 17);
            this.rbValor.TabIndex = 238;
            this.rbValor.Text = "Valor";
            this.rbValor.UseVisualStyleBackColor = false;
            this.rbValor.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbValor.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(-4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(508, 13);
            this.label10.TabIndex = 237;
            this.label10.Text = "Escolha o Período";
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPedido.Location = new System.Drawing.Point(245, 37);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(55, 12);
            this.lblPedido.TabIndex = 234;
            this.lblPedido.Text = "Nº Pedido";
            this.lblPedido.Visible = false;
            // 
            // rbCotacao
            // 
            this.rbCotacao.AutoSize = true;
            this.rbCotacao.BackColor = System.Drawing.Color.Transparent;
            this.rbCotacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCotacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCotacao.Location = new System.Drawing.Point(357, 16);
            this.rbCotacao.Name = "rbCotacao";
            this.rbCotacao.Size = new System.Drawing.Size(72, 17);
            this.rbCotacao.TabIndex = 233;
            this.rbCotacao.Text = "Cotação";
            this.rbCotacao.UseVisualStyleBackColor = false;
            this.rbCotacao.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbCotacao.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // txtPedido
            // 
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedido.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPedido.Location = new System.Drawing.Point(238, 53);
            this.txtPedido.MaxLength = 50;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(70, 17);
            this.txtPedido.TabIndex = 232;
            this.txtPedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtPedido.Visible = false;
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.BackColor = System.Drawing.Color.Transparent;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedido.Location = new System.Drawing.Point(229, 16);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(63, 17);
            this.rbPedido.TabIndex = 14;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = false;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbPedido.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // rbNota
            // 
            this.rbNota.AutoSize = true;
            this.rbNota.BackColor = System.Drawing.Color.Transparent;
            this.rbNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNota.Location = new System.Drawing.Point(300, 16);
            this.rbNota.Name = "rbNota";
            this.rbNota.Size = new System.Drawing.Size(51, 17);
            this.rbNota.TabIndex = 15;
            this.rbNota.Text = "Nota";
            this.rbNota.UseVisualStyleBackColor = false;
            this.rbNota.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbNota.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // rbEntrada
            // 
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.BackColor = System.Drawing.Color.Transparent;
            this.rbEntrada.Checked = true;
            this.rbEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrada.ForeColor = System.Drawing.Color.Maroon;
            this.rbEntrada.Location = new System.Drawing.Point(13, 16);
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Size = new System.Drawing.Size(103, 17);
            this.rbEntrada.TabIndex = 12;
            this.rbEntrada.TabStop = true;
            this.rbEntrada.Text = "Data Emissão";
            this.rbEntrada.UseVisualStyleBackColor = false;
            this.rbEntrada.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbEntrada.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // rbEntrega
            // 
            this.rbEntrega.AutoSize = true;
            this.rbEntrega.BackColor = System.Drawing.Color.Transparent;
            this.rbEntrega.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrega.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEntrega.Location = new System.Drawing.Point(121, 16);
            this.rbEntrega.Name = "rbEntrega";
            this.rbEntrega.Size = new System.Drawing.Size(100, 17);
            this.rbEntrega.TabIndex = 13;
            this.rbEntrega.Text = "Data Entrega";
            this.rbEntrega.UseVisualStyleBackColor = false;
            this.rbEntrega.CheckedChanged += new System.EventHandler(this.rbEntrada_CheckedChanged);
            this.rbEntrega.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.label9);
            this.groupBoxCustom1.Controls.Add(this.rbTodas);
            this.groupBoxCustom1.Controls.Add(this.rbAbertas);
            this.groupBoxCustom1.Controls.Add(this.rbFechada);
            this.groupBoxCustom1.Controls.Add(this.rbFinanceiro);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(4, 70);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(504, 50);
            this.groupBoxCustom1.TabIndex = 234;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(-1, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(508, 15);
            this.label9.TabIndex = 236;
            this.label9.Text = "Situação da Ordem de Produção";
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.ckComprador);
            this.painelGradiente3.Controls.Add(this.ckCliente);
            this.painelGradiente3.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(511, 19);
            this.painelGradiente3.TabIndex = 15;
            // 
            // ckComprador
            // 
            this.ckComprador.AutoSize = true;
            this.ckComprador.BackColor = System.Drawing.Color.Transparent;
            this.ckComprador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckComprador.ForeColor = System.Drawing.Color.White;
            this.ckComprador.Location = new System.Drawing.Point(155, 1);
            this.ckComprador.Name = "ckComprador";
            this.ckComprador.Size = new System.Drawing.Size(150, 17);
            this.ckComprador.TabIndex = 16;
            this.ckComprador.Text = "Pesquisar Comprador";
            this.ckComprador.UseVisualStyleBackColor = false;
            this.ckComprador.Click += new System.EventHandler(this.ckCliente_Click);
            // 
            // ckCliente
            // 
            this.ckCliente.AutoSize = true;
            this.ckCliente.BackColor = System.Drawing.Color.Transparent;
            this.ckCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCliente.ForeColor = System.Drawing.Color.White;
            this.ckCliente.Location = new System.Drawing.Point(4, 1);
            this.ckCliente.Name = "ckCliente";
            this.ckCliente.Size = new System.Drawing.Size(149, 17);
            this.ckCliente.TabIndex = 15;
            this.ckCliente.Text = "Pesquisar Fornecedor";
            this.ckCliente.UseVisualStyleBackColor = false;
            this.ckCliente.Click += new System.EventHandler(this.ckCliente_Click);
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.txtCliente);
            this.painelGradiente2.Controls.Add(this.btnCliente);
            this.painelGradiente2.Controls.Add(this.txtCgcCic);
            this.painelGradiente2.Controls.Add(this.label8);
            this.painelGradiente2.Controls.Add(this.label7);
            this.painelGradiente2.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente2.Location = new System.Drawing.Point(0, 18);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(511, 46);
            this.painelGradiente2.TabIndex = 14;
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Enabled = false;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCliente.Location = new System.Drawing.Point(165, 22);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(336, 18);
            this.txtCliente.TabIndex = 230;
            this.txtCliente.TabStop = false;
            // 
            // btnCliente
            // 
            this.btnCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.Enabled = false;
            this.btnCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(24, 22);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.PressedButton = false;
            this.btnCliente.Size = new System.Drawing.Size(21, 18);
            this.btnCliente.TabIndex = 231;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(51, 22);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(108, 18);
            this.txtCgcCic.TabIndex = 232;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Cpf_Cnpj;
            this.txtCgcCic.Valor = "A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(162, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "Descrição do fornecedor";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(51, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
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
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pedidoDataGridViewTextBoxColumn,
            this.pedidooriginalDataGridViewTextBoxColumn,
            this.itensDataGridViewTextBoxColumn,
            this.situacaoxDataGridViewTextBoxColumn,
            this.cliente,
            this.compradorDataGridViewTextBoxColumn,
            this.colTotal});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(2, 355);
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
            this.grid31.Size = new System.Drawing.Size(740, 152);
            this.grid31.TabIndex = 13;
            this.grid31.texto_maiusculo = true;
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.FillWeight = 60F;
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pedidooriginalDataGridViewTextBoxColumn
            // 
            this.pedidooriginalDataGridViewTextBoxColumn.DataPropertyName = "pedido_original";
            this.pedidooriginalDataGridViewTextBoxColumn.HeaderText = "Pedido Orignal";
            this.pedidooriginalDataGridViewTextBoxColumn.Name = "pedidooriginalDataGridViewTextBoxColumn";
            this.pedidooriginalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // itensDataGridViewTextBoxColumn
            // 
            this.itensDataGridViewTextBoxColumn.DataPropertyName = "itens";
            this.itensDataGridViewTextBoxColumn.FillWeight = 60F;
            this.itensDataGridViewTextBoxColumn.HeaderText = "Itens";
            this.itensDataGridViewTextBoxColumn.Name = "itensDataGridViewTextBoxColumn";
            this.itensDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoxDataGridViewTextBoxColumn
            // 
            this.situacaoxDataGridViewTextBoxColumn.DataPropertyName = "situacao_x";
            this.situacaoxDataGridViewTextBoxColumn.HeaderText = "Situacão";
            this.situacaoxDataGridViewTextBoxColumn.Name = "situacaoxDataGridViewTextBoxColumn";
            this.situacaoxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cliente
            // 
            this.cliente.DataPropertyName = "fornecedor";
            this.cliente.HeaderText = "Fornecedor";
            this.cliente.Name = "cliente";
            this.cliente.ReadOnly = true;
            // 
            // compradorDataGridViewTextBoxColumn
            // 
            this.compradorDataGridViewTextBoxColumn.DataPropertyName = "comprador";
            this.compradorDataGridViewTextBoxColumn.HeaderText = "Comprador";
            this.compradorDataGridViewTextBoxColumn.Name = "compradorDataGridViewTextBoxColumn";
            this.compradorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // bs
            // 
            this.bs.DataSource = this.ds;
            this.bs.DataMember = "dtPedido";
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.BackColor = System.Drawing.Color.White;
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.Controls.Add(this.dgColunas);
            this.painelGradiente4.Controls.Add(this.label5);
            this.painelGradiente4.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente4.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente4.Location = new System.Drawing.Point(521, 45);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(221, 255);
            this.painelGradiente4.TabIndex = 117;
            // 
            // dgColunas
            // 
            this.dgColunas.AllowUserToAddRows = false;
            this.dgColunas.AllowUserToDeleteRows = false;
            this.dgColunas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dgColunas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgColunas.AutoGenerateColumns = false;
            this.dgColunas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgColunas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgColunas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgColunas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dgColunas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dgColunas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColunas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgColunas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColunas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMostra,
            this.nomeDataGridViewTextBoxColumn,
            this.originalDataGridViewTextBoxColumn});
            this.dgColunas.colunas_decimais = null;
            this.dgColunas.colunas_numerico = null;
            this.dgColunas.DataSource = this.bsColunas;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgColunas.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgColunas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColunas.EnableHeadersVisualStyles = false;
            this.dgColunas.GridColor = System.Drawing.Color.DodgerBlue;
            this.dgColunas.Location = new System.Drawing.Point(0, 18);
            this.dgColunas.Name = "dgColunas";
            this.dgColunas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dgColunas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColunas.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgColunas.RowHeadersWidth = 23;
            this.dgColunas.Size = new System.Drawing.Size(221, 237);
            this.dgColunas.TabIndex = 231;
            this.dgColunas.texto_maiusculo = true;
            // 
            // colMostra
            // 
            this.colMostra.DataPropertyName = "mostra";
            this.colMostra.FillWeight = 30F;
            this.colMostra.HeaderText = "";
            this.colMostra.Name = "colMostra";
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 150F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Coluna";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // originalDataGridViewTextBoxColumn
            // 
            this.originalDataGridViewTextBoxColumn.DataPropertyName = "original";
            this.originalDataGridViewTextBoxColumn.HeaderText = "original";
            this.originalDataGridViewTextBoxColumn.Name = "originalDataGridViewTextBoxColumn";
            this.originalDataGridViewTextBoxColumn.ReadOnly = true;
            this.originalDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsColunas
            // 
            this.bsColunas.DataSource = this.ds;
            this.bsColunas.DataMember = "dtMostraColunas";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 18);
            this.label5.TabIndex = 230;
            this.label5.Text = "Mostrar Colunas";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(475, 519);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.TabIndex = 235;
            this.label6.Text = "Total dos Pedidos:";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(603, 510);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(139, 31);
            this.lblTotal.TabIndex = 236;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(313, 513);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(100, 34);
            this.btnFiltrar.TabIndex = 246;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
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
            this.btnRelatorio.Location = new System.Drawing.Point(576, 304);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 247;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // ckItensAgrup
            // 
            this.ckItensAgrup.AutoSize = true;
            this.ckItensAgrup.BackColor = System.Drawing.Color.Transparent;
            this.ckItensAgrup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckItensAgrup.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckItensAgrup.Location = new System.Drawing.Point(410, 13);
            this.ckItensAgrup.Name = "ckItensAgrup";
            this.ckItensAgrup.Size = new System.Drawing.Size(97, 17);
            this.ckItensAgrup.TabIndex = 239;
            this.ckItensAgrup.Text = "Itens Agrup.";
            this.ckItensAgrup.UseVisualStyleBackColor = false;
            // 
            // Oc_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 553);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.painelGradiente4);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.painelGradiente1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Oc_04_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Oc_04_00_FormClosing);
            this.Shown += new System.EventHandler(this.Os_03_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.painelGradiente4, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMostraColunas)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgrupar)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).EndInit();
            this.painelGradiente4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColunas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbTodas;
        private System.Windows.Forms.RadioButton rbAbertas;
        private System.Windows.Forms.RadioButton rbFechada;
        private System.Windows.Forms.RadioButton rbFinanceiro;
        private System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataFinal;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.RadioButton rbEntrega;
        private System.Windows.Forms.RadioButton rbEntrada;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource bsOS;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtPedido;
        private Meus_Controles.PainelGradiente painelGradiente2;
        public System.Windows.Forms.TextBox txtCliente;
        public Meus_Controles.Button_2 btnCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresaIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataprevisaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataconclusaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tecnicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defeitoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn diagnosticoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn garantiaDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vendedorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivocancelamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aparenciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn possiveiscausasDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn problemasidentificadosDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOrdem;
        private System.Data.DataTable dtColunas;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Windows.Forms.BindingSource bsOrdCol;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbAgrupar;
        private System.Windows.Forms.Label label4;
        private System.Data.DataTable dtGrupo;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Windows.Forms.BindingSource bsAgrupar;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.Grid3 dgColunas;
        private System.Data.DataTable dtMostraColunas;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Windows.Forms.BindingSource bsColunas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMostra;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originalDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox ckSuprimirItens;
        private System.Windows.Forms.CheckBox ckFinanceiro;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.GroupBoxCustom groupData;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.CheckBox ckComprador;
        private System.Windows.Forms.CheckBox ckCliente;
        private System.Windows.Forms.CheckBox ckNotas;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.RadioButton rbNota;
        public Meus_Controles.TextBox_global txtPedido;
        private System.Windows.Forms.RadioButton rbCotacao;
        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidooriginalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itensDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn compradorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.BotaoGrad2 btnFiltrar;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private System.Windows.Forms.RadioButton rbValor;
        public Meus_Controles.TextBox_Monetario txtValorPedido;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.ComboBox cbTipoNota;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.CheckBox ckItensAgrup;
    }
}
