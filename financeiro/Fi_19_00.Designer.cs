namespace financeiro
{
    partial class Fi_19_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_19_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtCNPJ = new Meus_Controles.mascara_validar_campos();
            this.txtDiasBaixa = new Meus_Controles.mascara_validar_campos();
            this.txtProtesto = new Meus_Controles.mascara_validar_campos();
            this.txtMulta = new Meus_Controles.TextBox_Monetario();
            this.txtJuros = new Meus_Controles.TextBox_Monetario();
            this.txtDesconto = new Meus_Controles.TextBox_Monetario();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPesquisa = new Meus_Controles.BotaoGrad2(this.components);
            this.lblDadosEmitente = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dtInformacaoBanco = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dtInformacaoGeral = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.bsInformacaoBanco = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRestaurar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pnInfoBanco = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.lblValor = new System.Windows.Forms.ToolStripLabel();
            this.gridInfoBanco = new Meus_Controles.Grid3();
            this.colExcluir1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEditar1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txa_mensal_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_juro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txa_mensal_juro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.redespacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_protesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_dias_protesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_dias_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportadora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnInformacao = new System.Windows.Forms.Panel();
            this.gpBanco = new Meus_Controles.GroupBoxCustom();
            this.cbBanco = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.gpMsg = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.gpBaixa = new Meus_Controles.GroupBoxCustom();
            this.cbCodBaixa = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gpProtesto = new Meus_Controles.GroupBoxCustom();
            this.cbProtesto = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gpoMulta = new Meus_Controles.GroupBoxCustom();
            this.cbMulta = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPercMulta = new System.Windows.Forms.Label();
            this.gpJuros = new Meus_Controles.GroupBoxCustom();
            this.cbJuros = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPercJuros = new System.Windows.Forms.Label();
            this.gpDesconto = new Meus_Controles.GroupBoxCustom();
            this.cbDesconto = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPercDesc = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInformacaoBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInformacaoGeral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInformacaoBanco)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnInfoBanco.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoBanco)).BeginInit();
            this.pnInformacao.SuspendLayout();
            this.gpBanco.SuspendLayout();
            this.gpMsg.SuspendLayout();
            this.gpBaixa.SuspendLayout();
            this.gpProtesto.SuspendLayout();
            this.gpoMulta.SuspendLayout();
            this.gpJuros.SuspendLayout();
            this.gpDesconto.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(752, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(717, 1);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(37, 32);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(5, 8);
            this.label_Controles.Size = new System.Drawing.Size(260, 18);
            this.label_Controles.Text = "PARÂMETROS FINANCEIRO DO CLIENTE";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(649, 7);
            this.checkBox_controles.Visible = false;
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "item";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "item";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "descricao";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "item";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "descricao";
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            this.toolTip.BackColor = System.Drawing.Color.IndianRed;
            this.toolTip.IsBalloon = true;
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCNPJ.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCNPJ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCNPJ.Location = new System.Drawing.Point(8, 56);
            this.txtCNPJ.Mask = "99999999999999";
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Prench_obrigatorio = false;
            this.txtCNPJ.ReadOnly = true;
            this.txtCNPJ.Size = new System.Drawing.Size(187, 21);
            this.txtCNPJ.TabIndex = 113;
            this.txtCNPJ.Tag = "0";
            this.txtCNPJ.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CNPJ;
            this.toolTip.SetToolTip(this.txtCNPJ, "Informe o número do CNPJ ou CPF, sem pontos ou vírgulas, pressione a tecla TAB em seguida.");
            this.txtCNPJ.Valor = "A";
            this.txtCNPJ.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtCNPJ_MaskInputRejected);
            this.txtCNPJ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCNPJ_PreviewKeyDown);
            // 
            // txtDiasBaixa
            // 
            this.txtDiasBaixa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiasBaixa.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtDiasBaixa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasBaixa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDiasBaixa.Location = new System.Drawing.Point(153, 39);
            this.txtDiasBaixa.Mask = "99";
            this.txtDiasBaixa.Name = "txtDiasBaixa";
            this.txtDiasBaixa.Prench_obrigatorio = false;
            this.txtDiasBaixa.Size = new System.Drawing.Size(72, 18);
            this.txtDiasBaixa.TabIndex = 154;
            this.txtDiasBaixa.Text = "0";
            this.toolTip.SetToolTip(this.txtDiasBaixa, "Nº de dias para protesto de acordo com o código selecionado.");
            this.txtDiasBaixa.Valor = "A";
            // 
            // txtProtesto
            // 
            this.txtProtesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProtesto.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtProtesto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProtesto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtProtesto.Location = new System.Drawing.Point(171, 42);
            this.txtProtesto.Mask = "99";
            this.txtProtesto.Name = "txtProtesto";
            this.txtProtesto.Prench_obrigatorio = false;
            this.txtProtesto.Size = new System.Drawing.Size(67, 18);
            this.txtProtesto.TabIndex = 141;
            this.txtProtesto.Text = "0";
            this.toolTip.SetToolTip(this.txtProtesto, "Nº de dias para protesto de acordo com o código selecionado.");
            this.txtProtesto.Valor = "A";
            // 
            // txtMulta
            // 
            this.txtMulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMulta.casas_decimais_manual = false;
            this.txtMulta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtMulta.Location = new System.Drawing.Point(132, 44);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.numero_casas_decimais_manual = 2;
            this.txtMulta.Size = new System.Drawing.Size(52, 18);
            this.txtMulta.TabIndex = 146;
            this.txtMulta.Text = "0,00";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtMulta, "Valor ou percentual do acréscimo de acordo com o código selecionado.");
            // 
            // txtJuros
            // 
            this.txtJuros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJuros.casas_decimais_manual = false;
            this.txtJuros.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtJuros.Location = new System.Drawing.Point(199, 44);
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.numero_casas_decimais_manual = 2;
            this.txtJuros.Size = new System.Drawing.Size(116, 18);
            this.txtJuros.TabIndex = 137;
            this.txtJuros.Text = "0,00";
            this.txtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtJuros, "Valor ou percentual do acréscimo de acordo com o código selecionado.");
            // 
            // txtDesconto
            // 
            this.txtDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesconto.casas_decimais_manual = false;
            this.txtDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDesconto.Location = new System.Drawing.Point(276, 42);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.numero_casas_decimais_manual = 2;
            this.txtDesconto.Size = new System.Drawing.Size(101, 18);
            this.txtDesconto.TabIndex = 132;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtDesconto, "Valor ou percentual do desconto de acordo com o código selecionado.");
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNome.Location = new System.Drawing.Point(201, 56);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(536, 21);
            this.txtNome.TabIndex = 114;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(198, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Razão Social/Nome";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(5, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "CNPJ/CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtCNPJ);
            this.panel2.Controls.Add(this.btnPesquisa);
            this.panel2.Controls.Add(this.txtNome);
            this.panel2.Controls.Add(this.lblDadosEmitente);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(751, 90);
            this.panel2.TabIndex = 495;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.BackgroundImage")));
            this.btnPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisa.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisa.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnPesquisa.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisa.Degrade = false;
            this.btnPesquisa.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPesquisa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisa.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisa.ForeColor = System.Drawing.Color.White;
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(3, 4);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(27, 23);
            this.btnPesquisa.TabIndex = 4014;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Click += new System.EventHandler(this.btnTitular_Click_1);
            // 
            // lblDadosEmitente
            // 
            this.lblDadosEmitente.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblDadosEmitente.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDadosEmitente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDadosEmitente.ForeColor = System.Drawing.Color.White;
            this.lblDadosEmitente.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblDadosEmitente.ImageKey = "(nenhum/a)";
            this.lblDadosEmitente.Location = new System.Drawing.Point(0, 0);
            this.lblDadosEmitente.Name = "lblDadosEmitente";
            this.lblDadosEmitente.Size = new System.Drawing.Size(751, 31);
            this.lblDadosEmitente.TabIndex = 0;
            this.lblDadosEmitente.Text = "        Selecione o Cliente";
            this.lblDadosEmitente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtInformacaoBanco,
            this.dtInformacaoGeral});
            // 
            // dtInformacaoBanco
            // 
            this.dtInformacaoBanco.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn33,
            this.dataColumn34});
            this.dtInformacaoBanco.TableName = "dtInformacaoBanco";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "cfo";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "codigo_desconto";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "txa_mensal_desconto";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "codigo_juro";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "txa_mensal_juro";
            this.dataColumn13.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "redespacho";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "iss";
            this.dataColumn15.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "codigo_protesto";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "nro_dias_protesto";
            this.dataColumn17.DataType = typeof(short);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "cod_dias_baixa";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dias_baixa";
            this.dataColumn19.DataType = typeof(short);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "observacao2";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "record_id";
            this.dataColumn33.ColumnName = "record_id";
            this.dataColumn33.DataType = typeof(int);
            // 
            // dataColumn34
            // 
            this.dataColumn34.Caption = "transportadora";
            this.dataColumn34.ColumnName = "transportadora";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dtInformacaoGeral
            // 
            this.dtInformacaoGeral.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32});
            this.dtInformacaoGeral.TableName = "dtInformacaoGeral";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "cfo";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "codigo_desconto";
            this.dataColumn22.DataType = typeof(short);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "txa_mensal_desconto";
            this.dataColumn23.DataType = typeof(double);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "codigo_juro";
            this.dataColumn24.DataType = typeof(short);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "txa_mensal_juro";
            this.dataColumn25.DataType = typeof(double);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "redespacho";
            this.dataColumn26.DataType = typeof(int);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "iss";
            this.dataColumn27.DataType = typeof(double);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "codigo_protesto";
            this.dataColumn28.DataType = typeof(short);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "nro_dias_protesto";
            this.dataColumn29.DataType = typeof(short);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "cod_dias_baixa";
            this.dataColumn30.DataType = typeof(short);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "dias_baixa";
            this.dataColumn31.DataType = typeof(short);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "observacao2";
            // 
            // bsInformacaoBanco
            // 
            this.bsInformacaoBanco.DataMember = "dtInformacaoBanco";
            this.bsInformacaoBanco.DataSource = this.ds;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSalvar,
            this.toolStripSeparator1,
            this.btnRestaurar,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 636);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(752, 25);
            this.toolStrip1.TabIndex = 4036;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(69, 22);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRestaurar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestaurar.ForeColor = System.Drawing.Color.White;
            this.btnRestaurar.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurar.Image")));
            this.btnRestaurar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(148, 22);
            this.btnRestaurar.Text = "Restaurar Padrões";
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // pnInfoBanco
            // 
            this.pnInfoBanco.BackColor = System.Drawing.Color.White;
            this.pnInfoBanco.Controls.Add(this.toolStrip2);
            this.pnInfoBanco.Controls.Add(this.gridInfoBanco);
            this.pnInfoBanco.Location = new System.Drawing.Point(1, 142);
            this.pnInfoBanco.Name = "pnInfoBanco";
            this.pnInfoBanco.Size = new System.Drawing.Size(750, 143);
            this.pnInfoBanco.TabIndex = 4038;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.lblValor});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(750, 25);
            this.toolStrip2.TabIndex = 4035;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(132, 22);
            this.btnAdd.Text = "Adicionar Banco";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblValor
            // 
            this.lblValor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblValor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.White;
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(16, 22);
            this.lblValor.Text = "0";
            this.lblValor.Visible = false;
            // 
            // gridInfoBanco
            // 
            this.gridInfoBanco.AllowUserToAddRows = false;
            this.gridInfoBanco.AllowUserToDeleteRows = false;
            this.gridInfoBanco.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridInfoBanco.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridInfoBanco.AutoGenerateColumns = false;
            this.gridInfoBanco.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridInfoBanco.BackgroundColor = System.Drawing.Color.White;
            this.gridInfoBanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridInfoBanco.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridInfoBanco.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridInfoBanco.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridInfoBanco.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridInfoBanco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInfoBanco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir1,
            this.colEditar1,
            this.cfo,
            this.codigo_desconto,
            this.txa_mensal_desconto,
            this.codigo_juro,
            this.txa_mensal_juro,
            this.redespacho,
            this.iss,
            this.codigo_protesto,
            this.nro_dias_protesto,
            this.cod_dias_baixa,
            this.dias_baixa,
            this.observacao2,
            this.record_id,
            this.transportadora});
            this.gridInfoBanco.colunas_decimais = null;
            this.gridInfoBanco.colunas_numerico = null;
            this.gridInfoBanco.DataSource = this.bsInformacaoBanco;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInfoBanco.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridInfoBanco.EnableHeadersVisualStyles = false;
            this.gridInfoBanco.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridInfoBanco.Location = new System.Drawing.Point(4, 28);
            this.gridInfoBanco.Max_de_linhas = 5;
            this.gridInfoBanco.Name = "gridInfoBanco";
            this.gridInfoBanco.ReadOnly = true;
            this.gridInfoBanco.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridInfoBanco.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridInfoBanco.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridInfoBanco.RowHeadersWidth = 23;
            this.gridInfoBanco.Size = new System.Drawing.Size(743, 112);
            this.gridInfoBanco.TabIndex = 4023;
            this.gridInfoBanco.texto_maiusculo = true;
            this.gridInfoBanco.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInfoBanco_CellClick);
            this.gridInfoBanco.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridInfoBanco_DataError);
            // 
            // colExcluir1
            // 
            this.colExcluir1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colExcluir1.DataPropertyName = "colExcluir1";
            this.colExcluir1.HeaderText = "Excluir";
            this.colExcluir1.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir1.Image")));
            this.colExcluir1.Name = "colExcluir1";
            this.colExcluir1.ReadOnly = true;
            this.colExcluir1.Width = 51;
            // 
            // colEditar1
            // 
            this.colEditar1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEditar1.DataPropertyName = "colEditar1";
            this.colEditar1.HeaderText = "Editar";
            this.colEditar1.Image = ((System.Drawing.Image)(resources.GetObject("colEditar1.Image")));
            this.colEditar1.Name = "colEditar1";
            this.colEditar1.ReadOnly = true;
            this.colEditar1.Width = 46;
            // 
            // cfo
            // 
            this.cfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cfo.DataPropertyName = "cfo";
            this.cfo.HeaderText = "Banco";
            this.cfo.Name = "cfo";
            this.cfo.ReadOnly = true;
            this.cfo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cfo.Width = 67;
            // 
            // codigo_desconto
            // 
            this.codigo_desconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigo_desconto.DataPropertyName = "codigo_desconto";
            this.codigo_desconto.HeaderText = "Código do desconto";
            this.codigo_desconto.Name = "codigo_desconto";
            this.codigo_desconto.ReadOnly = true;
            this.codigo_desconto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigo_desconto.Width = 132;
            // 
            // txa_mensal_desconto
            // 
            this.txa_mensal_desconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.txa_mensal_desconto.DataPropertyName = "txa_mensal_desconto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.Format = "N2";
            this.txa_mensal_desconto.DefaultCellStyle = dataGridViewCellStyle5;
            this.txa_mensal_desconto.HeaderText = "Valor/Percentual";
            this.txa_mensal_desconto.Name = "txa_mensal_desconto";
            this.txa_mensal_desconto.ReadOnly = true;
            this.txa_mensal_desconto.Width = 126;
            // 
            // codigo_juro
            // 
            this.codigo_juro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigo_juro.DataPropertyName = "codigo_juro";
            this.codigo_juro.HeaderText = "Código do juros";
            this.codigo_juro.Name = "codigo_juro";
            this.codigo_juro.ReadOnly = true;
            this.codigo_juro.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigo_juro.Width = 87;
            // 
            // txa_mensal_juro
            // 
            this.txa_mensal_juro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.txa_mensal_juro.DataPropertyName = "txa_mensal_juro";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            this.txa_mensal_juro.DefaultCellStyle = dataGridViewCellStyle6;
            this.txa_mensal_juro.HeaderText = "Valor/Percentual";
            this.txa_mensal_juro.Name = "txa_mensal_juro";
            this.txa_mensal_juro.ReadOnly = true;
            this.txa_mensal_juro.Width = 126;
            // 
            // redespacho
            // 
            this.redespacho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.redespacho.DataPropertyName = "redespacho";
            this.redespacho.HeaderText = "Código da multa";
            this.redespacho.Name = "redespacho";
            this.redespacho.ReadOnly = true;
            this.redespacho.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.redespacho.Width = 87;
            // 
            // iss
            // 
            this.iss.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.iss.DataPropertyName = "iss";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            this.iss.DefaultCellStyle = dataGridViewCellStyle7;
            this.iss.HeaderText = "Valor/Percentual";
            this.iss.Name = "iss";
            this.iss.ReadOnly = true;
            this.iss.Width = 126;
            // 
            // codigo_protesto
            // 
            this.codigo_protesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigo_protesto.DataPropertyName = "codigo_protesto";
            this.codigo_protesto.HeaderText = "Código do protesto";
            this.codigo_protesto.Name = "codigo_protesto";
            this.codigo_protesto.ReadOnly = true;
            this.codigo_protesto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigo_protesto.Width = 129;
            // 
            // nro_dias_protesto
            // 
            this.nro_dias_protesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nro_dias_protesto.DataPropertyName = "nro_dias_protesto";
            this.nro_dias_protesto.HeaderText = "Nº Dias";
            this.nro_dias_protesto.Name = "nro_dias_protesto";
            this.nro_dias_protesto.ReadOnly = true;
            this.nro_dias_protesto.Width = 69;
            // 
            // cod_dias_baixa
            // 
            this.cod_dias_baixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cod_dias_baixa.DataPropertyName = "cod_dias_baixa";
            this.cod_dias_baixa.HeaderText = "Código para baixa";
            this.cod_dias_baixa.Name = "cod_dias_baixa";
            this.cod_dias_baixa.ReadOnly = true;
            this.cod_dias_baixa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cod_dias_baixa.Width = 97;
            // 
            // dias_baixa
            // 
            this.dias_baixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dias_baixa.DataPropertyName = "dias_baixa";
            this.dias_baixa.HeaderText = "Dias baixa";
            this.dias_baixa.Name = "dias_baixa";
            this.dias_baixa.ReadOnly = true;
            this.dias_baixa.Width = 85;
            // 
            // observacao2
            // 
            this.observacao2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.observacao2.DataPropertyName = "observacao2";
            this.observacao2.HeaderText = "Mensagem do boleto";
            this.observacao2.Name = "observacao2";
            this.observacao2.ReadOnly = true;
            this.observacao2.Width = 105;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.ReadOnly = true;
            this.record_id.Visible = false;
            // 
            // transportadora
            // 
            this.transportadora.DataPropertyName = "transportadora";
            this.transportadora.HeaderText = "transportadora";
            this.transportadora.Name = "transportadora";
            this.transportadora.ReadOnly = true;
            this.transportadora.Visible = false;
            // 
            // pnInformacao
            // 
            this.pnInformacao.Controls.Add(this.gpBanco);
            this.pnInformacao.Controls.Add(this.gpMsg);
            this.pnInformacao.Controls.Add(this.gpBaixa);
            this.pnInformacao.Controls.Add(this.gpProtesto);
            this.pnInformacao.Controls.Add(this.gpoMulta);
            this.pnInformacao.Controls.Add(this.gpJuros);
            this.pnInformacao.Controls.Add(this.gpDesconto);
            this.pnInformacao.Location = new System.Drawing.Point(1, 289);
            this.pnInformacao.Name = "pnInformacao";
            this.pnInformacao.Size = new System.Drawing.Size(750, 344);
            this.pnInformacao.TabIndex = 4039;
            this.pnInformacao.Visible = false;
            // 
            // gpBanco
            // 
            this.gpBanco.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpBanco.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpBanco.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpBanco.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpBanco.BorderThickness = 1F;
            this.gpBanco.Controls.Add(this.cbBanco);
            this.gpBanco.Controls.Add(this.label16);
            this.gpBanco.Controls.Add(this.label17);
            this.gpBanco.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpBanco.Enabled = false;
            this.gpBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpBanco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpBanco.GroupImage = null;
            this.gpBanco.GroupTitle = "";
            this.gpBanco.Location = new System.Drawing.Point(0, 2);
            this.gpBanco.Name = "gpBanco";
            this.gpBanco.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.gpBanco.PaintGroupBox = false;
            this.gpBanco.RoundCorners = 1;
            this.gpBanco.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpBanco.ShadowControl = false;
            this.gpBanco.ShadowThickness = 5;
            this.gpBanco.Size = new System.Drawing.Size(397, 77);
            this.gpBanco.TabIndex = 4046;
            // 
            // cbBanco
            // 
            this.cbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBanco.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBanco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbBanco.FormattingEnabled = true;
            this.cbBanco.Items.AddRange(new object[] {
            "104  - Caixa Econômica Federal ",
            "001 - Banco do Brasil",
            "237 - Bradesco",
            "756 - Cooperativa de Crédito",
            "341 - Itaú",
            "033 - Santander"});
            this.cbBanco.Location = new System.Drawing.Point(8, 40);
            this.cbBanco.Name = "cbBanco";
            this.cbBanco.Size = new System.Drawing.Size(382, 20);
            this.cbBanco.TabIndex = 130;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DodgerBlue;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(397, 21);
            this.label16.TabIndex = 469;
            this.label16.Text = "Banco";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(5, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 13);
            this.label17.TabIndex = 131;
            this.label17.Text = "Número do banco";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpMsg
            // 
            this.gpMsg.BackColor = System.Drawing.Color.Gainsboro;
            this.gpMsg.Controls.Add(this.label15);
            this.gpMsg.Controls.Add(this.txtMensagem);
            this.gpMsg.Location = new System.Drawing.Point(0, 242);
            this.gpMsg.Name = "gpMsg";
            this.gpMsg.Size = new System.Drawing.Size(750, 100);
            this.gpMsg.TabIndex = 4045;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(750, 21);
            this.label15.TabIndex = 470;
            this.label15.Text = "Mensagem do boleto";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMensagem
            // 
            this.txtMensagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMensagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensagem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtMensagem.Location = new System.Drawing.Point(4, 24);
            this.txtMensagem.MaxLength = 500;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(740, 73);
            this.txtMensagem.TabIndex = 150;
            // 
            // gpBaixa
            // 
            this.gpBaixa.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpBaixa.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpBaixa.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpBaixa.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpBaixa.BorderThickness = 1F;
            this.gpBaixa.Controls.Add(this.cbCodBaixa);
            this.gpBaixa.Controls.Add(this.txtDiasBaixa);
            this.gpBaixa.Controls.Add(this.label14);
            this.gpBaixa.Controls.Add(this.label6);
            this.gpBaixa.Controls.Add(this.label12);
            this.gpBaixa.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpBaixa.Enabled = false;
            this.gpBaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpBaixa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpBaixa.GroupImage = null;
            this.gpBaixa.GroupTitle = "";
            this.gpBaixa.Location = new System.Drawing.Point(495, 162);
            this.gpBaixa.Name = "gpBaixa";
            this.gpBaixa.Padding = new System.Windows.Forms.Padding(42, 20, 42, 20);
            this.gpBaixa.PaintGroupBox = false;
            this.gpBaixa.RoundCorners = 1;
            this.gpBaixa.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpBaixa.ShadowControl = false;
            this.gpBaixa.ShadowThickness = 5;
            this.gpBaixa.Size = new System.Drawing.Size(255, 77);
            this.gpBaixa.TabIndex = 4044;
            // 
            // cbCodBaixa
            // 
            this.cbCodBaixa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCodBaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCodBaixa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCodBaixa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCodBaixa.FormattingEnabled = true;
            this.cbCodBaixa.Items.AddRange(new object[] {
            "1 = Baixar / Devolver",
            "2 = Não Baixar / Não Devolver"});
            this.cbCodBaixa.Location = new System.Drawing.Point(7, 38);
            this.cbCodBaixa.Name = "cbCodBaixa";
            this.cbCodBaixa.Size = new System.Drawing.Size(139, 20);
            this.cbCodBaixa.TabIndex = 151;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, -3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(255, 21);
            this.label14.TabIndex = 469;
            this.label14.Text = "Baixa";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(4, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 13);
            this.label6.TabIndex = 152;
            this.label6.Text = "Código para baixa";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(150, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 155;
            this.label12.Text = "Dias baixa";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpProtesto
            // 
            this.gpProtesto.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpProtesto.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpProtesto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpProtesto.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpProtesto.BorderThickness = 1F;
            this.gpProtesto.Controls.Add(this.cbProtesto);
            this.gpProtesto.Controls.Add(this.txtProtesto);
            this.gpProtesto.Controls.Add(this.label13);
            this.gpProtesto.Controls.Add(this.label9);
            this.gpProtesto.Controls.Add(this.label10);
            this.gpProtesto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpProtesto.Enabled = false;
            this.gpProtesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpProtesto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpProtesto.GroupImage = null;
            this.gpProtesto.GroupTitle = "";
            this.gpProtesto.Location = new System.Drawing.Point(225, 162);
            this.gpProtesto.Name = "gpProtesto";
            this.gpProtesto.Padding = new System.Windows.Forms.Padding(42, 20, 42, 20);
            this.gpProtesto.PaintGroupBox = false;
            this.gpProtesto.RoundCorners = 1;
            this.gpProtesto.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpProtesto.ShadowControl = false;
            this.gpProtesto.ShadowThickness = 5;
            this.gpProtesto.Size = new System.Drawing.Size(264, 77);
            this.gpProtesto.TabIndex = 4043;
            // 
            // cbProtesto
            // 
            this.cbProtesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProtesto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProtesto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbProtesto.FormattingEnabled = true;
            this.cbProtesto.Items.AddRange(new object[] {
            "1 - Protestar dias corridos",
            "2 - Protestar dias úteis",
            "3 - Não protestar"});
            this.cbProtesto.Location = new System.Drawing.Point(6, 40);
            this.cbProtesto.Name = "cbProtesto";
            this.cbProtesto.Size = new System.Drawing.Size(159, 20);
            this.cbProtesto.TabIndex = 140;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DodgerBlue;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(264, 21);
            this.label13.TabIndex = 469;
            this.label13.Text = "Protesto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(3, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 142;
            this.label9.Text = "Código para protesto";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(168, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 143;
            this.label10.Text = "Nº Dias";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpoMulta
            // 
            this.gpoMulta.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpoMulta.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpoMulta.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpoMulta.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpoMulta.BorderThickness = 1F;
            this.gpoMulta.Controls.Add(this.cbMulta);
            this.gpoMulta.Controls.Add(this.txtMulta);
            this.gpoMulta.Controls.Add(this.label8);
            this.gpoMulta.Controls.Add(this.label11);
            this.gpoMulta.Controls.Add(this.lblPercMulta);
            this.gpoMulta.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpoMulta.Enabled = false;
            this.gpoMulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpoMulta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpoMulta.GroupImage = null;
            this.gpoMulta.GroupTitle = "";
            this.gpoMulta.Location = new System.Drawing.Point(0, 162);
            this.gpoMulta.Name = "gpoMulta";
            this.gpoMulta.Padding = new System.Windows.Forms.Padding(36, 20, 36, 20);
            this.gpoMulta.PaintGroupBox = false;
            this.gpoMulta.RoundCorners = 1;
            this.gpoMulta.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpoMulta.ShadowControl = false;
            this.gpoMulta.ShadowThickness = 5;
            this.gpoMulta.Size = new System.Drawing.Size(219, 77);
            this.gpoMulta.TabIndex = 4042;
            // 
            // cbMulta
            // 
            this.cbMulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMulta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbMulta.FormattingEnabled = true;
            this.cbMulta.Items.AddRange(new object[] {
            "0 - Isento",
            "1 - Valor",
            "2 - Percentual"});
            this.cbMulta.Location = new System.Drawing.Point(8, 42);
            this.cbMulta.Name = "cbMulta";
            this.cbMulta.Size = new System.Drawing.Size(118, 20);
            this.cbMulta.TabIndex = 144;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(219, 21);
            this.label8.TabIndex = 469;
            this.label8.Text = "Multa";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(6, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 145;
            this.label11.Text = "Código da multa";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercMulta
            // 
            this.lblPercMulta.AutoSize = true;
            this.lblPercMulta.BackColor = System.Drawing.Color.Transparent;
            this.lblPercMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercMulta.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercMulta.Location = new System.Drawing.Point(130, 27);
            this.lblPercMulta.Name = "lblPercMulta";
            this.lblPercMulta.Size = new System.Drawing.Size(77, 13);
            this.lblPercMulta.TabIndex = 147;
            this.lblPercMulta.Text = "Percentual";
            this.lblPercMulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpJuros
            // 
            this.gpJuros.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpJuros.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpJuros.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpJuros.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpJuros.BorderThickness = 1F;
            this.gpJuros.Controls.Add(this.cbJuros);
            this.gpJuros.Controls.Add(this.txtJuros);
            this.gpJuros.Controls.Add(this.label5);
            this.gpJuros.Controls.Add(this.label7);
            this.gpJuros.Controls.Add(this.lblPercJuros);
            this.gpJuros.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpJuros.Enabled = false;
            this.gpJuros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpJuros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpJuros.GroupImage = null;
            this.gpJuros.GroupTitle = "";
            this.gpJuros.Location = new System.Drawing.Point(403, 82);
            this.gpJuros.Name = "gpJuros";
            this.gpJuros.Padding = new System.Windows.Forms.Padding(31, 20, 31, 20);
            this.gpJuros.PaintGroupBox = false;
            this.gpJuros.RoundCorners = 1;
            this.gpJuros.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpJuros.ShadowControl = false;
            this.gpJuros.ShadowThickness = 5;
            this.gpJuros.Size = new System.Drawing.Size(347, 77);
            this.gpJuros.TabIndex = 4041;
            // 
            // cbJuros
            // 
            this.cbJuros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbJuros.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbJuros.FormattingEnabled = true;
            this.cbJuros.Items.AddRange(new object[] {
            "1 - Valor por dia",
            "2 - Taxa Mensal",
            "3 - Isento"});
            this.cbJuros.Location = new System.Drawing.Point(8, 42);
            this.cbJuros.Name = "cbJuros";
            this.cbJuros.Size = new System.Drawing.Size(185, 20);
            this.cbJuros.TabIndex = 135;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(347, 21);
            this.label5.TabIndex = 469;
            this.label5.Text = "Juros";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(5, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 136;
            this.label7.Text = "Código do juros";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercJuros
            // 
            this.lblPercJuros.AutoSize = true;
            this.lblPercJuros.BackColor = System.Drawing.Color.Transparent;
            this.lblPercJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercJuros.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercJuros.Location = new System.Drawing.Point(196, 25);
            this.lblPercJuros.Name = "lblPercJuros";
            this.lblPercJuros.Size = new System.Drawing.Size(77, 13);
            this.lblPercJuros.TabIndex = 138;
            this.lblPercJuros.Text = "Percentual";
            this.lblPercJuros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpDesconto
            // 
            this.gpDesconto.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gpDesconto.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gpDesconto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpDesconto.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpDesconto.BorderThickness = 1F;
            this.gpDesconto.Controls.Add(this.cbDesconto);
            this.gpDesconto.Controls.Add(this.txtDesconto);
            this.gpDesconto.Controls.Add(this.label4);
            this.gpDesconto.Controls.Add(this.label3);
            this.gpDesconto.Controls.Add(this.lblPercDesc);
            this.gpDesconto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpDesconto.Enabled = false;
            this.gpDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gpDesconto.GroupImage = null;
            this.gpDesconto.GroupTitle = "";
            this.gpDesconto.Location = new System.Drawing.Point(0, 82);
            this.gpDesconto.Name = "gpDesconto";
            this.gpDesconto.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.gpDesconto.PaintGroupBox = false;
            this.gpDesconto.RoundCorners = 1;
            this.gpDesconto.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpDesconto.ShadowControl = false;
            this.gpDesconto.ShadowThickness = 5;
            this.gpDesconto.Size = new System.Drawing.Size(397, 77);
            this.gpDesconto.TabIndex = 4040;
            // 
            // cbDesconto
            // 
            this.cbDesconto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbDesconto.FormattingEnabled = true;
            this.cbDesconto.Items.AddRange(new object[] {
            "1 - Valor fixo até a data informada",
            "2- Percentual até a data informada",
            "3 - Valor por antecipação dia corrido",
            "4 - Valor por antecipação dia útil",
            "5 - Percentual sobre o valor nominal dia corrido",
            "6 - Cancelamento de desconto",
            "7 - Isento de desconto"});
            this.cbDesconto.Location = new System.Drawing.Point(8, 40);
            this.cbDesconto.Name = "cbDesconto";
            this.cbDesconto.Size = new System.Drawing.Size(262, 20);
            this.cbDesconto.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(397, 21);
            this.label4.TabIndex = 469;
            this.label4.Text = "Desconto";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(5, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "Código do desconto";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercDesc
            // 
            this.lblPercDesc.AutoSize = true;
            this.lblPercDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblPercDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesc.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercDesc.Location = new System.Drawing.Point(274, 25);
            this.lblPercDesc.Name = "lblPercDesc";
            this.lblPercDesc.Size = new System.Drawing.Size(119, 13);
            this.lblPercDesc.TabIndex = 133;
            this.lblPercDesc.Text = "Valor/Percentual";
            this.lblPercDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Fi_19_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(752, 661);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pnInformacao);
            this.Controls.Add(this.pnInfoBanco);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fi_19_00";
            this.Shown += new System.EventHandler(this.Fi_19_00_Shown);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pnInfoBanco, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pnInformacao, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInformacaoBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInformacaoGeral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInformacaoBanco)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnInfoBanco.ResumeLayout(false);
            this.pnInfoBanco.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoBanco)).EndInit();
            this.pnInformacao.ResumeLayout(false);
            this.gpBanco.ResumeLayout(false);
            this.gpBanco.PerformLayout();
            this.gpMsg.ResumeLayout(false);
            this.gpMsg.PerformLayout();
            this.gpBaixa.ResumeLayout(false);
            this.gpBaixa.PerformLayout();
            this.gpProtesto.ResumeLayout(false);
            this.gpProtesto.PerformLayout();
            this.gpoMulta.ResumeLayout(false);
            this.gpoMulta.PerformLayout();
            this.gpJuros.ResumeLayout(false);
            this.gpJuros.PerformLayout();
            this.gpDesconto.ResumeLayout(false);
            this.gpDesconto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsInformacaoBanco.DataMember = "dtInformacaoBanco";
        }

        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label2;
        public Meus_Controles.mascara_validar_campos txtCNPJ;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Panel panel2;
        public Meus_Controles.BotaoGrad2 btnPesquisa;
        private System.Windows.Forms.Label lblDadosEmitente;
        private System.Data.DataSet ds;
        private System.Windows.Forms.BindingSource bsInformacaoBanco;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRestaurar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Data.DataTable dtInformacaoBanco;
        private System.Windows.Forms.Panel pnInfoBanco;
        private Meus_Controles.Grid3 gridInfoBanco;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataTable dtInformacaoGeral;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Windows.Forms.Panel pnInformacao;
        private Meus_Controles.GroupBoxCustom gpBanco;
        private System.Windows.Forms.ComboBox cbBanco;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel gpMsg;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMensagem;
        private Meus_Controles.GroupBoxCustom gpBaixa;
        private System.Windows.Forms.ComboBox cbCodBaixa;
        private Meus_Controles.mascara_validar_campos txtDiasBaixa;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private Meus_Controles.GroupBoxCustom gpProtesto;
        private System.Windows.Forms.ComboBox cbProtesto;
        private Meus_Controles.mascara_validar_campos txtProtesto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.GroupBoxCustom gpoMulta;
        private System.Windows.Forms.ComboBox cbMulta;
        private Meus_Controles.TextBox_Monetario txtMulta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPercMulta;
        private Meus_Controles.GroupBoxCustom gpJuros;
        private System.Windows.Forms.ComboBox cbJuros;
        private Meus_Controles.TextBox_Monetario txtJuros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPercJuros;
        private Meus_Controles.GroupBoxCustom gpDesconto;
        private System.Windows.Forms.ComboBox cbDesconto;
        private Meus_Controles.TextBox_Monetario txtDesconto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPercDesc;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripLabel lblValor;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir1;
        private System.Windows.Forms.DataGridViewImageColumn colEditar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn txa_mensal_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_juro;
        private System.Windows.Forms.DataGridViewTextBoxColumn txa_mensal_juro;
        private System.Windows.Forms.DataGridViewTextBoxColumn redespacho;
        private System.Windows.Forms.DataGridViewTextBoxColumn iss;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_protesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_dias_protesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_dias_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dias_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao2;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportadora;
    }
}
