namespace financeiro
{
    partial class Fi_02_20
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_02_20));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.group_caixas = new Meus_Controles.GroupBoxCustom();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.date_caixa = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_trocar_caixa = new Meus_Controles.BotaoGrad2(this.components);
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblValorDiferenca = new System.Windows.Forms.Label();
            this.lblValorLancado = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_t_juros = new System.Windows.Forms.Label();
            this.lbl_t_desconto = new System.Windows.Forms.Label();
            this.pagamentos_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dshistorico = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dspagamentos = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.TipoPagamentos = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dscaixa = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dstitulos = new System.Data.DataTable();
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
            this.dataColumn33 = new System.Data.DataColumn();
            this.dsContra = new System.Data.DataTable();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dsGuardaPgtos = new System.Data.DataTable();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.gridPagamentos = new Meus_Controles.Grid3();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.saldoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idclienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar_conta_cartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zerar_pagto = new System.Windows.Forms.DataGridViewImageColumn();
            this.selecionados_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.group_forma_pagto = new Meus_Controles.GroupBoxCustom();
            this.grid_forma_pagto = new Meus_Controles.Grid3();
            this.selecionar_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_baixar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.juro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.group_cheque = new Meus_Controles.GroupBoxCustom();
            this.txt_cheque_cheque = new System.Windows.Forms.MaskedTextBox();
            this.txt_conta_cheque = new System.Windows.Forms.MaskedTextBox();
            this.txt_agencia_cheque = new System.Windows.Forms.MaskedTextBox();
            this.txt_banco_cheque = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.date_vencimento_cheque = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.group_titular_forma_pagto = new Meus_Controles.GroupBoxCustom();
            this.cb_conta_cartao = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_parcelas = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_cartao = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.data_vencimento = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_valor = new Meus_Controles.TextBox_Monetario();
            this.btn_salva_lancamento = new Meus_Controles.Button_2();
            this.lbl_fecha_grupo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbl_forma_pagto = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel_baixa_caixa = new System.Windows.Forms.Panel();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btn_baixar = new Meus_Controles.Button_2();
            this.forma_pagtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.groupBoxCustom4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBoxCustom3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentos_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dshistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dscaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsContra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGuardaPgtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selecionados_bindingSource)).BeginInit();
            this.group_forma_pagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_forma_pagto)).BeginInit();
            this.group_cheque.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.group_titular_forma_pagto.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel_baixa_caixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forma_pagtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(656, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(654, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(141, 18);
            this.label_Controles.Text = "BAIXA PARA O CAIXA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(599, 10);
            this.checkBox_controles.Visible = false;
            // 
            // group_caixas
            // 
            this.group_caixas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_caixas.BackgroundColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_caixas.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_caixas.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_caixas.BorderThickness = 1F;
            this.group_caixas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_caixas.GroupImage = null;
            this.group_caixas.GroupTitle = "";
            this.group_caixas.Location = new System.Drawing.Point(135, 17);
            this.group_caixas.Name = "group_caixas";
            this.group_caixas.Padding = new System.Windows.Forms.Padding(20);
            this.group_caixas.PaintGroupBox = false;
            this.group_caixas.RoundCorners = 2;
            this.group_caixas.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_caixas.ShadowControl = false;
            this.group_caixas.ShadowThickness = 3;
            this.group_caixas.Size = new System.Drawing.Size(507, 76);
            this.group_caixas.TabIndex = 208;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cash-register-202912.png");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(132, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 209;
            this.label1.Text = "Selecione o caixa";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.date_caixa);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Location = new System.Drawing.Point(20, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 37);
            this.panel2.TabIndex = 272;
            // 
            // date_caixa
            // 
            this.date_caixa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_caixa.Location = new System.Drawing.Point(0, 17);
            this.date_caixa.Name = "date_caixa";
            this.date_caixa.Size = new System.Drawing.Size(96, 20);
            this.date_caixa.TabIndex = 167;
            this.date_caixa.ValueChanged += new System.EventHandler(this.date_caixa_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(0, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 13);
            this.label16.TabIndex = 168;
            this.label16.Text = "Data do caixa";
            // 
            // pic_info
            // 
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(245, 7);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 292;
            this.pic_info.TabStop = false;
            // 
            // btn_trocar_caixa
            // 
            this.btn_trocar_caixa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_trocar_caixa.BackgroundImage")));
            this.btn_trocar_caixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_trocar_caixa.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_trocar_caixa.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_trocar_caixa.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_trocar_caixa.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_trocar_caixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_trocar_caixa.Degrade = true;
            this.btn_trocar_caixa.Enabled = false;
            this.btn_trocar_caixa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_trocar_caixa.ForeColor = System.Drawing.Color.White;
            this.btn_trocar_caixa.Image = ((System.Drawing.Image)(resources.GetObject("btn_trocar_caixa.Image")));
            this.btn_trocar_caixa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_trocar_caixa.Location = new System.Drawing.Point(12, 16);
            this.btn_trocar_caixa.Name = "btn_trocar_caixa";
            this.btn_trocar_caixa.Size = new System.Drawing.Size(114, 26);
            this.btn_trocar_caixa.TabIndex = 315;
            this.btn_trocar_caixa.Text = "Trocar caixa";
            this.btn_trocar_caixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_trocar_caixa.UseVisualStyleBackColor = true;
            this.btn_trocar_caixa.Click += new System.EventHandler(this.btn_trocar_caixa_Click);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.label2);
            this.groupBoxCustom4.Controls.Add(this.label3);
            this.groupBoxCustom4.Controls.Add(this.label7);
            this.groupBoxCustom4.Controls.Add(this.pictureBox2);
            this.groupBoxCustom4.Controls.Add(this.lblValorDiferenca);
            this.groupBoxCustom4.Controls.Add(this.lblValorLancado);
            this.groupBoxCustom4.Controls.Add(this.lblValorTotal);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(285, 144);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 2;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(312, 60);
            this.groupBoxCustom4.TabIndex = 318;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 204;
            this.label2.Text = "Valor da baixa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(149, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Lançado";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(236, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 206;
            this.label7.Text = "Diferença";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(1, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(310, 20);
            this.pictureBox2.TabIndex = 247;
            this.pictureBox2.TabStop = false;
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDiferenca.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblValorDiferenca.Location = new System.Drawing.Point(221, 35);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValorDiferenca.Size = new System.Drawing.Size(84, 16);
            this.lblValorDiferenca.TabIndex = 203;
            this.lblValorDiferenca.Text = "0,00";
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.BackColor = System.Drawing.Color.Transparent;
            this.lblValorLancado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorLancado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblValorLancado.Location = new System.Drawing.Point(117, 35);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValorLancado.Size = new System.Drawing.Size(96, 16);
            this.lblValorLancado.TabIndex = 202;
            this.lblValorLancado.Text = "0,00";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblValorTotal.Location = new System.Drawing.Point(13, 35);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValorTotal.Size = new System.Drawing.Size(96, 16);
            this.lblValorTotal.TabIndex = 201;
            this.lblValorTotal.Text = "0,00";
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.label4);
            this.groupBoxCustom3.Controls.Add(this.label5);
            this.groupBoxCustom3.Controls.Add(this.pictureBox1);
            this.groupBoxCustom3.Controls.Add(this.lbl_t_juros);
            this.groupBoxCustom3.Controls.Add(this.lbl_t_desconto);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(52, 144);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 2;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(225, 60);
            this.groupBoxCustom3.TabIndex = 317;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(36, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 243;
            this.label4.Text = "Desconto";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(160, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 244;
            this.label5.Text = "Juros";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(1, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(223, 20);
            this.pictureBox1.TabIndex = 247;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_t_juros
            // 
            this.lbl_t_juros.BackColor = System.Drawing.Color.Transparent;
            this.lbl_t_juros.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_t_juros.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t_juros.ForeColor = System.Drawing.Color.Navy;
            this.lbl_t_juros.Location = new System.Drawing.Point(125, 36);
            this.lbl_t_juros.Name = "lbl_t_juros";
            this.lbl_t_juros.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_juros.Size = new System.Drawing.Size(91, 16);
            this.lbl_t_juros.TabIndex = 246;
            this.lbl_t_juros.Text = "0,00";
            // 
            // lbl_t_desconto
            // 
            this.lbl_t_desconto.BackColor = System.Drawing.Color.Transparent;
            this.lbl_t_desconto.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_t_desconto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t_desconto.ForeColor = System.Drawing.Color.Navy;
            this.lbl_t_desconto.Location = new System.Drawing.Point(14, 36);
            this.lbl_t_desconto.Name = "lbl_t_desconto";
            this.lbl_t_desconto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_desconto.Size = new System.Drawing.Size(94, 16);
            this.lbl_t_desconto.TabIndex = 245;
            this.lbl_t_desconto.Text = "0,00";
            // 
            // pagamentos_bindingSource
            // 
            this.pagamentos_bindingSource.DataMember = "dspagamentos";
            this.pagamentos_bindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dshistorico,
            this.dspagamentos,
            this.TipoPagamentos,
            this.dscaixa,
            this.dstitulos,
            this.dsContra,
            this.dsGuardaPgtos});
            // 
            // dshistorico
            // 
            this.dshistorico.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dshistorico.TableName = "dshistorico";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "item";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "descricao";
            // 
            // dspagamentos
            // 
            this.dspagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45});
            this.dspagamentos.TableName = "dspagamentos";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tipo";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "valor";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "saldo";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "conta";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "auxiliar";
            this.dataColumn2.DataType = typeof(long);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "cliente";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id_cliente";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "parcelas";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "vencimento";
            this.dataColumn43.DataType = typeof(System.DateTime);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "auxiliar_conta_cartao";
            this.dataColumn44.DataType = typeof(long);
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "cnpj_cpf";
            // 
            // TipoPagamentos
            // 
            this.TipoPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
            this.TipoPagamentos.TableName = "TipoPagamentos";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "item";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "descricao";
            // 
            // dscaixa
            // 
            this.dscaixa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21});
            this.dscaixa.TableName = "dscaixa";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "banco";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "agencia";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "conta";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "cheque";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "cnpj_cic";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "vencimento";
            this.dataColumn18.DataType = typeof(System.DateTime);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "valor";
            this.dataColumn19.DataType = typeof(double);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "status";
            this.dataColumn20.DataType = typeof(bool);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "opcao";
            this.dataColumn21.DataType = typeof(bool);
            // 
            // dstitulos
            // 
            this.dstitulos.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn32,
            this.dataColumn33});
            this.dstitulos.TableName = "dstitulos";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "banco";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "agencia";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "conta";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "cheque";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "valor";
            this.dataColumn26.DataType = typeof(double);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "vencimento";
            this.dataColumn27.DataType = typeof(System.DateTime);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "cnpj_cic";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "status";
            this.dataColumn29.DataType = typeof(bool);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "titulo";
            this.dataColumn30.DataType = typeof(long);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "diversos_id";
            this.dataColumn31.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "auxiliar_conta";
            this.dataColumn32.DataType = typeof(long);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "nome_conta";
            // 
            // dsContra
            // 
            this.dsContra.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39});
            this.dsContra.TableName = "dsContra";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "auxiliar_conta";
            this.dataColumn34.DataType = typeof(long);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "nome_conta";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "contra";
            this.dataColumn36.DataType = typeof(long);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "conta";
            this.dataColumn37.DataType = typeof(long);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "empresa_id";
            this.dataColumn38.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "valor";
            this.dataColumn39.DataType = typeof(double);
            // 
            // dsGuardaPgtos
            // 
            this.dsGuardaPgtos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42});
            this.dsGuardaPgtos.TableName = "dsGuardaPgtos";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "tipo";
            this.dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "valor";
            this.dataColumn41.DataType = typeof(double);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "saldo";
            this.dataColumn42.DataType = typeof(double);
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.AllowUserToAddRows = false;
            this.gridPagamentos.AllowUserToDeleteRows = false;
            this.gridPagamentos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPagamentos.AutoGenerateColumns = false;
            this.gridPagamentos.BackgroundColor = System.Drawing.Color.White;
            this.gridPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPagamentos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPagamentos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.saldoDataGridViewTextBoxColumn,
            this.contaDataGridViewTextBoxColumn,
            this.clienteDataGridViewTextBoxColumn,
            this.idclienteDataGridViewTextBoxColumn,
            this.parcelas,
            this.vencimento,
            this.auxiliar_conta_cartao,
            this.cnpj_cpf,
            this.zerar_pagto});
            this.gridPagamentos.colunas_decimais = null;
            this.gridPagamentos.colunas_numerico = null;
            this.gridPagamentos.DataSource = this.pagamentos_bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPagamentos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPagamentos.EnableHeadersVisualStyles = false;
            this.gridPagamentos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.Location = new System.Drawing.Point(20, 216);
            this.gridPagamentos.Max_de_linhas = 5;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPagamentos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPagamentos.RowHeadersWidth = 23;
            this.gridPagamentos.Size = new System.Drawing.Size(618, 121);
            this.gridPagamentos.TabIndex = 319;
            this.gridPagamentos.texto_maiusculo = true;
            this.gridPagamentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamentos_CellContentClick);
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.DataSource = this.ds;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.tipoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.tipoDataGridViewTextBoxColumn.DisplayMember = "TipoPagamentos.descricao";
            this.tipoDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Forma de pagamento";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipoDataGridViewTextBoxColumn.ValueMember = "TipoPagamentos.item";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0,00";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Insira o Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.valorDataGridViewTextBoxColumn.ToolTipText = "Clique aqui para inserir o valor!";
            this.valorDataGridViewTextBoxColumn.Width = 150;
            // 
            // saldoDataGridViewTextBoxColumn
            // 
            this.saldoDataGridViewTextBoxColumn.DataPropertyName = "saldo";
            this.saldoDataGridViewTextBoxColumn.HeaderText = "saldo";
            this.saldoDataGridViewTextBoxColumn.Name = "saldoDataGridViewTextBoxColumn";
            this.saldoDataGridViewTextBoxColumn.Visible = false;
            // 
            // contaDataGridViewTextBoxColumn
            // 
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn.HeaderText = "conta";
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            this.contaDataGridViewTextBoxColumn.Visible = false;
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.HeaderText = "cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.Visible = false;
            // 
            // idclienteDataGridViewTextBoxColumn
            // 
            this.idclienteDataGridViewTextBoxColumn.DataPropertyName = "id_cliente";
            this.idclienteDataGridViewTextBoxColumn.HeaderText = "id_cliente";
            this.idclienteDataGridViewTextBoxColumn.Name = "idclienteDataGridViewTextBoxColumn";
            this.idclienteDataGridViewTextBoxColumn.Visible = false;
            // 
            // parcelas
            // 
            this.parcelas.DataPropertyName = "parcelas";
            this.parcelas.HeaderText = "parcelas";
            this.parcelas.Name = "parcelas";
            this.parcelas.Visible = false;
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            this.vencimento.HeaderText = "vencimento";
            this.vencimento.Name = "vencimento";
            this.vencimento.Visible = false;
            // 
            // auxiliar_conta_cartao
            // 
            this.auxiliar_conta_cartao.DataPropertyName = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.HeaderText = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.Name = "auxiliar_conta_cartao";
            this.auxiliar_conta_cartao.Visible = false;
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cnpj_cpf";
            this.cnpj_cpf.HeaderText = "cnpj_cpf";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.Visible = false;
            // 
            // zerar_pagto
            // 
            this.zerar_pagto.HeaderText = "Zerar";
            this.zerar_pagto.Image = ((System.Drawing.Image)(resources.GetObject("zerar_pagto.Image")));
            this.zerar_pagto.Name = "zerar_pagto";
            this.zerar_pagto.Width = 70;
            // 
            // group_forma_pagto
            // 
            this.group_forma_pagto.BackgroundColor = System.Drawing.Color.White;
            this.group_forma_pagto.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_forma_pagto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_forma_pagto.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_forma_pagto.BorderThickness = 1F;
            this.group_forma_pagto.Controls.Add(this.grid_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.group_cheque);
            this.group_forma_pagto.Controls.Add(this.label15);
            this.group_forma_pagto.Controls.Add(this.pictureBox5);
            this.group_forma_pagto.Controls.Add(this.label12);
            this.group_forma_pagto.Controls.Add(this.group_titular_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.txt_valor);
            this.group_forma_pagto.Controls.Add(this.btn_salva_lancamento);
            this.group_forma_pagto.Controls.Add(this.lbl_fecha_grupo);
            this.group_forma_pagto.Controls.Add(this.label8);
            this.group_forma_pagto.Controls.Add(this.pictureBox3);
            this.group_forma_pagto.Controls.Add(this.lbl_forma_pagto);
            this.group_forma_pagto.Controls.Add(this.pictureBox4);
            this.group_forma_pagto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_forma_pagto.GroupImage = null;
            this.group_forma_pagto.GroupTitle = "";
            this.group_forma_pagto.Location = new System.Drawing.Point(10, 14);
            this.group_forma_pagto.Name = "group_forma_pagto";
            this.group_forma_pagto.Padding = new System.Windows.Forms.Padding(20);
            this.group_forma_pagto.PaintGroupBox = false;
            this.group_forma_pagto.RoundCorners = 2;
            this.group_forma_pagto.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_forma_pagto.ShadowControl = false;
            this.group_forma_pagto.ShadowThickness = 3;
            this.group_forma_pagto.Size = new System.Drawing.Size(637, 412);
            this.group_forma_pagto.TabIndex = 320;
            this.group_forma_pagto.Visible = false;
            // 
            // grid_forma_pagto
            // 
            this.grid_forma_pagto.AllowUserToAddRows = false;
            this.grid_forma_pagto.AllowUserToDeleteRows = false;
            this.grid_forma_pagto.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_forma_pagto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_forma_pagto.BackgroundColor = System.Drawing.Color.White;
            this.grid_forma_pagto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_forma_pagto.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_forma_pagto.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_forma_pagto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_forma_pagto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_forma_pagto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionar_,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.valor_baixar,
            this.valor_saldo,
            this.forma_pagamento,
            this.total,
            this.juro,
            this.desconto});
            this.grid_forma_pagto.colunas_decimais = null;
            this.grid_forma_pagto.colunas_numerico = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_forma_pagto.DefaultCellStyle = dataGridViewCellStyle9;
            this.grid_forma_pagto.EnableHeadersVisualStyles = false;
            this.grid_forma_pagto.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.Location = new System.Drawing.Point(6, 71);
            this.grid_forma_pagto.Name = "grid_forma_pagto";
            this.grid_forma_pagto.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_forma_pagto.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_forma_pagto.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_forma_pagto.RowHeadersVisible = false;
            this.grid_forma_pagto.RowHeadersWidth = 23;
            this.grid_forma_pagto.Size = new System.Drawing.Size(624, 188);
            this.grid_forma_pagto.TabIndex = 256;
            this.grid_forma_pagto.texto_maiusculo = true;
            this.grid_forma_pagto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_forma_pagto_CellContentClick);
            this.grid_forma_pagto.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_forma_pagto_CellEnter);
            this.grid_forma_pagto.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_forma_pagto_CellFormatting);
            this.grid_forma_pagto.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid_forma_pagto_CellValidating);
            // 
            // selecionar_
            // 
            this.selecionar_.DataPropertyName = "selecionado_pgto";
            this.selecionar_.HeaderText = "Selecionar";
            this.selecionar_.Name = "selecionar_";
            this.selecionar_.Width = 75;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "titular";
            this.dataGridViewTextBoxColumn1.HeaderText = "Titular";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "complemento";
            this.dataGridViewTextBoxColumn2.HeaderText = "Complemento";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // valor_baixar
            // 
            this.valor_baixar.DataPropertyName = "total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.valor_baixar.DefaultCellStyle = dataGridViewCellStyle11;
            this.valor_baixar.HeaderText = "V. Baixar";
            this.valor_baixar.Name = "valor_baixar";
            // 
            // valor_saldo
            // 
            this.valor_saldo.DataPropertyName = "saldo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.valor_saldo.DefaultCellStyle = dataGridViewCellStyle12;
            this.valor_saldo.HeaderText = "Saldo";
            this.valor_saldo.Name = "valor_saldo";
            this.valor_saldo.ReadOnly = true;
            // 
            // forma_pagamento
            // 
            this.forma_pagamento.DataPropertyName = "forma_pgto";
            this.forma_pagamento.HeaderText = "forma_pagamento";
            this.forma_pagamento.Name = "forma_pagamento";
            this.forma_pagamento.Visible = false;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            this.total.HeaderText = "total";
            this.total.Name = "total";
            this.total.Visible = false;
            // 
            // juro
            // 
            this.juro.DataPropertyName = "juro";
            this.juro.HeaderText = "juro";
            this.juro.Name = "juro";
            this.juro.Visible = false;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            this.desconto.HeaderText = "desconto";
            this.desconto.Name = "desconto";
            this.desconto.Visible = false;
            // 
            // group_cheque
            // 
            this.group_cheque.BackgroundColor = System.Drawing.Color.White;
            this.group_cheque.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_cheque.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_cheque.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_cheque.BorderThickness = 1F;
            this.group_cheque.Controls.Add(this.txt_cheque_cheque);
            this.group_cheque.Controls.Add(this.txt_conta_cheque);
            this.group_cheque.Controls.Add(this.txt_agencia_cheque);
            this.group_cheque.Controls.Add(this.txt_banco_cheque);
            this.group_cheque.Controls.Add(this.label20);
            this.group_cheque.Controls.Add(this.label19);
            this.group_cheque.Controls.Add(this.label18);
            this.group_cheque.Controls.Add(this.label17);
            this.group_cheque.Controls.Add(this.panel1);
            this.group_cheque.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_cheque.GroupImage = null;
            this.group_cheque.GroupTitle = "";
            this.group_cheque.Location = new System.Drawing.Point(6, 265);
            this.group_cheque.Name = "group_cheque";
            this.group_cheque.Padding = new System.Windows.Forms.Padding(20);
            this.group_cheque.PaintGroupBox = false;
            this.group_cheque.RoundCorners = 2;
            this.group_cheque.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_cheque.ShadowControl = false;
            this.group_cheque.ShadowThickness = 3;
            this.group_cheque.Size = new System.Drawing.Size(627, 97);
            this.group_cheque.TabIndex = 266;
            this.group_cheque.Visible = false;
            // 
            // txt_cheque_cheque
            // 
            this.txt_cheque_cheque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_cheque_cheque.ForeColor = System.Drawing.Color.Navy;
            this.txt_cheque_cheque.Location = new System.Drawing.Point(274, 49);
            this.txt_cheque_cheque.Mask = "000000";
            this.txt_cheque_cheque.Name = "txt_cheque_cheque";
            this.txt_cheque_cheque.Size = new System.Drawing.Size(65, 21);
            this.txt_cheque_cheque.TabIndex = 275;
            this.txt_cheque_cheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_conta_cheque
            // 
            this.txt_conta_cheque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_conta_cheque.ForeColor = System.Drawing.Color.Navy;
            this.txt_conta_cheque.Location = new System.Drawing.Point(190, 49);
            this.txt_conta_cheque.Mask = "0000000000";
            this.txt_conta_cheque.Name = "txt_conta_cheque";
            this.txt_conta_cheque.Size = new System.Drawing.Size(78, 21);
            this.txt_conta_cheque.TabIndex = 274;
            this.txt_conta_cheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_agencia_cheque
            // 
            this.txt_agencia_cheque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_agencia_cheque.ForeColor = System.Drawing.Color.Navy;
            this.txt_agencia_cheque.Location = new System.Drawing.Point(134, 49);
            this.txt_agencia_cheque.Mask = "00000";
            this.txt_agencia_cheque.Name = "txt_agencia_cheque";
            this.txt_agencia_cheque.Size = new System.Drawing.Size(50, 21);
            this.txt_agencia_cheque.TabIndex = 273;
            this.txt_agencia_cheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_banco_cheque
            // 
            this.txt_banco_cheque.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_banco_cheque.ForeColor = System.Drawing.Color.Navy;
            this.txt_banco_cheque.Location = new System.Drawing.Point(89, 49);
            this.txt_banco_cheque.Mask = "000";
            this.txt_banco_cheque.Name = "txt_banco_cheque";
            this.txt_banco_cheque.Size = new System.Drawing.Size(39, 21);
            this.txt_banco_cheque.TabIndex = 272;
            this.txt_banco_cheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(271, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 13);
            this.label20.TabIndex = 279;
            this.label20.Text = "nº Cheque";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(192, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 278;
            this.label19.Text = "Conta";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(132, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 277;
            this.label18.Text = "Agência";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(86, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 276;
            this.label17.Text = "Banco";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.date_vencimento_cheque);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(474, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 37);
            this.panel1.TabIndex = 271;
            // 
            // date_vencimento_cheque
            // 
            this.date_vencimento_cheque.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_vencimento_cheque.Location = new System.Drawing.Point(0, 17);
            this.date_vencimento_cheque.Name = "date_vencimento_cheque";
            this.date_vencimento_cheque.Size = new System.Drawing.Size(96, 20);
            this.date_vencimento_cheque.TabIndex = 167;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(7, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 168;
            this.label6.Text = "Vencimento";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(275, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(293, 13);
            this.label15.TabIndex = 265;
            this.label15.Text = "Títulos ainda não alocados à forma de pagamento";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.LightGreen;
            this.pictureBox5.Location = new System.Drawing.Point(259, 48);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 264;
            this.pictureBox5.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(5, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 16);
            this.label12.TabIndex = 263;
            this.label12.Text = "Títulos";
            // 
            // group_titular_forma_pagto
            // 
            this.group_titular_forma_pagto.BackgroundColor = System.Drawing.Color.White;
            this.group_titular_forma_pagto.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_titular_forma_pagto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_titular_forma_pagto.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_titular_forma_pagto.BorderThickness = 1F;
            this.group_titular_forma_pagto.Controls.Add(this.cb_conta_cartao);
            this.group_titular_forma_pagto.Controls.Add(this.label14);
            this.group_titular_forma_pagto.Controls.Add(this.txt_parcelas);
            this.group_titular_forma_pagto.Controls.Add(this.label13);
            this.group_titular_forma_pagto.Controls.Add(this.cb_cartao);
            this.group_titular_forma_pagto.Controls.Add(this.label9);
            this.group_titular_forma_pagto.Controls.Add(this.panel4);
            this.group_titular_forma_pagto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_titular_forma_pagto.Enabled = false;
            this.group_titular_forma_pagto.GroupImage = null;
            this.group_titular_forma_pagto.GroupTitle = "";
            this.group_titular_forma_pagto.Location = new System.Drawing.Point(6, 265);
            this.group_titular_forma_pagto.Name = "group_titular_forma_pagto";
            this.group_titular_forma_pagto.Padding = new System.Windows.Forms.Padding(20);
            this.group_titular_forma_pagto.PaintGroupBox = false;
            this.group_titular_forma_pagto.RoundCorners = 2;
            this.group_titular_forma_pagto.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_titular_forma_pagto.ShadowControl = false;
            this.group_titular_forma_pagto.ShadowThickness = 3;
            this.group_titular_forma_pagto.Size = new System.Drawing.Size(624, 97);
            this.group_titular_forma_pagto.TabIndex = 262;
            this.group_titular_forma_pagto.Visible = false;
            // 
            // cb_conta_cartao
            // 
            this.cb_conta_cartao.BackColor = System.Drawing.Color.White;
            this.cb_conta_cartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conta_cartao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conta_cartao.FormattingEnabled = true;
            this.cb_conta_cartao.Location = new System.Drawing.Point(10, 29);
            this.cb_conta_cartao.Name = "cb_conta_cartao";
            this.cb_conta_cartao.Size = new System.Drawing.Size(364, 21);
            this.cb_conta_cartao.TabIndex = 262;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(7, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(135, 13);
            this.label14.TabIndex = 263;
            this.label14.Text = "Conta analítica Cartão";
            // 
            // txt_parcelas
            // 
            this.txt_parcelas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_parcelas.ForeColor = System.Drawing.Color.Navy;
            this.txt_parcelas.Location = new System.Drawing.Point(552, 49);
            this.txt_parcelas.Mask = "000";
            this.txt_parcelas.Name = "txt_parcelas";
            this.txt_parcelas.Size = new System.Drawing.Size(52, 21);
            this.txt_parcelas.TabIndex = 261;
            this.txt_parcelas.Text = "1";
            this.txt_parcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(549, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 260;
            this.label13.Text = "Parcelas";
            // 
            // cb_cartao
            // 
            this.cb_cartao.BackColor = System.Drawing.Color.White;
            this.cb_cartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cartao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cartao.FormattingEnabled = true;
            this.cb_cartao.Location = new System.Drawing.Point(10, 69);
            this.cb_cartao.Name = "cb_cartao";
            this.cb_cartao.Size = new System.Drawing.Size(364, 21);
            this.cb_cartao.TabIndex = 257;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(7, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.TabIndex = 258;
            this.label9.Text = "Operadora Cartão";
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.data_vencimento);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new System.Drawing.Point(422, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 37);
            this.panel4.TabIndex = 259;
            // 
            // data_vencimento
            // 
            this.data_vencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_vencimento.Location = new System.Drawing.Point(0, 17);
            this.data_vencimento.Name = "data_vencimento";
            this.data_vencimento.Size = new System.Drawing.Size(96, 20);
            this.data_vencimento.TabIndex = 167;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(7, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 168;
            this.label11.Text = "Vencimento";
            // 
            // txt_valor
            // 
            this.txt_valor.casas_decimais_manual = false;
            this.txt_valor.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_valor.Location = new System.Drawing.Point(327, 381);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.numero_casas_decimais_manual = 2;
            this.txt_valor.ReadOnly = true;
            this.txt_valor.Size = new System.Drawing.Size(238, 27);
            this.txt_valor.TabIndex = 252;
            this.txt_valor.Text = "0,00";
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_salva_lancamento
            // 
            this.btn_salva_lancamento.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salva_lancamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_salva_lancamento.BackColor = System.Drawing.Color.Transparent;
            this.btn_salva_lancamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salva_lancamento.ForeColor = System.Drawing.Color.Navy;
            this.btn_salva_lancamento.Image = ((System.Drawing.Image)(resources.GetObject("btn_salva_lancamento.Image")));
            this.btn_salva_lancamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salva_lancamento.Location = new System.Drawing.Point(90, 376);
            this.btn_salva_lancamento.Name = "btn_salva_lancamento";
            this.btn_salva_lancamento.PressedButton = false;
            this.btn_salva_lancamento.Size = new System.Drawing.Size(104, 23);
            this.btn_salva_lancamento.TabIndex = 255;
            this.btn_salva_lancamento.Text = "Salvar";
            this.btn_salva_lancamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salva_lancamento.Click += new System.EventHandler(this.btn_salva_lancamento_Click);
            // 
            // lbl_fecha_grupo
            // 
            this.lbl_fecha_grupo.AutoSize = true;
            this.lbl_fecha_grupo.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_fecha_grupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fecha_grupo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fecha_grupo.ForeColor = System.Drawing.Color.White;
            this.lbl_fecha_grupo.Location = new System.Drawing.Point(616, 12);
            this.lbl_fecha_grupo.Name = "lbl_fecha_grupo";
            this.lbl_fecha_grupo.Size = new System.Drawing.Size(18, 16);
            this.lbl_fecha_grupo.TabIndex = 254;
            this.lbl_fecha_grupo.Text = "X";
            this.lbl_fecha_grupo.Click += new System.EventHandler(this.lbl_fecha_grupo_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(428, 362);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 16);
            this.label8.TabIndex = 253;
            this.label8.Text = "Valor selecionado";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(11, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 17);
            this.pictureBox3.TabIndex = 249;
            this.pictureBox3.TabStop = false;
            // 
            // lbl_forma_pagto
            // 
            this.lbl_forma_pagto.AutoSize = true;
            this.lbl_forma_pagto.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_forma_pagto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_forma_pagto.ForeColor = System.Drawing.Color.White;
            this.lbl_forma_pagto.Location = new System.Drawing.Point(33, 20);
            this.lbl_forma_pagto.Name = "lbl_forma_pagto";
            this.lbl_forma_pagto.Size = new System.Drawing.Size(175, 16);
            this.lbl_forma_pagto.TabIndex = 251;
            this.lbl_forma_pagto.Text = "FORMA DE PAGAMENTO";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Location = new System.Drawing.Point(1, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(635, 34);
            this.pictureBox4.TabIndex = 250;
            this.pictureBox4.TabStop = false;
            // 
            // panel_baixa_caixa
            // 
            this.panel_baixa_caixa.BackColor = System.Drawing.Color.White;
            this.panel_baixa_caixa.Controls.Add(this.txtComplemento);
            this.panel_baixa_caixa.Controls.Add(this.label10);
            this.panel_baixa_caixa.Controls.Add(this.pictureBox6);
            this.panel_baixa_caixa.Controls.Add(this.label1);
            this.panel_baixa_caixa.Controls.Add(this.btn_baixar);
            this.panel_baixa_caixa.Controls.Add(this.pic_info);
            this.panel_baixa_caixa.Controls.Add(this.btn_trocar_caixa);
            this.panel_baixa_caixa.Controls.Add(this.gridPagamentos);
            this.panel_baixa_caixa.Controls.Add(this.group_caixas);
            this.panel_baixa_caixa.Controls.Add(this.groupBoxCustom4);
            this.panel_baixa_caixa.Controls.Add(this.groupBoxCustom3);
            this.panel_baixa_caixa.Controls.Add(this.panel2);
            this.panel_baixa_caixa.Location = new System.Drawing.Point(1, 40);
            this.panel_baixa_caixa.Name = "panel_baixa_caixa";
            this.panel_baixa_caixa.Size = new System.Drawing.Size(654, 386);
            this.panel_baixa_caixa.TabIndex = 321;
            // 
            // txtComplemento
            // 
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplemento.ForeColor = System.Drawing.Color.Navy;
            this.txtComplemento.Location = new System.Drawing.Point(51, 122);
            this.txtComplemento.MaxLength = 50;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(546, 21);
            this.txtComplemento.TabIndex = 324;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(51, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 13);
            this.label10.TabIndex = 325;
            this.label10.Text = "Complemento da baixa";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(263, 359);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 17);
            this.pictureBox6.TabIndex = 323;
            this.pictureBox6.TabStop = false;
            // 
            // btn_baixar
            // 
            this.btn_baixar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_baixar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_baixar.BackColor = System.Drawing.Color.Transparent;
            this.btn_baixar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_baixar.ForeColor = System.Drawing.Color.Navy;
            this.btn_baixar.Image = ((System.Drawing.Image)(resources.GetObject("btn_baixar.Image")));
            this.btn_baixar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_baixar.Location = new System.Drawing.Point(285, 353);
            this.btn_baixar.Name = "btn_baixar";
            this.btn_baixar.PressedButton = false;
            this.btn_baixar.Size = new System.Drawing.Size(104, 23);
            this.btn_baixar.TabIndex = 322;
            this.btn_baixar.Text = "Baixar";
            this.btn_baixar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_baixar.Click += new System.EventHandler(this.btn_baixar_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Fi_02_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 438);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.group_forma_pagto);
            this.Controls.Add(this.panel_baixa_caixa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fi_02_20";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fi_02_20_FormClosing);
            this.Shown += new System.EventHandler(this.Fi_02_20_Shown);
            this.Controls.SetChildIndex(this.panel_baixa_caixa, 0);
            this.Controls.SetChildIndex(this.group_forma_pagto, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentos_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dshistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dscaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsContra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGuardaPgtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selecionados_bindingSource)).EndInit();
            this.group_forma_pagto.ResumeLayout(false);
            this.group_forma_pagto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_forma_pagto)).EndInit();
            this.group_cheque.ResumeLayout(false);
            this.group_cheque.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.group_titular_forma_pagto.ResumeLayout(false);
            this.group_titular_forma_pagto.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel_baixa_caixa.ResumeLayout(false);
            this.panel_baixa_caixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forma_pagtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.pagamentos_bindingSource.DataMember = "dspagamentos";
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker date_caixa;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.ToolTip toolTip1;
        public Meus_Controles.BotaoGrad2 btn_trocar_caixa;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblValorDiferenca;
        private System.Windows.Forms.Label lblValorLancado;
        private System.Windows.Forms.Label lblValorTotal;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_t_juros;
        private System.Windows.Forms.Label lbl_t_desconto;
        private System.Windows.Forms.BindingSource pagamentos_bindingSource;
        public System.Data.DataSet ds;
        private System.Data.DataTable dshistorico;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataTable dspagamentos;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataTable TipoPagamentos;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable dscaixa;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        public System.Data.DataTable dstitulos;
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
        private System.Data.DataTable dsContra;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataTable dsGuardaPgtos;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        public Meus_Controles.Grid3 gridPagamentos;
        private System.Windows.Forms.BindingSource selecionados_bindingSource;
        public Meus_Controles.GroupBoxCustom group_caixas;
        private Meus_Controles.GroupBoxCustom group_forma_pagto;
        public Meus_Controles.Grid3 grid_forma_pagto;
        private Meus_Controles.GroupBoxCustom group_cheque;
        private System.Windows.Forms.MaskedTextBox txt_cheque_cheque;
        private System.Windows.Forms.MaskedTextBox txt_conta_cheque;
        private System.Windows.Forms.MaskedTextBox txt_agencia_cheque;
        private System.Windows.Forms.MaskedTextBox txt_banco_cheque;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker date_vencimento_cheque;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label12;
        private Meus_Controles.GroupBoxCustom group_titular_forma_pagto;
        private System.Windows.Forms.ComboBox cb_conta_cartao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox txt_parcelas;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cb_cartao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker data_vencimento;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.TextBox_Monetario txt_valor;
        public Meus_Controles.Button_2 btn_salva_lancamento;
        private System.Windows.Forms.Label lbl_fecha_grupo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lbl_forma_pagto;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel_baixa_caixa;
        private System.Windows.Forms.BindingSource forma_pagtoBindingSource;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idclienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar_conta_cartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewImageColumn zerar_pagto;
        private System.Windows.Forms.PictureBox pictureBox6;
        public Meus_Controles.Button_2 btn_baixar;
        private dataset.dts1 dts1;
        public System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar_;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_baixar;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn forma_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn juro;
        private System.Windows.Forms.DataGridViewTextBoxColumn desconto;
    }
}
