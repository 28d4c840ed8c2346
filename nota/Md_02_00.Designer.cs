namespace nota
{
    partial class Md_02_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Md_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnTopoArquivosXml = new System.Windows.Forms.Panel();
            this.label142 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbTipoMonitoracao = new System.Windows.Forms.ToolStripComboBox();
            this.tbrEmailContador = new System.Windows.Forms.ToolStripButton();
            this.lblAno = new System.Windows.Forms.ToolStripLabel();
            this.cbAno = new System.Windows.Forms.ToolStripComboBox();
            this.tbrAbrirPasta = new System.Windows.Forms.ToolStripButton();
            this.pnArquivosXML = new System.Windows.Forms.Panel();
            this.gridArquivos = new Meus_Controles.Grid3();
            this.colEnviar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPDF = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEncerrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCancelar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEstornar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMDFe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.justificativa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.arquivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsArquivos = new System.Windows.Forms.BindingSource(this.components);
            this.dsManual = new System.Data.DataSet();
            this.dtArquivos = new System.Data.DataTable();
            this.dataColumn221 = new System.Data.DataColumn();
            this.dataColumn223 = new System.Data.DataColumn();
            this.dataColumn224 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.tvMesAno = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.rbRetratoArquivos = new System.Windows.Forms.ToolStripButton();
            this.rbPaisagemArquivos = new System.Windows.Forms.ToolStripButton();
            this.crArquivos = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rbRetratoModelo20 = new System.Windows.Forms.ToolStripButton();
            this.pnTopoArquivosXml.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnArquivosXML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArquivos)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(17, 451);
            this.panel1.TabIndex = 2;
            // 
            // pnTopoArquivosXml
            // 
            this.pnTopoArquivosXml.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnTopoArquivosXml.Controls.Add(this.label142);
            this.pnTopoArquivosXml.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoArquivosXml.Location = new System.Drawing.Point(17, 0);
            this.pnTopoArquivosXml.Name = "pnTopoArquivosXml";
            this.pnTopoArquivosXml.Size = new System.Drawing.Size(811, 25);
            this.pnTopoArquivosXml.TabIndex = 3;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.White;
            this.label142.Location = new System.Drawing.Point(388, 5);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(94, 13);
            this.label142.TabIndex = 0;
            this.label142.Text = "Arquivos XML";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbTipoMonitoracao,
            this.tbrEmailContador,
            this.lblAno,
            this.cbAno,
            this.tbrAbrirPasta});
            this.toolStrip1.Location = new System.Drawing.Point(17, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(811, 25);
            this.toolStrip1.TabIndex = 211;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(108, 22);
            this.toolStripLabel1.Text = "Pasta dos arquivos";
            // 
            // cbTipoMonitoracao
            // 
            this.cbTipoMonitoracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoMonitoracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoMonitoracao.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoMonitoracao.Items.AddRange(new object[] {
            "Enviar",
            "Enviados",
            "Encerrados",
            "On-line"});
            this.cbTipoMonitoracao.Name = "cbTipoMonitoracao";
            this.cbTipoMonitoracao.Size = new System.Drawing.Size(130, 25);
            this.cbTipoMonitoracao.SelectedIndexChanged += new System.EventHandler(this.cbTipoMonitoracao_SelectedIndexChanged);
            // 
            // tbrEmailContador
            // 
            this.tbrEmailContador.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrEmailContador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrEmailContador.ForeColor = System.Drawing.Color.Black;
            this.tbrEmailContador.Image = ((System.Drawing.Image)(resources.GetObject("tbrEmailContador.Image")));
            this.tbrEmailContador.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEmailContador.Name = "tbrEmailContador";
            this.tbrEmailContador.Size = new System.Drawing.Size(142, 22);
            this.tbrEmailContador.Text = "E-Mail para Contador";
            this.tbrEmailContador.Click += new System.EventHandler(this.tbrEmailContador_Click);
            // 
            // lblAno
            // 
            this.lblAno.ForeColor = System.Drawing.Color.White;
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(32, 22);
            this.lblAno.Text = "Ano:";
            this.lblAno.Visible = false;
            // 
            // cbAno
            // 
            this.cbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbAno.Name = "cbAno";
            this.cbAno.Size = new System.Drawing.Size(80, 25);
            this.cbAno.Visible = false;
            this.cbAno.SelectedIndexChanged += new System.EventHandler(this.cbAno_SelectedIndexChanged_1);
            // 
            // tbrAbrirPasta
            // 
            this.tbrAbrirPasta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrAbrirPasta.Image = ((System.Drawing.Image)(resources.GetObject("tbrAbrirPasta.Image")));
            this.tbrAbrirPasta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAbrirPasta.Name = "tbrAbrirPasta";
            this.tbrAbrirPasta.Size = new System.Drawing.Size(23, 22);
            this.tbrAbrirPasta.Text = "toolStripButton1";
            this.tbrAbrirPasta.ToolTipText = "Abrir Pasta de XML";
            this.tbrAbrirPasta.Click += new System.EventHandler(this.tbrAbrirPasta_Click);
            // 
            // pnArquivosXML
            // 
            this.pnArquivosXML.Controls.Add(this.gridArquivos);
            this.pnArquivosXML.Controls.Add(this.tvMesAno);
            this.pnArquivosXML.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArquivosXML.Location = new System.Drawing.Point(17, 50);
            this.pnArquivosXML.Name = "pnArquivosXML";
            this.pnArquivosXML.Size = new System.Drawing.Size(811, 100);
            this.pnArquivosXML.TabIndex = 212;
            // 
            // gridArquivos
            // 
            this.gridArquivos.AllowUserToAddRows = false;
            this.gridArquivos.AllowUserToDeleteRows = false;
            this.gridArquivos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridArquivos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridArquivos.AutoGenerateColumns = false;
            this.gridArquivos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridArquivos.BackgroundColor = System.Drawing.Color.White;
            this.gridArquivos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridArquivos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridArquivos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridArquivos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridArquivos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridArquivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridArquivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEnviar,
            this.colPDF,
            this.colEncerrar,
            this.colCancelar,
            this.colEstornar,
            this.colMDFe,
            this.emissao,
            this.chave,
            this.protocolo,
            this.justificativa,
            this.arquivoDataGridViewTextBoxColumn});
            this.gridArquivos.colunas_decimais = null;
            this.gridArquivos.colunas_numerico = null;
            this.gridArquivos.DataSource = this.bsArquivos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridArquivos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridArquivos.EnableHeadersVisualStyles = false;
            this.gridArquivos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridArquivos.Location = new System.Drawing.Point(147, 0);
            this.gridArquivos.Name = "gridArquivos";
            this.gridArquivos.ReadOnly = true;
            this.gridArquivos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridArquivos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridArquivos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridArquivos.RowHeadersWidth = 23;
            this.gridArquivos.Size = new System.Drawing.Size(664, 100);
            this.gridArquivos.TabIndex = 214;
            this.gridArquivos.texto_maiusculo = true;
            this.gridArquivos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridArquivos_CellClick);
            this.gridArquivos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridArquivos_DataError);
            // 
            // colEnviar
            // 
            this.colEnviar.FillWeight = 30F;
            this.colEnviar.HeaderText = "Enviar";
            this.colEnviar.Image = ((System.Drawing.Image)(resources.GetObject("colEnviar.Image")));
            this.colEnviar.Name = "colEnviar";
            this.colEnviar.ReadOnly = true;
            // 
            // colPDF
            // 
            this.colPDF.FillWeight = 27F;
            this.colPDF.HeaderText = "PDF";
            this.colPDF.Image = ((System.Drawing.Image)(resources.GetObject("colPDF.Image")));
            this.colPDF.Name = "colPDF";
            this.colPDF.ReadOnly = true;
            // 
            // colEncerrar
            // 
            this.colEncerrar.FillWeight = 50F;
            this.colEncerrar.HeaderText = "Encerrar";
            this.colEncerrar.Image = ((System.Drawing.Image)(resources.GetObject("colEncerrar.Image")));
            this.colEncerrar.Name = "colEncerrar";
            this.colEncerrar.ReadOnly = true;
            // 
            // colCancelar
            // 
            this.colCancelar.FillWeight = 50F;
            this.colCancelar.HeaderText = "Cancelar";
            this.colCancelar.Image = ((System.Drawing.Image)(resources.GetObject("colCancelar.Image")));
            this.colCancelar.Name = "colCancelar";
            this.colCancelar.ReadOnly = true;
            // 
            // colEstornar
            // 
            this.colEstornar.FillWeight = 50F;
            this.colEstornar.HeaderText = "Estornar";
            this.colEstornar.Image = ((System.Drawing.Image)(resources.GetObject("colEstornar.Image")));
            this.colEstornar.Name = "colEstornar";
            this.colEstornar.ReadOnly = true;
            // 
            // colMDFe
            // 
            this.colMDFe.DataPropertyName = "nota";
            this.colMDFe.HeaderText = "MDFe";
            this.colMDFe.Name = "colMDFe";
            this.colMDFe.ReadOnly = true;
            // 
            // emissao
            // 
            this.emissao.DataPropertyName = "emissao";
            this.emissao.FillWeight = 70F;
            this.emissao.HeaderText = "Emissão";
            this.emissao.Name = "emissao";
            this.emissao.ReadOnly = true;
            // 
            // chave
            // 
            this.chave.DataPropertyName = "chave";
            this.chave.FillWeight = 150F;
            this.chave.HeaderText = "Chave";
            this.chave.MaxInputLength = 44;
            this.chave.Name = "chave";
            this.chave.ReadOnly = true;
            // 
            // protocolo
            // 
            this.protocolo.DataPropertyName = "protocolo";
            this.protocolo.HeaderText = "Protocolo";
            this.protocolo.Name = "protocolo";
            this.protocolo.ReadOnly = true;
            // 
            // justificativa
            // 
            this.justificativa.DataPropertyName = "justificativa";
            this.justificativa.FillWeight = 200F;
            this.justificativa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.justificativa.HeaderText = "Justificativa";
            this.justificativa.Name = "justificativa";
            this.justificativa.ReadOnly = true;
            // 
            // arquivoDataGridViewTextBoxColumn
            // 
            this.arquivoDataGridViewTextBoxColumn.DataPropertyName = "arquivo";
            this.arquivoDataGridViewTextBoxColumn.HeaderText = "arquivo";
            this.arquivoDataGridViewTextBoxColumn.Name = "arquivoDataGridViewTextBoxColumn";
            this.arquivoDataGridViewTextBoxColumn.ReadOnly = true;
            this.arquivoDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsArquivos
            // 
            this.bsArquivos.DataMember = "dtArquivos";
            this.bsArquivos.DataSource = this.dsManual;
            // 
            // dsManual
            // 
            this.dsManual.DataSetName = "NewDataSet";
            this.dsManual.Tables.AddRange(new System.Data.DataTable[] {
            this.dtArquivos});
            // 
            // dtArquivos
            // 
            this.dtArquivos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn221,
            this.dataColumn223,
            this.dataColumn224,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtArquivos.TableName = "dtArquivos";
            // 
            // dataColumn221
            // 
            this.dataColumn221.ColumnName = "arquivo";
            // 
            // dataColumn223
            // 
            this.dataColumn223.ColumnName = "nota";
            this.dataColumn223.DataType = typeof(int);
            // 
            // dataColumn224
            // 
            this.dataColumn224.ColumnName = "emissao";
            this.dataColumn224.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "chave";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "valor";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "protocolo";
            // 
            // tvMesAno
            // 
            this.tvMesAno.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvMesAno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMesAno.ForeColor = System.Drawing.Color.Navy;
            this.tvMesAno.ImageIndex = 0;
            this.tvMesAno.ImageList = this.imageList1;
            this.tvMesAno.Indent = 10;
            this.tvMesAno.Location = new System.Drawing.Point(0, 0);
            this.tvMesAno.Name = "tvMesAno";
            this.tvMesAno.SelectedImageIndex = 0;
            this.tvMesAno.Size = new System.Drawing.Size(147, 100);
            this.tvMesAno.TabIndex = 213;
            this.tvMesAno.Visible = false;
            this.tvMesAno.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMesAno_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "calendario.png");
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(17, 150);
            this.splitter1.MinExtra = 0;
            this.splitter1.MinSize = 0;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(811, 14);
            this.splitter1.TabIndex = 213;
            this.splitter1.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rbRetratoArquivos,
            this.rbPaisagemArquivos,
            this.rbRetratoModelo20});
            this.toolStrip2.Location = new System.Drawing.Point(17, 164);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(811, 25);
            this.toolStrip2.TabIndex = 214;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.DoubleClick += new System.EventHandler(this.splitter1_DoubleClick);
            // 
            // rbRetratoArquivos
            // 
            this.rbRetratoArquivos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRetratoArquivos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbRetratoArquivos.Image = ((System.Drawing.Image)(resources.GetObject("rbRetratoArquivos.Image")));
            this.rbRetratoArquivos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rbRetratoArquivos.Name = "rbRetratoArquivos";
            this.rbRetratoArquivos.Size = new System.Drawing.Size(75, 22);
            this.rbRetratoArquivos.Text = "Retrato";
            this.rbRetratoArquivos.Click += new System.EventHandler(this.rbRetratoArquivos_Click);
            // 
            // rbPaisagemArquivos
            // 
            this.rbPaisagemArquivos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPaisagemArquivos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbPaisagemArquivos.Image = ((System.Drawing.Image)(resources.GetObject("rbPaisagemArquivos.Image")));
            this.rbPaisagemArquivos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rbPaisagemArquivos.Name = "rbPaisagemArquivos";
            this.rbPaisagemArquivos.Size = new System.Drawing.Size(90, 22);
            this.rbPaisagemArquivos.Text = "Paisagem";
            this.rbPaisagemArquivos.Click += new System.EventHandler(this.rbRetratoArquivos_Click);
            // 
            // crArquivos
            // 
            this.crArquivos.ActiveViewIndex = -1;
            this.crArquivos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crArquivos.Cursor = System.Windows.Forms.Cursors.Default;
            this.crArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crArquivos.Location = new System.Drawing.Point(17, 189);
            this.crArquivos.Name = "crArquivos";
            this.crArquivos.SelectionFormula = "";
            this.crArquivos.ShowExportButton = false;
            this.crArquivos.ShowPrintButton = false;
            this.crArquivos.Size = new System.Drawing.Size(811, 262);
            this.crArquivos.TabIndex = 215;
            this.crArquivos.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crArquivos.ViewTimeSelectionFormula = "";
            // 
            // rbRetratoModelo20
            // 
            this.rbRetratoModelo20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRetratoModelo20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbRetratoModelo20.Image = ((System.Drawing.Image)(resources.GetObject("rbRetratoModelo20.Image")));
            this.rbRetratoModelo20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rbRetratoModelo20.Name = "rbRetratoModelo20";
            this.rbRetratoModelo20.Size = new System.Drawing.Size(161, 22);
            this.rbRetratoModelo20.Text = "Retrato Modelo 2020";
            this.rbRetratoModelo20.Click += new System.EventHandler(this.rbRetratoArquivos_Click);
            // 
            // Md_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 451);
            this.Controls.Add(this.crArquivos);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnArquivosXML);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnTopoArquivosXml);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Md_02_00";
            this.pnTopoArquivosXml.ResumeLayout(false);
            this.pnTopoArquivosXml.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnArquivosXML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArquivos)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnTopoArquivosXml;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripComboBox cbTipoMonitoracao;
        private System.Windows.Forms.ToolStripLabel lblAno;
        private System.Windows.Forms.ToolStripComboBox cbAno;
        private System.Windows.Forms.ToolStripButton tbrAbrirPasta;
        public Meus_Controles.Grid3 gridArquivos;
        private System.Windows.Forms.TreeView tvMesAno;
        public System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton rbRetratoArquivos;
        public System.Windows.Forms.ToolStripButton rbPaisagemArquivos;
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crArquivos;
        private System.Windows.Forms.ToolStripButton tbrEmailContador;
        public System.Windows.Forms.Panel pnArquivosXML;
        public System.Data.DataSet dsManual;
        private System.Data.DataTable dtArquivos;
        private System.Data.DataColumn dataColumn221;
        private System.Data.DataColumn dataColumn223;
        private System.Data.DataColumn dataColumn224;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.BindingSource bsArquivos;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewImageColumn colEnviar;
        private System.Windows.Forms.DataGridViewImageColumn colPDF;
        private System.Windows.Forms.DataGridViewImageColumn colEncerrar;
        private System.Windows.Forms.DataGridViewImageColumn colCancelar;
        private System.Windows.Forms.DataGridViewImageColumn colEstornar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMDFe;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn chave;
        private System.Windows.Forms.DataGridViewTextBoxColumn protocolo;
        private System.Windows.Forms.DataGridViewButtonColumn justificativa;
        private System.Windows.Forms.DataGridViewTextBoxColumn arquivoDataGridViewTextBoxColumn;
        public System.Windows.Forms.ToolStripButton rbRetratoModelo20;
    }
}
