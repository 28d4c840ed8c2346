namespace welnozo
{
    partial class Ge_96_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_96_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Financeiro      ");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Pedidos      ");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Cadastros      ");
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNome = new Meus_Controles.Button_2();
            this.ckFinanceiro = new System.Windows.Forms.CheckBox();
            this.ckPedidos = new System.Windows.Forms.CheckBox();
            this.ckCadastros = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAvancado = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.grid31 = new Meus_Controles.Grid3();
            this.tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zerarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.padraoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dsFinanceiro = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dsPedidos = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dsCadastros = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dsPadrao = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.financeiroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioProducao = new System.Windows.Forms.RadioButton();
            this.radioHomologacao = new System.Windows.Forms.RadioButton();
            this.lblNota = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Meus_Controles.Button_2();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_global1 = new Meus_Controles.TextBox_global();
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.padraoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCadastros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPadrao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeiroBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(618, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(570, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(171, 18);
            this.label_Controles.Text = "ZERAR BANCO DE DADOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(515, 10);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(81, 70);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(129, 21);
            this.txtCgcCic.TabIndex = 0;
            this.txtCgcCic.TabStop = false;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CpfCnpj;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(216, 70);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(387, 21);
            this.txtNome.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Location = new System.Drawing.Point(219, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Nome";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(78, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "CNPJ/CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnNome
            // 
            this.btnNome.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNome.BackColor = System.Drawing.Color.Transparent;
            this.btnNome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNome.Image = ((System.Drawing.Image)(resources.GetObject("btnNome.Image")));
            this.btnNome.Location = new System.Drawing.Point(37, 65);
            this.btnNome.Name = "btnNome";
            this.btnNome.PressedButton = false;
            this.btnNome.Size = new System.Drawing.Size(30, 26);
            this.btnNome.TabIndex = 50;
            this.btnNome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNome.Click += new System.EventHandler(this.btnNome_Click);
            // 
            // ckFinanceiro
            // 
            this.ckFinanceiro.AutoSize = true;
            this.ckFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.ckFinanceiro.Checked = true;
            this.ckFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFinanceiro.ForeColor = System.Drawing.Color.Navy;
            this.ckFinanceiro.Location = new System.Drawing.Point(154, 120);
            this.ckFinanceiro.Name = "ckFinanceiro";
            this.ckFinanceiro.Size = new System.Drawing.Size(95, 17);
            this.ckFinanceiro.TabIndex = 54;
            this.ckFinanceiro.Text = "Financeiro";
            this.ckFinanceiro.UseVisualStyleBackColor = false;
            this.ckFinanceiro.Click += new System.EventHandler(this.ckFinanceiro_Click);
            // 
            // ckPedidos
            // 
            this.ckPedidos.AutoSize = true;
            this.ckPedidos.BackColor = System.Drawing.Color.Transparent;
            this.ckPedidos.Checked = true;
            this.ckPedidos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPedidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPedidos.ForeColor = System.Drawing.Color.Navy;
            this.ckPedidos.Location = new System.Drawing.Point(287, 120);
            this.ckPedidos.Name = "ckPedidos";
            this.ckPedidos.Size = new System.Drawing.Size(77, 17);
            this.ckPedidos.TabIndex = 55;
            this.ckPedidos.Text = "Pedidos";
            this.ckPedidos.UseVisualStyleBackColor = false;
            this.ckPedidos.Click += new System.EventHandler(this.ckPedidos_Click);
            // 
            // ckCadastros
            // 
            this.ckCadastros.AutoSize = true;
            this.ckCadastros.BackColor = System.Drawing.Color.Transparent;
            this.ckCadastros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCadastros.ForeColor = System.Drawing.Color.Navy;
            this.ckCadastros.Location = new System.Drawing.Point(400, 120);
            this.ckCadastros.Name = "ckCadastros";
            this.ckCadastros.Size = new System.Drawing.Size(91, 17);
            this.ckCadastros.TabIndex = 56;
            this.ckCadastros.Text = "Cadastros";
            this.ckCadastros.UseVisualStyleBackColor = false;
            this.ckCadastros.Click += new System.EventHandler(this.ckCadastros_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAvancado,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 181);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(618, 25);
            this.toolStrip1.TabIndex = 58;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAvancado
            // 
            this.btnAvancado.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAvancado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvancado.ForeColor = System.Drawing.Color.Navy;
            this.btnAvancado.Image = ((System.Drawing.Image)(resources.GetObject("btnAvancado.Image")));
            this.btnAvancado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAvancado.Name = "btnAvancado";
            this.btnAvancado.Size = new System.Drawing.Size(83, 22);
            this.btnAvancado.Text = "Avançado";
            this.btnAvancado.Click += new System.EventHandler(this.btnAvancado_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(64, 22);
            this.toolStripButton2.Text = "Salvar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            this.tabelaDataGridViewTextBoxColumn,
            this.zerarDataGridViewCheckBoxColumn,
            this.dsDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.padraoBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(232, 221);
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
            this.grid31.Size = new System.Drawing.Size(379, 150);
            this.grid31.TabIndex = 59;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_CellMouseUp);
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            // 
            // zerarDataGridViewCheckBoxColumn
            // 
            this.zerarDataGridViewCheckBoxColumn.DataPropertyName = "Zerar";
            this.zerarDataGridViewCheckBoxColumn.HeaderText = "Zerar";
            this.zerarDataGridViewCheckBoxColumn.Name = "zerarDataGridViewCheckBoxColumn";
            // 
            // dsDataGridViewTextBoxColumn
            // 
            this.dsDataGridViewTextBoxColumn.DataPropertyName = "ds";
            this.dsDataGridViewTextBoxColumn.HeaderText = "ds";
            this.dsDataGridViewTextBoxColumn.Name = "dsDataGridViewTextBoxColumn";
            this.dsDataGridViewTextBoxColumn.Visible = false;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Visible = false;
            // 
            // padraoBindingSource
            // 
            this.padraoBindingSource.DataMember = "dsPadrao";
            this.padraoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsFinanceiro,
            this.dsPedidos,
            this.dsCadastros,
            this.dsPadrao});
            // 
            // dsFinanceiro
            // 
            this.dsFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn10,
            this.dataColumn13});
            this.dsFinanceiro.TableName = "dsFinanceiro";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Tabela";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Zerar";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ds";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "valor";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dsPedidos
            // 
            this.dsPedidos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn11,
            this.dataColumn14});
            this.dsPedidos.TableName = "dsPedidos";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Tabela";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Zerar";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ds";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "valor";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dsCadastros
            // 
            this.dsCadastros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn12,
            this.dataColumn15});
            this.dsCadastros.TableName = "dsCadastros";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Tabela";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Zerar";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "ds";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "valor";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dsPadrao
            // 
            this.dsPadrao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn16});
            this.dsPadrao.TableName = "dsPadrao";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Tabela";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Zerar";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ds";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "valor";
            this.dataColumn16.DataType = typeof(int);
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView1.HotTracking = true;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList;
            this.treeView1.Location = new System.Drawing.Point(40, 218);
            this.treeView1.Name = "treeView1";
            treeNode1.ForeColor = System.Drawing.Color.Navy;
            treeNode1.Name = "nodeFinanceiro";
            treeNode1.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode1.Text = "Financeiro      ";
            treeNode2.ForeColor = System.Drawing.Color.Maroon;
            treeNode2.Name = "nodePedidos";
            treeNode2.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode2.Text = "Pedidos      ";
            treeNode3.ForeColor = System.Drawing.Color.DarkGreen;
            treeNode3.Name = "nodeCadastros";
            treeNode3.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode3.Text = "Cadastros      ";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(168, 58);
            this.treeView1.TabIndex = 61;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder_green.png");
            this.imageList.Images.SetKeyName(1, "clean.png");
            // 
            // financeiroBindingSource
            // 
            this.financeiroBindingSource.DataMember = "dsFinanceiro";
            this.financeiroBindingSource.DataSource = this.ds;
            // 
            // radioProducao
            // 
            this.radioProducao.AutoSize = true;
            this.radioProducao.BackColor = System.Drawing.Color.Transparent;
            this.radioProducao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioProducao.ForeColor = System.Drawing.Color.Navy;
            this.radioProducao.Location = new System.Drawing.Point(50, 303);
            this.radioProducao.Name = "radioProducao";
            this.radioProducao.Size = new System.Drawing.Size(86, 17);
            this.radioProducao.TabIndex = 62;
            this.radioProducao.Text = "Produção";
            this.radioProducao.UseVisualStyleBackColor = false;
            // 
            // radioHomologacao
            // 
            this.radioHomologacao.AutoSize = true;
            this.radioHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.radioHomologacao.Checked = true;
            this.radioHomologacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioHomologacao.ForeColor = System.Drawing.Color.Navy;
            this.radioHomologacao.Location = new System.Drawing.Point(50, 327);
            this.radioHomologacao.Name = "radioHomologacao";
            this.radioHomologacao.Size = new System.Drawing.Size(113, 17);
            this.radioHomologacao.TabIndex = 63;
            this.radioHomologacao.TabStop = true;
            this.radioHomologacao.Text = "Homologação";
            this.radioHomologacao.UseVisualStyleBackColor = false;
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.BackColor = System.Drawing.Color.Transparent;
            this.lblNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNota.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNota.Location = new System.Drawing.Point(43, 282);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(149, 13);
            this.lblNota.TabIndex = 64;
            this.lblNota.Text = "Nota Fiscal Eletrônica";
            this.lblNota.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox_global1);
            this.panel1.Location = new System.Drawing.Point(7, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 131);
            this.panel1.TabIndex = 66;
            // 
            // btnOk
            // 
            this.btnOk.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.Navy;
            this.btnOk.Location = new System.Drawing.Point(419, 50);
            this.btnOk.Name = "btnOk";
            this.btnOk.PressedButton = false;
            this.btnOk.Size = new System.Drawing.Size(35, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(218, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Senha ";
            // 
            // textBox_global1
            // 
            this.textBox_global1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_global1.Cor_padrao = System.Drawing.SystemColors.Window;
            this.textBox_global1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_global1.ForeColor = System.Drawing.Color.Navy;
            this.textBox_global1.Location = new System.Drawing.Point(212, 54);
            this.textBox_global1.Name = "textBox_global1";
            this.textBox_global1.PasswordChar = '*';
            this.textBox_global1.Size = new System.Drawing.Size(191, 21);
            this.textBox_global1.TabIndex = 2;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_96_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 206);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.radioHomologacao);
            this.Controls.Add(this.radioProducao);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ckCadastros);
            this.Controls.Add(this.ckPedidos);
            this.Controls.Add(this.ckFinanceiro);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnNome);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.grid31);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_96_00";
            this.Text = "ZERAR BANCO DE DADOS";
            this.Shown += new System.EventHandler(this.Ge_96_00_Shown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.treeView1, 0);
            this.Controls.SetChildIndex(this.btnNome, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.ckFinanceiro, 0);
            this.Controls.SetChildIndex(this.ckPedidos, 0);
            this.Controls.SetChildIndex(this.ckCadastros, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.radioProducao, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.radioHomologacao, 0);
            this.Controls.SetChildIndex(this.lblNota, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.padraoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCadastros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPadrao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeiroBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public Meus_Controles.TextBox_global txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public Meus_Controles.Button_2 btnNome;
        private System.Windows.Forms.CheckBox ckFinanceiro;
        private System.Windows.Forms.CheckBox ckPedidos;
        private System.Windows.Forms.CheckBox ckCadastros;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAvancado;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList;
        private System.Data.DataSet ds;
        private System.Data.DataTable dsFinanceiro;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dsPedidos;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataTable dsCadastros;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.BindingSource financeiroBindingSource;
        private System.Data.DataTable dsPadrao;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.BindingSource padraoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zerarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.RadioButton radioProducao;
        private System.Windows.Forms.RadioButton radioHomologacao;
        private System.Windows.Forms.Label lblNota;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Windows.Forms.Panel panel1;
        private Meus_Controles.Button_2 btnOk;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.TextBox_global textBox_global1;
    }
}
