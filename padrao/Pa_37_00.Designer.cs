namespace padrao
{
    partial class Pa_37_00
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_37_00));
            this.treeView_planos = new System.Windows.Forms.TreeView();
            this.gridContas = new Meus_Controles.Grid3();
            this.ck_planos = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subcontaDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulosDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contabilDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.financeiroDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.padraoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsContas = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtContas = new System.Data.DataTable();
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
            this.dataColumn19 = new System.Data.DataColumn();
            this.dtPlanos = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dtAnaliseH = new System.Data.DataTable();
            this.bsPlanos = new System.Windows.Forms.BindingSource(this.components);
            this.ck_SelecionaTudo = new Meus_Controles.checkbox_padrao(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridAnaliseH = new Meus_Controles.Grid3();
            this.bsAnaliseH = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnAnalise = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.ck_SelecionaTree = new Meus_Controles.checkbox_padrao(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAnoIni = new Meus_Controles.ComboBoxMultiline();
            this.cbAnoFim = new Meus_Controles.ComboBoxMultiline();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnaliseH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanos)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnaliseH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnaliseH)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(151, 18);
            this.label_Controles.Text = "ANÁLISE HORIZONTAL";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(0, 462);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(840, 45);
            // 
            // treeView_planos
            // 
            this.treeView_planos.CheckBoxes = true;
            this.treeView_planos.Location = new System.Drawing.Point(12, 74);
            this.treeView_planos.Name = "treeView_planos";
            this.treeView_planos.Size = new System.Drawing.Size(278, 152);
            this.treeView_planos.TabIndex = 2;
            this.treeView_planos.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_planos_AfterCheck);
            // 
            // gridContas
            // 
            this.gridContas.AllowUserToAddRows = false;
            this.gridContas.AllowUserToDeleteRows = false;
            this.gridContas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridContas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridContas.AutoGenerateColumns = false;
            this.gridContas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridContas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridContas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridContas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck_planos,
            this.descricaoDataGridViewTextBoxColumn,
            this.pai,
            this.empresaidDataGridViewTextBoxColumn,
            this.auxiliarDataGridViewTextBoxColumn,
            this.filhoDataGridViewTextBoxColumn,
            this.subcontaDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.titulosDataGridViewCheckBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.grupoDataGridViewTextBoxColumn,
            this.contabilDataGridViewCheckBoxColumn,
            this.financeiroDataGridViewCheckBoxColumn,
            this.padraoDataGridViewCheckBoxColumn});
            this.gridContas.colunas_decimais = null;
            this.gridContas.colunas_numerico = null;
            this.gridContas.DataSource = this.bsContas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridContas.EnableHeadersVisualStyles = false;
            this.gridContas.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridContas.Location = new System.Drawing.Point(296, 74);
            this.gridContas.Name = "gridContas";
            this.gridContas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridContas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridContas.RowHeadersWidth = 23;
            this.gridContas.Size = new System.Drawing.Size(532, 152);
            this.gridContas.TabIndex = 3;
            this.gridContas.texto_maiusculo = true;
            this.gridContas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridContas_DataError);
            // 
            // ck_planos
            // 
            this.ck_planos.FillWeight = 9F;
            this.ck_planos.HeaderText = "";
            this.ck_planos.Name = "ck_planos";
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 62F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // pai
            // 
            this.pai.DataPropertyName = "pai";
            this.pai.FillWeight = 38F;
            this.pai.HeaderText = "Pai";
            this.pai.Name = "pai";
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            this.empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            this.empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // filhoDataGridViewTextBoxColumn
            // 
            this.filhoDataGridViewTextBoxColumn.DataPropertyName = "filho";
            this.filhoDataGridViewTextBoxColumn.HeaderText = "filho";
            this.filhoDataGridViewTextBoxColumn.Name = "filhoDataGridViewTextBoxColumn";
            this.filhoDataGridViewTextBoxColumn.Visible = false;
            // 
            // subcontaDataGridViewCheckBoxColumn
            // 
            this.subcontaDataGridViewCheckBoxColumn.DataPropertyName = "sub_conta";
            this.subcontaDataGridViewCheckBoxColumn.HeaderText = "sub_conta";
            this.subcontaDataGridViewCheckBoxColumn.Name = "subcontaDataGridViewCheckBoxColumn";
            this.subcontaDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.Visible = false;
            // 
            // titulosDataGridViewCheckBoxColumn
            // 
            this.titulosDataGridViewCheckBoxColumn.DataPropertyName = "titulos";
            this.titulosDataGridViewCheckBoxColumn.HeaderText = "titulos";
            this.titulosDataGridViewCheckBoxColumn.Name = "titulosDataGridViewCheckBoxColumn";
            this.titulosDataGridViewCheckBoxColumn.Visible = false;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "situacao";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.Visible = false;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "grupo";
            this.grupoDataGridViewTextBoxColumn.HeaderText = "grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.Visible = false;
            // 
            // contabilDataGridViewCheckBoxColumn
            // 
            this.contabilDataGridViewCheckBoxColumn.DataPropertyName = "contabil";
            this.contabilDataGridViewCheckBoxColumn.HeaderText = "contabil";
            this.contabilDataGridViewCheckBoxColumn.Name = "contabilDataGridViewCheckBoxColumn";
            this.contabilDataGridViewCheckBoxColumn.Visible = false;
            // 
            // financeiroDataGridViewCheckBoxColumn
            // 
            this.financeiroDataGridViewCheckBoxColumn.DataPropertyName = "financeiro";
            this.financeiroDataGridViewCheckBoxColumn.HeaderText = "financeiro";
            this.financeiroDataGridViewCheckBoxColumn.Name = "financeiroDataGridViewCheckBoxColumn";
            this.financeiroDataGridViewCheckBoxColumn.Visible = false;
            // 
            // padraoDataGridViewCheckBoxColumn
            // 
            this.padraoDataGridViewCheckBoxColumn.DataPropertyName = "padrao";
            this.padraoDataGridViewCheckBoxColumn.HeaderText = "padrao";
            this.padraoDataGridViewCheckBoxColumn.Name = "padraoDataGridViewCheckBoxColumn";
            this.padraoDataGridViewCheckBoxColumn.Visible = false;
            // 
            // bsContas
            // 
            this.bsContas.DataSource = this.ds;
            this.bsContas.DataMember = "dtContas";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtContas,
            this.dtPlanos,
            this.dtAnaliseH});
            // 
            // dtContas
            // 
            this.dtContas.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn19});
            this.dtContas.TableName = "dtContas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "empresa_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            this.dataColumn2.MaxLength = 50;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "auxiliar";
            this.dataColumn3.DataType = typeof(long);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "filho";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "sub_conta";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tipo";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "titulos";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "situacao";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "grupo";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "contabil";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "financeiro";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "padrao";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "pai";
            // 
            // dtPlanos
            // 
            this.dtPlanos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18});
            this.dtPlanos.TableName = "dtPlanos";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "record_id";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "descricao";
            this.dataColumn14.MaxLength = 50;
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "filho";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "sequencia";
            this.dataColumn16.DataType = typeof(short);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "grupo";
            this.dataColumn17.DataType = typeof(short);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "empresa_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dtAnaliseH
            // 
            this.dtAnaliseH.TableName = "dtAnaliseH";
            // 
            // bsPlanos
            // 
            this.bsPlanos.DataSource = this.ds;
            this.bsPlanos.DataMember = "dtPlanos";
            // 
            // ck_SelecionaTudo
            // 
            this.ck_SelecionaTudo.AutoSize = true;
            this.ck_SelecionaTudo.BackColor = System.Drawing.Color.Transparent;
            this.ck_SelecionaTudo.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_SelecionaTudo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_SelecionaTudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_SelecionaTudo.Location = new System.Drawing.Point(316, 51);
            this.ck_SelecionaTudo.Name = "ck_SelecionaTudo";
            this.ck_SelecionaTudo.Size = new System.Drawing.Size(117, 17);
            this.ck_SelecionaTudo.TabIndex = 4;
            this.ck_SelecionaTudo.Text = "Selecionar Tudo";
            this.ck_SelecionaTudo.UseVisualStyleBackColor = false;
            this.ck_SelecionaTudo.CheckedChanged += new System.EventHandler(this.ck_SelecionaTudo_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.gridAnaliseH);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(24, 272);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(789, 156);
            this.panel4.TabIndex = 277;
            // 
            // gridAnaliseH
            // 
            this.gridAnaliseH.AllowUserToAddRows = false;
            this.gridAnaliseH.AllowUserToDeleteRows = false;
            this.gridAnaliseH.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridAnaliseH.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridAnaliseH.AutoGenerateColumns = false;
            this.gridAnaliseH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnaliseH.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridAnaliseH.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridAnaliseH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAnaliseH.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridAnaliseH.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseH.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnaliseH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridAnaliseH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnaliseH.colunas_decimais = null;
            this.gridAnaliseH.colunas_numerico = null;
            this.gridAnaliseH.DataSource = this.bsAnaliseH;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAnaliseH.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridAnaliseH.EnableHeadersVisualStyles = false;
            this.gridAnaliseH.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseH.Location = new System.Drawing.Point(3, 29);
            this.gridAnaliseH.Name = "gridAnaliseH";
            this.gridAnaliseH.ReadOnly = true;
            this.gridAnaliseH.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridAnaliseH.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnaliseH.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridAnaliseH.RowHeadersWidth = 23;
            this.gridAnaliseH.Size = new System.Drawing.Size(783, 124);
            this.gridAnaliseH.TabIndex = 1;
            this.gridAnaliseH.texto_maiusculo = true;
            this.gridAnaliseH.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridAnaliseH_DataError);
            // 
            // bsAnaliseH
            // 
            this.bsAnaliseH.DataSource = this.ds;
            this.bsAnaliseH.DataMember = "dtAnaliseH";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(789, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Análise Horizontal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAnalise
            // 
            this.btnAnalise.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAnalise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAnalise.BackgroundImage")));
            this.btnAnalise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnalise.CorClique = System.Drawing.Color.LightYellow;
            this.btnAnalise.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.CorFocus = System.Drawing.Color.Bisque;
            this.btnAnalise.CorHover = System.Drawing.Color.LightCoral;
            this.btnAnalise.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAnalise.Degrade = true;
            this.btnAnalise.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnalise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalise.ForeColor = System.Drawing.Color.White;
            this.btnAnalise.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalise.Image")));
            this.btnAnalise.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnalise.Location = new System.Drawing.Point(659, 232);
            this.btnAnalise.Name = "btnAnalise";
            this.btnAnalise.Size = new System.Drawing.Size(129, 34);
            this.btnAnalise.TabIndex = 278;
            this.btnAnalise.Text = "   Gerar Análise";
            this.btnAnalise.UseVisualStyleBackColor = true;
            this.btnAnalise.Click += new System.EventHandler(this.btnAnalise_Click);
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
            this.btnRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(354, 434);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(129, 34);
            this.btnRelatorio.TabIndex = 279;
            this.btnRelatorio.Text = "   Imprimir";
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.Color.White;
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLoc.Location = new System.Drawing.Point(84, 49);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(206, 21);
            this.txtLoc.TabIndex = 280;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            this.txtLoc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtLoc_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 281;
            this.label2.Text = "Localizar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ck_SelecionaTree
            // 
            this.ck_SelecionaTree.AutoSize = true;
            this.ck_SelecionaTree.BackColor = System.Drawing.Color.Transparent;
            this.ck_SelecionaTree.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_SelecionaTree.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_SelecionaTree.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_SelecionaTree.Location = new System.Drawing.Point(12, 232);
            this.ck_SelecionaTree.Name = "ck_SelecionaTree";
            this.ck_SelecionaTree.Size = new System.Drawing.Size(117, 17);
            this.ck_SelecionaTree.TabIndex = 282;
            this.ck_SelecionaTree.Text = "Selecionar Tudo";
            this.ck_SelecionaTree.UseVisualStyleBackColor = false;
            this.ck_SelecionaTree.CheckedChanged += new System.EventHandler(this.ck_SelecionaTree_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(302, 243);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 284;
            this.label3.Text = "Ano Início";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(484, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 286;
            this.label4.Text = "Ano Fim";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbAnoIni
            // 
            this.cbAnoIni.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAnoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoIni.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnoIni.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbAnoIni.FormattingEnabled = true;
            this.cbAnoIni.Location = new System.Drawing.Point(381, 240);
            this.cbAnoIni.Name = "cbAnoIni";
            this.cbAnoIni.Size = new System.Drawing.Size(97, 22);
            this.cbAnoIni.TabIndex = 287;
            // 
            // cbAnoFim
            // 
            this.cbAnoFim.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAnoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnoFim.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbAnoFim.FormattingEnabled = true;
            this.cbAnoFim.Location = new System.Drawing.Point(550, 240);
            this.cbAnoFim.Name = "cbAnoFim";
            this.cbAnoFim.Size = new System.Drawing.Size(97, 22);
            this.cbAnoFim.TabIndex = 288;
            // 
            // Pa_37_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.cbAnoFim);
            this.Controls.Add(this.cbAnoIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ck_SelecionaTree);
            this.Controls.Add(this.txtLoc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.btnAnalise);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.ck_SelecionaTudo);
            this.Controls.Add(this.gridContas);
            this.Controls.Add(this.treeView_planos);
            this.Name = "Pa_37_00";
            this.Shown += new System.EventHandler(this.Pa_37_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.treeView_planos, 0);
            this.Controls.SetChildIndex(this.gridContas, 0);
            this.Controls.SetChildIndex(this.ck_SelecionaTudo, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.btnAnalise, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtLoc, 0);
            this.Controls.SetChildIndex(this.ck_SelecionaTree, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cbAnoIni, 0);
            this.Controls.SetChildIndex(this.cbAnoFim, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnaliseH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanos)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnaliseH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnaliseH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TreeNode nodeMestre;
        private Meus_Controles.Grid3 gridContas;
        public System.Windows.Forms.BindingSource bsContas;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtContas;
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
        public System.Data.DataTable dtPlanos;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        public System.Windows.Forms.BindingSource bsPlanos;
        public System.Windows.Forms.TreeView treeView_planos;
        private System.Data.DataColumn dataColumn19;
        private Meus_Controles.checkbox_padrao ck_SelecionaTudo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck_planos;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pai;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filhoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn subcontaDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn titulosDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn contabilDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn financeiroDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn padraoDataGridViewCheckBoxColumn;
        private Meus_Controles.Grid3 gridAnaliseH;
        public System.Data.DataTable dtAnaliseH;
        private System.Windows.Forms.BindingSource bsAnaliseH;
        private Meus_Controles.BotaoGrad2 btnAnalise;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.TextBox_global txtLoc;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.checkbox_padrao ck_SelecionaTree;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.ComboBoxMultiline cbAnoIni;
        private Meus_Controles.ComboBoxMultiline cbAnoFim;
    }
}
