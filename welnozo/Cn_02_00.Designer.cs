namespace welnozo
{
    partial class Cn_02_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cn_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPesquisa = new Meus_Controles.Button_2();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.MaskCgc = new Meus_Controles.mascara_validar_campos();
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.dts2 = new dataset.dts2();
            this.txObservacao = new System.Windows.Forms.TextBox();
            this.grid31 = new Meus_Controles.Grid3();
            this.servicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroparcelasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data = new Meus_Controles.MaskedTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ds = new System.Data.DataSet();
            this.dsServicos = new System.Data.DataTable();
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
            this.btnClausulas = new Meus_Controles.Button_2();
            this.txtImplantacao = new Meus_Controles.mascara_validar_campos();
            this.comboClausula = new System.Windows.Forms.ComboBox();
            this.clausuras_contratuaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAdd = new Meus_Controles.Button_2();
            this.empresaservicosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDelete = new Meus_Controles.Button_2();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnBoleto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImpressao = new System.Windows.Forms.ToolStripSplitButton();
            this.btnVerso = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFrente = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.panelVencimento = new System.Windows.Forms.Panel();
            this.btnFecha = new System.Windows.Forms.PictureBox();
            this.btnGerar = new Meus_Controles.Button_2();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.dateVencimento = new System.Windows.Forms.DateTimePicker();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.empresacontratosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clausuras_contratuaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresaservicosBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelVencimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecha)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresacontratosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(598, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(143, 18);
            this.label_Controles.Text = "CONTRATOS WELNOZO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(8, 20);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.PressedButton = false;
            this.btnPesquisa.Size = new System.Drawing.Size(28, 25);
            this.btnPesquisa.TabIndex = 7;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricao.Location = new System.Drawing.Point(186, 24);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(381, 21);
            this.txtDescricao.TabIndex = 6;
            // 
            // MaskCgc
            // 
            this.MaskCgc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MaskCgc.Culture = new System.Globalization.CultureInfo("en-US");
            this.MaskCgc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaskCgc.ForeColor = System.Drawing.Color.Navy;
            this.MaskCgc.Location = new System.Drawing.Point(42, 24);
            this.MaskCgc.Name = "MaskCgc";
            this.MaskCgc.Prench_obrigatorio = false;
            this.MaskCgc.Size = new System.Drawing.Size(135, 21);
            this.MaskCgc.TabIndex = 5;
            this.MaskCgc.Valor = "A";
            this.MaskCgc.Validating += new System.ComponentModel.CancelEventHandler(this.MaskCgc_Validating);
            // 
            // txtContrato
            // 
            this.txtContrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContrato.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dts2, "empresa_contratos.numero", true));
            this.txtContrato.Enabled = false;
            this.txtContrato.ForeColor = System.Drawing.Color.Navy;
            this.txtContrato.Location = new System.Drawing.Point(149, 25);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(90, 20);
            this.txtContrato.TabIndex = 131;
            this.txtContrato.Text = "0";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txObservacao
            // 
            this.txObservacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dts2, "empresa_contratos.observacao", true));
            this.txObservacao.Enabled = false;
            this.txObservacao.ForeColor = System.Drawing.Color.Navy;
            this.txObservacao.Location = new System.Drawing.Point(25, 127);
            this.txObservacao.Multiline = true;
            this.txObservacao.Name = "txObservacao";
            this.txObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txObservacao.Size = new System.Drawing.Size(549, 94);
            this.txObservacao.TabIndex = 130;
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
            this.servicoDataGridViewTextBoxColumn,
            this.numeroparcelasDataGridViewTextBoxColumn,
            this.data,
            this.valorDataGridViewTextBoxColumn,
            this.imp});
            this.grid31.DataMember = "dsServicos";
            this.grid31.DataSource = this.ds;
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
            this.grid31.Location = new System.Drawing.Point(15, 294);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(568, 150);
            this.grid31.TabIndex = 132;
            this.grid31.texto_maiusculo = true;
            // 
            // servicoDataGridViewTextBoxColumn
            // 
            this.servicoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.servicoDataGridViewTextBoxColumn.DataPropertyName = "servico";
            this.servicoDataGridViewTextBoxColumn.HeaderText = "Serviço";
            this.servicoDataGridViewTextBoxColumn.Name = "servicoDataGridViewTextBoxColumn";
            // 
            // numeroparcelasDataGridViewTextBoxColumn
            // 
            this.numeroparcelasDataGridViewTextBoxColumn.DataPropertyName = "numero_parcelas";
            this.numeroparcelasDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.numeroparcelasDataGridViewTextBoxColumn.Name = "numeroparcelasDataGridViewTextBoxColumn";
            this.numeroparcelasDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numeroparcelasDataGridViewTextBoxColumn.Width = 80;
            // 
            // data
            // 
            this.data.Campo_Validar = null;
            this.data.DataPropertyName = "data";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.data.DefaultCellStyle = dataGridViewCellStyle5;
            this.data.HeaderText = "Início";
            this.data.IncludeLiterals = false;
            this.data.IncludePrompt = false;
            this.data.Mask = null;
            this.data.Name = "data";
            this.data.PromptChar = '\0';
            this.data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.data.ValidatingType = null;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 80;
            // 
            // imp
            // 
            this.imp.DataPropertyName = "imp";
            this.imp.HeaderText = "Impl.";
            this.imp.Name = "imp";
            this.imp.Width = 40;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.EnforceConstraints = false;
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsServicos});
            // 
            // dsServicos
            // 
            this.dsServicos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dsServicos.TableName = "dsServicos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "empresa_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cliente_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "servico";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "status";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tipo_faturamento";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "numero_parcelas";
            this.dataColumn6.DataType = typeof(short);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "data";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "valor";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "corrige";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "imp";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // btnClausulas
            // 
            this.btnClausulas.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnClausulas.BackColor = System.Drawing.Color.Transparent;
            this.btnClausulas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClausulas.Image = ((System.Drawing.Image)(resources.GetObject("btnClausulas.Image")));
            this.btnClausulas.Location = new System.Drawing.Point(15, 20);
            this.btnClausulas.Name = "btnClausulas";
            this.btnClausulas.PressedButton = false;
            this.btnClausulas.Size = new System.Drawing.Size(28, 25);
            this.btnClausulas.TabIndex = 136;
            this.btnClausulas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClausulas.Click += new System.EventHandler(this.btnClausulas_Click);
            // 
            // txtImplantacao
            // 
            this.txtImplantacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImplantacao.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtImplantacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dts2, "empresa_contratos.implantacao", true));
            this.txtImplantacao.Enabled = false;
            this.txtImplantacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImplantacao.ForeColor = System.Drawing.Color.Navy;
            this.txtImplantacao.Location = new System.Drawing.Point(469, 24);
            this.txtImplantacao.Name = "txtImplantacao";
            this.txtImplantacao.Prench_obrigatorio = true;
            this.txtImplantacao.Size = new System.Drawing.Size(94, 21);
            this.txtImplantacao.TabIndex = 139;
            this.txtImplantacao.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.data;
            this.txtImplantacao.Valor = "A";
            // 
            // comboClausula
            // 
            this.comboClausula.DataSource = this.clausuras_contratuaisBindingSource;
            this.comboClausula.DisplayMember = "record_id";
            this.comboClausula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboClausula.Enabled = false;
            this.comboClausula.FormattingEnabled = true;
            this.comboClausula.Location = new System.Drawing.Point(50, 24);
            this.comboClausula.Name = "comboClausula";
            this.comboClausula.Size = new System.Drawing.Size(77, 21);
            this.comboClausula.TabIndex = 137;
            this.comboClausula.ValueMember = "record_id";
            // 
            // clausuras_contratuaisBindingSource
            // 
            this.clausuras_contratuaisBindingSource.DataMember = "clausuras_contratuais";
            this.clausuras_contratuaisBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(466, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 142;
            this.label8.Text = "Implantação";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(49, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 140;
            this.label4.Text = "Clausulas";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResponsavel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dts2, "empresa_contratos.responsavel", true));
            this.txtResponsavel.Enabled = false;
            this.txtResponsavel.ForeColor = System.Drawing.Color.Navy;
            this.txtResponsavel.Location = new System.Drawing.Point(261, 25);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(186, 20);
            this.txtResponsavel.TabIndex = 138;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(258, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 141;
            this.label7.Text = "Responsável";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.MaskCgc);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPesquisa);
            this.panel1.Location = new System.Drawing.Point(10, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(578, 59);
            this.panel1.TabIndex = 143;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(183, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "Cliente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(39, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "CNPJ/CPF";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(25, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 144;
            this.label3.Text = "Observações";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtContrato);
            this.panel2.Controls.Add(this.txtResponsavel);
            this.panel2.Controls.Add(this.txtImplantacao);
            this.panel2.Controls.Add(this.comboClausula);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnClausulas);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(10, 231);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(578, 54);
            this.panel2.TabIndex = 145;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(146, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 143;
            this.label5.Text = "Contrato";
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(509, 447);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedButton = false;
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 147;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // empresaservicosBindingSource
            // 
            this.empresaservicosBindingSource.DataMember = "dsServicos";
            this.empresaservicosBindingSource.DataSource = this.ds;
            // 
            // btnDelete
            // 
            this.btnDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(554, 447);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PressedButton = false;
            this.btnDelete.Size = new System.Drawing.Size(29, 25);
            this.btnDelete.TabIndex = 148;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBoleto,
            this.toolStripSeparator1,
            this.btnImpressao,
            this.btnSalvar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 485);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(598, 25);
            this.toolStrip1.TabIndex = 149;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnBoleto
            // 
            this.btnBoleto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnBoleto.Enabled = false;
            this.btnBoleto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnBoleto.ForeColor = System.Drawing.Color.Navy;
            this.btnBoleto.Image = ((System.Drawing.Image)(resources.GetObject("btnBoleto.Image")));
            this.btnBoleto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBoleto.Name = "btnBoleto";
            this.btnBoleto.Size = new System.Drawing.Size(100, 22);
            this.btnBoleto.Text = "Gerar Boleto";
            this.btnBoleto.Click += new System.EventHandler(this.btnBoleto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnImpressao
            // 
            this.btnImpressao.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnImpressao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVerso,
            this.btnFrente});
            this.btnImpressao.Enabled = false;
            this.btnImpressao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnImpressao.ForeColor = System.Drawing.Color.Navy;
            this.btnImpressao.Image = ((System.Drawing.Image)(resources.GetObject("btnImpressao.Image")));
            this.btnImpressao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImpressao.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnImpressao.Name = "btnImpressao";
            this.btnImpressao.Size = new System.Drawing.Size(154, 22);
            this.btnImpressao.Text = "Impressão Contrato";
            this.btnImpressao.ToolTipText = "Visualizar impressão";
            this.btnImpressao.ButtonClick += new System.EventHandler(this.btnImpressao_ButtonClick);
            // 
            // btnVerso
            // 
            this.btnVerso.ForeColor = System.Drawing.Color.Navy;
            this.btnVerso.Name = "btnVerso";
            this.btnVerso.Size = new System.Drawing.Size(110, 22);
            this.btnVerso.Text = "&Verso";
            this.btnVerso.Click += new System.EventHandler(this.btnVerso_Click);
            // 
            // btnFrente
            // 
            this.btnFrente.ForeColor = System.Drawing.Color.Navy;
            this.btnFrente.Name = "btnFrente";
            this.btnFrente.Size = new System.Drawing.Size(110, 22);
            this.btnFrente.Text = "&Frente";
            this.btnFrente.Click += new System.EventHandler(this.btnFrente_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvar.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(64, 22);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // panelVencimento
            // 
            this.panelVencimento.Controls.Add(this.btnFecha);
            this.panelVencimento.Controls.Add(this.btnGerar);
            this.panelVencimento.Controls.Add(this.panel4);
            this.panelVencimento.Location = new System.Drawing.Point(234, 171);
            this.panelVencimento.Name = "panelVencimento";
            this.panelVencimento.Size = new System.Drawing.Size(130, 111);
            this.panelVencimento.TabIndex = 150;
            this.panelVencimento.Visible = false;
            // 
            // btnFecha
            // 
            this.btnFecha.Image = ((System.Drawing.Image)(resources.GetObject("btnFecha.Image")));
            this.btnFecha.Location = new System.Drawing.Point(113, 3);
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Size = new System.Drawing.Size(15, 15);
            this.btnFecha.TabIndex = 153;
            this.btnFecha.TabStop = false;
            this.btnFecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // btnGerar
            // 
            this.btnGerar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnGerar.BackColor = System.Drawing.Color.Transparent;
            this.btnGerar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnGerar.ForeColor = System.Drawing.Color.Navy;
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(12, 80);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.PressedButton = false;
            this.btnGerar.Size = new System.Drawing.Size(107, 25);
            this.btnGerar.TabIndex = 145;
            this.btnGerar.Text = "Gerar Boleto";
            this.btnGerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.dateVencimento);
            this.panel4.Location = new System.Drawing.Point(12, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(107, 45);
            this.panel4.TabIndex = 151;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 144;
            this.label6.Text = "Vencimento";
            // 
            // dateVencimento
            // 
            this.dateVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateVencimento.Location = new System.Drawing.Point(3, 21);
            this.dateVencimento.Name = "dateVencimento";
            this.dateVencimento.Size = new System.Drawing.Size(100, 20);
            this.dateVencimento.TabIndex = 0;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresacontratosBindingSource
            // 
            this.empresacontratosBindingSource.DataMember = "empresa_contratos";
            this.empresacontratosBindingSource.DataSource = this.dts2;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Cn_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 510);
            this.Controls.Add(this.panelVencimento);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txObservacao);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grid31);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Cn_02_00";
            this.Shown += new System.EventHandler(this.Cn_02_00_Shown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.txObservacao, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.panelVencimento, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clausuras_contratuaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresaservicosBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelVencimento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnFecha)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresacontratosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            // Mono drops a DataMember set while ds is still initializing (its tables come in at EndInit): set again.
            this.empresaservicosBindingSource.DataMember = "dsServicos";
            this.grid31.DataMember = "dsServicos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Meus_Controles.Button_2 btnPesquisa;
        public System.Windows.Forms.TextBox txtDescricao;
        public Meus_Controles.mascara_validar_campos MaskCgc;
        private System.Windows.Forms.BindingSource clausuras_contratuaisBindingSource;
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        public System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.TextBox txObservacao;
        public Meus_Controles.Grid3 grid31;
        public System.Data.DataSet ds;
        private System.Data.DataTable dsServicos;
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
        private Meus_Controles.Button_2 btnClausulas;
        private Meus_Controles.mascara_validar_campos txtImplantacao;
        public System.Windows.Forms.ComboBox comboClausula;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtResponsavel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.Button_2 btnAdd;
        private System.Windows.Forms.BindingSource empresaservicosBindingSource;
        public dataset.dts3 dts3;
        private Meus_Controles.Button_2 btnDelete;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSplitButton btnImpressao;
        private System.Windows.Forms.ToolStripMenuItem btnVerso;
        public System.Windows.Forms.ToolStripMenuItem btnFrente;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.BindingSource empresacontratosBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroparcelasDataGridViewTextBoxColumn;
        private Meus_Controles.MaskedTextBoxColumn data;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn imp;
        private System.Windows.Forms.ToolStripButton btnBoleto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private dataset.dts4 dts4;
        private System.Windows.Forms.Panel panelVencimento;
        private Meus_Controles.Button_2 btnGerar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateVencimento;
        private System.Windows.Forms.PictureBox btnFecha;
    }
}
