namespace financeiro2
{
    partial class Fn_04_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_04_00));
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
            this.panel8 = new System.Windows.Forms.Panel();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.bsCurva = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtCurva = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtCliente = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.tbrAdd = new System.Windows.Forms.ToolStripButton();
            this.tbrRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.grid31 = new Meus_Controles.Grid3();
            this.letraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.rbLucro = new System.Windows.Forms.RadioButton();
            this.rbQtde = new System.Windows.Forms.RadioButton();
            this.rbValor = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.rbEstoque = new System.Windows.Forms.RadioButton();
            this.rbProdutos = new System.Windows.Forms.RadioButton();
            this.rbClientes = new System.Windows.Forms.RadioButton();
            this.panelNota = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.rbSaida = new System.Windows.Forms.RadioButton();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.btnRemover = new Meus_Controles.Button_2();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.txtCfo = new System.Windows.Forms.MaskedTextBox();
            this.btnRemoveTodos = new Meus_Controles.Button_2();
            this.rbDescartar = new System.Windows.Forms.RadioButton();
            this.rbExibir = new System.Windows.Forms.RadioButton();
            this.lstFiltroCFOP = new System.Windows.Forms.ListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.gridClientes = new Meus_Controles.Grid3();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgc_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ultima_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsClientes = new System.Windows.Forms.BindingSource(this.components);
            this.btnPesquisar = new Meus_Controles.BotaoGrad2(this.components);
            this.flatTabControl1 = new Meus_Controles.FlatTabControl();
            this.tabCurva = new System.Windows.Forms.TabPage();
            this.tabCliente = new System.Windows.Forms.TabPage();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dts3 = new dataset.dts3();
            this.cbTipoCliente = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtTipoCliente = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel8.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCliente)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelNota.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).BeginInit();
            this.flatTabControl1.SuspendLayout();
            this.tabCurva.SuspendLayout();
            this.tabCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(712, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(443, 1);
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(82, 18);
            this.label_Controles.Text = "CURVA ABC";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(388, 10);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.painelGradiente1);
            this.panel8.Controls.Add(this.btnRelatorio);
            this.panel8.Location = new System.Drawing.Point(3, 444);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(705, 96);
            this.panel8.TabIndex = 52;
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.panel5);
            this.painelGradiente1.Controls.Add(this.panel11);
            this.painelGradiente1.Controls.Add(this.label6);
            this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Location = new System.Drawing.Point(209, 6);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(283, 80);
            this.painelGradiente1.TabIndex = 4031;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.dtInicio);
            this.panel5.Location = new System.Drawing.Point(24, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 46);
            this.panel5.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel9.Controls.Add(this.label3);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(109, 15);
            this.panel9.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(23, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Data Inicial";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Navy;
            this.panel10.Controls.Add(this.label1);
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(109, 15);
            this.panel10.TabIndex = 6;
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
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(2, 20);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(105, 20);
            this.dtInicio.TabIndex = 3;
            this.dtInicio.ValueChanged += new System.EventHandler(this.dtInicio_ValueChanged);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.dtFim);
            this.panel11.Location = new System.Drawing.Point(154, 27);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(109, 46);
            this.panel11.TabIndex = 5;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel12.Controls.Add(this.label5);
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(109, 15);
            this.panel12.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(22, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data Final";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(2, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(105, 20);
            this.dtFim.TabIndex = 6;
            this.dtFim.ValueChanged += new System.EventHandler(this.dtFim_ValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(283, 16);
            this.label6.TabIndex = 7;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnRelatorio.Location = new System.Drawing.Point(518, 28);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 4030;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // bsCurva
            // 
            this.bsCurva.DataMember = "dtCurva";
            this.bsCurva.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCurva,
            this.dtCliente,
            this.dtTipoCliente});
            // 
            // dtCurva
            // 
            this.dtCurva.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtCurva.TableName = "dtCurva";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "letra";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "percentual";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "quantidade";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dtCliente
            // 
            this.dtCliente.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn8});
            this.dtCliente.TableName = "dtCliente";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "record_id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "cgc_cic";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "nome";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "nome_fantasia";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "telefone";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "data_ultima_compra";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(49, 25);
            this.miniToolStrip.TabIndex = 118;
            // 
            // tbrAdd
            // 
            this.tbrAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbrAdd.Image")));
            this.tbrAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAdd.Name = "tbrAdd";
            this.tbrAdd.Size = new System.Drawing.Size(23, 22);
            this.tbrAdd.Text = "Nova Classe";
            this.tbrAdd.Click += new System.EventHandler(this.tbrAdd_Click);
            // 
            // tbrRemove
            // 
            this.tbrRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrRemove.Image = ((System.Drawing.Image)(resources.GetObject("tbrRemove.Image")));
            this.tbrRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrRemove.Name = "tbrRemove";
            this.tbrRemove.Size = new System.Drawing.Size(23, 22);
            this.tbrRemove.Text = "Remover Classe";
            this.tbrRemove.Click += new System.EventHandler(this.tbrRemove_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrAdd,
            this.tbrRemove});
            this.toolStrip1.Location = new System.Drawing.Point(409, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(49, 25);
            this.toolStrip1.TabIndex = 118;
            this.toolStrip1.Text = "toolStrip1";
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
            this.grid31.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.letraDataGridViewTextBoxColumn,
            this.percentualDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsCurva;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(423, 22);
            this.grid31.Max_de_linhas = 4;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid31.Size = new System.Drawing.Size(264, 154);
            this.grid31.TabIndex = 54;
            this.grid31.texto_maiusculo = true;
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            this.grid31.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid31_EditingControlShowing);
            this.grid31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid31_KeyPress);
            // 
            // letraDataGridViewTextBoxColumn
            // 
            this.letraDataGridViewTextBoxColumn.DataPropertyName = "letra";
            this.letraDataGridViewTextBoxColumn.FillWeight = 80F;
            this.letraDataGridViewTextBoxColumn.HeaderText = "Letra";
            this.letraDataGridViewTextBoxColumn.MaxInputLength = 1;
            this.letraDataGridViewTextBoxColumn.Name = "letraDataGridViewTextBoxColumn";
            this.letraDataGridViewTextBoxColumn.ReadOnly = true;
            this.letraDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // percentualDataGridViewTextBoxColumn
            // 
            this.percentualDataGridViewTextBoxColumn.DataPropertyName = "percentual";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.percentualDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.percentualDataGridViewTextBoxColumn.FillWeight = 80F;
            this.percentualDataGridViewTextBoxColumn.HeaderText = "%";
            this.percentualDataGridViewTextBoxColumn.Name = "percentualDataGridViewTextBoxColumn";
            this.percentualDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.rbLucro);
            this.panel3.Controls.Add(this.rbQtde);
            this.panel3.Controls.Add(this.rbValor);
            this.panel3.Location = new System.Drawing.Point(280, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(128, 95);
            this.panel3.TabIndex = 119;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 16);
            this.label9.TabIndex = 123;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbLucro
            // 
            this.rbLucro.AutoSize = true;
            this.rbLucro.BackColor = System.Drawing.Color.Transparent;
            this.rbLucro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLucro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbLucro.Location = new System.Drawing.Point(10, 70);
            this.rbLucro.Name = "rbLucro";
            this.rbLucro.Size = new System.Drawing.Size(61, 17);
            this.rbLucro.TabIndex = 53;
            this.rbLucro.Text = "Lucro";
            this.rbLucro.UseVisualStyleBackColor = false;
            // 
            // rbQtde
            // 
            this.rbQtde.AutoSize = true;
            this.rbQtde.BackColor = System.Drawing.Color.Transparent;
            this.rbQtde.Checked = true;
            this.rbQtde.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQtde.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbQtde.Location = new System.Drawing.Point(10, 24);
            this.rbQtde.Name = "rbQtde";
            this.rbQtde.Size = new System.Drawing.Size(99, 17);
            this.rbQtde.TabIndex = 7;
            this.rbQtde.TabStop = true;
            this.rbQtde.Text = "Quantidade";
            this.rbQtde.UseVisualStyleBackColor = false;
            // 
            // rbValor
            // 
            this.rbValor.AutoSize = true;
            this.rbValor.BackColor = System.Drawing.Color.Transparent;
            this.rbValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbValor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbValor.Location = new System.Drawing.Point(10, 47);
            this.rbValor.Name = "rbValor";
            this.rbValor.Size = new System.Drawing.Size(87, 17);
            this.rbValor.TabIndex = 8;
            this.rbValor.Text = "Valor(R$)";
            this.rbValor.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panelNota);
            this.panel2.Controls.Add(this.grid31);
            this.panel2.Location = new System.Drawing.Point(5, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 182);
            this.panel2.TabIndex = 50;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(423, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(265, 16);
            this.label10.TabIndex = 121;
            this.label10.Text = "Considerar";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(414, 16);
            this.label2.TabIndex = 120;
            this.label2.Text = "Opções";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.rbEstoque);
            this.panel1.Controls.Add(this.rbProdutos);
            this.panel1.Controls.Add(this.rbClientes);
            this.panel1.Location = new System.Drawing.Point(136, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(128, 96);
            this.panel1.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 16);
            this.label7.TabIndex = 122;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbEstoque
            // 
            this.rbEstoque.AutoSize = true;
            this.rbEstoque.BackColor = System.Drawing.Color.Transparent;
            this.rbEstoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEstoque.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbEstoque.Location = new System.Drawing.Point(10, 70);
            this.rbEstoque.Name = "rbEstoque";
            this.rbEstoque.Size = new System.Drawing.Size(77, 17);
            this.rbEstoque.TabIndex = 53;
            this.rbEstoque.Text = "Estoque";
            this.rbEstoque.UseVisualStyleBackColor = false;
            this.rbEstoque.CheckedChanged += new System.EventHandler(this.rbEstoque_CheckedChanged);
            // 
            // rbProdutos
            // 
            this.rbProdutos.AutoSize = true;
            this.rbProdutos.BackColor = System.Drawing.Color.Transparent;
            this.rbProdutos.Checked = true;
            this.rbProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProdutos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbProdutos.Location = new System.Drawing.Point(10, 24);
            this.rbProdutos.Name = "rbProdutos";
            this.rbProdutos.Size = new System.Drawing.Size(83, 17);
            this.rbProdutos.TabIndex = 7;
            this.rbProdutos.TabStop = true;
            this.rbProdutos.Text = "Produtos";
            this.rbProdutos.UseVisualStyleBackColor = false;
            this.rbProdutos.CheckedChanged += new System.EventHandler(this.rbEstoque_CheckedChanged);
            // 
            // rbClientes
            // 
            this.rbClientes.AutoSize = true;
            this.rbClientes.BackColor = System.Drawing.Color.Transparent;
            this.rbClientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClientes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbClientes.Location = new System.Drawing.Point(10, 47);
            this.rbClientes.Name = "rbClientes";
            this.rbClientes.Size = new System.Drawing.Size(77, 17);
            this.rbClientes.TabIndex = 8;
            this.rbClientes.Text = "Clientes";
            this.rbClientes.UseVisualStyleBackColor = false;
            this.rbClientes.CheckedChanged += new System.EventHandler(this.rbEstoque_CheckedChanged);
            // 
            // panelNota
            // 
            this.panelNota.BackColor = System.Drawing.Color.Gainsboro;
            this.panelNota.Controls.Add(this.label4);
            this.panelNota.Controls.Add(this.rbSaida);
            this.panelNota.Controls.Add(this.rbEntrada);
            this.panelNota.Location = new System.Drawing.Point(17, 65);
            this.panelNota.Name = "panelNota";
            this.panelNota.Size = new System.Drawing.Size(104, 72);
            this.panelNota.TabIndex = 49;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 121;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbSaida
            // 
            this.rbSaida.AutoSize = true;
            this.rbSaida.BackColor = System.Drawing.Color.Transparent;
            this.rbSaida.Checked = true;
            this.rbSaida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSaida.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbSaida.Location = new System.Drawing.Point(10, 45);
            this.rbSaida.Name = "rbSaida";
            this.rbSaida.Size = new System.Drawing.Size(61, 17);
            this.rbSaida.TabIndex = 54;
            this.rbSaida.TabStop = true;
            this.rbSaida.Text = "Saída";
            this.rbSaida.UseVisualStyleBackColor = false;
            this.rbSaida.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // rbEntrada
            // 
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.BackColor = System.Drawing.Color.Transparent;
            this.rbEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrada.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbEntrada.Location = new System.Drawing.Point(10, 24);
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Size = new System.Drawing.Size(76, 17);
            this.rbEntrada.TabIndex = 53;
            this.rbEntrada.Text = "Entrada";
            this.rbEntrada.UseVisualStyleBackColor = false;
            this.rbEntrada.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemover.BackColor = System.Drawing.Color.Transparent;
            this.btnRemover.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.Location = new System.Drawing.Point(619, 32);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.PressedButton = false;
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 49;
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(56, 33);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new System.Drawing.Size(30, 25);
            this.btnSalvar.TabIndex = 52;
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // txtCfo
            // 
            this.txtCfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCfo.ForeColor = System.Drawing.Color.Navy;
            this.txtCfo.Location = new System.Drawing.Point(6, 37);
            this.txtCfo.Mask = "0000";
            this.txtCfo.Name = "txtCfo";
            this.txtCfo.Size = new System.Drawing.Size(46, 21);
            this.txtCfo.TabIndex = 48;
            this.txtCfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCfo_KeyPress);
            // 
            // btnRemoveTodos
            // 
            this.btnRemoveTodos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemoveTodos.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveTodos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveTodos.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveTodos.Image")));
            this.btnRemoveTodos.Location = new System.Drawing.Point(653, 32);
            this.btnRemoveTodos.Name = "btnRemoveTodos";
            this.btnRemoveTodos.PressedButton = false;
            this.btnRemoveTodos.Size = new System.Drawing.Size(30, 25);
            this.btnRemoveTodos.TabIndex = 53;
            this.btnRemoveTodos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemoveTodos.Click += new System.EventHandler(this.btnRemoveTodos_Click);
            // 
            // rbDescartar
            // 
            this.rbDescartar.AutoSize = true;
            this.rbDescartar.BackColor = System.Drawing.Color.Transparent;
            this.rbDescartar.Checked = true;
            this.rbDescartar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDescartar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbDescartar.Location = new System.Drawing.Point(99, 33);
            this.rbDescartar.Name = "rbDescartar";
            this.rbDescartar.Size = new System.Drawing.Size(118, 17);
            this.rbDescartar.TabIndex = 54;
            this.rbDescartar.TabStop = true;
            this.rbDescartar.Text = "Descartada(s)";
            this.rbDescartar.UseVisualStyleBackColor = false;
            // 
            // rbExibir
            // 
            this.rbExibir.AutoSize = true;
            this.rbExibir.BackColor = System.Drawing.Color.Transparent;
            this.rbExibir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExibir.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbExibir.Location = new System.Drawing.Point(246, 33);
            this.rbExibir.Name = "rbExibir";
            this.rbExibir.Size = new System.Drawing.Size(92, 17);
            this.rbExibir.TabIndex = 55;
            this.rbExibir.Text = "Exibida(s)";
            this.rbExibir.UseVisualStyleBackColor = false;
            // 
            // lstFiltroCFOP
            // 
            this.lstFiltroCFOP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFiltroCFOP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lstFiltroCFOP.FormattingEnabled = true;
            this.lstFiltroCFOP.Location = new System.Drawing.Point(5, 62);
            this.lstFiltroCFOP.Name = "lstFiltroCFOP";
            this.lstFiltroCFOP.Size = new System.Drawing.Size(678, 43);
            this.lstFiltroCFOP.TabIndex = 57;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.groupBoxCustom1);
            this.panel4.Controls.Add(this.lstFiltroCFOP);
            this.panel4.Controls.Add(this.btnRemoveTodos);
            this.panel4.Controls.Add(this.txtCfo);
            this.panel4.Controls.Add(this.btnSalvar);
            this.panel4.Controls.Add(this.btnRemover);
            this.panel4.Location = new System.Drawing.Point(5, 192);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(689, 110);
            this.panel4.TabIndex = 53;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.rbDescartar);
            this.groupBoxCustom1.Controls.Add(this.rbExibir);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "CFOP(s) a ser(em)";
            this.groupBoxCustom1.Location = new System.Drawing.Point(126, 3);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(454, 57);
            this.groupBoxCustom1.TabIndex = 214;
            // 
            // gridClientes
            // 
            this.gridClientes.AllowUserToAddRows = false;
            this.gridClientes.AllowUserToDeleteRows = false;
            this.gridClientes.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.gridClientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridClientes.AutoGenerateColumns = false;
            this.gridClientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridClientes.BackgroundColor = System.Drawing.Color.White;
            this.gridClientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridClientes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridClientes.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridClientes.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridClientes.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.record_id,
            this.cgc_cic,
            this.nome,
            this.nome_fantasia,
            this.telefone,
            this.data_ultima_compra});
            this.gridClientes.colunas_decimais = null;
            this.gridClientes.colunas_numerico = null;
            this.gridClientes.DataSource = this.bsClientes;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridClientes.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridClientes.EnableHeadersVisualStyles = false;
            this.gridClientes.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridClientes.Location = new System.Drawing.Point(5, 6);
            this.gridClientes.Max_de_linhas = 4;
            this.gridClientes.Name = "gridClientes";
            this.gridClientes.ReadOnly = true;
            this.gridClientes.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridClientes.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridClientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridClientes.RowHeadersWidth = 23;
            this.gridClientes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridClientes.Size = new System.Drawing.Size(690, 244);
            this.gridClientes.TabIndex = 55;
            this.gridClientes.texto_maiusculo = true;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.ReadOnly = true;
            this.record_id.Visible = false;
            // 
            // cgc_cic
            // 
            this.cgc_cic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cgc_cic.DataPropertyName = "cgc_cic";
            this.cgc_cic.HeaderText = "Cnpj / Cpf";
            this.cgc_cic.Name = "cgc_cic";
            this.cgc_cic.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Razão Social / Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // nome_fantasia
            // 
            this.nome_fantasia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome_fantasia.DataPropertyName = "nome_fantasia";
            this.nome_fantasia.HeaderText = "Nome Fantasia";
            this.nome_fantasia.Name = "nome_fantasia";
            this.nome_fantasia.ReadOnly = true;
            // 
            // telefone
            // 
            this.telefone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.telefone.DataPropertyName = "telefone";
            this.telefone.HeaderText = "Telefone";
            this.telefone.Name = "telefone";
            this.telefone.ReadOnly = true;
            // 
            // data_ultima_compra
            // 
            this.data_ultima_compra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.data_ultima_compra.DataPropertyName = "data_ultima_compra";
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.data_ultima_compra.DefaultCellStyle = dataGridViewCellStyle10;
            this.data_ultima_compra.HeaderText = "Última Compra";
            this.data_ultima_compra.Name = "data_ultima_compra";
            this.data_ultima_compra.ReadOnly = true;
            // 
            // bsClientes
            // 
            this.bsClientes.DataMember = "dtCliente";
            this.bsClientes.DataSource = this.ds;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisar.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisar.CorFocus = System.Drawing.Color.Bisque;
            this.btnPesquisar.CorHover = System.Drawing.Color.LightCoral;
            this.btnPesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisar.Degrade = true;
            this.btnPesquisar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.ForeColor = System.Drawing.Color.White;
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisar.Location = new System.Drawing.Point(13, 258);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 34);
            this.btnPesquisar.TabIndex = 4034;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // flatTabControl1
            // 
            this.flatTabControl1.Controls.Add(this.tabCurva);
            this.flatTabControl1.Controls.Add(this.tabCliente);
            this.flatTabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flatTabControl1.Location = new System.Drawing.Point(3, 43);
            this.flatTabControl1.myBackColor = System.Drawing.SystemColors.Control;
            this.flatTabControl1.Name = "flatTabControl1";
            this.flatTabControl1.SelectedIndex = 0;
            this.flatTabControl1.Size = new System.Drawing.Size(706, 395);
            this.flatTabControl1.TabIndex = 4035;
            this.flatTabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.flatTabControl1_Selecting);
            this.flatTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.flatTabControl1_Selected);
            this.flatTabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.flatTabControl1_Deselected);
            this.flatTabControl1.Click += new System.EventHandler(this.flatTabControl1_Click);
            // 
            // tabCurva
            // 
            this.tabCurva.BackColor = System.Drawing.Color.Gainsboro;
            this.tabCurva.Controls.Add(this.cbTipoCliente);
            this.tabCurva.Controls.Add(this.label11);
            this.tabCurva.Controls.Add(this.panel2);
            this.tabCurva.Controls.Add(this.panel4);
            this.tabCurva.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabCurva.Location = new System.Drawing.Point(4, 25);
            this.tabCurva.Name = "tabCurva";
            this.tabCurva.Padding = new System.Windows.Forms.Padding(3);
            this.tabCurva.Size = new System.Drawing.Size(698, 366);
            this.tabCurva.TabIndex = 0;
            this.tabCurva.Text = "Curva ABC";
            // 
            // tabCliente
            // 
            this.tabCliente.BackColor = System.Drawing.Color.Gainsboro;
            this.tabCliente.Controls.Add(this.lblTotalRegistro);
            this.tabCliente.Controls.Add(this.gridClientes);
            this.tabCliente.Controls.Add(this.btnPesquisar);
            this.tabCliente.Controls.Add(this.label8);
            this.tabCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabCliente.Location = new System.Drawing.Point(4, 25);
            this.tabCliente.Name = "tabCliente";
            this.tabCliente.Padding = new System.Windows.Forms.Padding(3);
            this.tabCliente.Size = new System.Drawing.Size(698, 366);
            this.tabCliente.TabIndex = 1;
            this.tabCliente.Text = "Cliente(s) sem rotatividade de compra";
            this.tabCliente.Click += new System.EventHandler(this.tabCliente_Click);
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegistro.ForeColor = System.Drawing.Color.Firebrick;
            this.lblTotalRegistro.Location = new System.Drawing.Point(517, 255);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(126, 13);
            this.lblTotalRegistro.TabIndex = 4036;
            this.lblTotalRegistro.Text = "0";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(517, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(177, 13);
            this.label8.TabIndex = 4035;
            this.label8.Text = "Registro(s) encontrado(s)";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbTipoCliente
            // 
            this.cbTipoCliente.DataSource = this.ds;
            this.cbTipoCliente.DisplayMember = "dtTipoCliente.descricao";
            this.cbTipoCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoCliente.FormattingEnabled = true;
            this.cbTipoCliente.Location = new System.Drawing.Point(9, 328);
            this.cbTipoCliente.Name = "cbTipoCliente";
            this.cbTipoCliente.Size = new System.Drawing.Size(669, 21);
            this.cbTipoCliente.TabIndex = 54;
            this.cbTipoCliente.ValueMember = "dtTipoCliente.item";
            this.cbTipoCliente.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(6, 312);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 13);
            this.label11.TabIndex = 4036;
            this.label11.Text = "Selecione um vínculo";
            this.label11.Visible = false;
            // 
            // dtTipoCliente
            // 
            this.dtTipoCliente.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11});
            this.dtTipoCliente.TableName = "dtTipoCliente";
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
            // Fn_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 552);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.flatTabControl1);
            this.Controls.Add(this.panel8);
            this.MaximizeBox = false;
            this.Name = "Fn_04_00";
            this.Shown += new System.EventHandler(this.Fn_04_00_Shown);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.flatTabControl1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel8.ResumeLayout(false);
            this.painelGradiente1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCliente)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelNota.ResumeLayout(false);
            this.panelNota.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).EndInit();
            this.flatTabControl1.ResumeLayout(false);
            this.tabCurva.ResumeLayout(false);
            this.tabCurva.PerformLayout();
            this.tabCliente.ResumeLayout(false);
            this.tabCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCliente)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsClientes.DataMember = "dtCliente";
            this.bsCurva.DataMember = "dtCurva";
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.cbTipoCliente.DataSource = this.ds.Tables["dtTipoCliente"];
            this.cbTipoCliente.DisplayMember = "descricao";
            this.cbTipoCliente.ValueMember = "item";
        }

        #endregion

        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.BindingSource bsCurva;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtCurva;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private dataset.dts3 dts3;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStripButton tbrAdd;
        private System.Windows.Forms.ToolStripButton tbrRemove;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label6;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.RadioButton rbLucro;
        public System.Windows.Forms.RadioButton rbQtde;
        public System.Windows.Forms.RadioButton rbValor;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.RadioButton rbEntrada;
        public System.Windows.Forms.RadioButton rbSaida;
        private System.Windows.Forms.Panel panelNota;
        public System.Windows.Forms.RadioButton rbClientes;
        public System.Windows.Forms.RadioButton rbProdutos;
        public System.Windows.Forms.RadioButton rbEstoque;
        private System.Windows.Forms.Panel panel1;
        private Meus_Controles.Button_2 btnRemover;
        private Meus_Controles.Button_2 btnSalvar;
        public System.Windows.Forms.MaskedTextBox txtCfo;
        private Meus_Controles.Button_2 btnRemoveTodos;
        private System.Windows.Forms.RadioButton rbDescartar;
        private System.Windows.Forms.RadioButton rbExibir;
        private System.Windows.Forms.ListBox lstFiltroCFOP;
        private System.Windows.Forms.Panel panel4;
        public Meus_Controles.Grid3 gridClientes;
        private System.Data.DataTable dtCliente;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.BindingSource bsClientes;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.BotaoGrad2 btnPesquisar;
        private Meus_Controles.FlatTabControl flatTabControl1;
        private System.Windows.Forms.TabPage tabCurva;
        private System.Windows.Forms.TabPage tabCliente;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.DataGridViewTextBoxColumn letraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentualDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.Label label8;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgc_cic;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn telefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ultima_compra;
        private System.Windows.Forms.ComboBox cbTipoCliente;
        private System.Windows.Forms.Label label11;
        private System.Data.DataTable dtTipoCliente;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
    }
}
