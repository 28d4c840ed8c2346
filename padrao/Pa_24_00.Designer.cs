namespace padrao
{
    partial class Pa_24_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_24_00));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodigo = new Meus_Controles.TextBox_global();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ckCliente = new System.Windows.Forms.CheckBox();
            this.ckProduto = new System.Windows.Forms.CheckBox();
            this.ckComponente = new System.Windows.Forms.CheckBox();
            this.ckMatPrima = new System.Windows.Forms.CheckBox();
            this.pnCliente = new Meus_Controles.GroupBoxCustom();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.pnProduto = new Meus_Controles.GroupBoxCustom();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPesquisa = new Meus_Controles.BotaoGrad2(this.components);
            this.btnImprimir = new Meus_Controles.BotaoGrad2(this.components);
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.label8 = new System.Windows.Forms.Label();
            this.dataSet11 = new Mestre.classes.datasets.DataSet1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.pnProduto.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackColor = System.Drawing.Color.White;
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(470, 33);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(815, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(136, 8);
            this.label_Controles.Size = new System.Drawing.Size(246, 18);
            this.label_Controles.Text = "EXTRATO DE ORDENS DE PRODUÇÃO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(733, 11);
            this.checkBox_controles.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.dtInicial);
            this.panel1.Controls.Add(this.label3);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(14, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 40);
            this.panel1.TabIndex = 211;
            // 
            // dtInicial
            // 
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(0, 20);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(97, 20);
            this.dtInicial.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Data Inicial";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.dtFinal);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(118, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(97, 40);
            this.panel2.TabIndex = 212;
            // 
            // dtFinal
            // 
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(0, 20);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(97, 20);
            this.dtFinal.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Data Final";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCodigo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigo.Location = new System.Drawing.Point(45, 50);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(108, 18);
            this.txtCodigo.TabIndex = 218;
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricao.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricao.Location = new System.Drawing.Point(159, 54);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(265, 11);
            this.txtDescricao.TabIndex = 214;
            this.txtDescricao.Text = "PRODUTO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(156, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 217;
            this.label2.Text = "Descrição do produto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(47, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 216;
            this.label1.Text = "Código";
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.Navy;
            this.txtCliente.Location = new System.Drawing.Point(159, 46);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(265, 18);
            this.txtCliente.TabIndex = 230;
            this.txtCliente.TabStop = false;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(45, 46);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(108, 18);
            this.txtCgcCic.TabIndex = 232;
            this.txtCgcCic.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CPF_CNPJ;
            this.txtCgcCic.Valor = "A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(154, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 13);
            this.label9.TabIndex = 229;
            this.label9.Text = "Descrição do Cliente";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(43, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 233;
            this.label10.Text = "CPF/CNPJ";
            // 
            // ckCliente
            // 
            this.ckCliente.AutoSize = true;
            this.ckCliente.BackColor = System.Drawing.Color.White;
            this.ckCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCliente.ForeColor = System.Drawing.Color.Navy;
            this.ckCliente.Location = new System.Drawing.Point(5, 69);
            this.ckCliente.Name = "ckCliente";
            this.ckCliente.Size = new System.Drawing.Size(15, 14);
            this.ckCliente.TabIndex = 237;
            this.ckCliente.UseVisualStyleBackColor = false;
            this.ckCliente.CheckedChanged += new System.EventHandler(this.ckCliente_CheckedChanged);
            // 
            // ckProduto
            // 
            this.ckProduto.AutoSize = true;
            this.ckProduto.BackColor = System.Drawing.Color.White;
            this.ckProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProduto.ForeColor = System.Drawing.Color.Navy;
            this.ckProduto.Location = new System.Drawing.Point(5, 157);
            this.ckProduto.Name = "ckProduto";
            this.ckProduto.Size = new System.Drawing.Size(15, 14);
            this.ckProduto.TabIndex = 238;
            this.ckProduto.UseVisualStyleBackColor = false;
            this.ckProduto.CheckedChanged += new System.EventHandler(this.ckProduto_CheckedChanged);
            // 
            // ckComponente
            // 
            this.ckComponente.AutoSize = true;
            this.ckComponente.BackColor = System.Drawing.Color.Transparent;
            this.ckComponente.Checked = true;
            this.ckComponente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckComponente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckComponente.ForeColor = System.Drawing.Color.Maroon;
            this.ckComponente.Location = new System.Drawing.Point(12, 42);
            this.ckComponente.Name = "ckComponente";
            this.ckComponente.Size = new System.Drawing.Size(152, 17);
            this.ckComponente.TabIndex = 239;
            this.ckComponente.Text = "Mostrar Componentes";
            this.ckComponente.UseVisualStyleBackColor = false;
            this.ckComponente.CheckedChanged += new System.EventHandler(this.ckComponente_CheckedChanged);
            // 
            // ckMatPrima
            // 
            this.ckMatPrima.AutoSize = true;
            this.ckMatPrima.BackColor = System.Drawing.Color.Transparent;
            this.ckMatPrima.Checked = true;
            this.ckMatPrima.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckMatPrima.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMatPrima.ForeColor = System.Drawing.Color.Maroon;
            this.ckMatPrima.Location = new System.Drawing.Point(12, 65);
            this.ckMatPrima.Name = "ckMatPrima";
            this.ckMatPrima.Size = new System.Drawing.Size(152, 17);
            this.ckMatPrima.TabIndex = 240;
            this.ckMatPrima.Text = "Mostrar Matéria Prima";
            this.ckMatPrima.UseVisualStyleBackColor = false;
            this.ckMatPrima.CheckedChanged += new System.EventHandler(this.ckComponente_CheckedChanged);
            // 
            // pnCliente
            // 
            this.pnCliente.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.pnCliente.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.pnCliente.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.pnCliente.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnCliente.BorderThickness = 1F;
            this.pnCliente.Controls.Add(this.label6);
            this.pnCliente.Controls.Add(this.txtCliente);
            this.pnCliente.Controls.Add(this.btnCliente);
            this.pnCliente.Controls.Add(this.txtCgcCic);
            this.pnCliente.Controls.Add(this.label9);
            this.pnCliente.Controls.Add(this.label10);
            this.pnCliente.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnCliente.Enabled = false;
            this.pnCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.pnCliente.GroupImage = null;
            this.pnCliente.GroupTitle = "";
            this.pnCliente.Location = new System.Drawing.Point(25, 40);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.pnCliente.PaintGroupBox = false;
            this.pnCliente.RoundCorners = 1;
            this.pnCliente.ShadowColor = System.Drawing.Color.White;
            this.pnCliente.ShadowControl = true;
            this.pnCliente.ShadowThickness = 1;
            this.pnCliente.Size = new System.Drawing.Size(433, 77);
            this.pnCliente.TabIndex = 266;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(-3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(435, 20);
            this.label6.TabIndex = 4014;
            this.label6.Text = "Pesquisar por Cliente";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCliente.BackgroundImage")));
            this.btnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnCliente.Degrade = false;
            this.btnCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCliente.ForeColor = System.Drawing.Color.White;
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(12, 41);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(27, 23);
            this.btnCliente.TabIndex = 4013;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // pnProduto
            // 
            this.pnProduto.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.pnProduto.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.pnProduto.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.pnProduto.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnProduto.BorderThickness = 1F;
            this.pnProduto.Controls.Add(this.label7);
            this.pnProduto.Controls.Add(this.txtCodigo);
            this.pnProduto.Controls.Add(this.txtDescricao);
            this.pnProduto.Controls.Add(this.btnPesquisa);
            this.pnProduto.Controls.Add(this.label1);
            this.pnProduto.Controls.Add(this.label2);
            this.pnProduto.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pnProduto.Enabled = false;
            this.pnProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnProduto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.pnProduto.GroupImage = null;
            this.pnProduto.GroupTitle = "";
            this.pnProduto.Location = new System.Drawing.Point(25, 123);
            this.pnProduto.Name = "pnProduto";
            this.pnProduto.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.pnProduto.PaintGroupBox = false;
            this.pnProduto.RoundCorners = 1;
            this.pnProduto.ShadowColor = System.Drawing.Color.White;
            this.pnProduto.ShadowControl = true;
            this.pnProduto.ShadowThickness = 1;
            this.pnProduto.Size = new System.Drawing.Size(433, 87);
            this.pnProduto.TabIndex = 267;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DodgerBlue;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(432, 20);
            this.label7.TabIndex = 4015;
            this.label7.Text = "Pesquisar por Produto";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnPesquisa.Location = new System.Drawing.Point(12, 45);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(27, 23);
            this.btnPesquisa.TabIndex = 4013;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisa.UseVisualStyleBackColor = false;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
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
            this.btnImprimir.Degrade = true;
            this.btnImprimir.FlatAppearance.BorderSize = 0;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(164, 323);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(111, 43);
            this.btnImprimir.TabIndex = 268;
            this.btnImprimir.Text = "Relatório";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.label5);
            this.groupBoxCustom2.Controls.Add(this.ckMatPrima);
            this.groupBoxCustom2.Controls.Add(this.ckComponente);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(25, 213);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 1;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom2.ShadowControl = true;
            this.groupBoxCustom2.ShadowThickness = 1;
            this.groupBoxCustom2.Size = new System.Drawing.Size(198, 95);
            this.groupBoxCustom2.TabIndex = 270;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DodgerBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(197, 20);
            this.label5.TabIndex = 241;
            this.label5.Text = "Opções";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.label8);
            this.groupBoxCustom3.Controls.Add(this.panel1);
            this.groupBoxCustom3.Controls.Add(this.panel2);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(229, 213);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 1;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.White;
            this.groupBoxCustom3.ShadowControl = true;
            this.groupBoxCustom3.ShadowThickness = 1;
            this.groupBoxCustom3.Size = new System.Drawing.Size(229, 95);
            this.groupBoxCustom3.TabIndex = 271;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DodgerBlue;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(228, 20);
            this.label8.TabIndex = 22;
            this.label8.Text = "Período de Emissão";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataSet11
            // 
            this.dataSet11.DataSetName = "DataSet1";
            this.dataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Pa_24_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 376);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxCustom3);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pnProduto);
            this.Controls.Add(this.pnCliente);
            this.Controls.Add(this.ckProduto);
            this.Controls.Add(this.ckCliente);
            this.MaximizeBox = false;
            this.Name = "Pa_24_00";
            this.Controls.SetChildIndex(this.ckCliente, 0);
            this.Controls.SetChildIndex(this.ckProduto, 0);
            this.Controls.SetChildIndex(this.pnCliente, 0);
            this.Controls.SetChildIndex(this.pnProduto, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom3, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.pnProduto.ResumeLayout(false);
            this.pnProduto.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.TextBox_global txtCodigo;
        public System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtCliente;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Mestre.classes.datasets.DataSet1 dataSet11;
        private System.Windows.Forms.CheckBox ckCliente;
        private System.Windows.Forms.CheckBox ckProduto;
        private System.Windows.Forms.CheckBox ckComponente;
        private System.Windows.Forms.CheckBox ckMatPrima;
        public Meus_Controles.GroupBoxCustom pnCliente;
        public Meus_Controles.BotaoGrad2 btnCliente;
        public Meus_Controles.GroupBoxCustom pnProduto;
        public Meus_Controles.BotaoGrad2 btnPesquisa;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
    }
}
