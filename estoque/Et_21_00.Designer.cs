namespace estoque
{
    partial class Et_21_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_21_00));
            this.label2 = new System.Windows.Forms.Label();
            this.txtForno = new Meus_Controles.TextBox_global();
            this.ckCliente = new System.Windows.Forms.CheckBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnBuscaCliente = new Meus_Controles.Button_2();
            this.txtCNPJ = new Meus_Controles.mascara_validar_campos();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ckProduto = new System.Windows.Forms.CheckBox();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.btnBuscaProduto = new Meus_Controles.Button_2();
            this.txtCodigo = new Meus_Controles.mascara_validar_campos();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.rbOpAbertas = new System.Windows.Forms.RadioButton();
            this.rbOpsFechadas = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom5 = new Meus_Controles.GroupBoxCustom();
            this.rbTodas = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(114, 9);
            this.label_Controles.Size = new System.Drawing.Size(245, 18);
            this.label_Controles.Text = "RELATÓRIO DE CONSUMO DE FORNO";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(889, 51);
            this.pic_info.Size = new System.Drawing.Size(26, 22);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(450, 34);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(-3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 218;
            this.label2.Text = "Forno";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtForno
            // 
            this.txtForno.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtForno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtForno.ForeColor = System.Drawing.Color.Navy;
            this.txtForno.Location = new System.Drawing.Point(9, 25);
            this.txtForno.Name = "txtForno";
            this.txtForno.Size = new System.Drawing.Size(100, 21);
            this.txtForno.TabIndex = 219;
            this.txtForno.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            // 
            // ckCliente
            // 
            this.ckCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCliente.ForeColor = System.Drawing.Color.White;
            this.ckCliente.Location = new System.Drawing.Point(0, 10);
            this.ckCliente.Name = "ckCliente";
            this.ckCliente.Size = new System.Drawing.Size(427, 17);
            this.ckCliente.TabIndex = 221;
            this.ckCliente.Text = " Pesquisar Cliente";
            this.ckCliente.UseVisualStyleBackColor = false;
            this.ckCliente.Click += new System.EventHandler(this.ckCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.Navy;
            this.txtCliente.Location = new System.Drawing.Point(154, 51);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(265, 18);
            this.txtCliente.TabIndex = 230;
            this.txtCliente.TabStop = false;
            // 
            // btnBuscaCliente
            // 
            this.btnBuscaCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscaCliente.Enabled = false;
            this.btnBuscaCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscaCliente.Image")));
            this.btnBuscaCliente.Location = new System.Drawing.Point(8, 51);
            this.btnBuscaCliente.Name = "btnBuscaCliente";
            this.btnBuscaCliente.PressedButton = false;
            this.btnBuscaCliente.Size = new System.Drawing.Size(25, 20);
            this.btnBuscaCliente.TabIndex = 231;
            this.btnBuscaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBuscaCliente.Click += new System.EventHandler(this.btnBuscaCliente_Click);
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCNPJ.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCNPJ.Enabled = false;
            this.txtCNPJ.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.ForeColor = System.Drawing.Color.Navy;
            this.txtCNPJ.Location = new System.Drawing.Point(40, 51);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Prench_obrigatorio = false;
            this.txtCNPJ.Size = new System.Drawing.Size(108, 18);
            this.txtCNPJ.TabIndex = 232;
            this.txtCNPJ.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Texto;
            this.txtCNPJ.Valor = "A";
            this.txtCNPJ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCNPJ_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(151, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 229;
            this.label3.Text = "Nome do Cliente";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(40, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF/CNPJ";
            // 
            // ckProduto
            // 
            this.ckProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProduto.ForeColor = System.Drawing.Color.White;
            this.ckProduto.Location = new System.Drawing.Point(0, 0);
            this.ckProduto.Name = "ckProduto";
            this.ckProduto.Size = new System.Drawing.Size(427, 17);
            this.ckProduto.TabIndex = 221;
            this.ckProduto.Text = "Pesquisar Produto";
            this.ckProduto.UseVisualStyleBackColor = false;
            this.ckProduto.Click += new System.EventHandler(this.ckProduto_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.White;
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtProduto.Location = new System.Drawing.Point(155, 38);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.ReadOnly = true;
            this.txtProduto.Size = new System.Drawing.Size(265, 18);
            this.txtProduto.TabIndex = 230;
            this.txtProduto.TabStop = false;
            // 
            // btnBuscaProduto
            // 
            this.btnBuscaProduto.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscaProduto.Enabled = false;
            this.btnBuscaProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscaProduto.Image")));
            this.btnBuscaProduto.Location = new System.Drawing.Point(9, 38);
            this.btnBuscaProduto.Name = "btnBuscaProduto";
            this.btnBuscaProduto.PressedButton = false;
            this.btnBuscaProduto.Size = new System.Drawing.Size(25, 20);
            this.btnBuscaProduto.TabIndex = 231;
            this.btnBuscaProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBuscaProduto.Click += new System.EventHandler(this.btnBuscaProduto_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigo.Location = new System.Drawing.Point(41, 38);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Prench_obrigatorio = false;
            this.txtCodigo.Size = new System.Drawing.Size(108, 18);
            this.txtCodigo.TabIndex = 232;
            this.txtCodigo.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.Texto;
            this.txtCodigo.Valor = "A";
            this.txtCodigo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodigo_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(152, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 229;
            this.label4.Text = "Produto";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(41, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 233;
            this.label5.Text = "Código";
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Degrade = false;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(320, 298);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(120, 45);
            this.btnImprimir.TabIndex = 247;
            this.btnImprimir.Text = "Relatório";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.label6);
            this.groupBoxCustom3.Controls.Add(this.panel2);
            this.groupBoxCustom3.Controls.Add(this.panel3);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(12, 37);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 1;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom3.ShadowControl = true;
            this.groupBoxCustom3.ShadowThickness = 1;
            this.groupBoxCustom3.Size = new System.Drawing.Size(229, 105);
            this.groupBoxCustom3.TabIndex = 272;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(229, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "Período de Emissão";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.dtInicial);
            this.panel2.Controls.Add(this.label10);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(14, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(97, 40);
            this.panel2.TabIndex = 211;
            // 
            // dtInicial
            // 
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(0, 20);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(97, 20);
            this.dtInicial.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(3, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.dtFinal);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(118, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 40);
            this.panel3.TabIndex = 212;
            // 
            // dtFinal
            // 
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(0, 20);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(97, 20);
            this.dtFinal.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(9, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Data Final";
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtProduto);
            this.groupBoxCustom1.Controls.Add(this.txtCodigo);
            this.groupBoxCustom1.Controls.Add(this.ckProduto);
            this.groupBoxCustom1.Controls.Add(this.btnBuscaProduto);
            this.groupBoxCustom1.Controls.Add(this.label5);
            this.groupBoxCustom1.Controls.Add(this.label4);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(12, 224);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 1;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom1.ShadowControl = true;
            this.groupBoxCustom1.ShadowThickness = 1;
            this.groupBoxCustom1.Size = new System.Drawing.Size(428, 67);
            this.groupBoxCustom1.TabIndex = 273;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.txtForno);
            this.groupBoxCustom2.Controls.Add(this.label2);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(12, 289);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom2.ShadowControl = true;
            this.groupBoxCustom2.ShadowThickness = 1;
            this.groupBoxCustom2.Size = new System.Drawing.Size(123, 54);
            this.groupBoxCustom2.TabIndex = 274;
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.txtCliente);
            this.groupBoxCustom4.Controls.Add(this.txtCNPJ);
            this.groupBoxCustom4.Controls.Add(this.ckCliente);
            this.groupBoxCustom4.Controls.Add(this.btnBuscaCliente);
            this.groupBoxCustom4.Controls.Add(this.label7);
            this.groupBoxCustom4.Controls.Add(this.label3);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(12, 138);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 1;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom4.ShadowControl = true;
            this.groupBoxCustom4.ShadowThickness = 1;
            this.groupBoxCustom4.Size = new System.Drawing.Size(428, 80);
            this.groupBoxCustom4.TabIndex = 275;
            // 
            // rbOpAbertas
            // 
            this.rbOpAbertas.AutoSize = true;
            this.rbOpAbertas.BackColor = System.Drawing.Color.Transparent;
            this.rbOpAbertas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOpAbertas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOpAbertas.Location = new System.Drawing.Point(14, 58);
            this.rbOpAbertas.Name = "rbOpAbertas";
            this.rbOpAbertas.Size = new System.Drawing.Size(95, 17);
            this.rbOpAbertas.TabIndex = 276;
            this.rbOpAbertas.Text = "OPs Abertas";
            this.rbOpAbertas.UseVisualStyleBackColor = false;
            this.rbOpAbertas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // rbOpsFechadas
            // 
            this.rbOpsFechadas.AutoSize = true;
            this.rbOpsFechadas.BackColor = System.Drawing.Color.Transparent;
            this.rbOpsFechadas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOpsFechadas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOpsFechadas.Location = new System.Drawing.Point(14, 79);
            this.rbOpsFechadas.Name = "rbOpsFechadas";
            this.rbOpsFechadas.Size = new System.Drawing.Size(104, 17);
            this.rbOpsFechadas.TabIndex = 277;
            this.rbOpsFechadas.Text = "OPs Fechadas";
            this.rbOpsFechadas.UseVisualStyleBackColor = false;
            this.rbOpsFechadas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.rbTodas);
            this.groupBoxCustom5.Controls.Add(this.label1);
            this.groupBoxCustom5.Controls.Add(this.rbOpAbertas);
            this.groupBoxCustom5.Controls.Add(this.rbOpsFechadas);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "";
            this.groupBoxCustom5.Location = new System.Drawing.Point(247, 36);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 1;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom5.ShadowControl = true;
            this.groupBoxCustom5.ShadowThickness = 1;
            this.groupBoxCustom5.Size = new System.Drawing.Size(193, 106);
            this.groupBoxCustom5.TabIndex = 278;
            // 
            // rbTodas
            // 
            this.rbTodas.AutoSize = true;
            this.rbTodas.BackColor = System.Drawing.Color.Transparent;
            this.rbTodas.Checked = true;
            this.rbTodas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTodas.ForeColor = System.Drawing.Color.Maroon;
            this.rbTodas.Location = new System.Drawing.Point(14, 37);
            this.rbTodas.Name = "rbTodas";
            this.rbTodas.Size = new System.Drawing.Size(101, 17);
            this.rbTodas.TabIndex = 278;
            this.rbTodas.TabStop = true;
            this.rbTodas.Text = "Todas as Ops";
            this.rbTodas.UseVisualStyleBackColor = false;
            this.rbTodas.CheckedChanged += new System.EventHandler(this.rbTodas_CheckedChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "Situação da OP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Et_21_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 354);
            this.Controls.Add(this.groupBoxCustom3);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.groupBoxCustom5);
            this.Controls.Add(this.groupBoxCustom4);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.btnImprimir);
            this.Name = "Et_21_00";
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom4, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom5, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private Meus_Controles.TextBox_global txtForno;
        private System.Windows.Forms.CheckBox ckCliente;
        public System.Windows.Forms.TextBox txtCliente;
        public Meus_Controles.Button_2 btnBuscaCliente;
        public Meus_Controles.mascara_validar_campos txtCNPJ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ckProduto;
        public System.Windows.Forms.TextBox txtProduto;
        public Meus_Controles.Button_2 btnBuscaProduto;
        public Meus_Controles.mascara_validar_campos txtCodigo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        public Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Label label11;
        public Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private System.Windows.Forms.RadioButton rbOpAbertas;
        private System.Windows.Forms.RadioButton rbOpsFechadas;
        public Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private System.Windows.Forms.RadioButton rbTodas;
        private System.Windows.Forms.Label label1;
    }
}
