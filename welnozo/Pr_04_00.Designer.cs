namespace welnozo
{
    partial class Pr_04_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pr_04_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_22 = new Meus_Controles.Button_2();
            this.btnPesquisaCgc = new Meus_Controles.Button_2();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.txtCgcEspelho = new Meus_Controles.mascara_validar_campos();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNomeEspelho = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid31 = new Meus_Controles.Grid3();
            this.dsProdutosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.ds = new System.Data.DataSet();
            this.dsProdutos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dsPrecoVenda = new System.Data.DataTable();
            this.btnEspelhar = new Meus_Controles.Button_2();
            this.estoque_vendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recordidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moedaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigobarraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medidasaidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medidaentradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marckupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minimoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maximoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descontoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customercadoriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customedioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custoindiretoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tetoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbicmsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmsvDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfoentradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfosaidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.decimaisqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.decimaisuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prazovencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfcodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentualipiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstpisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquotapisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstcofinsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquotacofinsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ivaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoservicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caminhoimageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csosnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstipiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repetido = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrecoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoque_vendaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(875, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(461, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(215, 18);
            this.label_Controles.Text = "ESPELHAMENTO DE PRODUTOS ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(406, 10);
            this.checkBox_controles.Visible = false;
            // 
            // button_22
            // 
            this.button_22.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_22.BackColor = System.Drawing.Color.Transparent;
            this.button_22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_22.Image = ((System.Drawing.Image)(resources.GetObject("button_22.Image")));
            this.button_22.Location = new System.Drawing.Point(13, 25);
            this.button_22.Name = "button_22";
            this.button_22.PressedButton = false;
            this.button_22.Size = new System.Drawing.Size(26, 25);
            this.button_22.TabIndex = 31;
            this.button_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_22.Click += new System.EventHandler(this.button_22_Click);
            // 
            // btnPesquisaCgc
            // 
            this.btnPesquisaCgc.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaCgc.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaCgc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaCgc.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCgc.Image")));
            this.btnPesquisaCgc.Location = new System.Drawing.Point(12, 25);
            this.btnPesquisaCgc.Name = "btnPesquisaCgc";
            this.btnPesquisaCgc.PressedButton = false;
            this.btnPesquisaCgc.Size = new System.Drawing.Size(26, 25);
            this.btnPesquisaCgc.TabIndex = 30;
            this.btnPesquisaCgc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisaCgc.Click += new System.EventHandler(this.btnPesquisaCgc_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(49, 29);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(112, 21);
            this.txtCgcCic.TabIndex = 1;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Cgc_Cic;
            this.txtCgcCic.Valor = "A";
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // txtCgcEspelho
            // 
            this.txtCgcEspelho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcEspelho.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcEspelho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcEspelho.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcEspelho.Location = new System.Drawing.Point(50, 29);
            this.txtCgcEspelho.Mask = "99999999999999";
            this.txtCgcEspelho.Name = "txtCgcEspelho";
            this.txtCgcEspelho.Prench_obrigatorio = false;
            this.txtCgcEspelho.Size = new System.Drawing.Size(112, 21);
            this.txtCgcEspelho.TabIndex = 1;
            this.txtCgcEspelho.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Cgc_Cic;
            this.txtCgcEspelho.Valor = "A";
            this.txtCgcEspelho.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcEspelho_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(47, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "CNPJ/CPF da Empresa a Implantar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtNomeEspelho
            // 
            this.txtNomeEspelho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeEspelho.Enabled = false;
            this.txtNomeEspelho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeEspelho.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeEspelho.Location = new System.Drawing.Point(168, 29);
            this.txtNomeEspelho.Name = "txtNomeEspelho";
            this.txtNomeEspelho.Size = new System.Drawing.Size(296, 21);
            this.txtNomeEspelho.TabIndex = 2;
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(167, 29);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(296, 21);
            this.txtNome.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(47, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(206, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "CNPJ/CPF da Empresa Espelho";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPesquisaCgc);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.txtCgcCic);
            this.panel1.Location = new System.Drawing.Point(209, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 60);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.txtNomeEspelho);
            this.panel2.Controls.Add(this.txtCgcEspelho);
            this.panel2.Controls.Add(this.button_22);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(209, 112);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(482, 60);
            this.panel2.TabIndex = 1;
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
            this.recordidDataGridViewTextBoxColumn,
            this.empresaidDataGridViewTextBoxColumn,
            this.produtoidDataGridViewTextBoxColumn,
            this.codigo,
            this.nomeDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.icmsDataGridViewTextBoxColumn,
            this.ipiDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.moedaDataGridViewTextBoxColumn,
            this.abcDataGridViewTextBoxColumn,
            this.localDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.stDataGridViewTextBoxColumn,
            this.codigobarraDataGridViewTextBoxColumn,
            this.medidasaidaDataGridViewTextBoxColumn,
            this.medidaentradaDataGridViewTextBoxColumn,
            this.marckupDataGridViewTextBoxColumn,
            this.giroDataGridViewTextBoxColumn,
            this.minimoDataGridViewTextBoxColumn,
            this.maximoDataGridViewTextBoxColumn,
            this.descontoDataGridViewTextBoxColumn,
            this.comissaoDataGridViewTextBoxColumn,
            this.pesoDataGridViewTextBoxColumn,
            this.customercadoriaDataGridViewTextBoxColumn,
            this.customedioDataGridViewTextBoxColumn,
            this.custoindiretoDataGridViewTextBoxColumn,
            this.tetoDataGridViewTextBoxColumn,
            this.rbicmsDataGridViewTextBoxColumn,
            this.icmsvDataGridViewTextBoxColumn,
            this.icmscDataGridViewTextBoxColumn,
            this.cfoentradaDataGridViewTextBoxColumn,
            this.cfosaidaDataGridViewTextBoxColumn,
            this.gradeDataGridViewTextBoxColumn,
            this.codigo1DataGridViewTextBoxColumn,
            this.decimaisqDataGridViewTextBoxColumn,
            this.decimaisuDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.aliquotaDataGridViewTextBoxColumn,
            this.prazovencimentoDataGridViewTextBoxColumn,
            this.cfDataGridViewTextBoxColumn,
            this.cfcodigoDataGridViewTextBoxColumn,
            this.percentualipiDataGridViewTextBoxColumn,
            this.cstpisDataGridViewTextBoxColumn,
            this.aliquotapisDataGridViewTextBoxColumn,
            this.cstcofinsDataGridViewTextBoxColumn,
            this.aliquotacofinsDataGridViewTextBoxColumn,
            this.situacaoDataGridViewCheckBoxColumn,
            this.ivaDataGridViewTextBoxColumn,
            this.codigoservicoDataGridViewTextBoxColumn,
            this.caminhoimageDataGridViewTextBoxColumn,
            this.csosnDataGridViewTextBoxColumn,
            this.cstipiDataGridViewTextBoxColumn,
            this.repetido});
            this.grid31.DataSource = this.dsProdutosBindingSource;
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
            this.grid31.Location = new System.Drawing.Point(30, 215);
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
            this.grid31.Size = new System.Drawing.Size(815, 262);
            this.grid31.TabIndex = 34;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid31_CellValidating);
            this.grid31.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEnter);
            // 
            // dsProdutosBindingSource
            // 
            this.dsProdutosBindingSource.DataMember = "estoque";
            this.dsProdutosBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsProdutos,
            this.dsPrecoVenda});
            // 
            // dsProdutos
            // 
            this.dsProdutos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dsProdutos.TableName = "dsProdutos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "repetido";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // dsPrecoVenda
            // 
            this.dsPrecoVenda.TableName = "dsPrecoVenda";
            // 
            // btnEspelhar
            // 
            this.btnEspelhar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnEspelhar.BackColor = System.Drawing.Color.Transparent;
            this.btnEspelhar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEspelhar.ForeColor = System.Drawing.Color.Navy;
            this.btnEspelhar.Image = ((System.Drawing.Image)(resources.GetObject("btnEspelhar.Image")));
            this.btnEspelhar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEspelhar.Location = new System.Drawing.Point(365, 497);
            this.btnEspelhar.Name = "btnEspelhar";
            this.btnEspelhar.PressedButton = false;
            this.btnEspelhar.Size = new System.Drawing.Size(144, 49);
            this.btnEspelhar.TabIndex = 33;
            this.btnEspelhar.Text = "Espelhar";
            this.btnEspelhar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEspelhar.Click += new System.EventHandler(this.btnEspelhar_Click);
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            this.empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            this.empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            this.empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // produtoidDataGridViewTextBoxColumn
            // 
            this.produtoidDataGridViewTextBoxColumn.DataPropertyName = "produto_id";
            this.produtoidDataGridViewTextBoxColumn.HeaderText = "produto_id";
            this.produtoidDataGridViewTextBoxColumn.Name = "produtoidDataGridViewTextBoxColumn";
            this.produtoidDataGridViewTextBoxColumn.Visible = false;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.Width = 200;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "quantidade";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            // 
            // icmsDataGridViewTextBoxColumn
            // 
            this.icmsDataGridViewTextBoxColumn.DataPropertyName = "icms";
            this.icmsDataGridViewTextBoxColumn.HeaderText = "icms";
            this.icmsDataGridViewTextBoxColumn.Name = "icmsDataGridViewTextBoxColumn";
            // 
            // ipiDataGridViewTextBoxColumn
            // 
            this.ipiDataGridViewTextBoxColumn.DataPropertyName = "ipi";
            this.ipiDataGridViewTextBoxColumn.HeaderText = "ipi";
            this.ipiDataGridViewTextBoxColumn.Name = "ipiDataGridViewTextBoxColumn";
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "unidade";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            // 
            // moedaDataGridViewTextBoxColumn
            // 
            this.moedaDataGridViewTextBoxColumn.DataPropertyName = "moeda";
            this.moedaDataGridViewTextBoxColumn.HeaderText = "moeda";
            this.moedaDataGridViewTextBoxColumn.Name = "moedaDataGridViewTextBoxColumn";
            // 
            // abcDataGridViewTextBoxColumn
            // 
            this.abcDataGridViewTextBoxColumn.DataPropertyName = "abc";
            this.abcDataGridViewTextBoxColumn.HeaderText = "abc";
            this.abcDataGridViewTextBoxColumn.Name = "abcDataGridViewTextBoxColumn";
            // 
            // localDataGridViewTextBoxColumn
            // 
            this.localDataGridViewTextBoxColumn.DataPropertyName = "local";
            this.localDataGridViewTextBoxColumn.HeaderText = "local";
            this.localDataGridViewTextBoxColumn.Name = "localDataGridViewTextBoxColumn";
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            // 
            // stDataGridViewTextBoxColumn
            // 
            this.stDataGridViewTextBoxColumn.DataPropertyName = "st";
            this.stDataGridViewTextBoxColumn.HeaderText = "st";
            this.stDataGridViewTextBoxColumn.Name = "stDataGridViewTextBoxColumn";
            // 
            // codigobarraDataGridViewTextBoxColumn
            // 
            this.codigobarraDataGridViewTextBoxColumn.DataPropertyName = "codigo_barra";
            this.codigobarraDataGridViewTextBoxColumn.HeaderText = "codigo_barra";
            this.codigobarraDataGridViewTextBoxColumn.Name = "codigobarraDataGridViewTextBoxColumn";
            // 
            // medidasaidaDataGridViewTextBoxColumn
            // 
            this.medidasaidaDataGridViewTextBoxColumn.DataPropertyName = "medida_saida";
            this.medidasaidaDataGridViewTextBoxColumn.HeaderText = "medida_saida";
            this.medidasaidaDataGridViewTextBoxColumn.Name = "medidasaidaDataGridViewTextBoxColumn";
            // 
            // medidaentradaDataGridViewTextBoxColumn
            // 
            this.medidaentradaDataGridViewTextBoxColumn.DataPropertyName = "medida_entrada";
            this.medidaentradaDataGridViewTextBoxColumn.HeaderText = "medida_entrada";
            this.medidaentradaDataGridViewTextBoxColumn.Name = "medidaentradaDataGridViewTextBoxColumn";
            // 
            // marckupDataGridViewTextBoxColumn
            // 
            this.marckupDataGridViewTextBoxColumn.DataPropertyName = "marckup";
            this.marckupDataGridViewTextBoxColumn.HeaderText = "marckup";
            this.marckupDataGridViewTextBoxColumn.Name = "marckupDataGridViewTextBoxColumn";
            // 
            // giroDataGridViewTextBoxColumn
            // 
            this.giroDataGridViewTextBoxColumn.DataPropertyName = "giro";
            this.giroDataGridViewTextBoxColumn.HeaderText = "giro";
            this.giroDataGridViewTextBoxColumn.Name = "giroDataGridViewTextBoxColumn";
            // 
            // minimoDataGridViewTextBoxColumn
            // 
            this.minimoDataGridViewTextBoxColumn.DataPropertyName = "minimo";
            this.minimoDataGridViewTextBoxColumn.HeaderText = "minimo";
            this.minimoDataGridViewTextBoxColumn.Name = "minimoDataGridViewTextBoxColumn";
            // 
            // maximoDataGridViewTextBoxColumn
            // 
            this.maximoDataGridViewTextBoxColumn.DataPropertyName = "maximo";
            this.maximoDataGridViewTextBoxColumn.HeaderText = "maximo";
            this.maximoDataGridViewTextBoxColumn.Name = "maximoDataGridViewTextBoxColumn";
            // 
            // descontoDataGridViewTextBoxColumn
            // 
            this.descontoDataGridViewTextBoxColumn.DataPropertyName = "desconto";
            this.descontoDataGridViewTextBoxColumn.HeaderText = "desconto";
            this.descontoDataGridViewTextBoxColumn.Name = "descontoDataGridViewTextBoxColumn";
            // 
            // comissaoDataGridViewTextBoxColumn
            // 
            this.comissaoDataGridViewTextBoxColumn.DataPropertyName = "comissao";
            this.comissaoDataGridViewTextBoxColumn.HeaderText = "comissao";
            this.comissaoDataGridViewTextBoxColumn.Name = "comissaoDataGridViewTextBoxColumn";
            // 
            // pesoDataGridViewTextBoxColumn
            // 
            this.pesoDataGridViewTextBoxColumn.DataPropertyName = "peso";
            this.pesoDataGridViewTextBoxColumn.HeaderText = "peso";
            this.pesoDataGridViewTextBoxColumn.Name = "pesoDataGridViewTextBoxColumn";
            // 
            // customercadoriaDataGridViewTextBoxColumn
            // 
            this.customercadoriaDataGridViewTextBoxColumn.DataPropertyName = "custo_mercadoria";
            this.customercadoriaDataGridViewTextBoxColumn.HeaderText = "custo_mercadoria";
            this.customercadoriaDataGridViewTextBoxColumn.Name = "customercadoriaDataGridViewTextBoxColumn";
            // 
            // customedioDataGridViewTextBoxColumn
            // 
            this.customedioDataGridViewTextBoxColumn.DataPropertyName = "custo_medio";
            this.customedioDataGridViewTextBoxColumn.HeaderText = "custo_medio";
            this.customedioDataGridViewTextBoxColumn.Name = "customedioDataGridViewTextBoxColumn";
            // 
            // custoindiretoDataGridViewTextBoxColumn
            // 
            this.custoindiretoDataGridViewTextBoxColumn.DataPropertyName = "custo_indireto";
            this.custoindiretoDataGridViewTextBoxColumn.HeaderText = "custo_indireto";
            this.custoindiretoDataGridViewTextBoxColumn.Name = "custoindiretoDataGridViewTextBoxColumn";
            // 
            // tetoDataGridViewTextBoxColumn
            // 
            this.tetoDataGridViewTextBoxColumn.DataPropertyName = "teto";
            this.tetoDataGridViewTextBoxColumn.HeaderText = "teto";
            this.tetoDataGridViewTextBoxColumn.Name = "tetoDataGridViewTextBoxColumn";
            // 
            // rbicmsDataGridViewTextBoxColumn
            // 
            this.rbicmsDataGridViewTextBoxColumn.DataPropertyName = "r_b_icms";
            this.rbicmsDataGridViewTextBoxColumn.HeaderText = "r_b_icms";
            this.rbicmsDataGridViewTextBoxColumn.Name = "rbicmsDataGridViewTextBoxColumn";
            // 
            // icmsvDataGridViewTextBoxColumn
            // 
            this.icmsvDataGridViewTextBoxColumn.DataPropertyName = "icmsv";
            this.icmsvDataGridViewTextBoxColumn.HeaderText = "icmsv";
            this.icmsvDataGridViewTextBoxColumn.Name = "icmsvDataGridViewTextBoxColumn";
            // 
            // icmscDataGridViewTextBoxColumn
            // 
            this.icmscDataGridViewTextBoxColumn.DataPropertyName = "icmsc";
            this.icmscDataGridViewTextBoxColumn.HeaderText = "icmsc";
            this.icmscDataGridViewTextBoxColumn.Name = "icmscDataGridViewTextBoxColumn";
            // 
            // cfoentradaDataGridViewTextBoxColumn
            // 
            this.cfoentradaDataGridViewTextBoxColumn.DataPropertyName = "cfo_entrada";
            this.cfoentradaDataGridViewTextBoxColumn.HeaderText = "cfo_entrada";
            this.cfoentradaDataGridViewTextBoxColumn.Name = "cfoentradaDataGridViewTextBoxColumn";
            // 
            // cfosaidaDataGridViewTextBoxColumn
            // 
            this.cfosaidaDataGridViewTextBoxColumn.DataPropertyName = "cfo_saida";
            this.cfosaidaDataGridViewTextBoxColumn.HeaderText = "cfo_saida";
            this.cfosaidaDataGridViewTextBoxColumn.Name = "cfosaidaDataGridViewTextBoxColumn";
            // 
            // gradeDataGridViewTextBoxColumn
            // 
            this.gradeDataGridViewTextBoxColumn.DataPropertyName = "grade";
            this.gradeDataGridViewTextBoxColumn.HeaderText = "grade";
            this.gradeDataGridViewTextBoxColumn.Name = "gradeDataGridViewTextBoxColumn";
            // 
            // codigo1DataGridViewTextBoxColumn
            // 
            this.codigo1DataGridViewTextBoxColumn.DataPropertyName = "codigo1";
            this.codigo1DataGridViewTextBoxColumn.HeaderText = "codigo1";
            this.codigo1DataGridViewTextBoxColumn.Name = "codigo1DataGridViewTextBoxColumn";
            // 
            // decimaisqDataGridViewTextBoxColumn
            // 
            this.decimaisqDataGridViewTextBoxColumn.DataPropertyName = "decimaisq";
            this.decimaisqDataGridViewTextBoxColumn.HeaderText = "decimaisq";
            this.decimaisqDataGridViewTextBoxColumn.Name = "decimaisqDataGridViewTextBoxColumn";
            // 
            // decimaisuDataGridViewTextBoxColumn
            // 
            this.decimaisuDataGridViewTextBoxColumn.DataPropertyName = "decimaisu";
            this.decimaisuDataGridViewTextBoxColumn.HeaderText = "decimaisu";
            this.decimaisuDataGridViewTextBoxColumn.Name = "decimaisuDataGridViewTextBoxColumn";
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            this.marcaDataGridViewTextBoxColumn.HeaderText = "marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            // 
            // aliquotaDataGridViewTextBoxColumn
            // 
            this.aliquotaDataGridViewTextBoxColumn.DataPropertyName = "aliquota";
            this.aliquotaDataGridViewTextBoxColumn.HeaderText = "aliquota";
            this.aliquotaDataGridViewTextBoxColumn.Name = "aliquotaDataGridViewTextBoxColumn";
            // 
            // prazovencimentoDataGridViewTextBoxColumn
            // 
            this.prazovencimentoDataGridViewTextBoxColumn.DataPropertyName = "prazo_vencimento";
            this.prazovencimentoDataGridViewTextBoxColumn.HeaderText = "prazo_vencimento";
            this.prazovencimentoDataGridViewTextBoxColumn.Name = "prazovencimentoDataGridViewTextBoxColumn";
            // 
            // cfDataGridViewTextBoxColumn
            // 
            this.cfDataGridViewTextBoxColumn.DataPropertyName = "cf";
            this.cfDataGridViewTextBoxColumn.HeaderText = "cf";
            this.cfDataGridViewTextBoxColumn.Name = "cfDataGridViewTextBoxColumn";
            // 
            // cfcodigoDataGridViewTextBoxColumn
            // 
            this.cfcodigoDataGridViewTextBoxColumn.DataPropertyName = "cf_codigo";
            this.cfcodigoDataGridViewTextBoxColumn.HeaderText = "cf_codigo";
            this.cfcodigoDataGridViewTextBoxColumn.Name = "cfcodigoDataGridViewTextBoxColumn";
            // 
            // percentualipiDataGridViewTextBoxColumn
            // 
            this.percentualipiDataGridViewTextBoxColumn.DataPropertyName = "percentual_ipi";
            this.percentualipiDataGridViewTextBoxColumn.HeaderText = "percentual_ipi";
            this.percentualipiDataGridViewTextBoxColumn.Name = "percentualipiDataGridViewTextBoxColumn";
            // 
            // cstpisDataGridViewTextBoxColumn
            // 
            this.cstpisDataGridViewTextBoxColumn.DataPropertyName = "cst_pis";
            this.cstpisDataGridViewTextBoxColumn.HeaderText = "cst_pis";
            this.cstpisDataGridViewTextBoxColumn.Name = "cstpisDataGridViewTextBoxColumn";
            // 
            // aliquotapisDataGridViewTextBoxColumn
            // 
            this.aliquotapisDataGridViewTextBoxColumn.DataPropertyName = "aliquota_pis";
            this.aliquotapisDataGridViewTextBoxColumn.HeaderText = "aliquota_pis";
            this.aliquotapisDataGridViewTextBoxColumn.Name = "aliquotapisDataGridViewTextBoxColumn";
            // 
            // cstcofinsDataGridViewTextBoxColumn
            // 
            this.cstcofinsDataGridViewTextBoxColumn.DataPropertyName = "cst_cofins";
            this.cstcofinsDataGridViewTextBoxColumn.HeaderText = "cst_cofins";
            this.cstcofinsDataGridViewTextBoxColumn.Name = "cstcofinsDataGridViewTextBoxColumn";
            // 
            // aliquotacofinsDataGridViewTextBoxColumn
            // 
            this.aliquotacofinsDataGridViewTextBoxColumn.DataPropertyName = "aliquota_cofins";
            this.aliquotacofinsDataGridViewTextBoxColumn.HeaderText = "aliquota_cofins";
            this.aliquotacofinsDataGridViewTextBoxColumn.Name = "aliquotacofinsDataGridViewTextBoxColumn";
            // 
            // situacaoDataGridViewCheckBoxColumn
            // 
            this.situacaoDataGridViewCheckBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewCheckBoxColumn.HeaderText = "situacao";
            this.situacaoDataGridViewCheckBoxColumn.Name = "situacaoDataGridViewCheckBoxColumn";
            // 
            // ivaDataGridViewTextBoxColumn
            // 
            this.ivaDataGridViewTextBoxColumn.DataPropertyName = "iva";
            this.ivaDataGridViewTextBoxColumn.HeaderText = "iva";
            this.ivaDataGridViewTextBoxColumn.Name = "ivaDataGridViewTextBoxColumn";
            // 
            // codigoservicoDataGridViewTextBoxColumn
            // 
            this.codigoservicoDataGridViewTextBoxColumn.DataPropertyName = "codigo_servico";
            this.codigoservicoDataGridViewTextBoxColumn.HeaderText = "codigo_servico";
            this.codigoservicoDataGridViewTextBoxColumn.Name = "codigoservicoDataGridViewTextBoxColumn";
            // 
            // caminhoimageDataGridViewTextBoxColumn
            // 
            this.caminhoimageDataGridViewTextBoxColumn.DataPropertyName = "caminho_image";
            this.caminhoimageDataGridViewTextBoxColumn.HeaderText = "caminho_image";
            this.caminhoimageDataGridViewTextBoxColumn.Name = "caminhoimageDataGridViewTextBoxColumn";
            // 
            // csosnDataGridViewTextBoxColumn
            // 
            this.csosnDataGridViewTextBoxColumn.DataPropertyName = "csosn";
            this.csosnDataGridViewTextBoxColumn.HeaderText = "csosn";
            this.csosnDataGridViewTextBoxColumn.Name = "csosnDataGridViewTextBoxColumn";
            // 
            // cstipiDataGridViewTextBoxColumn
            // 
            this.cstipiDataGridViewTextBoxColumn.DataPropertyName = "cst_ipi";
            this.cstipiDataGridViewTextBoxColumn.HeaderText = "cst_ipi";
            this.cstipiDataGridViewTextBoxColumn.Name = "cstipiDataGridViewTextBoxColumn";
            // 
            // repetido
            // 
            this.repetido.DataPropertyName = "repetido";
            this.repetido.HeaderText = "repetido";
            this.repetido.Name = "repetido";
            this.repetido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.repetido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.repetido.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(30, 189);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(19, 18);
            this.panel3.TabIndex = 192;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(53, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 193;
            this.label6.Text = "Códigos repetidos";
            // 
            // Pr_04_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 582);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnEspelhar);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Pr_04_00";
            this.Shown += new System.EventHandler(this.Pr_04_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.btnEspelhar, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrecoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoque_vendaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Meus_Controles.Button_2 button_22;
        private Meus_Controles.Button_2 btnPesquisaCgc;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public Meus_Controles.mascara_validar_campos txtCgcEspelho;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNomeEspelho;
        public System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Meus_Controles.Grid3 grid31;
        private System.Data.DataSet ds;
        private System.Data.DataTable dsProdutos;
        private System.Data.DataTable dsPrecoVenda;
        private System.Windows.Forms.BindingSource dsProdutosBindingSource;
        private dataset.dts3 dts3;
        private Meus_Controles.Button_2 btnEspelhar;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.BindingSource estoque_vendaBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn moedaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigobarraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn medidasaidaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn medidaentradaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marckupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn giroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minimoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maximoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descontoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pesoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customercadoriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customedioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn custoindiretoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tetoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rbicmsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmsvDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmscDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfoentradaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfosaidaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gradeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn decimaisqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn decimaisuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliquotaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prazovencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfcodigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentualipiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstpisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliquotapisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstcofinsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliquotacofinsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn situacaoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ivaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoservicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn caminhoimageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn csosnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstipiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn repetido;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
    }
}
