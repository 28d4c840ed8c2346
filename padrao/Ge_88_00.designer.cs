namespace padrao
{
    partial class Ge_88_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_88_00));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnPesquisa = new Meus_Controles.Button_2();
            this.btnPesquisa2 = new Meus_Controles.Button_2();
            this.txtDescricao2 = new System.Windows.Forms.TextBox();
            this.txtCodigo2 = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblMarca = new System.Windows.Forms.Label();
            this.txtQntdTransf = new System.Windows.Forms.TextBox();
            this.lblQntdade = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQuantidade2 = new System.Windows.Forms.Label();
            this.lblMarca2 = new System.Windows.Forms.Label();
            this.lblValor2 = new System.Windows.Forms.Label();
            this.lblDescricao2 = new System.Windows.Forms.Label();
            this.lblCodigo2 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTransferir = new Meus_Controles.Button_2();
            this.label14 = new System.Windows.Forms.Label();
            this.lblGrade2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblGrade = new System.Windows.Forms.Label();
            this.ckNovo = new System.Windows.Forms.CheckBox();
            this.empresa_grupoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboProdutos = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.dts5 = new dataset.dts5();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(935, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(824, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(212, 18);
            this.label_Controles.Text = "TRANSFERÊNCIA DE PRODUTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(760, 7);
            // 
            // comboBox1
            // 
            this.comboBox1.ForeColor = System.Drawing.Color.Navy;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(39, 74);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(353, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(37, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Filial de Origem ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(540, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Filial de Destino ";
            // 
            // comboBox2
            // 
            // its own list of dts2.diversos (Mono reads no "table.column" member), apart from comboBox1's
            this.comboBox2.DataSource = new System.Windows.Forms.BindingSource(this.dts2, "diversos");
            this.comboBox2.DisplayMember = "nome";
            this.comboBox2.ForeColor = System.Drawing.Color.Navy;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(543, 74);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(353, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.ValueMember = "record_id";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricao.Location = new System.Drawing.Point(171, 123);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(221, 20);
            this.txtDescricao.TabIndex = 8;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(45, 118);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.PressedButton = false;
            this.btnPesquisa.Size = new System.Drawing.Size(33, 25);
            this.btnPesquisa.TabIndex = 9;
            this.btnPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // btnPesquisa2
            // 
            this.btnPesquisa2.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisa2.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisa2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisa2.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa2.Image")));
            this.btnPesquisa2.Location = new System.Drawing.Point(551, 116);
            this.btnPesquisa2.Name = "btnPesquisa2";
            this.btnPesquisa2.PressedButton = false;
            this.btnPesquisa2.Size = new System.Drawing.Size(33, 25);
            this.btnPesquisa2.TabIndex = 12;
            this.btnPesquisa2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisa2.Click += new System.EventHandler(this.btnPesquisa2_Click);
            // 
            // txtDescricao2
            // 
            this.txtDescricao2.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricao2.Location = new System.Drawing.Point(674, 121);
            this.txtDescricao2.Name = "txtDescricao2";
            this.txtDescricao2.ReadOnly = true;
            this.txtDescricao2.Size = new System.Drawing.Size(221, 20);
            this.txtDescricao2.TabIndex = 11;
            // 
            // txtCodigo2
            // 
            this.txtCodigo2.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigo2.Location = new System.Drawing.Point(590, 121);
            this.txtCodigo2.Name = "txtCodigo2";
            this.txtCodigo2.Size = new System.Drawing.Size(78, 20);
            this.txtCodigo2.TabIndex = 10;
            this.txtCodigo2.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo2_Validating);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.Navy;
            this.lblCodigo.Location = new System.Drawing.Point(36, 203);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(47, 13);
            this.lblCodigo.TabIndex = 14;
            this.lblCodigo.Text = "Código";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.ForeColor = System.Drawing.Color.Navy;
            this.lblDescricao.Location = new System.Drawing.Point(128, 203);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(51, 13);
            this.lblDescricao.TabIndex = 15;
            this.lblDescricao.Text = "Produto";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Navy;
            this.lblValor.Location = new System.Drawing.Point(128, 257);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(37, 13);
            this.lblValor.TabIndex = 16;
            this.lblValor.Text = "Valor";
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.BackColor = System.Drawing.Color.Transparent;
            this.lblMarca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarca.ForeColor = System.Drawing.Color.Navy;
            this.lblMarca.Location = new System.Drawing.Point(36, 257);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(41, 13);
            this.lblMarca.TabIndex = 17;
            this.lblMarca.Text = "Marca";
            // 
            // txtQntdTransf
            // 
            this.txtQntdTransf.ForeColor = System.Drawing.Color.Navy;
            this.txtQntdTransf.Location = new System.Drawing.Point(444, 185);
            this.txtQntdTransf.Name = "txtQntdTransf";
            this.txtQntdTransf.Size = new System.Drawing.Size(70, 20);
            this.txtQntdTransf.TabIndex = 18;
            this.txtQntdTransf.Text = "1";
            // 
            // lblQntdade
            // 
            this.lblQntdade.AutoSize = true;
            this.lblQntdade.BackColor = System.Drawing.Color.Transparent;
            this.lblQntdade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQntdade.ForeColor = System.Drawing.Color.Navy;
            this.lblQntdade.Location = new System.Drawing.Point(229, 257);
            this.lblQntdade.Name = "lblQntdade";
            this.lblQntdade.Size = new System.Drawing.Size(55, 13);
            this.lblQntdade.TabIndex = 19;
            this.lblQntdade.Text = "Qntdade";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(416, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Qtde a Transferir";
            // 
            // lblQuantidade2
            // 
            this.lblQuantidade2.AutoSize = true;
            this.lblQuantidade2.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade2.ForeColor = System.Drawing.Color.Navy;
            this.lblQuantidade2.Location = new System.Drawing.Point(757, 254);
            this.lblQuantidade2.Name = "lblQuantidade2";
            this.lblQuantidade2.Size = new System.Drawing.Size(55, 13);
            this.lblQuantidade2.TabIndex = 25;
            this.lblQuantidade2.Text = "Qntdade";
            // 
            // lblMarca2
            // 
            this.lblMarca2.AutoSize = true;
            this.lblMarca2.BackColor = System.Drawing.Color.Transparent;
            this.lblMarca2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarca2.ForeColor = System.Drawing.Color.Navy;
            this.lblMarca2.Location = new System.Drawing.Point(564, 254);
            this.lblMarca2.Name = "lblMarca2";
            this.lblMarca2.Size = new System.Drawing.Size(41, 13);
            this.lblMarca2.TabIndex = 24;
            this.lblMarca2.Text = "Marca";
            // 
            // lblValor2
            // 
            this.lblValor2.AutoSize = true;
            this.lblValor2.BackColor = System.Drawing.Color.Transparent;
            this.lblValor2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor2.ForeColor = System.Drawing.Color.Navy;
            this.lblValor2.Location = new System.Drawing.Point(656, 254);
            this.lblValor2.Name = "lblValor2";
            this.lblValor2.Size = new System.Drawing.Size(37, 13);
            this.lblValor2.TabIndex = 23;
            this.lblValor2.Text = "Valor";
            // 
            // lblDescricao2
            // 
            this.lblDescricao2.AutoSize = true;
            this.lblDescricao2.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao2.ForeColor = System.Drawing.Color.Navy;
            this.lblDescricao2.Location = new System.Drawing.Point(656, 201);
            this.lblDescricao2.Name = "lblDescricao2";
            this.lblDescricao2.Size = new System.Drawing.Size(51, 13);
            this.lblDescricao2.TabIndex = 22;
            this.lblDescricao2.Text = "Produto";
            // 
            // lblCodigo2
            // 
            this.lblCodigo2.AutoSize = true;
            this.lblCodigo2.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo2.ForeColor = System.Drawing.Color.Navy;
            this.lblCodigo2.Location = new System.Drawing.Point(564, 201);
            this.lblCodigo2.Name = "lblCodigo2";
            this.lblCodigo2.Size = new System.Drawing.Size(47, 13);
            this.lblCodigo2.TabIndex = 21;
            this.lblCodigo2.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigo.Location = new System.Drawing.Point(87, 123);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(78, 20);
            this.txtCodigo.TabIndex = 7;
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkGreen;
            this.label4.Location = new System.Drawing.Point(228, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Qtde";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkGreen;
            this.label5.Location = new System.Drawing.Point(35, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Marca";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkGreen;
            this.label6.Location = new System.Drawing.Point(127, 235);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Valor";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkGreen;
            this.label7.Location = new System.Drawing.Point(127, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Produto";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DarkGreen;
            this.label8.Location = new System.Drawing.Point(35, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Código";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DarkGreen;
            this.label9.Location = new System.Drawing.Point(754, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Qtde";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkGreen;
            this.label10.Location = new System.Drawing.Point(561, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "Marca";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkGreen;
            this.label11.Location = new System.Drawing.Point(653, 234);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "Valor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkGreen;
            this.label12.Location = new System.Drawing.Point(653, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Produto";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DarkGreen;
            this.label13.Location = new System.Drawing.Point(561, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Código";
            // 
            // btnTransferir
            // 
            this.btnTransferir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTransferir.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransferir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTransferir.Location = new System.Drawing.Point(439, 273);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.PressedButton = false;
            this.btnTransferir.Size = new System.Drawing.Size(85, 48);
            this.btnTransferir.TabIndex = 36;
            this.btnTransferir.Text = "Transferir";
            this.btnTransferir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DarkGreen;
            this.label14.Location = new System.Drawing.Point(849, 234);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 38;
            this.label14.Text = "Grade";
            // 
            // lblGrade2
            // 
            this.lblGrade2.AutoSize = true;
            this.lblGrade2.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrade2.ForeColor = System.Drawing.Color.Navy;
            this.lblGrade2.Location = new System.Drawing.Point(852, 254);
            this.lblGrade2.Name = "lblGrade2";
            this.lblGrade2.Size = new System.Drawing.Size(42, 13);
            this.lblGrade2.TabIndex = 37;
            this.lblGrade2.Text = "Grade";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DarkGreen;
            this.label15.Location = new System.Drawing.Point(317, 235);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 40;
            this.label15.Text = "Grade";
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrade.ForeColor = System.Drawing.Color.Navy;
            this.lblGrade.Location = new System.Drawing.Point(321, 257);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(42, 13);
            this.lblGrade.TabIndex = 39;
            this.lblGrade.Text = "Grade";
            // 
            // ckNovo
            // 
            this.ckNovo.AutoSize = true;
            this.ckNovo.BackColor = System.Drawing.Color.Transparent;
            this.ckNovo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNovo.Location = new System.Drawing.Point(410, 123);
            this.ckNovo.Name = "ckNovo";
            this.ckNovo.Size = new System.Drawing.Size(127, 17);
            this.ckNovo.TabIndex = 41;
            this.ckNovo.Text = "Cadastrar Novo";
            this.ckNovo.UseVisualStyleBackColor = false;
            this.ckNovo.Click += new System.EventHandler(this.ckNovo_Click);
            // 
            // empresa_grupoBindingSource
            // 
            this.empresa_grupoBindingSource.DataSource = this.dts2;
            this.empresa_grupoBindingSource.DataMember = "empresa_grupo";
            this.empresa_grupoBindingSource.Filter = "tipo=true";
            // 
            // comboProdutos
            // 
            this.comboProdutos.DataSource = this.empresa_grupoBindingSource;
            this.comboProdutos.DisplayMember = "descricao";
            this.comboProdutos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProdutos.FormattingEnabled = true;
            this.comboProdutos.Location = new System.Drawing.Point(554, 289);
            this.comboProdutos.Name = "comboProdutos";
            this.comboProdutos.Size = new System.Drawing.Size(340, 21);
            this.comboProdutos.TabIndex = 169;
            this.comboProdutos.ValueMember = "numero";
            this.comboProdutos.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(566, 273);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 13);
            this.label16.TabIndex = 170;
            this.label16.Text = "Grupo de Produtos";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label16.Visible = false;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataSource = this.dts4;
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataSource = this.dts4;
            this.pedidoBindingSource.DataMember = "pedido";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_88_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 349);
            this.Controls.Add(this.comboProdutos);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ckNovo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblGrade);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblGrade2);
            this.Controls.Add(this.btnTransferir);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblQuantidade2);
            this.Controls.Add(this.lblMarca2);
            this.Controls.Add(this.lblValor2);
            this.Controls.Add(this.lblDescricao2);
            this.Controls.Add(this.lblCodigo2);
            this.Controls.Add(this.lblQntdade);
            this.Controls.Add(this.txtQntdTransf);
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.btnPesquisa2);
            this.Controls.Add(this.txtDescricao2);
            this.Controls.Add(this.txtCodigo2);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Ge_88_00";
            this.Text = "TRANSFERÊNCIA DE PRODUTOS";
            this.Shown += new System.EventHandler(this.Ge_88_00_Shown);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.comboBox2, 0);
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.txtDescricao, 0);
            this.Controls.SetChildIndex(this.btnPesquisa, 0);
            this.Controls.SetChildIndex(this.txtCodigo2, 0);
            this.Controls.SetChildIndex(this.txtDescricao2, 0);
            this.Controls.SetChildIndex(this.btnPesquisa2, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblMarca, 0);
            this.Controls.SetChildIndex(this.txtQntdTransf, 0);
            this.Controls.SetChildIndex(this.lblQntdade, 0);
            this.Controls.SetChildIndex(this.lblCodigo2, 0);
            this.Controls.SetChildIndex(this.lblDescricao2, 0);
            this.Controls.SetChildIndex(this.lblValor2, 0);
            this.Controls.SetChildIndex(this.lblMarca2, 0);
            this.Controls.SetChildIndex(this.lblQuantidade2, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.btnTransferir, 0);
            this.Controls.SetChildIndex(this.lblGrade2, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.lblGrade, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.ckNovo, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.comboProdutos, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private Meus_Controles.Button_2 btnPesquisa;
        private Meus_Controles.Button_2 btnPesquisa2;
        private System.Windows.Forms.TextBox txtQntdTransf;
        private System.Windows.Forms.Label label3;        
        public System.Windows.Forms.TextBox txtCodigo;
        public System.Windows.Forms.TextBox txtDescricao;
        public System.Windows.Forms.TextBox txtDescricao2;
        public System.Windows.Forms.TextBox txtCodigo2;
        public System.Windows.Forms.Label lblCodigo;
        public System.Windows.Forms.Label lblDescricao;
        public System.Windows.Forms.Label lblValor;
        public System.Windows.Forms.Label lblMarca;
        public System.Windows.Forms.Label lblQntdade;
        public System.Windows.Forms.Label lblQuantidade2;
        public System.Windows.Forms.Label lblMarca2;
        public System.Windows.Forms.Label lblValor2;
        public System.Windows.Forms.Label lblDescricao2;
        public System.Windows.Forms.Label lblCodigo2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label13;
        private Meus_Controles.Button_2 btnTransferir;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label lblGrade2;        
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label lblGrade;
        private System.Windows.Forms.CheckBox ckNovo;
        private System.Windows.Forms.BindingSource empresa_grupoBindingSource;
        private System.Windows.Forms.ComboBox comboProdutos;
        private System.Windows.Forms.Label label16;
        private dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource pedido_itemBindingSource;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private dataset.dts5 dts5;
    }
}
