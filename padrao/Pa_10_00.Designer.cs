namespace padrao
{
    partial class Pa_10_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_10_00));
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.txtCodigoProduto = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.rbPerc = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbProduto = new System.Windows.Forms.RadioButton();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.cbOrd = new System.Windows.Forms.ComboBox();
            this.rbOrdPedido = new System.Windows.Forms.RadioButton();
            this.rbOrdProduto = new System.Windows.Forms.RadioButton();
            this.rbOrdEmissao = new System.Windows.Forms.RadioButton();
            this.rbOrdCliente = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.cbPerc = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPerc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.rbVendedor = new System.Windows.Forms.RadioButton();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbSituacao = new System.Windows.Forms.ComboBox();
            this.panelCpfCupom = new Meus_Controles.painel_com_bordas();
            this.rb_marca = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnXCupom = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas();
            this.label13 = new System.Windows.Forms.Label();
            this.cbVinculoEmpresa = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtVinculoEmpresa = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.cb_marcas = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPesquisaProduto = new Meus_Controles.BotaoGrad2();
            this.btnCliente = new Meus_Controles.BotaoGrad2();
            this.btnVendedor = new Meus_Controles.BotaoGrad2();
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas();
            this.marcas_bindingSource = new System.Windows.Forms.BindingSource();
            this.btnRelatorio = new Meus_Controles.BotaoGrad2();
            this.ckSomeCustoPos = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelCpfCupom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculoEmpresa)).BeginInit();
            this.painel_com_bordas3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marcas_bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(540, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(576, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(197, 18);
            this.label_Controles.Text = "VENDAS POR LUCRO LÍQUIDO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(521, 10);
            this.checkBox_controles.Visible = false;
            // 
            // txtProduto
            // 
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtProduto.Location = new System.Drawing.Point(48, 88);
            this.txtProduto.MaxLength = 24;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.ReadOnly = true;
            this.txtProduto.Size = new System.Drawing.Size(459, 18);
            this.txtProduto.TabIndex = 22;
            this.txtProduto.Validating += new System.ComponentModel.CancelEventHandler(this.txtProduto_Validating);
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigoProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProduto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoProduto.ForeColor = System.Drawing.Color.Navy;
            this.txtCodigoProduto.Location = new System.Drawing.Point(48, 65);
            this.txtCodigoProduto.MaxLength = 24;
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Size = new System.Drawing.Size(218, 18);
            this.txtCodigoProduto.TabIndex = 21;
            this.txtCodigoProduto.Text = "DIGITE AQUI O CÓDIGO DO PRODUTO";
            this.txtCodigoProduto.Enter += new System.EventHandler(this.txtCodigoProduto_Enter);
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCliente.Location = new System.Drawing.Point(49, 128);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(459, 18);
            this.txtCliente.TabIndex = 17;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.dtInicial);
            this.panel6.Controls.Add(this.label2);
            this.panel6.ForeColor = System.Drawing.Color.Navy;
            this.panel6.Location = new System.Drawing.Point(25, 481);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(85, 36);
            this.panel6.TabIndex = 30;
            // 
            // dtInicial
            // 
            this.dtInicial.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(0, 16);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(85, 20);
            this.dtInicial.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Inicial";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.dtFinal);
            this.panel7.Controls.Add(this.label4);
            this.panel7.ForeColor = System.Drawing.Color.Navy;
            this.panel7.Location = new System.Drawing.Point(134, 481);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(85, 35);
            this.panel7.TabIndex = 31;
            // 
            // dtFinal
            // 
            this.dtFinal.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(0, 15);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(85, 20);
            this.dtFinal.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(22, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Final";
            // 
            // rbPerc
            // 
            this.rbPerc.AutoSize = true;
            this.rbPerc.BackColor = System.Drawing.Color.Transparent;
            this.rbPerc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPerc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPerc.Location = new System.Drawing.Point(10, 117);
            this.rbPerc.Name = "rbPerc";
            this.rbPerc.Size = new System.Drawing.Size(95, 17);
            this.rbPerc.TabIndex = 54;
            this.rbPerc.Text = "Percentual";
            this.rbPerc.UseVisualStyleBackColor = false;
            this.rbPerc.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.BackColor = System.Drawing.Color.Transparent;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCliente.Location = new System.Drawing.Point(10, 94);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 53;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = false;
            this.rbCliente.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.BackColor = System.Drawing.Color.Transparent;
            this.rbPedido.Checked = true;
            this.rbPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPedido.Location = new System.Drawing.Point(10, 25);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(69, 17);
            this.rbPedido.TabIndex = 7;
            this.rbPedido.TabStop = true;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = false;
            this.rbPedido.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbProduto
            // 
            this.rbProduto.AutoSize = true;
            this.rbProduto.BackColor = System.Drawing.Color.Transparent;
            this.rbProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProduto.Location = new System.Drawing.Point(10, 71);
            this.rbProduto.Name = "rbProduto";
            this.rbProduto.Size = new System.Drawing.Size(76, 17);
            this.rbProduto.TabIndex = 9;
            this.rbProduto.Text = "Produto";
            this.rbProduto.UseVisualStyleBackColor = false;
            this.rbProduto.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rbEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbEmissao.Location = new System.Drawing.Point(10, 48);
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.Size = new System.Drawing.Size(79, 17);
            this.rbEmissao.TabIndex = 8;
            this.rbEmissao.Text = "Emissão";
            this.rbEmissao.UseVisualStyleBackColor = false;
            this.rbEmissao.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // cbOrd
            // 
            this.cbOrd.BackColor = System.Drawing.Color.Gainsboro;
            this.cbOrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrd.ForeColor = System.Drawing.Color.Navy;
            this.cbOrd.FormattingEnabled = true;
            this.cbOrd.Items.AddRange(new object[] {
            "Crescente",
            "Descrescente"});
            this.cbOrd.Location = new System.Drawing.Point(11, 149);
            this.cbOrd.Name = "cbOrd";
            this.cbOrd.Size = new System.Drawing.Size(120, 21);
            this.cbOrd.TabIndex = 58;
            // 
            // rbOrdPedido
            // 
            this.rbOrdPedido.AutoSize = true;
            this.rbOrdPedido.BackColor = System.Drawing.Color.Transparent;
            this.rbOrdPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrdPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOrdPedido.Location = new System.Drawing.Point(15, 65);
            this.rbOrdPedido.Name = "rbOrdPedido";
            this.rbOrdPedido.Size = new System.Drawing.Size(95, 17);
            this.rbOrdPedido.TabIndex = 53;
            this.rbOrdPedido.Text = "Por Pedido";
            this.rbOrdPedido.UseVisualStyleBackColor = false;
            // 
            // rbOrdProduto
            // 
            this.rbOrdProduto.AutoSize = true;
            this.rbOrdProduto.BackColor = System.Drawing.Color.Transparent;
            this.rbOrdProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrdProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOrdProduto.Location = new System.Drawing.Point(15, 123);
            this.rbOrdProduto.Name = "rbOrdProduto";
            this.rbOrdProduto.Size = new System.Drawing.Size(102, 17);
            this.rbOrdProduto.TabIndex = 53;
            this.rbOrdProduto.Text = "Por Produto";
            this.rbOrdProduto.UseVisualStyleBackColor = false;
            // 
            // rbOrdEmissao
            // 
            this.rbOrdEmissao.AutoSize = true;
            this.rbOrdEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rbOrdEmissao.Checked = true;
            this.rbOrdEmissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrdEmissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOrdEmissao.Location = new System.Drawing.Point(15, 36);
            this.rbOrdEmissao.Name = "rbOrdEmissao";
            this.rbOrdEmissao.Size = new System.Drawing.Size(105, 17);
            this.rbOrdEmissao.TabIndex = 13;
            this.rbOrdEmissao.TabStop = true;
            this.rbOrdEmissao.Text = "Por Emissao";
            this.rbOrdEmissao.UseVisualStyleBackColor = false;
            // 
            // rbOrdCliente
            // 
            this.rbOrdCliente.AutoSize = true;
            this.rbOrdCliente.BackColor = System.Drawing.Color.Transparent;
            this.rbOrdCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOrdCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbOrdCliente.Location = new System.Drawing.Point(15, 94);
            this.rbOrdCliente.Name = "rbOrdCliente";
            this.rbOrdCliente.Size = new System.Drawing.Size(96, 17);
            this.rbOrdCliente.TabIndex = 14;
            this.rbOrdCliente.Text = "Por Cliente";
            this.rbOrdCliente.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(84, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "Percentual";
            // 
            // cbPerc
            // 
            this.cbPerc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPerc.ForeColor = System.Drawing.Color.Navy;
            this.cbPerc.FormattingEnabled = true;
            this.cbPerc.Items.AddRange(new object[] {
            "Todos",
            ">",
            ">=",
            "=",
            "<",
            "<="});
            this.cbPerc.Location = new System.Drawing.Point(35, 80);
            this.cbPerc.Name = "cbPerc";
            this.cbPerc.Size = new System.Drawing.Size(82, 21);
            this.cbPerc.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(186, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "%";
            // 
            // txtPerc
            // 
            this.txtPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerc.ForeColor = System.Drawing.Color.Navy;
            this.txtPerc.Location = new System.Drawing.Point(124, 80);
            this.txtPerc.MaxLength = 24;
            this.txtPerc.Name = "txtPerc";
            this.txtPerc.Size = new System.Drawing.Size(59, 21);
            this.txtPerc.TabIndex = 55;
            this.txtPerc.Text = "0";
            this.txtPerc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPerc_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(99, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "Pedido";
            // 
            // txtPedido
            // 
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(65, 28);
            this.txtPedido.MaxLength = 24;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(125, 21);
            this.txtPedido.TabIndex = 53;
            this.txtPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPedido_KeyDown);
            // 
            // rbVendedor
            // 
            this.rbVendedor.AutoSize = true;
            this.rbVendedor.BackColor = System.Drawing.Color.Transparent;
            this.rbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendedor.Location = new System.Drawing.Point(10, 140);
            this.rbVendedor.Name = "rbVendedor";
            this.rbVendedor.Size = new System.Drawing.Size(87, 17);
            this.rbVendedor.TabIndex = 59;
            this.rbVendedor.Text = "Vendedor";
            this.rbVendedor.UseVisualStyleBackColor = false;
            this.rbVendedor.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // txtVendedor
            // 
            this.txtVendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtVendedor.Location = new System.Drawing.Point(49, 205);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.ReadOnly = true;
            this.txtVendedor.Size = new System.Drawing.Size(459, 18);
            this.txtVendedor.TabIndex = 60;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(46, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 62;
            this.label11.Text = "Vendedor";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(46, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Produto:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(46, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = "Cliente:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(199, 167);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "Situação dos pedidos";
            // 
            // cbSituacao
            // 
            this.cbSituacao.BackColor = System.Drawing.Color.Gainsboro;
            this.cbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSituacao.Enabled = false;
            this.cbSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSituacao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbSituacao.FormattingEnabled = true;
            this.cbSituacao.Items.AddRange(new object[] {
            "TODOS",
            "ORÇAMENTOS",
            "FECHADOS",
            "FATURADOS"});
            this.cbSituacao.Location = new System.Drawing.Point(202, 186);
            this.cbSituacao.Name = "cbSituacao";
            this.cbSituacao.Size = new System.Drawing.Size(132, 21);
            this.cbSituacao.TabIndex = 57;
            // 
            // panelCpfCupom
            // 
            this.panelCpfCupom.Arredondamento_borda = 5;
            this.panelCpfCupom.BackColor = System.Drawing.Color.White;
            this.panelCpfCupom.Controls.Add(this.rb_marca);
            this.panelCpfCupom.Controls.Add(this.rbVendedor);
            this.panelCpfCupom.Controls.Add(this.panel2);
            this.panelCpfCupom.Controls.Add(this.rbPedido);
            this.panelCpfCupom.Controls.Add(this.rbPerc);
            this.panelCpfCupom.Controls.Add(this.rbProduto);
            this.panelCpfCupom.Controls.Add(this.rbEmissao);
            this.panelCpfCupom.Controls.Add(this.rbCliente);
            this.panelCpfCupom.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.panelCpfCupom.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.panelCpfCupom.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panelCpfCupom.ForeColor = System.Drawing.Color.Navy;
            this.panelCpfCupom.largura_borda = 1;
            this.panelCpfCupom.Location = new System.Drawing.Point(15, 39);
            this.panelCpfCupom.Name = "panelCpfCupom";
            this.panelCpfCupom.Size = new System.Drawing.Size(142, 188);
            this.panelCpfCupom.TabIndex = 351;
            // 
            // rb_marca
            // 
            this.rb_marca.AutoSize = true;
            this.rb_marca.BackColor = System.Drawing.Color.Transparent;
            this.rb_marca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_marca.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_marca.Location = new System.Drawing.Point(10, 162);
            this.rb_marca.Name = "rb_marca";
            this.rb_marca.Size = new System.Drawing.Size(64, 17);
            this.rb_marca.TabIndex = 60;
            this.rb_marca.Text = "Marca";
            this.rb_marca.UseVisualStyleBackColor = false;
            this.rb_marca.Click += new System.EventHandler(this.rbPedido_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.btnXCupom);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(142, 21);
            this.panel2.TabIndex = 2;
            // 
            // btnXCupom
            // 
            this.btnXCupom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXCupom.AutoSize = true;
            this.btnXCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXCupom.ForeColor = System.Drawing.Color.White;
            this.btnXCupom.Location = new System.Drawing.Point(124, 1);
            this.btnXCupom.Name = "btnXCupom";
            this.btnXCupom.Size = new System.Drawing.Size(15, 13);
            this.btnXCupom.TabIndex = 4;
            this.btnXCupom.Text = "X";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(12, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Filtrar por";
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.cbOrd);
            this.painel_com_bordas1.Controls.Add(this.panel1);
            this.painel_com_bordas1.Controls.Add(this.rbOrdEmissao);
            this.painel_com_bordas1.Controls.Add(this.rbOrdPedido);
            this.painel_com_bordas1.Controls.Add(this.rbOrdCliente);
            this.painel_com_bordas1.Controls.Add(this.rbOrdProduto);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(381, 40);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(142, 187);
            this.painel_com_bordas1.TabIndex = 352;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(142, 21);
            this.panel1.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(124, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "X";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Ordenar por";
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 5;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.ckSomeCustoPos);
            this.painel_com_bordas2.Controls.Add(this.label13);
            this.painel_com_bordas2.Controls.Add(this.cbVinculoEmpresa);
            this.painel_com_bordas2.Controls.Add(this.cb_marcas);
            this.painel_com_bordas2.Controls.Add(this.txtVendedor);
            this.painel_com_bordas2.Controls.Add(this.txtProduto);
            this.painel_com_bordas2.Controls.Add(this.txtCodigoProduto);
            this.painel_com_bordas2.Controls.Add(this.txtCliente);
            this.painel_com_bordas2.Controls.Add(this.label6);
            this.painel_com_bordas2.Controls.Add(this.label11);
            this.painel_com_bordas2.Controls.Add(this.label8);
            this.painel_com_bordas2.Controls.Add(this.label9);
            this.painel_com_bordas2.Controls.Add(this.btnPesquisaProduto);
            this.painel_com_bordas2.Controls.Add(this.btnCliente);
            this.painel_com_bordas2.Controls.Add(this.btnVendedor);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(8, 222);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(522, 252);
            this.painel_com_bordas2.TabIndex = 353;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(46, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(135, 13);
            this.label13.TabIndex = 4016;
            this.label13.Text = "Vinculo da Empresa";
            // 
            // cbVinculoEmpresa
            // 
            this.cbVinculoEmpresa.BackColor = System.Drawing.Color.Gainsboro;
            this.cbVinculoEmpresa.DataSource = this.dtVinculoEmpresa;
            this.cbVinculoEmpresa.DisplayMember = "descricao";
            this.cbVinculoEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVinculoEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVinculoEmpresa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculoEmpresa.ForeColor = System.Drawing.Color.Firebrick;
            this.cbVinculoEmpresa.FormattingEnabled = true;
            this.cbVinculoEmpresa.Location = new System.Drawing.Point(48, 165);
            this.cbVinculoEmpresa.Name = "cbVinculoEmpresa";
            this.cbVinculoEmpresa.Size = new System.Drawing.Size(459, 21);
            this.cbVinculoEmpresa.TabIndex = 4015;
            this.cbVinculoEmpresa.ValueMember = "item";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVinculoEmpresa});
            // 
            // dtVinculoEmpresa
            // 
            this.dtVinculoEmpresa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtVinculoEmpresa.TableName = "dtVinculoEmpresa";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricao";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "item";
            this.dataColumn2.DataType = typeof(int);
            // 
            // cb_marcas
            // 
            this.cb_marcas.BackColor = System.Drawing.Color.Gainsboro;
            this.cb_marcas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_marcas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_marcas.ForeColor = System.Drawing.Color.Navy;
            this.cb_marcas.FormattingEnabled = true;
            this.cb_marcas.Items.AddRange(new object[] {
            "Crescente",
            "Descrescente"});
            this.cb_marcas.Location = new System.Drawing.Point(48, 21);
            this.cb_marcas.Name = "cb_marcas";
            this.cb_marcas.Size = new System.Drawing.Size(459, 21);
            this.cb_marcas.TabIndex = 355;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(46, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 4014;
            this.label6.Text = "Marca:";
            // 
            // btnPesquisaProduto
            // 
            this.btnPesquisaProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.BackgroundImage")));
            this.btnPesquisaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaProduto.CorClique = System.Drawing.Color.LightYellow;
            this.btnPesquisaProduto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorHover = System.Drawing.Color.LightGreen;
            this.btnPesquisaProduto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPesquisaProduto.Degrade = true;
            this.btnPesquisaProduto.Enabled = false;
            this.btnPesquisaProduto.FlatAppearance.BorderSize = 0;
            this.btnPesquisaProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisaProduto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPesquisaProduto.ForeColor = System.Drawing.Color.White;
            this.btnPesquisaProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaProduto.Image")));
            this.btnPesquisaProduto.Location = new System.Drawing.Point(17, 84);
            this.btnPesquisaProduto.Name = "btnPesquisaProduto";
            this.btnPesquisaProduto.Size = new System.Drawing.Size(28, 22);
            this.btnPesquisaProduto.TabIndex = 4011;
            this.btnPesquisaProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaProduto.UseVisualStyleBackColor = false;
            this.btnPesquisaProduto.Click += new System.EventHandler(this.btnPesquisaProduto_Click);
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCliente.BackgroundImage")));
            this.btnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorHover = System.Drawing.Color.LightGreen;
            this.btnCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnCliente.Degrade = true;
            this.btnCliente.Enabled = false;
            this.btnCliente.FlatAppearance.BorderSize = 0;
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCliente.ForeColor = System.Drawing.Color.White;
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.Location = new System.Drawing.Point(17, 124);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(28, 22);
            this.btnCliente.TabIndex = 4012;
            this.btnCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // btnVendedor
            // 
            this.btnVendedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnVendedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVendedor.BackgroundImage")));
            this.btnVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnVendedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnVendedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnVendedor.CorHover = System.Drawing.Color.LightGreen;
            this.btnVendedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnVendedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnVendedor.Degrade = true;
            this.btnVendedor.Enabled = false;
            this.btnVendedor.FlatAppearance.BorderSize = 0;
            this.btnVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVendedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnVendedor.ForeColor = System.Drawing.Color.White;
            this.btnVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnVendedor.Image")));
            this.btnVendedor.Location = new System.Drawing.Point(17, 201);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.Size = new System.Drawing.Size(28, 22);
            this.btnVendedor.TabIndex = 4013;
            this.btnVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVendedor.UseVisualStyleBackColor = false;
            this.btnVendedor.Click += new System.EventHandler(this.btnVendedor_Click);
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Arredondamento_borda = 5;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.txtPedido);
            this.painel_com_bordas3.Controls.Add(this.txtPerc);
            this.painel_com_bordas3.Controls.Add(this.cbPerc);
            this.painel_com_bordas3.Controls.Add(this.label5);
            this.painel_com_bordas3.Controls.Add(this.label1);
            this.painel_com_bordas3.Controls.Add(this.label3);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(147, 40);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(243, 120);
            this.painel_com_bordas3.TabIndex = 354;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnRelatorio.CorFim = System.Drawing.Color.White;
            this.btnRelatorio.CorFocus = System.Drawing.Color.White;
            this.btnRelatorio.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnRelatorio.CorInicio = System.Drawing.Color.White;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.White;
            this.btnRelatorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(382, 480);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(125, 35);
            this.btnRelatorio.TabIndex = 4016;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = false;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // ckSomeCustoPos
            // 
            this.ckSomeCustoPos.AutoSize = true;
            this.ckSomeCustoPos.BackColor = System.Drawing.Color.Transparent;
            this.ckSomeCustoPos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSomeCustoPos.ForeColor = System.Drawing.Color.Maroon;
            this.ckSomeCustoPos.Location = new System.Drawing.Point(420, 48);
            this.ckSomeCustoPos.Name = "ckSomeCustoPos";
            this.ckSomeCustoPos.Size = new System.Drawing.Size(87, 17);
            this.ckSomeCustoPos.TabIndex = 4017;
            this.ckSomeCustoPos.Text = "Custo > 0";
            this.ckSomeCustoPos.UseVisualStyleBackColor = false;
            // 
            // Pa_10_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 529);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.cbSituacao);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.painel_com_bordas2);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.panelCpfCupom);
            this.Controls.Add(this.painel_com_bordas3);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Pa_10_00";
            this.Load += new System.EventHandler(this.Pa_10_00_Load);
            this.Shown += new System.EventHandler(this.Pa_10_00_Shown);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas3, 0);
            this.Controls.SetChildIndex(this.panelCpfCupom, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas2, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.cbSituacao, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panelCpfCupom.ResumeLayout(false);
            this.panelCpfCupom.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculoEmpresa)).EndInit();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marcas_bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txtCodigoProduto;
        public System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.RadioButton rbPerc;
        public System.Windows.Forms.RadioButton rbCliente;
        public System.Windows.Forms.RadioButton rbPedido;
        public System.Windows.Forms.RadioButton rbProduto;
        public System.Windows.Forms.RadioButton rbEmissao;
        private System.Windows.Forms.RadioButton rbOrdEmissao;
        private System.Windows.Forms.RadioButton rbOrdCliente;
        private System.Windows.Forms.RadioButton rbOrdPedido;
        private System.Windows.Forms.RadioButton rbOrdProduto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbPerc;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPerc;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtPedido;
        public System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.ComboBox cbOrd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbSituacao;
        public System.Windows.Forms.TextBox txtVendedor;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.RadioButton rbVendedor;
        public Meus_Controles.painel_com_bordas panelCpfCupom;
        public System.Windows.Forms.RadioButton rb_marca;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label btnXCupom;
        private System.Windows.Forms.Label label19;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        public Meus_Controles.painel_com_bordas painel_com_bordas2;
        public Meus_Controles.painel_com_bordas painel_com_bordas3;
        public Meus_Controles.BotaoGrad2 btnPesquisaProduto;
        public Meus_Controles.BotaoGrad2 btnCliente;
        public Meus_Controles.BotaoGrad2 btnVendedor;
        private System.Windows.Forms.ComboBox cb_marcas;
        private System.Windows.Forms.BindingSource marcas_bindingSource;
        private System.Windows.Forms.Label label6;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtVinculoEmpresa;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbVinculoEmpresa;
        public System.Windows.Forms.CheckBox ckSomeCustoPos;
    }
}
