namespace financeiro
{
    partial class Fi_02_01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_02_01));
            this.textTotal = new Meus_Controles.TextBox_Monetario();
            this.textDesconto = new Meus_Controles.TextBox_Monetario();
            this.textJuro = new Meus_Controles.TextBox_Monetario();
            this.txtValorOriginal = new Meus_Controles.TextBox_Monetario();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.textTitulo = new Meus_Controles.txt_help_monetario();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.cb_desconto = new Meus_Controles.combo_help();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_desconto_porcento = new Meus_Controles.TextBox_Monetario();
            this.label12 = new System.Windows.Forms.Label();
            this.rb_desc_valor = new System.Windows.Forms.RadioButton();
            this.rb_desc_porc = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.cb_juro = new Meus_Controles.combo_help();
            this.label7 = new System.Windows.Forms.Label();
            this.txtJuro_porcento = new Meus_Controles.TextBox_Monetario();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.rb_juro_valor = new System.Windows.Forms.RadioButton();
            this.rb_juro_porc = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_complemento = new System.Windows.Forms.TextBox();
            this.txt_nota = new System.Windows.Forms.TextBox();
            this.txt_cheque = new System.Windows.Forms.TextBox();
            this.txt_pedido = new System.Windows.Forms.TextBox();
            this.selecionados_bindingSource = new System.Windows.Forms.BindingSource();
            this.lbl_fechar = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_nota = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.btn_salvar = new Meus_Controles.Button_2();
            this.btn_anterior = new Meus_Controles.Button_2();
            this.btn_proximo = new Meus_Controles.Button_2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_contagem = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.lbl_editado = new System.Windows.Forms.Label();
            this.conta_descontoBindingSource = new System.Windows.Forms.BindingSource();
            this.conta_juroBindingSource = new System.Windows.Forms.BindingSource();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecionados_bindingSource)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conta_descontoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conta_juroBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // textTotal
            // 
            this.textTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTotal.casas_decimais_manual = false;
            this.textTotal.Enabled = false;
            this.textTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotal.ForeColor = System.Drawing.Color.Navy;
            this.textTotal.Location = new System.Drawing.Point(431, 330);
            this.textTotal.Name = "textTotal";
            this.textTotal.numero_casas_decimais_manual = 2;
            this.textTotal.Size = new System.Drawing.Size(100, 21);
            this.textTotal.TabIndex = 158;
            this.textTotal.Text = "0,00";
            this.textTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDesconto
            // 
            this.textDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDesconto.casas_decimais_manual = false;
            this.textDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDesconto.ForeColor = System.Drawing.Color.Navy;
            this.textDesconto.Location = new System.Drawing.Point(25, 30);
            this.textDesconto.Name = "textDesconto";
            this.textDesconto.numero_casas_decimais_manual = 2;
            this.textDesconto.Size = new System.Drawing.Size(71, 21);
            this.textDesconto.TabIndex = 3;
            this.textDesconto.Text = "0,00";
            this.textDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textDesconto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textDesconto_PreviewKeyDown);
            this.textDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.textDesconto_Validating);
            // 
            // textJuro
            // 
            this.textJuro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textJuro.casas_decimais_manual = false;
            this.textJuro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textJuro.ForeColor = System.Drawing.Color.Navy;
            this.textJuro.Location = new System.Drawing.Point(25, 31);
            this.textJuro.Name = "textJuro";
            this.textJuro.numero_casas_decimais_manual = 2;
            this.textJuro.Size = new System.Drawing.Size(71, 21);
            this.textJuro.TabIndex = 2;
            this.textJuro.Text = "0,00";
            this.textJuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textJuro.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textJuro_PreviewKeyDown);
            this.textJuro.Validating += new System.ComponentModel.CancelEventHandler(this.textJuro_Validating);
            // 
            // txtValorOriginal
            // 
            this.txtValorOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorOriginal.casas_decimais_manual = false;
            this.txtValorOriginal.Enabled = false;
            this.txtValorOriginal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorOriginal.ForeColor = System.Drawing.Color.Navy;
            this.txtValorOriginal.Location = new System.Drawing.Point(431, 277);
            this.txtValorOriginal.Name = "txtValorOriginal";
            this.txtValorOriginal.numero_casas_decimais_manual = 2;
            this.txtValorOriginal.Size = new System.Drawing.Size(100, 21);
            this.txtValorOriginal.TabIndex = 154;
            this.txtValorOriginal.Text = "0,00";
            this.txtValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(428, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "Valor a baixar:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(22, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 162;
            this.label3.Text = "R$";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(147, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 160;
            this.label1.Text = "Baixa parcial:";
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.Green;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.textTitulo);
            this.groupBoxCustom4.Controls.Add(this.label1);
            this.groupBoxCustom4.Controls.Add(this.label17);
            this.groupBoxCustom4.Controls.Add(this.label2);
            this.groupBoxCustom4.Controls.Add(this.groupBoxCustom3);
            this.groupBoxCustom4.Controls.Add(this.groupBoxCustom2);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(12, 243);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(391, 200);
            this.groupBoxCustom4.TabIndex = 208;
            // 
            // textTitulo
            // 
            this.textTitulo.BackColor = System.Drawing.Color.Transparent;
            this.textTitulo.Cor_fonte_txt = System.Drawing.Color.Navy;
            this.textTitulo.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTitulo.Location = new System.Drawing.Point(150, 34);
            this.textTitulo.Name = "textTitulo";
            this.textTitulo.nome_pic = "pic_help";
            this.textTitulo.nome_txt = "textbox_help";
            this.textTitulo.pic_visible = false;
            this.textTitulo.Size = new System.Drawing.Size(111, 21);
            this.textTitulo.TabIndex = 233;
            this.textTitulo.tag_pic = "";
            this.textTitulo.tag_txt = "";
            this.textTitulo.txt_enabled = true;
            this.textTitulo.txt_visivel = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(20, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 232;
            this.label17.Text = "Desconto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 231;
            this.label2.Text = "Juros:";
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.cb_desconto);
            this.groupBoxCustom3.Controls.Add(this.label18);
            this.groupBoxCustom3.Controls.Add(this.textDesconto);
            this.groupBoxCustom3.Controls.Add(this.txt_desconto_porcento);
            this.groupBoxCustom3.Controls.Add(this.label3);
            this.groupBoxCustom3.Controls.Add(this.label12);
            this.groupBoxCustom3.Controls.Add(this.rb_desc_valor);
            this.groupBoxCustom3.Controls.Add(this.rb_desc_porc);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(6, 132);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(379, 55);
            this.groupBoxCustom3.TabIndex = 230;
            // 
            // cb_desconto
            // 
            this.cb_desconto.auto_complete_mode_combo = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_desconto.auto_complete_source_combo = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_desconto.BackColor = System.Drawing.Color.Transparent;
            this.cb_desconto.combo_enabled = true;
            this.cb_desconto.combo_tag = "";
            this.cb_desconto.combo_visivel = true;
            this.cb_desconto.Cor_background = System.Drawing.Color.White;
            this.cb_desconto.Cor_fonte_Combo = System.Drawing.Color.Navy;
            this.cb_desconto.dropDown_style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_desconto.Flat_style = System.Windows.Forms.FlatStyle.Flat;
            this.cb_desconto.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_desconto.Location = new System.Drawing.Point(193, 30);
            this.cb_desconto.Name = "cb_desconto";
            this.cb_desconto.nome_combo = "comboBox_help";
            this.cb_desconto.nome_pic = "pic_help";
            this.cb_desconto.pic_visible = false;
            this.cb_desconto.Size = new System.Drawing.Size(179, 21);
            this.cb_desconto.TabIndex = 234;
            this.cb_desconto.tag_pic = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label18.Location = new System.Drawing.Point(190, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 13);
            this.label18.TabIndex = 234;
            this.label18.Text = "Conta analítica";
            // 
            // txt_desconto_porcento
            // 
            this.txt_desconto_porcento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_desconto_porcento.casas_decimais_manual = false;
            this.txt_desconto_porcento.Enabled = false;
            this.txt_desconto_porcento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desconto_porcento.ForeColor = System.Drawing.Color.Navy;
            this.txt_desconto_porcento.Location = new System.Drawing.Point(132, 30);
            this.txt_desconto_porcento.Name = "txt_desconto_porcento";
            this.txt_desconto_porcento.numero_casas_decimais_manual = 2;
            this.txt_desconto_porcento.Size = new System.Drawing.Size(47, 21);
            this.txt_desconto_porcento.TabIndex = 166;
            this.txt_desconto_porcento.Text = "0,00";
            this.txt_desconto_porcento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_desconto_porcento.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_desconto_porcento_PreviewKeyDown);
            this.txt_desconto_porcento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_desconto_porcento_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(129, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 171;
            this.label12.Text = "%";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rb_desc_valor
            // 
            this.rb_desc_valor.AutoSize = true;
            this.rb_desc_valor.Checked = true;
            this.rb_desc_valor.Location = new System.Drawing.Point(5, 32);
            this.rb_desc_valor.Name = "rb_desc_valor";
            this.rb_desc_valor.Size = new System.Drawing.Size(14, 13);
            this.rb_desc_valor.TabIndex = 169;
            this.rb_desc_valor.TabStop = true;
            this.rb_desc_valor.UseVisualStyleBackColor = true;
            this.rb_desc_valor.Click += new System.EventHandler(this.rb_desc_valor_Click);
            // 
            // rb_desc_porc
            // 
            this.rb_desc_porc.AutoSize = true;
            this.rb_desc_porc.Location = new System.Drawing.Point(112, 32);
            this.rb_desc_porc.Name = "rb_desc_porc";
            this.rb_desc_porc.Size = new System.Drawing.Size(14, 13);
            this.rb_desc_porc.TabIndex = 170;
            this.rb_desc_porc.UseVisualStyleBackColor = true;
            this.rb_desc_porc.Click += new System.EventHandler(this.rb_desc_valor_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.cb_juro);
            this.groupBoxCustom2.Controls.Add(this.label7);
            this.groupBoxCustom2.Controls.Add(this.txtJuro_porcento);
            this.groupBoxCustom2.Controls.Add(this.textJuro);
            this.groupBoxCustom2.Controls.Add(this.label15);
            this.groupBoxCustom2.Controls.Add(this.label16);
            this.groupBoxCustom2.Controls.Add(this.rb_juro_valor);
            this.groupBoxCustom2.Controls.Add(this.rb_juro_porc);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(6, 56);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(379, 57);
            this.groupBoxCustom2.TabIndex = 229;
            // 
            // cb_juro
            // 
            this.cb_juro.auto_complete_mode_combo = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_juro.auto_complete_source_combo = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_juro.BackColor = System.Drawing.Color.Transparent;
            this.cb_juro.combo_enabled = true;
            this.cb_juro.combo_tag = "";
            this.cb_juro.combo_visivel = true;
            this.cb_juro.Cor_background = System.Drawing.Color.White;
            this.cb_juro.Cor_fonte_Combo = System.Drawing.Color.Navy;
            this.cb_juro.dropDown_style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_juro.Flat_style = System.Windows.Forms.FlatStyle.Flat;
            this.cb_juro.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_juro.Location = new System.Drawing.Point(193, 31);
            this.cb_juro.Name = "cb_juro";
            this.cb_juro.nome_combo = "comboBox_help";
            this.cb_juro.nome_pic = "pic_help";
            this.cb_juro.pic_visible = false;
            this.cb_juro.Size = new System.Drawing.Size(179, 21);
            this.cb_juro.TabIndex = 233;
            this.cb_juro.tag_pic = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(190, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 232;
            this.label7.Text = "Conta analítica";
            // 
            // txtJuro_porcento
            // 
            this.txtJuro_porcento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJuro_porcento.casas_decimais_manual = false;
            this.txtJuro_porcento.Enabled = false;
            this.txtJuro_porcento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuro_porcento.ForeColor = System.Drawing.Color.Navy;
            this.txtJuro_porcento.Location = new System.Drawing.Point(133, 31);
            this.txtJuro_porcento.Name = "txtJuro_porcento";
            this.txtJuro_porcento.numero_casas_decimais_manual = 2;
            this.txtJuro_porcento.Size = new System.Drawing.Size(47, 21);
            this.txtJuro_porcento.TabIndex = 165;
            this.txtJuro_porcento.Text = "0,00";
            this.txtJuro_porcento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJuro_porcento.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtJuro_porcento_PreviewKeyDown);
            this.txtJuro_porcento.Validating += new System.ComponentModel.CancelEventHandler(this.txtJuro_porcento_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(151, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 173;
            this.label15.Text = "%";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(22, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 13);
            this.label16.TabIndex = 172;
            this.label16.Text = "R$";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rb_juro_valor
            // 
            this.rb_juro_valor.AutoSize = true;
            this.rb_juro_valor.Checked = true;
            this.rb_juro_valor.Location = new System.Drawing.Point(5, 33);
            this.rb_juro_valor.Name = "rb_juro_valor";
            this.rb_juro_valor.Size = new System.Drawing.Size(14, 13);
            this.rb_juro_valor.TabIndex = 167;
            this.rb_juro_valor.TabStop = true;
            this.rb_juro_valor.UseVisualStyleBackColor = true;
            this.rb_juro_valor.Click += new System.EventHandler(this.rb_juro_valor_Click);
            // 
            // rb_juro_porc
            // 
            this.rb_juro_porc.AutoSize = true;
            this.rb_juro_porc.Location = new System.Drawing.Point(112, 33);
            this.rb_juro_porc.Name = "rb_juro_porc";
            this.rb_juro_porc.Size = new System.Drawing.Size(14, 13);
            this.rb_juro_porc.TabIndex = 168;
            this.rb_juro_porc.UseVisualStyleBackColor = true;
            this.rb_juro_porc.Click += new System.EventHandler(this.rb_juro_valor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(428, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 164;
            this.label10.Text = "SALDO:";
            // 
            // txtNome
            // 
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(8, 33);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(414, 14);
            this.txtNome.TabIndex = 210;
            this.txtNome.Text = "AA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(5, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 211;
            this.label6.Text = "Títular";
            // 
            // txt_complemento
            // 
            this.txt_complemento.BackColor = System.Drawing.Color.White;
            this.txt_complemento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_complemento.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_complemento.ForeColor = System.Drawing.Color.Navy;
            this.txt_complemento.Location = new System.Drawing.Point(23, 115);
            this.txt_complemento.Name = "txt_complemento";
            this.txt_complemento.ReadOnly = true;
            this.txt_complemento.Size = new System.Drawing.Size(388, 18);
            this.txt_complemento.TabIndex = 203;
            this.txt_complemento.Text = "a";
            // 
            // txt_nota
            // 
            this.txt_nota.BackColor = System.Drawing.Color.White;
            this.txt_nota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_nota.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nota.ForeColor = System.Drawing.Color.Navy;
            this.txt_nota.Location = new System.Drawing.Point(178, 75);
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.ReadOnly = true;
            this.txt_nota.Size = new System.Drawing.Size(79, 18);
            this.txt_nota.TabIndex = 212;
            this.txt_nota.Text = "a";
            // 
            // txt_cheque
            // 
            this.txt_cheque.BackColor = System.Drawing.Color.White;
            this.txt_cheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_cheque.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cheque.ForeColor = System.Drawing.Color.Navy;
            this.txt_cheque.Location = new System.Drawing.Point(276, 75);
            this.txt_cheque.Name = "txt_cheque";
            this.txt_cheque.ReadOnly = true;
            this.txt_cheque.Size = new System.Drawing.Size(79, 18);
            this.txt_cheque.TabIndex = 205;
            this.txt_cheque.Text = "a";
            // 
            // txt_pedido
            // 
            this.txt_pedido.BackColor = System.Drawing.Color.White;
            this.txt_pedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_pedido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pedido.ForeColor = System.Drawing.Color.Navy;
            this.txt_pedido.Location = new System.Drawing.Point(70, 75);
            this.txt_pedido.Name = "txt_pedido";
            this.txt_pedido.ReadOnly = true;
            this.txt_pedido.Size = new System.Drawing.Size(79, 18);
            this.txt_pedido.TabIndex = 204;
            this.txt_pedido.Text = "a";
            // 
            // lbl_fechar
            // 
            this.lbl_fechar.AutoSize = true;
            this.lbl_fechar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fechar.ForeColor = System.Drawing.Color.White;
            this.lbl_fechar.Location = new System.Drawing.Point(534, 4);
            this.lbl_fechar.Name = "lbl_fechar";
            this.lbl_fechar.Size = new System.Drawing.Size(15, 13);
            this.lbl_fechar.TabIndex = 213;
            this.lbl_fechar.Text = "X";
            this.lbl_fechar.Click += new System.EventHandler(this.lbl_fechar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(67, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 214;
            this.label5.Text = "nº Pedido";
            // 
            // lbl_nota
            // 
            this.lbl_nota.AutoSize = true;
            this.lbl_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nota.ForeColor = System.Drawing.Color.Navy;
            this.lbl_nota.Location = new System.Drawing.Point(175, 59);
            this.lbl_nota.Name = "lbl_nota";
            this.lbl_nota.Size = new System.Drawing.Size(56, 13);
            this.lbl_nota.TabIndex = 215;
            this.lbl_nota.Text = "nº Nota";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(273, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 216;
            this.label8.Text = "nº Cheque";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(20, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 217;
            this.label9.Text = "Complemento";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.dataInicial);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Location = new System.Drawing.Point(161, 203);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 37);
            this.panel4.TabIndex = 222;
            // 
            // dataInicial
            // 
            this.dataInicial.Enabled = false;
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(0, 17);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(96, 20);
            this.dataInicial.TabIndex = 167;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(17, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 168;
            this.label13.Text = "Emissão";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.dataFinal);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Location = new System.Drawing.Point(285, 203);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(96, 39);
            this.panel5.TabIndex = 223;
            // 
            // dataFinal
            // 
            this.dataFinal.Enabled = false;
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(0, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(96, 20);
            this.dataFinal.TabIndex = 169;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 170;
            this.label14.Text = "Vencimento";
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txt_pedido);
            this.groupBoxCustom1.Controls.Add(this.txt_cheque);
            this.groupBoxCustom1.Controls.Add(this.txt_complemento);
            this.groupBoxCustom1.Controls.Add(this.txt_nota);
            this.groupBoxCustom1.Controls.Add(this.label5);
            this.groupBoxCustom1.Controls.Add(this.label9);
            this.groupBoxCustom1.Controls.Add(this.label6);
            this.groupBoxCustom1.Controls.Add(this.txtNome);
            this.groupBoxCustom1.Controls.Add(this.lbl_nota);
            this.groupBoxCustom1.Controls.Add(this.label8);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(59, 54);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(430, 143);
            this.groupBoxCustom1.TabIndex = 224;
            // 
            // btn_salvar
            // 
            this.btn_salvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salvar.BackColor = System.Drawing.Color.Transparent;
            this.btn_salvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvar.ForeColor = System.Drawing.Color.Navy;
            this.btn_salvar.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar.Image")));
            this.btn_salvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_salvar.Location = new System.Drawing.Point(415, 366);
            this.btn_salvar.Name = "btn_salvar";
            this.btn_salvar.PressedButton = false;
            this.btn_salvar.Size = new System.Drawing.Size(127, 63);
            this.btn_salvar.TabIndex = 225;
            this.btn_salvar.Text = "Salvar alterações no título";
            this.btn_salvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salvar.Click += new System.EventHandler(this.btn_salvar_Click);
            // 
            // btn_anterior
            // 
            this.btn_anterior.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_anterior.BackColor = System.Drawing.Color.Transparent;
            this.btn_anterior.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_anterior.ForeColor = System.Drawing.Color.Navy;
            this.btn_anterior.Image = ((System.Drawing.Image)(resources.GetObject("btn_anterior.Image")));
            this.btn_anterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_anterior.Location = new System.Drawing.Point(55, 38);
            this.btn_anterior.Name = "btn_anterior";
            this.btn_anterior.PressedButton = false;
            this.btn_anterior.Size = new System.Drawing.Size(143, 19);
            this.btn_anterior.TabIndex = 226;
            this.btn_anterior.Text = "Título anterior";
            this.btn_anterior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_anterior.Click += new System.EventHandler(this.btn_anterior_Click);
            // 
            // btn_proximo
            // 
            this.btn_proximo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_proximo.BackColor = System.Drawing.Color.Transparent;
            this.btn_proximo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_proximo.ForeColor = System.Drawing.Color.Navy;
            this.btn_proximo.Image = ((System.Drawing.Image)(resources.GetObject("btn_proximo.Image")));
            this.btn_proximo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_proximo.Location = new System.Drawing.Point(351, 38);
            this.btn_proximo.Name = "btn_proximo";
            this.btn_proximo.PressedButton = false;
            this.btn_proximo.Size = new System.Drawing.Size(142, 19);
            this.btn_proximo.TabIndex = 227;
            this.btn_proximo.Text = "Próximo título";
            this.btn_proximo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_proximo.Click += new System.EventHandler(this.btn_proximo_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.lbl_contagem);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lbl_fechar);
            this.panel1.Location = new System.Drawing.Point(0, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 31);
            this.panel1.TabIndex = 228;
            // 
            // lbl_contagem
            // 
            this.lbl_contagem.AutoSize = true;
            this.lbl_contagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_contagem.ForeColor = System.Drawing.Color.White;
            this.lbl_contagem.Location = new System.Drawing.Point(299, 11);
            this.lbl_contagem.Name = "lbl_contagem";
            this.lbl_contagem.Size = new System.Drawing.Size(31, 13);
            this.lbl_contagem.TabIndex = 230;
            this.lbl_contagem.Text = "0/0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(159, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 16);
            this.label11.TabIndex = 214;
            this.label11.Text = "EDITAR TÍTULOS";
            // 
            // lbl_editado
            // 
            this.lbl_editado.AutoSize = true;
            this.lbl_editado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_editado.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_editado.Location = new System.Drawing.Point(239, 39);
            this.lbl_editado.Name = "lbl_editado";
            this.lbl_editado.Size = new System.Drawing.Size(72, 16);
            this.lbl_editado.TabIndex = 229;
            this.lbl_editado.Text = "EDITADO";
            // 
            // Fi_02_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(553, 451);
            this.Controls.Add(this.lbl_editado);
            this.Controls.Add(this.txtValorOriginal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.btn_proximo);
            this.Controls.Add(this.btn_anterior);
            this.Controls.Add(this.btn_salvar);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.groupBoxCustom4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fi_02_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fi_02_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fi_02_01_FormClosing);
            this.Shown += new System.EventHandler(this.Fi_02_01_Load);
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecionados_bindingSource)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conta_descontoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conta_juroBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Meus_Controles.TextBox_Monetario textTotal;
        private Meus_Controles.TextBox_Monetario textDesconto;
        private Meus_Controles.TextBox_Monetario textJuro;
        private Meus_Controles.TextBox_Monetario txtValorOriginal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private Meus_Controles.TextBox_global txtNome;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_complemento;
        private System.Windows.Forms.TextBox txt_nota;
        private System.Windows.Forms.TextBox txt_cheque;
        private System.Windows.Forms.TextBox txt_pedido;
        private System.Windows.Forms.BindingSource selecionados_bindingSource;
        private System.Windows.Forms.Label lbl_fechar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_nota;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.DateTimePicker dataFinal;
        private System.Windows.Forms.Label label14;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public Meus_Controles.Button_2 btn_salvar;
        public Meus_Controles.Button_2 btn_anterior;
        public Meus_Controles.Button_2 btn_proximo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Meus_Controles.TextBox_Monetario txt_desconto_porcento;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rb_desc_valor;
        private System.Windows.Forms.RadioButton rb_desc_porc;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Label label15;
        private Meus_Controles.TextBox_Monetario txtJuro_porcento;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton rb_juro_valor;
        private System.Windows.Forms.RadioButton rb_juro_porc;
        private System.Windows.Forms.Label lbl_editado;
        private System.Windows.Forms.Label lbl_contagem;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource conta_descontoBindingSource;
        private System.Windows.Forms.BindingSource conta_juroBindingSource;
        private Meus_Controles.combo_help cb_desconto;
        private Meus_Controles.combo_help cb_juro;
        private Meus_Controles.txt_help_monetario textTitulo;
    }
}
