namespace padrao
{
    partial class Pa_30_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_30_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.cbTipoFiltro = new System.Windows.Forms.ComboBox();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.lblTipoFiltro = new System.Windows.Forms.Label();
            this.ckContem = new System.Windows.Forms.CheckBox();
            this.txtNCM = new Meus_Controles.TextBox_global();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dtNCMs = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.gridNCMS = new Meus_Controles.Grid3();
            this.colAtualizar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colExcluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstadual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMunicipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImportacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.tspCFOP = new System.Windows.Forms.ToolStrip();
            this.tbrNovo = new System.Windows.Forms.ToolStripButton();
            this.tbrTabIBPT = new System.Windows.Forms.ToolStripButton();
            this.pnNovoNCM = new Meus_Controles.painel_com_bordas(this.components);
            this.txtChaveAdd = new Meus_Controles.TextBox_global();
            this.cbTipoAdd = new System.Windows.Forms.ComboBox();
            this.txtAliquotaImp = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaMun = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaEst = new Meus_Controles.TextBox_Monetario();
            this.txtAliquotaFed = new Meus_Controles.TextBox_Monetario();
            this.txtNCMAdd = new Meus_Controles.TextBox_global();
            this.cbUFAdd = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnFecharPainel = new Meus_Controles.BotaoGrad2(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSalvaNCM = new Meus_Controles.BotaoGrad2(this.components);
            this.ckAddAll = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnIBPT = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCaracteresRem = new Meus_Controles.TextBox_global();
            this.label13 = new System.Windows.Forms.Label();
            this.pntTabIBPT = new Meus_Controles.painel_com_bordas(this.components);
            this.lstArquivos = new System.Windows.Forms.ListBox();
            this.btnAbrePasta = new Meus_Controles.BotaoGrad2(this.components);
            this.txtEndPasta = new Meus_Controles.TextBox_global();
            this.label14 = new System.Windows.Forms.Label();
            this.btnFechaTabIBPT = new Meus_Controles.BotaoGrad2(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnImportaTabNCM = new Meus_Controles.BotaoGrad2(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNCMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNCMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tspCFOP.SuspendLayout();
            this.pnNovoNCM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pntTabIBPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(134, 18);
            this.label_Controles.Text = "CADASTRO DE NCM";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(896, 45);
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.cbTipoFiltro);
            this.painel_com_bordas1.Controls.Add(this.cbEstado);
            this.painel_com_bordas1.Controls.Add(this.lblTipoFiltro);
            this.painel_com_bordas1.Controls.Add(this.ckContem);
            this.painel_com_bordas1.Controls.Add(this.txtNCM);
            this.painel_com_bordas1.Controls.Add(this.label11);
            this.painel_com_bordas1.Controls.Add(this.pictureBox2);
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(15, 75);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(869, 56);
            this.painel_com_bordas1.TabIndex = 4009;
            // 
            // cbTipoFiltro
            // 
            this.cbTipoFiltro.DisplayMember = "dtTipoCFOPs2.nome";
            this.cbTipoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoFiltro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoFiltro.FormattingEnabled = true;
            this.cbTipoFiltro.Items.AddRange(new object[] {
            "Todos",
            "0-NCM",
            "1-NBS",
            "2-Cód. Serviço"});
            this.cbTipoFiltro.Location = new System.Drawing.Point(609, 23);
            this.cbTipoFiltro.Name = "cbTipoFiltro";
            this.cbTipoFiltro.Size = new System.Drawing.Size(121, 21);
            this.cbTipoFiltro.TabIndex = 4040;
            this.cbTipoFiltro.ValueMember = "dtTipoCFOPs.tipo";
            this.cbTipoFiltro.SelectionChangeCommitted += new System.EventHandler(this.cbTipoFiltro_SelectionChangeCommitted);
            // 
            // cbEstado
            // 
            this.cbEstado.DisplayMember = "dtTipoCFOPs2.nome";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEstado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Items.AddRange(new object[] {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "GO", "ES", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.cbEstado.Location = new System.Drawing.Point(745, 23);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(121, 21);
            this.cbEstado.TabIndex = 1065;
            this.cbEstado.ValueMember = "dtTipoCFOPs.tipo";
            this.cbEstado.SelectionChangeCommitted += new System.EventHandler(this.cbEstado_SelectionChangeCommitted);
            // 
            // lblTipoFiltro
            // 
            this.lblTipoFiltro.AutoSize = true;
            this.lblTipoFiltro.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoFiltro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoFiltro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTipoFiltro.Location = new System.Drawing.Point(609, 6);
            this.lblTipoFiltro.Name = "lblTipoFiltro";
            this.lblTipoFiltro.Size = new System.Drawing.Size(35, 13);
            this.lblTipoFiltro.TabIndex = 4041;
            this.lblTipoFiltro.Text = "Tipo";
            // 
            // ckContem
            // 
            this.ckContem.AutoSize = true;
            this.ckContem.BackColor = System.Drawing.Color.Transparent;
            this.ckContem.Checked = true;
            this.ckContem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckContem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckContem.Location = new System.Drawing.Point(137, 26);
            this.ckContem.Name = "ckContem";
            this.ckContem.Size = new System.Drawing.Size(98, 17);
            this.ckContem.TabIndex = 4039;
            this.ckContem.Text = "Que Contém";
            this.ckContem.UseVisualStyleBackColor = false;
            // 
            // txtNCM
            // 
            this.txtNCM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNCM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNCM.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNCM.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCM.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtNCM.Location = new System.Drawing.Point(16, 20);
            this.txtNCM.MaxLength = 8;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.Size = new System.Drawing.Size(115, 27);
            this.txtNCM.TabIndex = 6;
            this.txtNCM.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCFOP_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(745, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 1066;
            this.label11.Text = "Estado";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(0, 410);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 22);
            this.pictureBox2.TabIndex = 1064;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(17, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "NCM";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(13, 473);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(871, 50);
            this.label9.TabIndex = 4036;
            this.label9.Text = "Tipo\r\n0-NCM - Utilizado para produto\r\n1-NBS - Utilizado para Serviço\r\n2-Cód Serviço - Código do serviço prestado, não utilizado";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtNCMs});
            // 
            // dtNCMs
            // 
            this.dtNCMs.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dtNCMs.TableName = "dtNCMs";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "codigo";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "percentual";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "aliqImp";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "estado";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "aliq_estadual";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "aliq_municipal";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "chave";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tipo";
            this.dataColumn8.DataType = typeof(short);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "record_id";
            this.dataColumn9.DataType = typeof(int);
            // 
            // gridNCMS
            // 
            this.gridNCMS.AllowUserToAddRows = false;
            this.gridNCMS.AllowUserToDeleteRows = false;
            this.gridNCMS.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridNCMS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNCMS.AutoGenerateColumns = false;
            this.gridNCMS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNCMS.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridNCMS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNCMS.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridNCMS.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridNCMS.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNCMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridNCMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNCMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAtualizar,
            this.colExcluir,
            this.colCodigo,
            this.colFederal,
            this.colEstadual,
            this.colMunicipal,
            this.colImportacao,
            this.colEstado,
            this.colChave,
            this.colTipo});
            this.gridNCMS.colunas_decimais = null;
            this.gridNCMS.colunas_numerico = null;
            this.gridNCMS.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNCMS.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridNCMS.EnableHeadersVisualStyles = false;
            this.gridNCMS.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridNCMS.Location = new System.Drawing.Point(15, 137);
            this.gridNCMS.Max_de_linhas = 14;
            this.gridNCMS.Name = "gridNCMS";
            this.gridNCMS.ReadOnly = true;
            this.gridNCMS.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridNCMS.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNCMS.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridNCMS.RowHeadersWidth = 23;
            this.gridNCMS.Size = new System.Drawing.Size(869, 333);
            this.gridNCMS.TabIndex = 4010;
            this.gridNCMS.texto_maiusculo = true;
            this.gridNCMS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNCMS_CellClick);
            this.gridNCMS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridNCMS_DataError);
            // 
            // colAtualizar
            // 
            this.colAtualizar.FillWeight = 20F;
            this.colAtualizar.HeaderText = "";
            this.colAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("colAtualizar.Image")));
            this.colAtualizar.Name = "colAtualizar";
            this.colAtualizar.ReadOnly = true;
            // 
            // colExcluir
            // 
            this.colExcluir.FillWeight = 20F;
            this.colExcluir.HeaderText = "";
            this.colExcluir.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.ReadOnly = true;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.HeaderText = "NCM";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colFederal
            // 
            this.colFederal.DataPropertyName = "percentual";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colFederal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFederal.HeaderText = "Federal";
            this.colFederal.Name = "colFederal";
            this.colFederal.ReadOnly = true;
            // 
            // colEstadual
            // 
            this.colEstadual.DataPropertyName = "aliq_estadual";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colEstadual.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEstadual.HeaderText = "Estadual";
            this.colEstadual.Name = "colEstadual";
            this.colEstadual.ReadOnly = true;
            // 
            // colMunicipal
            // 
            this.colMunicipal.DataPropertyName = "aliq_municipal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colMunicipal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMunicipal.HeaderText = "Municipal";
            this.colMunicipal.Name = "colMunicipal";
            this.colMunicipal.ReadOnly = true;
            // 
            // colImportacao
            // 
            this.colImportacao.DataPropertyName = "aliqImp";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colImportacao.DefaultCellStyle = dataGridViewCellStyle8;
            this.colImportacao.HeaderText = "Importação";
            this.colImportacao.Name = "colImportacao";
            this.colImportacao.ReadOnly = true;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "estado";
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;
            // 
            // colChave
            // 
            this.colChave.DataPropertyName = "chave";
            this.colChave.HeaderText = "Chave";
            this.colChave.Name = "colChave";
            this.colChave.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bs
            // 
            this.bs.DataSource = this.ds;
            this.bs.DataMember = "dtNCMs";
            // 
            // tspCFOP
            // 
            this.tspCFOP.BackColor = System.Drawing.Color.DodgerBlue;
            this.tspCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tspCFOP.Font = new System.Drawing.Font("Verdana", 9F);
            this.tspCFOP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrNovo,
            this.tbrTabIBPT});
            this.tspCFOP.Location = new System.Drawing.Point(0, 533);
            this.tspCFOP.Name = "tspCFOP";
            this.tspCFOP.Size = new System.Drawing.Size(896, 25);
            this.tspCFOP.TabIndex = 4011;
            this.tspCFOP.Text = "toolStrip2";
            // 
            // tbrNovo
            // 
            this.tbrNovo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrNovo.ForeColor = System.Drawing.Color.White;
            this.tbrNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
            this.tbrNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovo.Name = "tbrNovo";
            this.tbrNovo.Size = new System.Drawing.Size(91, 22);
            this.tbrNovo.Text = "Novo NCM";
            this.tbrNovo.Click += new System.EventHandler(this.tbrNovo_Click);
            // 
            // tbrTabIBPT
            // 
            this.tbrTabIBPT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrTabIBPT.ForeColor = System.Drawing.Color.White;
            this.tbrTabIBPT.Image = ((System.Drawing.Image)(resources.GetObject("tbrTabIBPT.Image")));
            this.tbrTabIBPT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrTabIBPT.Name = "tbrTabIBPT";
            this.tbrTabIBPT.Size = new System.Drawing.Size(105, 22);
            this.tbrTabIBPT.Text = "Tabela IBPT";
            this.tbrTabIBPT.Click += new System.EventHandler(this.tbrTabIBPT_Click);
            // 
            // pnNovoNCM
            // 
            this.pnNovoNCM.Arredondamento_borda = 5;
            this.pnNovoNCM.BackColor = System.Drawing.Color.White;
            this.pnNovoNCM.Controls.Add(this.btnImportaTabNCM);
            this.pnNovoNCM.Controls.Add(this.txtChaveAdd);
            this.pnNovoNCM.Controls.Add(this.cbTipoAdd);
            this.pnNovoNCM.Controls.Add(this.txtAliquotaImp);
            this.pnNovoNCM.Controls.Add(this.txtAliquotaMun);
            this.pnNovoNCM.Controls.Add(this.txtAliquotaEst);
            this.pnNovoNCM.Controls.Add(this.txtAliquotaFed);
            this.pnNovoNCM.Controls.Add(this.txtNCMAdd);
            this.pnNovoNCM.Controls.Add(this.cbUFAdd);
            this.pnNovoNCM.Controls.Add(this.label12);
            this.pnNovoNCM.Controls.Add(this.btnFecharPainel);
            this.pnNovoNCM.Controls.Add(this.label10);
            this.pnNovoNCM.Controls.Add(this.label8);
            this.pnNovoNCM.Controls.Add(this.label7);
            this.pnNovoNCM.Controls.Add(this.label6);
            this.pnNovoNCM.Controls.Add(this.label5);
            this.pnNovoNCM.Controls.Add(this.label17);
            this.pnNovoNCM.Controls.Add(this.label4);
            this.pnNovoNCM.Controls.Add(this.btnSalvaNCM);
            this.pnNovoNCM.Controls.Add(this.ckAddAll);
            this.pnNovoNCM.Controls.Add(this.comboBox1);
            this.pnNovoNCM.Controls.Add(this.label2);
            this.pnNovoNCM.Controls.Add(this.pictureBox1);
            this.pnNovoNCM.Controls.Add(this.label3);
            this.pnNovoNCM.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.pnNovoNCM.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.pnNovoNCM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.pnNovoNCM.ForeColor = System.Drawing.Color.Navy;
            this.pnNovoNCM.largura_borda = 1;
            this.pnNovoNCM.Location = new System.Drawing.Point(219, 163);
            this.pnNovoNCM.Name = "pnNovoNCM";
            this.pnNovoNCM.Size = new System.Drawing.Size(440, 214);
            this.pnNovoNCM.TabIndex = 4012;
            this.pnNovoNCM.Visible = false;
            // 
            // txtChaveAdd
            // 
            this.txtChaveAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChaveAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveAdd.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtChaveAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChaveAdd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtChaveAdd.Location = new System.Drawing.Point(124, 142);
            this.txtChaveAdd.MaxLength = 15;
            this.txtChaveAdd.Name = "txtChaveAdd";
            this.txtChaveAdd.Size = new System.Drawing.Size(115, 21);
            this.txtChaveAdd.TabIndex = 13;
            this.txtChaveAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtChaveAdd.Tipo = Meus_Controles.TextBox_global.TipoValida.Nenhum;
            // 
            // cbTipoAdd
            // 
            this.cbTipoAdd.DisplayMember = "dtTipoCFOPs2.nome";
            this.cbTipoAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoAdd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoAdd.FormattingEnabled = true;
            this.cbTipoAdd.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cbTipoAdd.Location = new System.Drawing.Point(16, 142);
            this.cbTipoAdd.Name = "cbTipoAdd";
            this.cbTipoAdd.Size = new System.Drawing.Size(96, 21);
            this.cbTipoAdd.TabIndex = 12;
            this.cbTipoAdd.ValueMember = "dtTipoCFOPs.tipo";
            // 
            // txtAliquotaImp
            // 
            this.txtAliquotaImp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaImp.casas_decimais_manual = false;
            this.txtAliquotaImp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaImp.ForeColor = System.Drawing.Color.Navy;
            this.txtAliquotaImp.Location = new System.Drawing.Point(268, 92);
            this.txtAliquotaImp.Name = "txtAliquotaImp";
            this.txtAliquotaImp.numero_casas_decimais_manual = 2;
            this.txtAliquotaImp.Size = new System.Drawing.Size(97, 21);
            this.txtAliquotaImp.TabIndex = 11;
            this.txtAliquotaImp.Text = "0,00";
            this.txtAliquotaImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAliquotaMun
            // 
            this.txtAliquotaMun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaMun.casas_decimais_manual = false;
            this.txtAliquotaMun.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaMun.ForeColor = System.Drawing.Color.Navy;
            this.txtAliquotaMun.Location = new System.Drawing.Point(177, 92);
            this.txtAliquotaMun.Name = "txtAliquotaMun";
            this.txtAliquotaMun.numero_casas_decimais_manual = 2;
            this.txtAliquotaMun.Size = new System.Drawing.Size(85, 21);
            this.txtAliquotaMun.TabIndex = 10;
            this.txtAliquotaMun.Text = "0,00";
            this.txtAliquotaMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAliquotaEst
            // 
            this.txtAliquotaEst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaEst.casas_decimais_manual = false;
            this.txtAliquotaEst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaEst.ForeColor = System.Drawing.Color.Navy;
            this.txtAliquotaEst.Location = new System.Drawing.Point(93, 92);
            this.txtAliquotaEst.Name = "txtAliquotaEst";
            this.txtAliquotaEst.numero_casas_decimais_manual = 2;
            this.txtAliquotaEst.Size = new System.Drawing.Size(78, 21);
            this.txtAliquotaEst.TabIndex = 9;
            this.txtAliquotaEst.Text = "0,00";
            this.txtAliquotaEst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAliquotaFed
            // 
            this.txtAliquotaFed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliquotaFed.casas_decimais_manual = false;
            this.txtAliquotaFed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaFed.ForeColor = System.Drawing.Color.Navy;
            this.txtAliquotaFed.Location = new System.Drawing.Point(15, 92);
            this.txtAliquotaFed.Name = "txtAliquotaFed";
            this.txtAliquotaFed.numero_casas_decimais_manual = 2;
            this.txtAliquotaFed.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaFed.TabIndex = 8;
            this.txtAliquotaFed.Text = "0,00";
            this.txtAliquotaFed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNCMAdd
            // 
            this.txtNCMAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNCMAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNCMAdd.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNCMAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCMAdd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtNCMAdd.Location = new System.Drawing.Point(12, 48);
            this.txtNCMAdd.MaxLength = 8;
            this.txtNCMAdd.Name = "txtNCMAdd";
            this.txtNCMAdd.Size = new System.Drawing.Size(100, 21);
            this.txtNCMAdd.TabIndex = 6;
            this.txtNCMAdd.Tipo = Meus_Controles.TextBox_global.TipoValida.Nenhum;
            // 
            // cbUFAdd
            // 
            this.cbUFAdd.DisplayMember = "dtTipoCFOPs2.nome";
            this.cbUFAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUFAdd.Enabled = false;
            this.cbUFAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFAdd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbUFAdd.FormattingEnabled = true;
            this.cbUFAdd.Items.AddRange(new object[] {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "GO", "ES", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.cbUFAdd.Location = new System.Drawing.Point(118, 48);
            this.cbUFAdd.Name = "cbUFAdd";
            this.cbUFAdd.Size = new System.Drawing.Size(96, 21);
            this.cbUFAdd.TabIndex = 7;
            this.cbUFAdd.ValueMember = "dtTipoCFOPs.tipo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(265, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 13);
            this.label12.TabIndex = 4039;
            this.label12.Text = "% Importação";
            // 
            // btnFecharPainel
            // 
            this.btnFecharPainel.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFecharPainel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFecharPainel.BackgroundImage")));
            this.btnFecharPainel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFecharPainel.CorClique = System.Drawing.Color.LightYellow;
            this.btnFecharPainel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFecharPainel.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFecharPainel.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnFecharPainel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFecharPainel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFecharPainel.Degrade = true;
            this.btnFecharPainel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFecharPainel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFecharPainel.ForeColor = System.Drawing.Color.White;
            this.btnFecharPainel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFecharPainel.Location = new System.Drawing.Point(417, 0);
            this.btnFecharPainel.Name = "btnFecharPainel";
            this.btnFecharPainel.Size = new System.Drawing.Size(21, 22);
            this.btnFecharPainel.TabIndex = 4038;
            this.btnFecharPainel.Text = "X";
            this.btnFecharPainel.UseVisualStyleBackColor = false;
            this.btnFecharPainel.Click += new System.EventHandler(this.btnFecharPainel_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DodgerBlue;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(440, 19);
            this.label10.TabIndex = 4037;
            this.label10.Text = "Adicionar novo NCM";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(125, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 4035;
            this.label8.Text = "Chave";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(13, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 4033;
            this.label7.Text = "Tipo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(174, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 4030;
            this.label6.Text = "% Municipal";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(90, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 4028;
            this.label5.Text = "% Estadual";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(12, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 4026;
            this.label17.Text = "% Federal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(115, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 4025;
            this.label4.Text = "Estado";
            // 
            // btnSalvaNCM
            // 
            this.btnSalvaNCM.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnSalvaNCM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaNCM.BackgroundImage")));
            this.btnSalvaNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaNCM.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaNCM.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaNCM.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnSalvaNCM.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnSalvaNCM.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaNCM.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaNCM.Degrade = true;
            this.btnSalvaNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaNCM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvaNCM.ForeColor = System.Drawing.Color.White;
            this.btnSalvaNCM.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaNCM.Image")));
            this.btnSalvaNCM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaNCM.Location = new System.Drawing.Point(102, 170);
            this.btnSalvaNCM.Name = "btnSalvaNCM";
            this.btnSalvaNCM.Size = new System.Drawing.Size(121, 29);
            this.btnSalvaNCM.TabIndex = 4023;
            this.btnSalvaNCM.Text = "Salvar NCM";
            this.btnSalvaNCM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaNCM.UseVisualStyleBackColor = false;
            this.btnSalvaNCM.Click += new System.EventHandler(this.btnSalvaNCM_Click);
            // 
            // ckAddAll
            // 
            this.ckAddAll.AutoSize = true;
            this.ckAddAll.BackColor = System.Drawing.Color.Transparent;
            this.ckAddAll.Checked = true;
            this.ckAddAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAddAll.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAddAll.Location = new System.Drawing.Point(229, 50);
            this.ckAddAll.Name = "ckAddAll";
            this.ckAddAll.Size = new System.Drawing.Size(209, 17);
            this.ckAddAll.TabIndex = 1067;
            this.ckAddAll.Text = "Adicionar para todos os estados";
            this.ckAddAll.UseVisualStyleBackColor = false;
            this.ckAddAll.CheckedChanged += new System.EventHandler(this.ckAddAll_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "dtTipoCFOPs2.nome";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "GO", "ES", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.comboBox1.Location = new System.Drawing.Point(745, 23);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1065;
            this.comboBox1.ValueMember = "dtTipoCFOPs.tipo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(742, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 1066;
            this.label2.Text = "Estado";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(0, 410);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 22);
            this.pictureBox1.TabIndex = 1064;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(13, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "NCM";
            // 
            // btnIBPT
            // 
            this.btnIBPT.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnIBPT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIBPT.BackgroundImage")));
            this.btnIBPT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIBPT.CorClique = System.Drawing.Color.LightYellow;
            this.btnIBPT.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnIBPT.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnIBPT.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnIBPT.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnIBPT.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnIBPT.Degrade = true;
            this.btnIBPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIBPT.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnIBPT.ForeColor = System.Drawing.Color.White;
            this.btnIBPT.Image = ((System.Drawing.Image)(resources.GetObject("btnIBPT.Image")));
            this.btnIBPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIBPT.Location = new System.Drawing.Point(52, 111);
            this.btnIBPT.Name = "btnIBPT";
            this.btnIBPT.Size = new System.Drawing.Size(159, 29);
            this.btnIBPT.TabIndex = 4037;
            this.btnIBPT.Text = "Atualizar Tab IBPT";
            this.btnIBPT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIBPT.UseVisualStyleBackColor = false;
            this.btnIBPT.Click += new System.EventHandler(this.btnIBPT_Click);
            // 
            // txtCaracteresRem
            // 
            this.txtCaracteresRem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaracteresRem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaracteresRem.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCaracteresRem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaracteresRem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCaracteresRem.Location = new System.Drawing.Point(13, 42);
            this.txtCaracteresRem.MaxLength = 100;
            this.txtCaracteresRem.Name = "txtCaracteresRem";
            this.txtCaracteresRem.Size = new System.Drawing.Size(251, 21);
            this.txtCaracteresRem.TabIndex = 4038;
            this.txtCaracteresRem.Text = "TABELAIBPTAX;16.2.A";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(10, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(162, 13);
            this.label13.TabIndex = 4039;
            this.label13.Text = "Rem. Caracteres(Sep';')";
            // 
            // pntTabIBPT
            // 
            this.pntTabIBPT.Arredondamento_borda = 5;
            this.pntTabIBPT.BackColor = System.Drawing.Color.White;
            this.pntTabIBPT.Controls.Add(this.lstArquivos);
            this.pntTabIBPT.Controls.Add(this.btnAbrePasta);
            this.pntTabIBPT.Controls.Add(this.txtEndPasta);
            this.pntTabIBPT.Controls.Add(this.label14);
            this.pntTabIBPT.Controls.Add(this.txtCaracteresRem);
            this.pntTabIBPT.Controls.Add(this.label13);
            this.pntTabIBPT.Controls.Add(this.btnFechaTabIBPT);
            this.pntTabIBPT.Controls.Add(this.label15);
            this.pntTabIBPT.Controls.Add(this.btnIBPT);
            this.pntTabIBPT.Controls.Add(this.comboBox4);
            this.pntTabIBPT.Controls.Add(this.label23);
            this.pntTabIBPT.Controls.Add(this.pictureBox3);
            this.pntTabIBPT.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.pntTabIBPT.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.pntTabIBPT.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.pntTabIBPT.ForeColor = System.Drawing.Color.Navy;
            this.pntTabIBPT.largura_borda = 1;
            this.pntTabIBPT.Location = new System.Drawing.Point(35, 185);
            this.pntTabIBPT.Name = "pntTabIBPT";
            this.pntTabIBPT.Size = new System.Drawing.Size(274, 234);
            this.pntTabIBPT.TabIndex = 4013;
            this.pntTabIBPT.Visible = false;
            // 
            // lstArquivos
            // 
            this.lstArquivos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lstArquivos.FormattingEnabled = true;
            this.lstArquivos.Location = new System.Drawing.Point(16, 146);
            this.lstArquivos.Name = "lstArquivos";
            this.lstArquivos.Size = new System.Drawing.Size(248, 82);
            this.lstArquivos.TabIndex = 4043;
            // 
            // btnAbrePasta
            // 
            this.btnAbrePasta.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAbrePasta.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAbrePasta.BackgroundImage")));
            this.btnAbrePasta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrePasta.CorClique = System.Drawing.Color.LightYellow;
            this.btnAbrePasta.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAbrePasta.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnAbrePasta.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnAbrePasta.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAbrePasta.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAbrePasta.Degrade = true;
            this.btnAbrePasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrePasta.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAbrePasta.ForeColor = System.Drawing.Color.White;
            this.btnAbrePasta.Image = ((System.Drawing.Image)(resources.GetObject("btnAbrePasta.Image")));
            this.btnAbrePasta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrePasta.Location = new System.Drawing.Point(237, 82);
            this.btnAbrePasta.Name = "btnAbrePasta";
            this.btnAbrePasta.Size = new System.Drawing.Size(27, 23);
            this.btnAbrePasta.TabIndex = 4042;
            this.btnAbrePasta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrePasta.UseVisualStyleBackColor = false;
            this.btnAbrePasta.Click += new System.EventHandler(this.btnAbrePasta_Click);
            // 
            // txtEndPasta
            // 
            this.txtEndPasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEndPasta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndPasta.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEndPasta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndPasta.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtEndPasta.Location = new System.Drawing.Point(16, 84);
            this.txtEndPasta.MaxLength = 8;
            this.txtEndPasta.Name = "txtEndPasta";
            this.txtEndPasta.Size = new System.Drawing.Size(217, 21);
            this.txtEndPasta.TabIndex = 4040;
            this.txtEndPasta.Tipo = Meus_Controles.TextBox_global.TipoValida.Nenhum;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(13, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(208, 13);
            this.label14.TabIndex = 4041;
            this.label14.Text = "Pasta que contem arquivox xls";
            // 
            // btnFechaTabIBPT
            // 
            this.btnFechaTabIBPT.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFechaTabIBPT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFechaTabIBPT.BackgroundImage")));
            this.btnFechaTabIBPT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFechaTabIBPT.CorClique = System.Drawing.Color.LightYellow;
            this.btnFechaTabIBPT.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFechaTabIBPT.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFechaTabIBPT.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnFechaTabIBPT.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFechaTabIBPT.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFechaTabIBPT.Degrade = true;
            this.btnFechaTabIBPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechaTabIBPT.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFechaTabIBPT.ForeColor = System.Drawing.Color.White;
            this.btnFechaTabIBPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFechaTabIBPT.Location = new System.Drawing.Point(253, 0);
            this.btnFechaTabIBPT.Name = "btnFechaTabIBPT";
            this.btnFechaTabIBPT.Size = new System.Drawing.Size(21, 22);
            this.btnFechaTabIBPT.TabIndex = 4038;
            this.btnFechaTabIBPT.Text = "X";
            this.btnFechaTabIBPT.UseVisualStyleBackColor = false;
            this.btnFechaTabIBPT.Click += new System.EventHandler(this.btnFechaTabIBPT_Click);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(274, 19);
            this.label15.TabIndex = 4037;
            this.label15.Text = "Adicionar novo NCM";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox4
            // 
            this.comboBox4.DisplayMember = "dtTipoCFOPs2.nome";
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "GO", "ES", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.comboBox4.Location = new System.Drawing.Point(745, 23);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(121, 21);
            this.comboBox4.TabIndex = 1065;
            this.comboBox4.ValueMember = "dtTipoCFOPs.tipo";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label23.Location = new System.Drawing.Point(742, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 1066;
            this.label23.Text = "Estado";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Location = new System.Drawing.Point(0, 410);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(252, 22);
            this.pictureBox3.TabIndex = 1064;
            this.pictureBox3.TabStop = false;
            // 
            // btnImportaTabNCM
            // 
            this.btnImportaTabNCM.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnImportaTabNCM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportaTabNCM.BackgroundImage")));
            this.btnImportaTabNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportaTabNCM.CorClique = System.Drawing.Color.LightYellow;
            this.btnImportaTabNCM.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImportaTabNCM.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnImportaTabNCM.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnImportaTabNCM.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImportaTabNCM.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImportaTabNCM.Degrade = true;
            this.btnImportaTabNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportaTabNCM.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnImportaTabNCM.ForeColor = System.Drawing.Color.White;
            this.btnImportaTabNCM.Image = ((System.Drawing.Image)(resources.GetObject("btnImportaTabNCM.Image")));
            this.btnImportaTabNCM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportaTabNCM.Location = new System.Drawing.Point(229, 170);
            this.btnImportaTabNCM.Name = "btnImportaTabNCM";
            this.btnImportaTabNCM.Size = new System.Drawing.Size(130, 29);
            this.btnImportaTabNCM.TabIndex = 4040;
            this.btnImportaTabNCM.Text = "Importar Tabela";
            this.btnImportaTabNCM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportaTabNCM.UseVisualStyleBackColor = false;
            this.btnImportaTabNCM.Click += new System.EventHandler(this.btnImportaTabIBPT_Click);
            // 
            // Pa_30_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 558);
            this.Controls.Add(this.pntTabIBPT);
            this.Controls.Add(this.pnNovoNCM);
            this.Controls.Add(this.tspCFOP);
            this.Controls.Add(this.gridNCMS);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.label9);
            this.Name = "Pa_30_00";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.gridNCMS, 0);
            this.Controls.SetChildIndex(this.tspCFOP, 0);
            this.Controls.SetChildIndex(this.pnNovoNCM, 0);
            this.Controls.SetChildIndex(this.pntTabIBPT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNCMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNCMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tspCFOP.ResumeLayout(false);
            this.tspCFOP.PerformLayout();
            this.pnNovoNCM.ResumeLayout(false);
            this.pnNovoNCM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pntTabIBPT.ResumeLayout(false);
            this.pntTabIBPT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox2;
        public Meus_Controles.TextBox_global txtNCM;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtNCMs;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        public Meus_Controles.Grid3 gridNCMS;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.ToolStrip tspCFOP;
        private System.Windows.Forms.ToolStripButton tbrNovo;
        public Meus_Controles.painel_com_bordas pnNovoNCM;
        public System.Windows.Forms.CheckBox ckAddAll;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Meus_Controles.TextBox_global txtNCMAdd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbUFAdd;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.BotaoGrad2 btnSalvaNCM;
        public Meus_Controles.TextBox_Monetario txtAliquotaMun;
        public Meus_Controles.TextBox_Monetario txtAliquotaEst;
        public Meus_Controles.TextBox_Monetario txtAliquotaFed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public Meus_Controles.TextBox_global txtChaveAdd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbTipoAdd;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.BotaoGrad2 btnFecharPainel;
        public Meus_Controles.TextBox_Monetario txtAliquotaImp;
        private System.Windows.Forms.Label label12;
        private System.Data.DataColumn dataColumn9;
        public Meus_Controles.BotaoGrad2 btnIBPT;
        private System.Windows.Forms.Label label13;
        public Meus_Controles.TextBox_global txtCaracteresRem;
        public Meus_Controles.painel_com_bordas pntTabIBPT;
        public Meus_Controles.BotaoGrad2 btnFechaTabIBPT;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pictureBox3;
        public Meus_Controles.BotaoGrad2 btnAbrePasta;
        public Meus_Controles.TextBox_global txtEndPasta;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox lstArquivos;
        private System.Windows.Forms.CheckBox ckContem;
        private System.Windows.Forms.DataGridViewImageColumn colAtualizar;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstadual;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMunicipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImportacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.ToolStripButton tbrTabIBPT;
        private System.Windows.Forms.ComboBox cbTipoFiltro;
        private System.Windows.Forms.Label lblTipoFiltro;
        public Meus_Controles.BotaoGrad2 btnImportaTabNCM;
    }
}
