namespace padrao
{
    partial class Pa_33_10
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_33_10));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRestante = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblValorSelecionado = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.rbPorValor = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.rbDataValor = new System.Windows.Forms.RadioButton();
            this.rbData = new System.Windows.Forms.RadioButton();
            this.lblTipoLanc = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtComplemento = new Meus_Controles.TextBox_global();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gridTitulos = new Meus_Controles.Grid3();
            this.selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVincular = new System.Windows.Forms.DataGridViewButtonColumn();
            this.titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baixas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_arquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FITID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.banco_arquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colfitIDArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTitulos = new System.Windows.Forms.BindingSource(this.components);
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
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.btnLancarTitulo = new Meus_Controles.BotaoGrad2(this.components);
            this.btnLancarConta = new Meus_Controles.BotaoGrad2(this.components);
            this.panel22 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.btnVincularSel = new Meus_Controles.BotaoGrad2(this.components);
            this.btnSelecionar = new Meus_Controles.BotaoGrad2(this.components);
            this.ckNaoBaixados = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(95, 18);
            this.label_Controles.Text = "CONCILIAÇÃO";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(11, 526);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(690, 45);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.lblRestante);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblValorSelecionado);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.groupBoxCustom1);
            this.panel2.Controls.Add(this.lblTipoLanc);
            this.panel2.Controls.Add(this.lblValor);
            this.panel2.Controls.Add(this.txtComplemento);
            this.panel2.Controls.Add(this.dtVencimento);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(15, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(666, 155);
            this.panel2.TabIndex = 2;
            // 
            // lblRestante
            // 
            this.lblRestante.BackColor = System.Drawing.Color.Transparent;
            this.lblRestante.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestante.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRestante.Location = new System.Drawing.Point(530, 120);
            this.lblRestante.Name = "lblRestante";
            this.lblRestante.Size = new System.Drawing.Size(125, 16);
            this.lblRestante.TabIndex = 1315;
            this.lblRestante.Text = "R$0,00";
            this.lblRestante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(396, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 1314;
            this.label7.Text = "Valor Restante:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorSelecionado
            // 
            this.lblValorSelecionado.BackColor = System.Drawing.Color.Transparent;
            this.lblValorSelecionado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorSelecionado.ForeColor = System.Drawing.Color.Firebrick;
            this.lblValorSelecionado.Location = new System.Drawing.Point(530, 94);
            this.lblValorSelecionado.Name = "lblValorSelecionado";
            this.lblValorSelecionado.Size = new System.Drawing.Size(125, 16);
            this.lblValorSelecionado.TabIndex = 1313;
            this.lblValorSelecionado.Text = "R$0,00";
            this.lblValorSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(396, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 1312;
            this.label6.Text = "Valor Selecionado:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.rbPorValor);
            this.groupBoxCustom1.Controls.Add(this.label9);
            this.groupBoxCustom1.Controls.Add(this.rbDataValor);
            this.groupBoxCustom1.Controls.Add(this.rbData);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(21, 88);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(368, 61);
            this.groupBoxCustom1.TabIndex = 1311;
            // 
            // rbPorValor
            // 
            this.rbPorValor.AutoSize = true;
            this.rbPorValor.BackColor = System.Drawing.Color.Transparent;
            this.rbPorValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPorValor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPorValor.Location = new System.Drawing.Point(217, 31);
            this.rbPorValor.Name = "rbPorValor";
            this.rbPorValor.Size = new System.Drawing.Size(77, 17);
            this.rbPorValor.TabIndex = 237;
            this.rbPorValor.Text = "Por Valor";
            this.rbPorValor.UseVisualStyleBackColor = false;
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
            this.label9.Text = "Tipo de Pesquisa";
            // 
            // rbDataValor
            // 
            this.rbDataValor.AutoSize = true;
            this.rbDataValor.BackColor = System.Drawing.Color.Transparent;
            this.rbDataValor.Checked = true;
            this.rbDataValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataValor.ForeColor = System.Drawing.Color.Maroon;
            this.rbDataValor.Location = new System.Drawing.Point(12, 31);
            this.rbDataValor.Name = "rbDataValor";
            this.rbDataValor.Size = new System.Drawing.Size(96, 17);
            this.rbDataValor.TabIndex = 3;
            this.rbDataValor.TabStop = true;
            this.rbDataValor.Text = "Data e Valor";
            this.rbDataValor.UseVisualStyleBackColor = false;
            this.rbDataValor.CheckedChanged += new System.EventHandler(this.rbDataValor_CheckedChanged);
            // 
            // rbData
            // 
            this.rbData.AutoSize = true;
            this.rbData.BackColor = System.Drawing.Color.Transparent;
            this.rbData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbData.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbData.Location = new System.Drawing.Point(136, 31);
            this.rbData.Name = "rbData";
            this.rbData.Size = new System.Drawing.Size(75, 17);
            this.rbData.TabIndex = 4;
            this.rbData.Text = "Por Data";
            this.rbData.UseVisualStyleBackColor = false;
            this.rbData.CheckedChanged += new System.EventHandler(this.rbDataValor_CheckedChanged);
            // 
            // lblTipoLanc
            // 
            this.lblTipoLanc.AutoSize = true;
            this.lblTipoLanc.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoLanc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoLanc.ForeColor = System.Drawing.Color.Firebrick;
            this.lblTipoLanc.Location = new System.Drawing.Point(165, 69);
            this.lblTipoLanc.Name = "lblTipoLanc";
            this.lblTipoLanc.Size = new System.Drawing.Size(117, 16);
            this.lblTipoLanc.TabIndex = 1310;
            this.lblTipoLanc.Text = "Credito/Débito";
            this.lblTipoLanc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor
            // 
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Firebrick;
            this.lblValor.Location = new System.Drawing.Point(533, 69);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(122, 16);
            this.lblValor.TabIndex = 1309;
            this.lblValor.Text = "R$0,00";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtComplemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplemento.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtComplemento.Location = new System.Drawing.Point(172, 33);
            this.txtComplemento.MaxLength = 24;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(491, 21);
            this.txtComplemento.TabIndex = 1308;
            // 
            // dtVencimento
            // 
            this.dtVencimento.Enabled = false;
            this.dtVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(20, 33);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(115, 21);
            this.dtVencimento.TabIndex = 1307;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(396, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 1306;
            this.label4.Text = "Valor do Título:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(17, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 1305;
            this.label3.Text = "Tipo de Lançamento:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(169, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 1304;
            this.label1.Text = "Complemento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(18, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 1303;
            this.label2.Text = "Data Vencimento";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridTitulos
            // 
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AllowUserToDeleteRows = false;
            this.gridTitulos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridTitulos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTitulos.AutoGenerateColumns = false;
            this.gridTitulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTitulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridTitulos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTitulos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridTitulos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridTitulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionado,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn,
            this.btnVincular,
            this.titulo,
            this.baixas,
            this.id_arquivo,
            this.banco,
            this.FITID,
            this.banco_arquivo,
            this.colfitIDArquivo,
            this.nome_conta});
            this.gridTitulos.colunas_decimais = null;
            this.gridTitulos.colunas_numerico = null;
            this.gridTitulos.DataSource = this.bsTitulos;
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
            this.gridTitulos.Location = new System.Drawing.Point(15, 246);
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridTitulos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTitulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridTitulos.RowHeadersWidth = 23;
            this.gridTitulos.Size = new System.Drawing.Size(666, 274);
            this.gridTitulos.TabIndex = 3;
            this.gridTitulos.texto_maiusculo = true;
            this.gridTitulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTitulos_CellClick);
            this.gridTitulos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTitulos_CellContentClick);
            this.gridTitulos.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridTitulos_RowPostPaint);
            // 
            // selecionado
            // 
            this.selecionado.DataPropertyName = "selecionado";
            this.selecionado.FillWeight = 20F;
            this.selecionado.HeaderText = "";
            this.selecionado.Name = "selecionado";
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.FillWeight = 80F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btnVincular
            // 
            this.btnVincular.FillWeight = 65F;
            this.btnVincular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVincular.HeaderText = "Vincular";
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Text = "Vincular";
            this.btnVincular.UseColumnTextForButtonValue = true;
            // 
            // titulo
            // 
            this.titulo.DataPropertyName = "titulo";
            this.titulo.HeaderText = "titulo";
            this.titulo.Name = "titulo";
            this.titulo.Visible = false;
            // 
            // baixas
            // 
            this.baixas.DataPropertyName = "baixas";
            this.baixas.HeaderText = "baixas";
            this.baixas.Name = "baixas";
            this.baixas.Visible = false;
            // 
            // id_arquivo
            // 
            this.id_arquivo.DataPropertyName = "id_arquivo";
            this.id_arquivo.HeaderText = "id_arquivo";
            this.id_arquivo.Name = "id_arquivo";
            this.id_arquivo.Visible = false;
            // 
            // banco
            // 
            this.banco.DataPropertyName = "banco";
            this.banco.HeaderText = "banco";
            this.banco.Name = "banco";
            this.banco.Visible = false;
            // 
            // FITID
            // 
            this.FITID.DataPropertyName = "FITID";
            this.FITID.HeaderText = "FITID";
            this.FITID.Name = "FITID";
            this.FITID.Visible = false;
            // 
            // banco_arquivo
            // 
            this.banco_arquivo.DataPropertyName = "banco_arquivo";
            this.banco_arquivo.HeaderText = "banco_arquivo";
            this.banco_arquivo.Name = "banco_arquivo";
            this.banco_arquivo.Visible = false;
            // 
            // colfitIDArquivo
            // 
            this.colfitIDArquivo.DataPropertyName = "fitid_arquivo";
            this.colfitIDArquivo.HeaderText = "fitid";
            this.colfitIDArquivo.Name = "colfitIDArquivo";
            this.colfitIDArquivo.Visible = false;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "nome_conta";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.Visible = false;
            // 
            // bsTitulos
            // 
            this.bsTitulos.DataSource = this.ds;
            this.bsTitulos.DataMember = "dtTitulos";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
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
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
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
            this.dataColumn3.MaxLength = 100;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "titulo";
            this.dataColumn4.DataType = typeof(long);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "baixas";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "id_arquivo";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "banco";
            this.dataColumn7.ColumnName = "banco";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "FITID";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "banco_arquivo";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "fitid_arquivo";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "selecionado";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "nome_conta";
            // 
            // btnLancarTitulo
            // 
            this.btnLancarTitulo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLancarTitulo.BackgroundImage")));
            this.btnLancarTitulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLancarTitulo.CorClique = System.Drawing.Color.LightYellow;
            this.btnLancarTitulo.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLancarTitulo.CorFocus = System.Drawing.Color.Bisque;
            this.btnLancarTitulo.CorHover = System.Drawing.Color.LightCoral;
            this.btnLancarTitulo.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLancarTitulo.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLancarTitulo.Degrade = true;
            this.btnLancarTitulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLancarTitulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLancarTitulo.ForeColor = System.Drawing.Color.White;
            this.btnLancarTitulo.Image = ((System.Drawing.Image)(resources.GetObject("btnLancarTitulo.Image")));
            this.btnLancarTitulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLancarTitulo.Location = new System.Drawing.Point(537, 538);
            this.btnLancarTitulo.Name = "btnLancarTitulo";
            this.btnLancarTitulo.Size = new System.Drawing.Size(141, 33);
            this.btnLancarTitulo.TabIndex = 249;
            this.btnLancarTitulo.Text = "     Lançar Título";
            this.btnLancarTitulo.UseVisualStyleBackColor = true;
            this.btnLancarTitulo.Click += new System.EventHandler(this.btnLancarTitulo_Click);
            // 
            // btnLancarConta
            // 
            this.btnLancarConta.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLancarConta.BackgroundImage")));
            this.btnLancarConta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLancarConta.CorClique = System.Drawing.Color.LightYellow;
            this.btnLancarConta.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLancarConta.CorFocus = System.Drawing.Color.Bisque;
            this.btnLancarConta.CorHover = System.Drawing.Color.LightCoral;
            this.btnLancarConta.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLancarConta.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLancarConta.Degrade = true;
            this.btnLancarConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLancarConta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLancarConta.ForeColor = System.Drawing.Color.White;
            this.btnLancarConta.Image = ((System.Drawing.Image)(resources.GetObject("btnLancarConta.Image")));
            this.btnLancarConta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLancarConta.Location = new System.Drawing.Point(390, 538);
            this.btnLancarConta.Name = "btnLancarConta";
            this.btnLancarConta.Size = new System.Drawing.Size(141, 33);
            this.btnLancarConta.TabIndex = 250;
            this.btnLancarConta.Text = "     Lançar Conta";
            this.btnLancarConta.UseVisualStyleBackColor = true;
            this.btnLancarConta.Click += new System.EventHandler(this.btnLancarConta_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Salmon;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Location = new System.Drawing.Point(594, 218);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(19, 16);
            this.panel22.TabIndex = 490;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Salmon;
            this.label32.Location = new System.Drawing.Point(619, 221);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 13);
            this.label32.TabIndex = 489;
            this.label32.Text = "Baixado";
            // 
            // btnVincularSel
            // 
            this.btnVincularSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVincularSel.BackgroundImage")));
            this.btnVincularSel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVincularSel.CorClique = System.Drawing.Color.LightYellow;
            this.btnVincularSel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnVincularSel.CorFocus = System.Drawing.Color.Bisque;
            this.btnVincularSel.CorHover = System.Drawing.Color.LightCoral;
            this.btnVincularSel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnVincularSel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnVincularSel.Degrade = true;
            this.btnVincularSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVincularSel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVincularSel.ForeColor = System.Drawing.Color.White;
            this.btnVincularSel.Image = ((System.Drawing.Image)(resources.GetObject("btnVincularSel.Image")));
            this.btnVincularSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVincularSel.Location = new System.Drawing.Point(15, 538);
            this.btnVincularSel.Name = "btnVincularSel";
            this.btnVincularSel.Size = new System.Drawing.Size(149, 33);
            this.btnVincularSel.TabIndex = 491;
            this.btnVincularSel.Text = "Vincular Selecionados";
            this.btnVincularSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVincularSel.UseVisualStyleBackColor = true;
            this.btnVincularSel.Click += new System.EventHandler(this.btnVincularSel_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelecionar.BackgroundImage")));
            this.btnSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelecionar.CorClique = System.Drawing.Color.LightYellow;
            this.btnSelecionar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSelecionar.CorFocus = System.Drawing.Color.Bisque;
            this.btnSelecionar.CorHover = System.Drawing.Color.LightCoral;
            this.btnSelecionar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSelecionar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSelecionar.Degrade = true;
            this.btnSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelecionar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.ForeColor = System.Drawing.Color.White;
            this.btnSelecionar.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionar.Image")));
            this.btnSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelecionar.Location = new System.Drawing.Point(243, 537);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(141, 33);
            this.btnSelecionar.TabIndex = 492;
            this.btnSelecionar.Text = "     Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // ckNaoBaixados
            // 
            this.ckNaoBaixados.AutoSize = true;
            this.ckNaoBaixados.BackColor = System.Drawing.Color.Transparent;
            this.ckNaoBaixados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNaoBaixados.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckNaoBaixados.Location = new System.Drawing.Point(15, 223);
            this.ckNaoBaixados.Name = "ckNaoBaixados";
            this.ckNaoBaixados.Size = new System.Drawing.Size(151, 17);
            this.ckNaoBaixados.TabIndex = 1304;
            this.ckNaoBaixados.Text = "Não Mostrar Baixados";
            this.ckNaoBaixados.UseVisualStyleBackColor = false;
            this.ckNaoBaixados.Click += new System.EventHandler(this.ckNaoBaixados_Click);
            // 
            // Pa_33_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 583);
            this.Controls.Add(this.ckNaoBaixados);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVincularSel);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.btnLancarConta);
            this.Controls.Add(this.btnLancarTitulo);
            this.Controls.Add(this.gridTitulos);
            this.Controls.Add(this.panel2);
            this.Name = "Pa_33_10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pa_33_10_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.gridTitulos, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.btnLancarTitulo, 0);
            this.Controls.SetChildIndex(this.btnLancarConta, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.panel22, 0);
            this.Controls.SetChildIndex(this.btnVincularSel, 0);
            this.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.Controls.SetChildIndex(this.ckNaoBaixados, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel2;
        private Meus_Controles.Grid3 gridTitulos;
        public System.Windows.Forms.BindingSource bsTitulos;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtTitulos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtVencimento;
        public Meus_Controles.TextBox_global txtComplemento;
        private System.Windows.Forms.Label lblTipoLanc;
        private System.Windows.Forms.Label lblValor;
        private Meus_Controles.BotaoGrad2 btnLancarTitulo;
        private Meus_Controles.BotaoGrad2 btnLancarConta;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label32;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbDataValor;
        private System.Windows.Forms.RadioButton rbData;
        private System.Windows.Forms.Label lblValorSelecionado;
        private System.Windows.Forms.Label label6;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.Label lblRestante;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.BotaoGrad2 btnVincularSel;
        private System.Windows.Forms.RadioButton rbPorValor;
        private Meus_Controles.BotaoGrad2 btnSelecionar;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn btnVincular;
        private System.Windows.Forms.DataGridViewTextBoxColumn titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn baixas;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_arquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn FITID;
        private System.Windows.Forms.DataGridViewTextBoxColumn banco_arquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colfitIDArquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        private System.Windows.Forms.CheckBox ckNaoBaixados;
    }
}
