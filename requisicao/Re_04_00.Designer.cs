namespace requisicao
{
    partial class Re_04_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Re_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dataColumn17 = new System.Data.DataColumn();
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
            this.bsAgrupar = new System.Windows.Forms.BindingSource(this.components);
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bsOS = new System.Windows.Forms.BindingSource(this.components);
            this.bsColunas = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente4 = new Meus_Controles.PainelGradiente(this.components);
            this.dgColunas = new Meus_Controles.Grid3();
            this.colMostra = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.colCot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itensDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbAgrupar = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbOrdem = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ckSuprimirItens = new System.Windows.Forms.CheckBox();
            this.groupData = new Meus_Controles.GroupBoxCustom();
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtRequisicao = new Meus_Controles.TextBox_global();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.rbCotacao = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.rbAbertas = new System.Windows.Forms.RadioButton();
            this.rbFechada = new System.Windows.Forms.RadioButton();
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.ckCliente = new System.Windows.Forms.CheckBox();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.txtRequisitante = new System.Windows.Forms.TextBox();
            this.btnCliente = new Meus_Controles.Button_2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMostraColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgrupar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColunas)).BeginInit();
            this.painelGradiente4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(691, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(756, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(282, 18);
            this.label_Controles.Text = "RELATÓRIO DE REQUISIÇÃO DE MATERIAIS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(701, 10);
            this.checkBox_controles.Visible = false;
            // 
            // bsOrdCol
            // 
            this.bsOrdCol.DataMember = "dtColunas";
            this.bsOrdCol.DataSource = this.ds;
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
            this.dataColumn16,
            this.dataColumn17});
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
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "transporte_id";
            this.dataColumn17.DataType = typeof(int);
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
            // bsAgrupar
            // 
            this.bsAgrupar.DataMember = "dtGrupo";
            this.bsAgrupar.DataSource = this.ds;
            // 
            // bs
            // 
            this.bs.DataMember = "dtPedido";
            this.bs.DataSource = this.ds;
            // 
            // bsColunas
            // 
            this.bsColunas.DataMember = "dtMostraColunas";
            this.bsColunas.DataSource = this.ds;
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
            this.painelGradiente4.Location = new System.Drawing.Point(469, 45);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(221, 255);
            this.painelGradiente4.TabIndex = 121;
            // 
            // dgColunas
            // 
            this.dgColunas.AllowUserToAddRows = false;
            this.dgColunas.AllowUserToDeleteRows = false;
            this.dgColunas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.dgColunas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgColunas.AutoGenerateColumns = false;
            this.dgColunas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgColunas.BackgroundColor = System.Drawing.Color.White;
            this.dgColunas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgColunas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dgColunas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dgColunas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColunas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgColunas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColunas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMostra,
            this.nomeDataGridViewTextBoxColumn,
            this.originalDataGridViewTextBoxColumn});
            this.dgColunas.colunas_decimais = null;
            this.dgColunas.colunas_numerico = null;
            this.dgColunas.DataSource = this.bsColunas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgColunas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgColunas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColunas.EnableHeadersVisualStyles = false;
            this.dgColunas.GridColor = System.Drawing.Color.DodgerBlue;
            this.dgColunas.Location = new System.Drawing.Point(0, 18);
            this.dgColunas.Name = "dgColunas";
            this.dgColunas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dgColunas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColunas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCot,
            this.cliente,
            this.itensDataGridViewTextBoxColumn,
            this.situacaoxDataGridViewTextBoxColumn,
            this.colTotal});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bs;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(6, 355);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(684, 152);
            this.grid31.TabIndex = 119;
            this.grid31.texto_maiusculo = true;
            // 
            // colCot
            // 
            this.colCot.DataPropertyName = "pedido";
            this.colCot.HeaderText = "Requisição";
            this.colCot.Name = "colCot";
            this.colCot.ReadOnly = true;
            // 
            // cliente
            // 
            this.cliente.DataPropertyName = "requisitante";
            this.cliente.HeaderText = "Requisitante";
            this.cliente.Name = "cliente";
            this.cliente.ReadOnly = true;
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
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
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
            this.painelGradiente1.Location = new System.Drawing.Point(8, 44);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(455, 305);
            this.painelGradiente1.TabIndex = 118;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.panel4);
            this.groupBoxCustom2.Controls.Add(this.panel3);
            this.groupBoxCustom2.Controls.Add(this.ckSuprimirItens);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Opções";
            this.groupBoxCustom2.Location = new System.Drawing.Point(4, 226);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(448, 73);
            this.groupBoxCustom2.TabIndex = 236;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.cbAgrupar);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(32, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(132, 41);
            this.panel4.TabIndex = 19;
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
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.cbOrdem);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(170, 28);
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
            // ckSuprimirItens
            // 
            this.ckSuprimirItens.AutoSize = true;
            this.ckSuprimirItens.BackColor = System.Drawing.Color.Transparent;
            this.ckSuprimirItens.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSuprimirItens.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSuprimirItens.Location = new System.Drawing.Point(311, 33);
            this.ckSuprimirItens.Name = "ckSuprimirItens";
            this.ckSuprimirItens.Size = new System.Drawing.Size(128, 17);
            this.ckSuprimirItens.TabIndex = 18;
            this.ckSuprimirItens.Text = "Não Mostrar Itens";
            this.ckSuprimirItens.UseVisualStyleBackColor = false;
            this.ckSuprimirItens.CheckStateChanged += new System.EventHandler(this.ckSuprimirItens_CheckStateChanged);
            // 
            // groupData
            // 
            this.groupData.BackgroundColor = System.Drawing.Color.White;
            this.groupData.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupData.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupData.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupData.BorderThickness = 1F;
            this.groupData.Controls.Add(this.btnFiltrar);
            this.groupData.Controls.Add(this.lblPedido);
            this.groupData.Controls.Add(this.txtRequisicao);
            this.groupData.Controls.Add(this.panel1);
            this.groupData.Controls.Add(this.rbEntrada);
            this.groupData.Controls.Add(this.panel2);
            this.groupData.Controls.Add(this.rbCotacao);
            this.groupData.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupData.GroupImage = null;
            this.groupData.GroupTitle = "Escolha o Período";
            this.groupData.Location = new System.Drawing.Point(4, 126);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(20);
            this.groupData.PaintGroupBox = false;
            this.groupData.RoundCorners = 10;
            this.groupData.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupData.ShadowControl = false;
            this.groupData.ShadowThickness = 3;
            this.groupData.Size = new System.Drawing.Size(448, 97);
            this.groupData.TabIndex = 235;
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.Navy;
            this.lblPedido.Location = new System.Drawing.Point(235, 48);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(73, 12);
            this.lblPedido.TabIndex = 236;
            this.lblPedido.Text = "Nº Requisição";
            // 
            // txtRequisicao
            // 
            this.txtRequisicao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequisicao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRequisicao.Enabled = false;
            this.txtRequisicao.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequisicao.ForeColor = System.Drawing.Color.Navy;
            this.txtRequisicao.Location = new System.Drawing.Point(235, 64);
            this.txtRequisicao.MaxLength = 50;
            this.txtRequisicao.Name = "txtRequisicao";
            this.txtRequisicao.Size = new System.Drawing.Size(89, 17);
            this.txtRequisicao.TabIndex = 235;
            this.txtRequisicao.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dataInicial);
            this.panel1.Location = new System.Drawing.Point(13, 51);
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
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(3, 19);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(99, 20);
            this.dataInicial.TabIndex = 8;
            // 
            // rbEntrada
            // 
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.BackColor = System.Drawing.Color.Transparent;
            this.rbEntrada.Checked = true;
            this.rbEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEntrada.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEntrada.Location = new System.Drawing.Point(112, 28);
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Size = new System.Drawing.Size(103, 17);
            this.rbEntrada.TabIndex = 12;
            this.rbEntrada.TabStop = true;
            this.rbEntrada.Text = "Data Emissão";
            this.rbEntrada.UseVisualStyleBackColor = false;
            this.rbEntrada.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbEntrada.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dataFinal);
            this.panel2.Location = new System.Drawing.Point(124, 51);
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
            // rbCotacao
            // 
            this.rbCotacao.AutoSize = true;
            this.rbCotacao.BackColor = System.Drawing.Color.Transparent;
            this.rbCotacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCotacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCotacao.Location = new System.Drawing.Point(217, 28);
            this.rbCotacao.Name = "rbCotacao";
            this.rbCotacao.Size = new System.Drawing.Size(109, 17);
            this.rbCotacao.TabIndex = 13;
            this.rbCotacao.Text = "Por Requisição";
            this.rbCotacao.UseVisualStyleBackColor = false;
            this.rbCotacao.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            this.rbCotacao.Click += new System.EventHandler(this.rbEntrada_Click);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.rbTodas);
            this.groupBoxCustom1.Controls.Add(this.rbAbertas);
            this.groupBoxCustom1.Controls.Add(this.rbFechada);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Situação da Requisição";
            this.groupBoxCustom1.Location = new System.Drawing.Point(4, 70);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(448, 50);
            this.groupBoxCustom1.TabIndex = 234;
            // 
            // rbTodas
            // 
            this.rbTodas.AutoSize = true;
            this.rbTodas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodas.Checked = true;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbTodas.Location = new System.Drawing.Point(13, 23);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(58, 17);
            this.rbTodas.TabIndex = 3;
            this.rbTodas.TabStop = true;
            this.rbTodas.Text = "Todas";
            this.rbTodas.UseVisualStyleBackColor = false;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbAbertas
            // 
            this.rbAbertas.AutoSize = true;
            this.rbAbertas.BackColor = System.Drawing.Color.Transparent;
            this.rbAbertas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAbertas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbAbertas.Location = new System.Drawing.Point(77, 23);
            this.rbAbertas.Name = "rbAbertas";
            this.rbAbertas.Size = new System.Drawing.Size(128, 17);
            this.rbAbertas.TabIndex = 4;
            this.rbAbertas.Text = "Requisição Aberta";
            this.rbAbertas.UseVisualStyleBackColor = false;
            this.rbAbertas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbFechada
            // 
            this.rbFechada.AutoSize = true;
            this.rbFechada.BackColor = System.Drawing.Color.Transparent;
            this.rbFechada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFechada.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbFechada.Location = new System.Drawing.Point(217, 23);
            this.rbFechada.Name = "rbFechada";
            this.rbFechada.Size = new System.Drawing.Size(137, 17);
            this.rbFechada.TabIndex = 6;
            this.rbFechada.Text = "Requisição Fechada";
            this.rbFechada.UseVisualStyleBackColor = false;
            this.rbFechada.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.ckCliente);
            this.painelGradiente3.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(455, 19);
            this.painelGradiente3.TabIndex = 15;
            // 
            // ckCliente
            // 
            this.ckCliente.AutoSize = true;
            this.ckCliente.BackColor = System.Drawing.Color.Transparent;
            this.ckCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCliente.ForeColor = System.Drawing.Color.White;
            this.ckCliente.Location = new System.Drawing.Point(4, 1);
            this.ckCliente.Name = "ckCliente";
            this.ckCliente.Size = new System.Drawing.Size(155, 17);
            this.ckCliente.TabIndex = 15;
            this.ckCliente.Text = "Pesquisar Requisitante";
            this.ckCliente.UseVisualStyleBackColor = false;
            this.ckCliente.Click += new System.EventHandler(this.ckCliente_Click);
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.btnCliente);
            this.painelGradiente2.Controls.Add(this.txtRequisitante);
            this.painelGradiente2.Controls.Add(this.txtCgcCic);
            this.painelGradiente2.Controls.Add(this.label8);
            this.painelGradiente2.Controls.Add(this.label7);
            this.painelGradiente2.CorFim = System.Drawing.Color.White;
            this.painelGradiente2.CorInicio = System.Drawing.Color.White;
            this.painelGradiente2.Location = new System.Drawing.Point(0, 18);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(455, 46);
            this.painelGradiente2.TabIndex = 14;
            // 
            // txtRequisitante
            // 
            this.txtRequisitante.BackColor = System.Drawing.Color.White;
            this.txtRequisitante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequisitante.Enabled = false;
            this.txtRequisitante.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequisitante.ForeColor = System.Drawing.Color.Navy;
            this.txtRequisitante.Location = new System.Drawing.Point(165, 22);
            this.txtRequisitante.Name = "txtRequisitante";
            this.txtRequisitante.ReadOnly = true;
            this.txtRequisitante.Size = new System.Drawing.Size(265, 18);
            this.txtRequisitante.TabIndex = 230;
            this.txtRequisitante.TabStop = false;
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
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(51, 22);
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
            this.label8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(162, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 12);
            this.label8.TabIndex = 229;
            this.label8.Text = "Descrição do requisitante";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(51, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 12);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.btnFiltrar.Location = new System.Drawing.Point(339, 52);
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
            this.btnRelatorio.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.btnRelatorio.Location = new System.Drawing.Point(588, 306);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(102, 43);
            this.btnRelatorio.TabIndex = 247;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // Re_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 509);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.painelGradiente4);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.painelGradiente1);
            this.MaximizeBox = false;
            this.Name = "Re_04_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Re_04_00_FormClosing);
            this.Shown += new System.EventHandler(this.Re_04_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.painelGradiente4, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMostraColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgrupar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColunas)).EndInit();
            this.painelGradiente4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            // Mono drops a DataMember set while ds is still initializing (its tables come in at EndInit): set again.
            this.bsOrdCol.DataMember = "dtColunas";
            this.bsAgrupar.DataMember = "dtGrupo";
            this.bs.DataMember = "dtPedido";
            this.bsColunas.DataMember = "dtMostraColunas";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsOrdCol;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtPedido;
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
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataTable dtColunas;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataTable dtGrupo;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataTable dtMostraColunas;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Windows.Forms.BindingSource bsAgrupar;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.BindingSource bsOS;
        private System.Windows.Forms.BindingSource bsColunas;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private Meus_Controles.Grid3 dgColunas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMostra;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn originalDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cbOrdem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ckSuprimirItens;
        private Meus_Controles.GroupBoxCustom groupData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.RadioButton rbEntrada;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.RadioButton rbCotacao;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.RadioButton rbTodas;
        private System.Windows.Forms.RadioButton rbAbertas;
        private System.Windows.Forms.RadioButton rbFechada;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.CheckBox ckCliente;
        private Meus_Controles.PainelGradiente painelGradiente2;
        public System.Windows.Forms.TextBox txtRequisitante;
        public Meus_Controles.Button_2 btnCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn compradorDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lblPedido;
        public Meus_Controles.TextBox_global txtRequisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCot;
        private System.Windows.Forms.DataGridViewTextBoxColumn cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn itensDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbAgrupar;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.BotaoGrad2 btnFiltrar;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
    }
}
