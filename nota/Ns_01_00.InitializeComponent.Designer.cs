namespace nota
{
    public partial class Ns_01_00 : Meus_Controles.Form_pai2
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_01_00));
            label1 = new System.Windows.Forms.Label();
            label_situacao = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txt_nota = new System.Windows.Forms.MaskedTextBox();
            btn_localizar_nota = new Meus_Controles.Button_2();
            label4 = new System.Windows.Forms.Label();
            txt_serie = new Meus_Controles.TextBox_global();
            label5 = new System.Windows.Forms.Label();
            txt_prestador_nome = new Meus_Controles.TextBox_global();
            label6 = new System.Windows.Forms.Label();
            btn_localizar_tomador = new Meus_Controles.Button_2();
            txt_tomador_nome = new Meus_Controles.TextBox_global();
            label7 = new System.Windows.Forms.Label();
            dateTimePicker_emissao = new System.Windows.Forms.DateTimePicker();
            label_tributacao = new System.Windows.Forms.Label();
            combo_tributacao = new System.Windows.Forms.ComboBox();
            combo_operacao = new System.Windows.Forms.ComboBox();
            label_operacao = new System.Windows.Forms.Label();
            combo_tipo = new System.Windows.Forms.ComboBox();
            label_tipo = new System.Windows.Forms.Label();
            txt_discriminacao_servico = new Meus_Controles.TextBox_global();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            combo_servico_municipio = new System.Windows.Forms.ComboBox();
            label14 = new System.Windows.Forms.Label();
            txt_total_servico = new Meus_Controles.TextBox_Monetario();
            label_total_servico = new System.Windows.Forms.Label();
            label_irrf = new System.Windows.Forms.Label();
            txt_valor_irrf = new Meus_Controles.TextBox_Monetario();
            label_inss = new System.Windows.Forms.Label();
            txt_valor_inss = new Meus_Controles.TextBox_Monetario();
            label_pis = new System.Windows.Forms.Label();
            txt_valor_pis = new Meus_Controles.TextBox_Monetario();
            label_cofins = new System.Windows.Forms.Label();
            txt_valor_cofins = new Meus_Controles.TextBox_Monetario();
            label_csll = new System.Windows.Forms.Label();
            txt_valor_csll = new Meus_Controles.TextBox_Monetario();
            label_iss = new System.Windows.Forms.Label();
            txt_valor_iss = new Meus_Controles.TextBox_Monetario();
            txt_aliquota_iss = new Meus_Controles.TextBox_Monetario();
            label22 = new System.Windows.Forms.Label();
            txt_aliquota_irrf = new Meus_Controles.TextBox_Monetario();
            txt_aliquota_inss = new Meus_Controles.TextBox_Monetario();
            txt_aliquota_pis = new Meus_Controles.TextBox_Monetario();
            txt_aliquota_cofins = new Meus_Controles.TextBox_Monetario();
            txt_aliquota_csll = new Meus_Controles.TextBox_Monetario();
            label_desc_incondicionado = new System.Windows.Forms.Label();
            txt_desc_incondicionado = new Meus_Controles.TextBox_Monetario();
            label_des_condicionado = new System.Windows.Forms.Label();
            txt_desc_condicionado = new Meus_Controles.TextBox_Monetario();
            label_valor_liquido = new System.Windows.Forms.Label();
            txt_valor_liquido = new Meus_Controles.TextBox_Monetario();
            label_base_calculo = new System.Windows.Forms.Label();
            txt_base_calculo = new Meus_Controles.TextBox_Monetario();
            combo_iss_retido = new System.Windows.Forms.ComboBox();
            label27 = new System.Windows.Forms.Label();
            label_deducao = new System.Windows.Forms.Label();
            txt_deducao = new Meus_Controles.TextBox_Monetario();
            label29 = new System.Windows.Forms.Label();
            txt_total_receber = new Meus_Controles.TextBox_Monetario();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_nova_nota = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btn_plano_pagamento = new System.Windows.Forms.ToolStripButton();
            btn_gerar_nota = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btn_estornar = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tbrImprimir = new System.Windows.Forms.ToolStripButton();
            tbrPrevisualizar = new System.Windows.Forms.ToolStripButton();
            label30 = new System.Windows.Forms.Label();
            txt_tomador_municipio = new Meus_Controles.TextBox_global();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            checkBox_gera_financeiro = new System.Windows.Forms.CheckBox();
            pictureBox_clientes_validos = new System.Windows.Forms.PictureBox();
            imgConfig = new System.Windows.Forms.PictureBox();
            combo_opcao_simples = new System.Windows.Forms.ComboBox();
            label_opcao_simples = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txt_tomador_cpf_cnpj = new Meus_Controles.TextBox_global();
            label9 = new System.Windows.Forms.Label();
            combo_faturas = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            label_codigo_servico = new System.Windows.Forms.Label();
            btn_add_servico = new Meus_Controles.Button_2();
            txt_outras_retencoes = new Meus_Controles.TextBox_Monetario();
            label_outras_retencoes = new System.Windows.Forms.Label();
            combo_incentivador_cultural = new System.Windows.Forms.ComboBox();
            label_incentivador_cultural = new System.Windows.Forms.Label();
            pictureBox_certificado = new System.Windows.Forms.PictureBox();
            dts1 = new dataset.dts1();
            dts3 = new dataset.dts3();
            dts4 = new dataset.dts4();
            label_pedido_vinculado = new System.Windows.Forms.Label();
            label_numero_nota = new System.Windows.Forms.Label();
            txt_valor_iss_retido = new Meus_Controles.TextBox_Monetario();
            label_valor_iss_retido = new System.Windows.Forms.Label();
            ds = new System.Data.DataSet();
            dtServicoRepetido = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            cbAtividade = new System.Windows.Forms.ComboBox();
            bsAtivid = new System.Windows.Forms.BindingSource(components);
            lblAtividade = new System.Windows.Forms.Label();
            txtMsgImposto = new Meus_Controles.TextBox_global();
            label10 = new System.Windows.Forms.Label();
            toolTip2 = new System.Windows.Forms.ToolTip(components);
            label13 = new System.Windows.Forms.Label();
            cbMesComp = new System.Windows.Forms.ComboBox();
            cbAnoComp = new System.Windows.Forms.ComboBox();
            cbUFPrestacao = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            cbCidadePrestacao = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            txtCodigoObra = new Meus_Controles.TextBox_global();
            txtCodigoArt = new Meus_Controles.TextBox_global();
            btnLocObras = new Meus_Controles.Button_2();
            cbDescObra = new System.Windows.Forms.ComboBox();
            pnObras = new Meus_Controles.GroupBoxCustom();
            btnFechaPainelObras = new Meus_Controles.Button_2();
            label19 = new System.Windows.Forms.Label();
            painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).BeginInit();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_clientes_validos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgConfig).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_certificado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dts1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dts3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dts4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtServicoRepetido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsAtivid).BeginInit();
            pnObras.SuspendLayout();
            SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            painelGradiente_Controles.BackgroundImage = (System.Drawing.Image)resources.GetObject("painelGradiente_Controles.BackgroundImage");
            painelGradiente_Controles.Controls.Add(imgConfig);
            painelGradiente_Controles.Controls.Add(pictureBox_certificado);
            painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            painelGradiente_Controles.Size = new System.Drawing.Size(849, 38);
            painelGradiente_Controles.Controls.SetChildIndex(checkBox_controles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_certificado, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_helpControles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(label_Controles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(imgConfig, 0);
            // 
            // pictureBox_helpControles
            // 
            pictureBox_helpControles.Location = new System.Drawing.Point(517, 1);
            pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            label_Controles.Size = new System.Drawing.Size(277, 18);
            label_Controles.Text = "EMISSÃO NOTA FISCAL DE SERVIÇOS - RPS";
            // 
            // checkBox_controles
            // 
            checkBox_controles.Location = new System.Drawing.Point(462, 10);
            checkBox_controles.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(12, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 17);
            label1.TabIndex = 2;
            label1.Text = "Situação:";
            // 
            // label_situacao
            // 
            label_situacao.AutoSize = true;
            label_situacao.BackColor = System.Drawing.Color.Transparent;
            label_situacao.Cursor = System.Windows.Forms.Cursors.Arrow;
            label_situacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label_situacao.ForeColor = System.Drawing.Color.Green;
            label_situacao.Location = new System.Drawing.Point(76, 40);
            label_situacao.Name = "label_situacao";
            label_situacao.Size = new System.Drawing.Size(73, 17);
            label_situacao.TabIndex = 3;
            label_situacao.Text = "NORMAL";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(336, 41);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 17);
            label3.TabIndex = 4;
            label3.Text = "Nº RPS:";
            // 
            // txt_nota
            // 
            txt_nota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_nota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_nota.ForeColor = System.Drawing.Color.Navy;
            txt_nota.Location = new System.Drawing.Point(397, 40);
            txt_nota.Mask = "00000000";
            txt_nota.Name = "txt_nota";
            txt_nota.Size = new System.Drawing.Size(82, 21);
            txt_nota.TabIndex = 5;
            txt_nota.Text = "0";
            txt_nota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txt_nota_PreviewKeyDown);
            txt_nota.Validating += new System.ComponentModel.CancelEventHandler(txt_nota_Validating);
            // 
            // btn_localizar_nota
            // 
            btn_localizar_nota.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btn_localizar_nota.BackColor = System.Drawing.Color.Transparent;
            btn_localizar_nota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btn_localizar_nota.Image = (System.Drawing.Image)resources.GetObject("btn_localizar_nota.Image");
            btn_localizar_nota.Location = new System.Drawing.Point(483, 37);
            btn_localizar_nota.Name = "btn_localizar_nota";
            btn_localizar_nota.PressedButton = false;
            btn_localizar_nota.Size = new System.Drawing.Size(24, 25);
            btn_localizar_nota.TabIndex = 222;
            btn_localizar_nota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_localizar_nota.Click += new System.EventHandler(btn_localizar_nota_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(526, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(45, 17);
            label4.TabIndex = 223;
            label4.Text = "Série:";
            // 
            // txt_serie
            // 
            txt_serie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_serie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_serie.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_serie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_serie.ForeColor = System.Drawing.Color.Navy;
            txt_serie.Location = new System.Drawing.Point(571, 39);
            txt_serie.MaxLength = 5;
            txt_serie.Name = "txt_serie";
            txt_serie.Size = new System.Drawing.Size(65, 21);
            txt_serie.TabIndex = 224;
            toolTip1.SetToolTip(txt_serie, "Por padrão pega o nº de série definido pela Empresa.");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(34, 92);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 13);
            label5.TabIndex = 225;
            label5.Text = "Prestador:";
            // 
            // txt_prestador_nome
            // 
            txt_prestador_nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_prestador_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_prestador_nome.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_prestador_nome.Enabled = false;
            txt_prestador_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_prestador_nome.ForeColor = System.Drawing.Color.Navy;
            txt_prestador_nome.Location = new System.Drawing.Point(90, 87);
            txt_prestador_nome.MaxLength = 5;
            txt_prestador_nome.Name = "txt_prestador_nome";
            txt_prestador_nome.ReadOnly = true;
            txt_prestador_nome.Size = new System.Drawing.Size(509, 21);
            txt_prestador_nome.TabIndex = 226;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.ForeColor = System.Drawing.Color.Navy;
            label6.Location = new System.Drawing.Point(37, 126);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(52, 13);
            label6.TabIndex = 227;
            label6.Text = "Tomador:";
            // 
            // btn_localizar_tomador
            // 
            btn_localizar_tomador.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btn_localizar_tomador.BackColor = System.Drawing.Color.Transparent;
            btn_localizar_tomador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btn_localizar_tomador.Image = (System.Drawing.Image)resources.GetObject("btn_localizar_tomador.Image");
            btn_localizar_tomador.Location = new System.Drawing.Point(12, 119);
            btn_localizar_tomador.Name = "btn_localizar_tomador";
            btn_localizar_tomador.PressedButton = false;
            btn_localizar_tomador.Size = new System.Drawing.Size(24, 25);
            btn_localizar_tomador.TabIndex = 228;
            btn_localizar_tomador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_localizar_tomador.Click += new System.EventHandler(btn_localizar_tomador_Click);
            // 
            // txt_tomador_nome
            // 
            txt_tomador_nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_tomador_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tomador_nome.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_tomador_nome.Enabled = false;
            txt_tomador_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_tomador_nome.ForeColor = System.Drawing.Color.Navy;
            txt_tomador_nome.Location = new System.Drawing.Point(333, 121);
            txt_tomador_nome.MaxLength = 5;
            txt_tomador_nome.Name = "txt_tomador_nome";
            txt_tomador_nome.Size = new System.Drawing.Size(269, 21);
            txt_tomador_nome.TabIndex = 229;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label7.ForeColor = System.Drawing.Color.Navy;
            label7.Location = new System.Drawing.Point(656, 41);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(99, 17);
            label7.TabIndex = 230;
            label7.Text = "Data Emissão:";
            // 
            // dateTimePicker_emissao
            // 
            dateTimePicker_emissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_emissao.Location = new System.Drawing.Point(756, 39);
            dateTimePicker_emissao.Name = "dateTimePicker_emissao";
            dateTimePicker_emissao.Size = new System.Drawing.Size(82, 20);
            dateTimePicker_emissao.TabIndex = 231;
            // 
            // label_tributacao
            // 
            label_tributacao.AutoSize = true;
            label_tributacao.BackColor = System.Drawing.Color.Transparent;
            label_tributacao.ForeColor = System.Drawing.Color.Navy;
            label_tributacao.Location = new System.Drawing.Point(11, 174);
            label_tributacao.Name = "label_tributacao";
            label_tributacao.Size = new System.Drawing.Size(61, 13);
            label_tributacao.TabIndex = 232;
            label_tributacao.Text = "Tributação:";
            label_tributacao.Visible = false;
            // 
            // combo_tributacao
            // 
            combo_tributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_tributacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_tributacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_tributacao.FormattingEnabled = true;
            combo_tributacao.Items.AddRange(new object[] { "0 - Nenhum", "1 - Microempresa Municipal", "2 - Estimativa", "3 - Sociedade de Profissionais", "4 - Cooperativa", "5 - MEI - Simples Nacional", "6 - ME EPP - Simples Nacional" });
            combo_tributacao.Location = new System.Drawing.Point(77, 171);
            combo_tributacao.Name = "combo_tributacao";
            combo_tributacao.Size = new System.Drawing.Size(190, 20);
            combo_tributacao.TabIndex = 233;
            combo_tributacao.Visible = false;
            combo_tributacao.SelectedValueChanged += new System.EventHandler(combo_tributacao_SelectedValueChanged);
            // 
            // combo_operacao
            // 
            combo_operacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_operacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_operacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_operacao.FormattingEnabled = true;
            combo_operacao.Items.AddRange(new object[] { "1 - Tributação no município", "2 - Tributação fora do município", "3 - Isenção", "4 - Imune", "5 - Exigibilidade suspensa por decisão judicial", "6 - Exigibilidade suspensa por procedimento administrativo" });
            combo_operacao.Location = new System.Drawing.Point(77, 199);
            combo_operacao.Name = "combo_operacao";
            combo_operacao.Size = new System.Drawing.Size(190, 20);
            combo_operacao.TabIndex = 235;
            combo_operacao.Visible = false;
            combo_operacao.SelectedIndexChanged += new System.EventHandler(combo_operacao_SelectedIndexChanged);
            // 
            // label_operacao
            // 
            label_operacao.AutoSize = true;
            label_operacao.BackColor = System.Drawing.Color.Transparent;
            label_operacao.ForeColor = System.Drawing.Color.Navy;
            label_operacao.Location = new System.Drawing.Point(14, 202);
            label_operacao.Name = "label_operacao";
            label_operacao.Size = new System.Drawing.Size(57, 13);
            label_operacao.TabIndex = 234;
            label_operacao.Text = "Operação:";
            label_operacao.Visible = false;
            // 
            // combo_tipo
            // 
            combo_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_tipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_tipo.FormattingEnabled = true;
            combo_tipo.Items.AddRange(new object[] { "1 - RPS", "2 - Nota Fiscal Conjugada (Mista)", "3 - Cupom" });
            combo_tipo.Location = new System.Drawing.Point(380, 171);
            combo_tipo.Name = "combo_tipo";
            combo_tipo.Size = new System.Drawing.Size(210, 20);
            combo_tipo.TabIndex = 237;
            combo_tipo.Visible = false;
            // 
            // label_tipo
            // 
            label_tipo.AutoSize = true;
            label_tipo.BackColor = System.Drawing.Color.Transparent;
            label_tipo.ForeColor = System.Drawing.Color.Navy;
            label_tipo.Location = new System.Drawing.Point(341, 174);
            label_tipo.Name = "label_tipo";
            label_tipo.Size = new System.Drawing.Size(34, 13);
            label_tipo.TabIndex = 236;
            label_tipo.Text = "Tipo :";
            label_tipo.Visible = false;
            // 
            // txt_discriminacao_servico
            // 
            txt_discriminacao_servico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_discriminacao_servico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_discriminacao_servico.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_discriminacao_servico.Enabled = false;
            txt_discriminacao_servico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_discriminacao_servico.ForeColor = System.Drawing.Color.Navy;
            txt_discriminacao_servico.Location = new System.Drawing.Point(15, 347);
            txt_discriminacao_servico.MaxLength = 1023;
            txt_discriminacao_servico.Multiline = true;
            txt_discriminacao_servico.Name = "txt_discriminacao_servico";
            txt_discriminacao_servico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txt_discriminacao_servico.Size = new System.Drawing.Size(467, 131);
            txt_discriminacao_servico.TabIndex = 238;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label11.ForeColor = System.Drawing.Color.Navy;
            label11.Location = new System.Drawing.Point(22, 277);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(61, 13);
            label11.TabIndex = 239;
            label11.Text = "SERVIÇO";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.Navy;
            label12.Location = new System.Drawing.Point(14, 297);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(76, 13);
            label12.TabIndex = 240;
            label12.Text = "Serviço Mun. :";
            // 
            // combo_servico_municipio
            // 
            combo_servico_municipio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            combo_servico_municipio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            combo_servico_municipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_servico_municipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_servico_municipio.FormattingEnabled = true;
            combo_servico_municipio.Location = new System.Drawing.Point(90, 291);
            combo_servico_municipio.Name = "combo_servico_municipio";
            combo_servico_municipio.Size = new System.Drawing.Size(392, 21);
            combo_servico_municipio.TabIndex = 241;
            combo_servico_municipio.SelectedIndexChanged += new System.EventHandler(combo_servico_municipio_SelectedIndexChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label14.ForeColor = System.Drawing.Color.Navy;
            label14.Location = new System.Drawing.Point(565, 275);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(49, 13);
            label14.TabIndex = 243;
            label14.Text = "Valores";
            // 
            // txt_total_servico
            // 
            txt_total_servico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_total_servico.casas_decimais_manual = false;
            txt_total_servico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_total_servico.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_total_servico.Location = new System.Drawing.Point(723, 300);
            txt_total_servico.Name = "txt_total_servico";
            txt_total_servico.numero_casas_decimais_manual = 2;
            txt_total_servico.Size = new System.Drawing.Size(103, 21);
            txt_total_servico.TabIndex = 244;
            txt_total_servico.Text = "0";
            txt_total_servico.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_total_servico
            // 
            label_total_servico.AutoSize = true;
            label_total_servico.BackColor = System.Drawing.Color.Transparent;
            label_total_servico.ForeColor = System.Drawing.Color.Navy;
            label_total_servico.Location = new System.Drawing.Point(720, 286);
            label_total_servico.Name = "label_total_servico";
            label_total_servico.Size = new System.Drawing.Size(73, 13);
            label_total_servico.TabIndex = 245;
            label_total_servico.Text = "Total Serviço:";
            label_total_servico.Visible = false;
            // 
            // label_irrf
            // 
            label_irrf.AutoSize = true;
            label_irrf.BackColor = System.Drawing.Color.Transparent;
            label_irrf.ForeColor = System.Drawing.Color.Navy;
            label_irrf.Location = new System.Drawing.Point(516, 326);
            label_irrf.Name = "label_irrf";
            label_irrf.Size = new System.Drawing.Size(35, 13);
            label_irrf.TabIndex = 247;
            label_irrf.Text = "IRRF:";
            label_irrf.Visible = false;
            // 
            // txt_valor_irrf
            // 
            txt_valor_irrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_irrf.casas_decimais_manual = false;
            txt_valor_irrf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_irrf.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_irrf.Location = new System.Drawing.Point(553, 322);
            txt_valor_irrf.Name = "txt_valor_irrf";
            txt_valor_irrf.numero_casas_decimais_manual = 2;
            txt_valor_irrf.Size = new System.Drawing.Size(86, 21);
            txt_valor_irrf.TabIndex = 246;
            txt_valor_irrf.Text = "0";
            txt_valor_irrf.Visible = false;
            txt_valor_irrf.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_inss
            // 
            label_inss.AutoSize = true;
            label_inss.BackColor = System.Drawing.Color.Transparent;
            label_inss.ForeColor = System.Drawing.Color.Navy;
            label_inss.Location = new System.Drawing.Point(516, 353);
            label_inss.Name = "label_inss";
            label_inss.Size = new System.Drawing.Size(35, 13);
            label_inss.TabIndex = 249;
            label_inss.Text = "INSS:";
            label_inss.Visible = false;
            // 
            // txt_valor_inss
            // 
            txt_valor_inss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_inss.casas_decimais_manual = false;
            txt_valor_inss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_inss.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_inss.Location = new System.Drawing.Point(553, 349);
            txt_valor_inss.Name = "txt_valor_inss";
            txt_valor_inss.numero_casas_decimais_manual = 2;
            txt_valor_inss.Size = new System.Drawing.Size(86, 21);
            txt_valor_inss.TabIndex = 248;
            txt_valor_inss.Text = "0";
            txt_valor_inss.Visible = false;
            txt_valor_inss.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_pis
            // 
            label_pis.AutoSize = true;
            label_pis.BackColor = System.Drawing.Color.Transparent;
            label_pis.ForeColor = System.Drawing.Color.Navy;
            label_pis.Location = new System.Drawing.Point(523, 380);
            label_pis.Name = "label_pis";
            label_pis.Size = new System.Drawing.Size(27, 13);
            label_pis.TabIndex = 251;
            label_pis.Text = "PIS:";
            label_pis.Visible = false;
            // 
            // txt_valor_pis
            // 
            txt_valor_pis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_pis.casas_decimais_manual = false;
            txt_valor_pis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_pis.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_pis.Location = new System.Drawing.Point(553, 376);
            txt_valor_pis.Name = "txt_valor_pis";
            txt_valor_pis.numero_casas_decimais_manual = 2;
            txt_valor_pis.Size = new System.Drawing.Size(86, 21);
            txt_valor_pis.TabIndex = 250;
            txt_valor_pis.Text = "0";
            txt_valor_pis.Visible = false;
            txt_valor_pis.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_cofins
            // 
            label_cofins.AutoSize = true;
            label_cofins.BackColor = System.Drawing.Color.Transparent;
            label_cofins.ForeColor = System.Drawing.Color.Navy;
            label_cofins.Location = new System.Drawing.Point(502, 407);
            label_cofins.Name = "label_cofins";
            label_cofins.Size = new System.Drawing.Size(49, 13);
            label_cofins.TabIndex = 253;
            label_cofins.Text = "COFINS:";
            label_cofins.Visible = false;
            // 
            // txt_valor_cofins
            // 
            txt_valor_cofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_cofins.casas_decimais_manual = false;
            txt_valor_cofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_cofins.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_cofins.Location = new System.Drawing.Point(553, 403);
            txt_valor_cofins.Name = "txt_valor_cofins";
            txt_valor_cofins.numero_casas_decimais_manual = 2;
            txt_valor_cofins.Size = new System.Drawing.Size(86, 21);
            txt_valor_cofins.TabIndex = 252;
            txt_valor_cofins.Text = "0";
            txt_valor_cofins.Visible = false;
            txt_valor_cofins.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_csll
            // 
            label_csll.AutoSize = true;
            label_csll.BackColor = System.Drawing.Color.Transparent;
            label_csll.ForeColor = System.Drawing.Color.Navy;
            label_csll.Location = new System.Drawing.Point(515, 434);
            label_csll.Name = "label_csll";
            label_csll.Size = new System.Drawing.Size(36, 13);
            label_csll.TabIndex = 255;
            label_csll.Text = "CSLL:";
            label_csll.Visible = false;
            // 
            // txt_valor_csll
            // 
            txt_valor_csll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_csll.casas_decimais_manual = false;
            txt_valor_csll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_csll.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_csll.Location = new System.Drawing.Point(553, 430);
            txt_valor_csll.Name = "txt_valor_csll";
            txt_valor_csll.numero_casas_decimais_manual = 2;
            txt_valor_csll.Size = new System.Drawing.Size(86, 21);
            txt_valor_csll.TabIndex = 254;
            txt_valor_csll.Text = "0";
            txt_valor_csll.Visible = false;
            txt_valor_csll.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_iss
            // 
            label_iss.AutoSize = true;
            label_iss.BackColor = System.Drawing.Color.Transparent;
            label_iss.ForeColor = System.Drawing.Color.Navy;
            label_iss.Location = new System.Drawing.Point(523, 299);
            label_iss.Name = "label_iss";
            label_iss.Size = new System.Drawing.Size(27, 13);
            label_iss.TabIndex = 257;
            label_iss.Text = "ISS:";
            label_iss.Visible = false;
            // 
            // txt_valor_iss
            // 
            txt_valor_iss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_iss.casas_decimais_manual = false;
            txt_valor_iss.Enabled = false;
            txt_valor_iss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_iss.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_iss.Location = new System.Drawing.Point(553, 295);
            txt_valor_iss.Name = "txt_valor_iss";
            txt_valor_iss.numero_casas_decimais_manual = 2;
            txt_valor_iss.Size = new System.Drawing.Size(86, 21);
            txt_valor_iss.TabIndex = 256;
            txt_valor_iss.Text = "0";
            txt_valor_iss.Visible = false;
            txt_valor_iss.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // txt_aliquota_iss
            // 
            txt_aliquota_iss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_iss.casas_decimais_manual = false;
            txt_aliquota_iss.Enabled = false;
            txt_aliquota_iss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_iss.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_iss.Location = new System.Drawing.Point(646, 295);
            txt_aliquota_iss.Name = "txt_aliquota_iss";
            txt_aliquota_iss.numero_casas_decimais_manual = 2;
            txt_aliquota_iss.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_iss.TabIndex = 258;
            txt_aliquota_iss.Text = "0";
            txt_aliquota_iss.Visible = false;
            txt_aliquota_iss.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label22.ForeColor = System.Drawing.Color.Navy;
            label22.Location = new System.Drawing.Point(640, 274);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(55, 13);
            label22.TabIndex = 259;
            label22.Text = "Alíquota";
            // 
            // txt_aliquota_irrf
            // 
            txt_aliquota_irrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_irrf.casas_decimais_manual = false;
            txt_aliquota_irrf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_irrf.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_irrf.Location = new System.Drawing.Point(646, 322);
            txt_aliquota_irrf.Name = "txt_aliquota_irrf";
            txt_aliquota_irrf.numero_casas_decimais_manual = 2;
            txt_aliquota_irrf.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_irrf.TabIndex = 260;
            txt_aliquota_irrf.Text = "0";
            txt_aliquota_irrf.Visible = false;
            txt_aliquota_irrf.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // txt_aliquota_inss
            // 
            txt_aliquota_inss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_inss.casas_decimais_manual = false;
            txt_aliquota_inss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_inss.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_inss.Location = new System.Drawing.Point(646, 349);
            txt_aliquota_inss.Name = "txt_aliquota_inss";
            txt_aliquota_inss.numero_casas_decimais_manual = 2;
            txt_aliquota_inss.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_inss.TabIndex = 261;
            txt_aliquota_inss.Text = "0";
            txt_aliquota_inss.Visible = false;
            txt_aliquota_inss.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // txt_aliquota_pis
            // 
            txt_aliquota_pis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_pis.casas_decimais_manual = false;
            txt_aliquota_pis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_pis.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_pis.Location = new System.Drawing.Point(645, 376);
            txt_aliquota_pis.Name = "txt_aliquota_pis";
            txt_aliquota_pis.numero_casas_decimais_manual = 2;
            txt_aliquota_pis.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_pis.TabIndex = 262;
            txt_aliquota_pis.Text = "0";
            txt_aliquota_pis.Visible = false;
            txt_aliquota_pis.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // txt_aliquota_cofins
            // 
            txt_aliquota_cofins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_cofins.casas_decimais_manual = false;
            txt_aliquota_cofins.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_cofins.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_cofins.Location = new System.Drawing.Point(645, 404);
            txt_aliquota_cofins.Name = "txt_aliquota_cofins";
            txt_aliquota_cofins.numero_casas_decimais_manual = 2;
            txt_aliquota_cofins.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_cofins.TabIndex = 263;
            txt_aliquota_cofins.Text = "0";
            txt_aliquota_cofins.Visible = false;
            txt_aliquota_cofins.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // txt_aliquota_csll
            // 
            txt_aliquota_csll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_aliquota_csll.casas_decimais_manual = false;
            txt_aliquota_csll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_aliquota_csll.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_aliquota_csll.Location = new System.Drawing.Point(645, 431);
            txt_aliquota_csll.Name = "txt_aliquota_csll";
            txt_aliquota_csll.numero_casas_decimais_manual = 2;
            txt_aliquota_csll.Size = new System.Drawing.Size(42, 21);
            txt_aliquota_csll.TabIndex = 264;
            txt_aliquota_csll.Text = "0";
            txt_aliquota_csll.Visible = false;
            txt_aliquota_csll.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_desc_incondicionado
            // 
            label_desc_incondicionado.AutoSize = true;
            label_desc_incondicionado.BackColor = System.Drawing.Color.Transparent;
            label_desc_incondicionado.ForeColor = System.Drawing.Color.Navy;
            label_desc_incondicionado.Location = new System.Drawing.Point(720, 324);
            label_desc_incondicionado.Name = "label_desc_incondicionado";
            label_desc_incondicionado.Size = new System.Drawing.Size(114, 13);
            label_desc_incondicionado.TabIndex = 266;
            label_desc_incondicionado.Text = "Desc. Incondicionado:";
            label_desc_incondicionado.Visible = false;
            // 
            // txt_desc_incondicionado
            // 
            txt_desc_incondicionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_desc_incondicionado.casas_decimais_manual = false;
            txt_desc_incondicionado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_desc_incondicionado.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_desc_incondicionado.Location = new System.Drawing.Point(723, 340);
            txt_desc_incondicionado.Name = "txt_desc_incondicionado";
            txt_desc_incondicionado.numero_casas_decimais_manual = 2;
            txt_desc_incondicionado.Size = new System.Drawing.Size(103, 21);
            txt_desc_incondicionado.TabIndex = 265;
            txt_desc_incondicionado.Text = "0";
            txt_desc_incondicionado.Visible = false;
            txt_desc_incondicionado.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_des_condicionado
            // 
            label_des_condicionado.AutoSize = true;
            label_des_condicionado.BackColor = System.Drawing.Color.Transparent;
            label_des_condicionado.ForeColor = System.Drawing.Color.Navy;
            label_des_condicionado.Location = new System.Drawing.Point(720, 364);
            label_des_condicionado.Name = "label_des_condicionado";
            label_des_condicionado.Size = new System.Drawing.Size(106, 13);
            label_des_condicionado.TabIndex = 268;
            label_des_condicionado.Text = "Desc. Condicionado:";
            label_des_condicionado.Visible = false;
            // 
            // txt_desc_condicionado
            // 
            txt_desc_condicionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_desc_condicionado.casas_decimais_manual = false;
            txt_desc_condicionado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_desc_condicionado.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_desc_condicionado.Location = new System.Drawing.Point(723, 379);
            txt_desc_condicionado.Name = "txt_desc_condicionado";
            txt_desc_condicionado.numero_casas_decimais_manual = 2;
            txt_desc_condicionado.Size = new System.Drawing.Size(103, 21);
            txt_desc_condicionado.TabIndex = 267;
            txt_desc_condicionado.Text = "0";
            txt_desc_condicionado.Visible = false;
            txt_desc_condicionado.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_valor_liquido
            // 
            label_valor_liquido.AutoSize = true;
            label_valor_liquido.BackColor = System.Drawing.Color.Transparent;
            label_valor_liquido.ForeColor = System.Drawing.Color.Navy;
            label_valor_liquido.Location = new System.Drawing.Point(720, 403);
            label_valor_liquido.Name = "label_valor_liquido";
            label_valor_liquido.Size = new System.Drawing.Size(98, 13);
            label_valor_liquido.TabIndex = 270;
            label_valor_liquido.Text = "Valor Líquido Nfse:";
            label_valor_liquido.Visible = false;
            // 
            // txt_valor_liquido
            // 
            txt_valor_liquido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_liquido.casas_decimais_manual = false;
            txt_valor_liquido.Enabled = false;
            txt_valor_liquido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_liquido.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_liquido.Location = new System.Drawing.Point(723, 418);
            txt_valor_liquido.Name = "txt_valor_liquido";
            txt_valor_liquido.numero_casas_decimais_manual = 2;
            txt_valor_liquido.Size = new System.Drawing.Size(103, 21);
            txt_valor_liquido.TabIndex = 269;
            txt_valor_liquido.Text = "0";
            txt_valor_liquido.Visible = false;
            txt_valor_liquido.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_base_calculo
            // 
            label_base_calculo.AutoSize = true;
            label_base_calculo.BackColor = System.Drawing.Color.Transparent;
            label_base_calculo.ForeColor = System.Drawing.Color.Navy;
            label_base_calculo.Location = new System.Drawing.Point(720, 442);
            label_base_calculo.Name = "label_base_calculo";
            label_base_calculo.Size = new System.Drawing.Size(72, 13);
            label_base_calculo.TabIndex = 272;
            label_base_calculo.Text = "Base Cálculo:";
            label_base_calculo.Visible = false;
            // 
            // txt_base_calculo
            // 
            txt_base_calculo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_base_calculo.casas_decimais_manual = false;
            txt_base_calculo.Enabled = false;
            txt_base_calculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_base_calculo.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_base_calculo.Location = new System.Drawing.Point(723, 457);
            txt_base_calculo.Name = "txt_base_calculo";
            txt_base_calculo.numero_casas_decimais_manual = 2;
            txt_base_calculo.Size = new System.Drawing.Size(103, 21);
            txt_base_calculo.TabIndex = 271;
            txt_base_calculo.Text = "0";
            txt_base_calculo.Visible = false;
            txt_base_calculo.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // combo_iss_retido
            // 
            combo_iss_retido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_iss_retido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_iss_retido.FormattingEnabled = true;
            combo_iss_retido.Items.AddRange(new object[] { "SIM", "NÃO" });
            combo_iss_retido.Location = new System.Drawing.Point(606, 470);
            combo_iss_retido.Name = "combo_iss_retido";
            combo_iss_retido.Size = new System.Drawing.Size(66, 21);
            combo_iss_retido.TabIndex = 273;
            combo_iss_retido.SelectedIndexChanged += new System.EventHandler(combo_iss_retido_SelectedIndexChanged);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = System.Drawing.Color.Transparent;
            label27.ForeColor = System.Drawing.Color.Navy;
            label27.Location = new System.Drawing.Point(543, 474);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(61, 13);
            label27.TabIndex = 274;
            label27.Text = "ISS Retido:";
            // 
            // label_deducao
            // 
            label_deducao.AutoSize = true;
            label_deducao.BackColor = System.Drawing.Color.Transparent;
            label_deducao.ForeColor = System.Drawing.Color.Navy;
            label_deducao.Location = new System.Drawing.Point(720, 481);
            label_deducao.Name = "label_deducao";
            label_deducao.Size = new System.Drawing.Size(54, 13);
            label_deducao.TabIndex = 276;
            label_deducao.Text = "Dedução:";
            label_deducao.Visible = false;
            // 
            // txt_deducao
            // 
            txt_deducao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_deducao.casas_decimais_manual = false;
            txt_deducao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_deducao.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_deducao.Location = new System.Drawing.Point(723, 496);
            txt_deducao.Name = "txt_deducao";
            txt_deducao.numero_casas_decimais_manual = 2;
            txt_deducao.Size = new System.Drawing.Size(103, 21);
            txt_deducao.TabIndex = 275;
            txt_deducao.Text = "0";
            txt_deducao.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = System.Drawing.Color.Transparent;
            label29.ForeColor = System.Drawing.Color.Navy;
            label29.Location = new System.Drawing.Point(524, 537);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(78, 13);
            label29.TabIndex = 278;
            label29.Text = "Total Receber:";
            // 
            // txt_total_receber
            // 
            txt_total_receber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_total_receber.casas_decimais_manual = false;
            txt_total_receber.Enabled = false;
            txt_total_receber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_total_receber.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_total_receber.Location = new System.Drawing.Point(606, 533);
            txt_total_receber.Name = "txt_total_receber";
            txt_total_receber.numero_casas_decimais_manual = 2;
            txt_total_receber.Size = new System.Drawing.Size(92, 21);
            txt_total_receber.TabIndex = 277;
            txt_total_receber.Text = "0";
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_nova_nota, toolStripSeparator1, btn_plano_pagamento, btn_gerar_nota, toolStripSeparator2, btn_estornar, toolStripSeparator3, tbrImprimir, tbrPrevisualizar });
            toolStrip1.Location = new System.Drawing.Point(0, 569);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(848, 25);
            toolStrip1.TabIndex = 279;
            toolStrip1.Text = "toolStrip1";
            // 
            // btn_nova_nota
            // 
            btn_nova_nota.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btn_nova_nota.ForeColor = System.Drawing.Color.Navy;
            btn_nova_nota.Image = (System.Drawing.Image)resources.GetObject("btn_nova_nota.Image");
            btn_nova_nota.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_nova_nota.Name = "btn_nova_nota";
            btn_nova_nota.Size = new System.Drawing.Size(82, 22);
            btn_nova_nota.Text = "Novo RPS";
            btn_nova_nota.Click += new System.EventHandler(btn_nova_nota_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_plano_pagamento
            // 
            btn_plano_pagamento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btn_plano_pagamento.ForeColor = System.Drawing.Color.Navy;
            btn_plano_pagamento.Image = (System.Drawing.Image)resources.GetObject("btn_plano_pagamento.Image");
            btn_plano_pagamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_plano_pagamento.Name = "btn_plano_pagamento";
            btn_plano_pagamento.Size = new System.Drawing.Size(123, 22);
            btn_plano_pagamento.Text = "Plano Pagamento";
            btn_plano_pagamento.Click += new System.EventHandler(btn_plano_pagamento_Click);
            // 
            // btn_gerar_nota
            // 
            btn_gerar_nota.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btn_gerar_nota.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btn_gerar_nota.ForeColor = System.Drawing.Color.Green;
            btn_gerar_nota.Image = (System.Drawing.Image)resources.GetObject("btn_gerar_nota.Image");
            btn_gerar_nota.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_gerar_nota.Name = "btn_gerar_nota";
            btn_gerar_nota.Size = new System.Drawing.Size(101, 22);
            btn_gerar_nota.Text = "GERAR NOTA";
            btn_gerar_nota.Click += new System.EventHandler(btn_gerar_nota_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_estornar
            // 
            btn_estornar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btn_estornar.ForeColor = System.Drawing.Color.Red;
            btn_estornar.Image = (System.Drawing.Image)resources.GetObject("btn_estornar.Image");
            btn_estornar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_estornar.Name = "btn_estornar";
            btn_estornar.Size = new System.Drawing.Size(73, 22);
            btn_estornar.Text = "Estornar";
            btn_estornar.Visible = false;
            btn_estornar.Click += new System.EventHandler(btn_estornar_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrImprimir
            // 
            tbrImprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            tbrImprimir.ForeColor = System.Drawing.Color.Navy;
            tbrImprimir.Image = (System.Drawing.Image)resources.GetObject("tbrImprimir.Image");
            tbrImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbrImprimir.Name = "tbrImprimir";
            tbrImprimir.Size = new System.Drawing.Size(76, 22);
            tbrImprimir.Text = "Imprimir";
            tbrImprimir.Visible = false;
            tbrImprimir.Click += new System.EventHandler(tbrImprimir_Click);
            // 
            // tbrPrevisualizar
            // 
            tbrPrevisualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tbrPrevisualizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            tbrPrevisualizar.ForeColor = System.Drawing.Color.Navy;
            tbrPrevisualizar.Image = (System.Drawing.Image)resources.GetObject("tbrPrevisualizar.Image");
            tbrPrevisualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbrPrevisualizar.Name = "tbrPrevisualizar";
            tbrPrevisualizar.Size = new System.Drawing.Size(102, 22);
            tbrPrevisualizar.Text = "Pré-visualizar";
            tbrPrevisualizar.Click += new System.EventHandler(tbrPrevisualizar_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = System.Drawing.Color.Transparent;
            label30.ForeColor = System.Drawing.Color.Navy;
            label30.Location = new System.Drawing.Point(606, 126);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(57, 13);
            label30.TabIndex = 280;
            label30.Text = "Município:";
            // 
            // txt_tomador_municipio
            // 
            txt_tomador_municipio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_tomador_municipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tomador_municipio.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_tomador_municipio.Enabled = false;
            txt_tomador_municipio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_tomador_municipio.ForeColor = System.Drawing.Color.Navy;
            txt_tomador_municipio.Location = new System.Drawing.Point(666, 120);
            txt_tomador_municipio.MaxLength = 5;
            txt_tomador_municipio.Name = "txt_tomador_municipio";
            txt_tomador_municipio.Size = new System.Drawing.Size(169, 21);
            txt_tomador_municipio.TabIndex = 281;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // checkBox_gera_financeiro
            // 
            checkBox_gera_financeiro.AutoSize = true;
            checkBox_gera_financeiro.BackColor = System.Drawing.Color.Transparent;
            checkBox_gera_financeiro.Checked = true;
            checkBox_gera_financeiro.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_gera_financeiro.ForeColor = System.Drawing.Color.Navy;
            checkBox_gera_financeiro.Location = new System.Drawing.Point(351, 536);
            checkBox_gera_financeiro.Name = "checkBox_gera_financeiro";
            checkBox_gera_financeiro.Size = new System.Drawing.Size(98, 17);
            checkBox_gera_financeiro.TabIndex = 289;
            checkBox_gera_financeiro.Text = "Gera financeiro";
            toolTip1.SetToolTip(checkBox_gera_financeiro, "Se estiver selecionado gera o financeiro da nota.");
            checkBox_gera_financeiro.UseVisualStyleBackColor = false;
            // 
            // pictureBox_clientes_validos
            // 
            pictureBox_clientes_validos.BackColor = System.Drawing.Color.Transparent;
            pictureBox_clientes_validos.Image = (System.Drawing.Image)resources.GetObject("pictureBox_clientes_validos.Image");
            pictureBox_clientes_validos.Location = new System.Drawing.Point(492, 271);
            pictureBox_clientes_validos.Name = "pictureBox_clientes_validos";
            pictureBox_clientes_validos.Size = new System.Drawing.Size(23, 22);
            pictureBox_clientes_validos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox_clientes_validos.TabIndex = 300;
            pictureBox_clientes_validos.TabStop = false;
            toolTip1.SetToolTip(pictureBox_clientes_validos, resources.GetString("pictureBox_clientes_validos.ToolTip"));
            // 
            // imgConfig
            // 
            imgConfig.BackColor = System.Drawing.Color.Transparent;
            imgConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            imgConfig.Image = (System.Drawing.Image)resources.GetObject("imgConfig.Image");
            imgConfig.Location = new System.Drawing.Point(768, 3);
            imgConfig.Name = "imgConfig";
            imgConfig.Size = new System.Drawing.Size(32, 27);
            imgConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            imgConfig.TabIndex = 4;
            imgConfig.TabStop = false;
            toolTip1.SetToolTip(imgConfig, "Configura os parâmetros da nota");
            imgConfig.Click += new System.EventHandler(imgConfig_Click);
            // 
            // combo_opcao_simples
            // 
            combo_opcao_simples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_opcao_simples.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_opcao_simples.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_opcao_simples.FormattingEnabled = true;
            combo_opcao_simples.Items.AddRange(new object[] { "1 - Sim", "2 - Não" });
            combo_opcao_simples.Location = new System.Drawing.Point(380, 199);
            combo_opcao_simples.Name = "combo_opcao_simples";
            combo_opcao_simples.Size = new System.Drawing.Size(210, 20);
            combo_opcao_simples.TabIndex = 283;
            combo_opcao_simples.Visible = false;
            // 
            // label_opcao_simples
            // 
            label_opcao_simples.AutoSize = true;
            label_opcao_simples.BackColor = System.Drawing.Color.Transparent;
            label_opcao_simples.ForeColor = System.Drawing.Color.Navy;
            label_opcao_simples.Location = new System.Drawing.Point(273, 204);
            label_opcao_simples.Name = "label_opcao_simples";
            label_opcao_simples.Size = new System.Drawing.Size(102, 13);
            label_opcao_simples.TabIndex = 282;
            label_opcao_simples.Text = "Opção pelo simples:";
            label_opcao_simples.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(95, 127);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 13);
            label2.TabIndex = 285;
            label2.Text = "CPF/CNPJ:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.ForeColor = System.Drawing.Color.Navy;
            label8.Location = new System.Drawing.Point(292, 126);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(38, 13);
            label8.TabIndex = 286;
            label8.Text = "Nome:";
            // 
            // txt_tomador_cpf_cnpj
            // 
            txt_tomador_cpf_cnpj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_tomador_cpf_cnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tomador_cpf_cnpj.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_tomador_cpf_cnpj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_tomador_cpf_cnpj.ForeColor = System.Drawing.Color.Navy;
            txt_tomador_cpf_cnpj.Location = new System.Drawing.Point(158, 121);
            txt_tomador_cpf_cnpj.MaxLength = 14;
            txt_tomador_cpf_cnpj.Name = "txt_tomador_cpf_cnpj";
            txt_tomador_cpf_cnpj.Size = new System.Drawing.Size(129, 21);
            txt_tomador_cpf_cnpj.TabIndex = 287;
            txt_tomador_cpf_cnpj.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txt_tomador_cpf_cnpj_PreviewKeyDown);
            txt_tomador_cpf_cnpj.Validating += new System.ComponentModel.CancelEventHandler(txt_tomador_cpf_cnpj_Validating);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label9.ForeColor = System.Drawing.Color.Navy;
            label9.Location = new System.Drawing.Point(18, 517);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(114, 13);
            label9.TabIndex = 288;
            label9.Text = "Fatura(s) gerada(s)";
            // 
            // combo_faturas
            // 
            combo_faturas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_faturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_faturas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_faturas.FormattingEnabled = true;
            combo_faturas.Location = new System.Drawing.Point(21, 533);
            combo_faturas.Name = "combo_faturas";
            combo_faturas.Size = new System.Drawing.Size(284, 23);
            combo_faturas.TabIndex = 290;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label_codigo_servico);
            panel1.Controls.Add(btn_add_servico);
            panel1.Location = new System.Drawing.Point(15, 323);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(467, 29);
            panel1.TabIndex = 291;
            // 
            // label_codigo_servico
            // 
            label_codigo_servico.AutoSize = true;
            label_codigo_servico.BackColor = System.Drawing.Color.Transparent;
            label_codigo_servico.ForeColor = System.Drawing.Color.Navy;
            label_codigo_servico.Location = new System.Drawing.Point(1, 5);
            label_codigo_servico.Name = "label_codigo_servico";
            label_codigo_servico.Size = new System.Drawing.Size(83, 13);
            label_codigo_servico.TabIndex = 293;
            label_codigo_servico.Text = "Código serviço :";
            // 
            // btn_add_servico
            // 
            btn_add_servico.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btn_add_servico.BackColor = System.Drawing.Color.Transparent;
            btn_add_servico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btn_add_servico.ForeColor = System.Drawing.Color.Navy;
            btn_add_servico.Image = (System.Drawing.Image)resources.GetObject("btn_add_servico.Image");
            btn_add_servico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_add_servico.Location = new System.Drawing.Point(195, 2);
            btn_add_servico.Name = "btn_add_servico";
            btn_add_servico.PressedButton = false;
            btn_add_servico.Size = new System.Drawing.Size(138, 18);
            btn_add_servico.TabIndex = 292;
            btn_add_servico.Text = "Adicionar serviço";
            btn_add_servico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_add_servico.Click += new System.EventHandler(btn_add_servico_Click);
            // 
            // txt_outras_retencoes
            // 
            txt_outras_retencoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_outras_retencoes.casas_decimais_manual = false;
            txt_outras_retencoes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_outras_retencoes.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_outras_retencoes.Location = new System.Drawing.Point(723, 534);
            txt_outras_retencoes.Name = "txt_outras_retencoes";
            txt_outras_retencoes.numero_casas_decimais_manual = 2;
            txt_outras_retencoes.Size = new System.Drawing.Size(103, 21);
            txt_outras_retencoes.TabIndex = 292;
            txt_outras_retencoes.Text = "0";
            txt_outras_retencoes.Visible = false;
            txt_outras_retencoes.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_outras_retencoes
            // 
            label_outras_retencoes.AutoSize = true;
            label_outras_retencoes.BackColor = System.Drawing.Color.Transparent;
            label_outras_retencoes.ForeColor = System.Drawing.Color.Navy;
            label_outras_retencoes.Location = new System.Drawing.Point(720, 519);
            label_outras_retencoes.Name = "label_outras_retencoes";
            label_outras_retencoes.Size = new System.Drawing.Size(93, 13);
            label_outras_retencoes.TabIndex = 293;
            label_outras_retencoes.Text = "Outras Retenções";
            label_outras_retencoes.Visible = false;
            // 
            // combo_incentivador_cultural
            // 
            combo_incentivador_cultural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo_incentivador_cultural.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            combo_incentivador_cultural.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_incentivador_cultural.FormattingEnabled = true;
            combo_incentivador_cultural.Items.AddRange(new object[] { "1 - Sim", "2 - Não" });
            combo_incentivador_cultural.Location = new System.Drawing.Point(717, 171);
            combo_incentivador_cultural.Name = "combo_incentivador_cultural";
            combo_incentivador_cultural.Size = new System.Drawing.Size(118, 20);
            combo_incentivador_cultural.TabIndex = 295;
            combo_incentivador_cultural.Visible = false;
            // 
            // label_incentivador_cultural
            // 
            label_incentivador_cultural.AutoSize = true;
            label_incentivador_cultural.BackColor = System.Drawing.Color.Transparent;
            label_incentivador_cultural.ForeColor = System.Drawing.Color.Navy;
            label_incentivador_cultural.Location = new System.Drawing.Point(603, 174);
            label_incentivador_cultural.Name = "label_incentivador_cultural";
            label_incentivador_cultural.Size = new System.Drawing.Size(110, 13);
            label_incentivador_cultural.TabIndex = 294;
            label_incentivador_cultural.Text = "Incentivador Cultural :";
            label_incentivador_cultural.Visible = false;
            // 
            // pictureBox_certificado
            // 
            pictureBox_certificado.BackColor = System.Drawing.Color.Transparent;
            pictureBox_certificado.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox_certificado.Image = (System.Drawing.Image)resources.GetObject("pictureBox_certificado.Image");
            pictureBox_certificado.Location = new System.Drawing.Point(806, 3);
            pictureBox_certificado.Name = "pictureBox_certificado";
            pictureBox_certificado.Size = new System.Drawing.Size(32, 27);
            pictureBox_certificado.TabIndex = 3;
            pictureBox_certificado.TabStop = false;
            pictureBox_certificado.Click += new System.EventHandler(pictureBox_certificado_Click);
            // 
            // dts1
            // 
            dts1.DataSetName = "dts1";
            dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            dts3.DataSetName = "dts3";
            dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            dts4.DataSetName = "dts4";
            dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label_pedido_vinculado
            // 
            label_pedido_vinculado.AutoSize = true;
            label_pedido_vinculado.BackColor = System.Drawing.Color.Transparent;
            label_pedido_vinculado.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label_pedido_vinculado.ForeColor = System.Drawing.Color.Red;
            label_pedido_vinculado.Location = new System.Drawing.Point(328, 65);
            label_pedido_vinculado.Name = "label_pedido_vinculado";
            label_pedido_vinculado.Size = new System.Drawing.Size(71, 12);
            label_pedido_vinculado.TabIndex = 296;
            label_pedido_vinculado.Text = "└> Pedido: ";
            label_pedido_vinculado.Visible = false;
            // 
            // label_numero_nota
            // 
            label_numero_nota.BackColor = System.Drawing.Color.Transparent;
            label_numero_nota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label_numero_nota.ForeColor = System.Drawing.Color.Navy;
            label_numero_nota.Location = new System.Drawing.Point(203, 41);
            label_numero_nota.Name = "label_numero_nota";
            label_numero_nota.Size = new System.Drawing.Size(114, 17);
            label_numero_nota.TabIndex = 297;
            label_numero_nota.Text = "Nº Nota: ";
            // 
            // txt_valor_iss_retido
            // 
            txt_valor_iss_retido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_valor_iss_retido.casas_decimais_manual = false;
            txt_valor_iss_retido.Enabled = false;
            txt_valor_iss_retido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_valor_iss_retido.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_valor_iss_retido.Location = new System.Drawing.Point(606, 496);
            txt_valor_iss_retido.Name = "txt_valor_iss_retido";
            txt_valor_iss_retido.numero_casas_decimais_manual = 2;
            txt_valor_iss_retido.Size = new System.Drawing.Size(92, 21);
            txt_valor_iss_retido.TabIndex = 298;
            txt_valor_iss_retido.Text = "0";
            txt_valor_iss_retido.Visible = false;
            txt_valor_iss_retido.Validating += new System.ComponentModel.CancelEventHandler(padrao_Validating);
            // 
            // label_valor_iss_retido
            // 
            label_valor_iss_retido.AutoSize = true;
            label_valor_iss_retido.BackColor = System.Drawing.Color.Transparent;
            label_valor_iss_retido.ForeColor = System.Drawing.Color.Navy;
            label_valor_iss_retido.Location = new System.Drawing.Point(515, 498);
            label_valor_iss_retido.Name = "label_valor_iss_retido";
            label_valor_iss_retido.Size = new System.Drawing.Size(88, 13);
            label_valor_iss_retido.TabIndex = 299;
            label_valor_iss_retido.Text = "Valor ISS Retido:";
            label_valor_iss_retido.Visible = false;
            // 
            // ds
            // 
            ds.DataSetName = "ds";
            ds.Tables.AddRange(new System.Data.DataTable[] { dtServicoRepetido });
            // 
            // dtServicoRepetido
            // 
            dtServicoRepetido.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2 });
            dtServicoRepetido.TableName = "dtServicoRepetido";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "codigo";
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "atividade";
            // 
            // cbAtividade
            // 
            cbAtividade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cbAtividade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbAtividade.DataSource = bsAtivid;
            cbAtividade.DisplayMember = "atividade";
            cbAtividade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAtividade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbAtividade.FormattingEnabled = true;
            cbAtividade.Location = new System.Drawing.Point(397, 291);
            cbAtividade.Name = "cbAtividade";
            cbAtividade.Size = new System.Drawing.Size(85, 21);
            cbAtividade.TabIndex = 301;
            cbAtividade.ValueMember = "atividade";
            cbAtividade.Visible = false;
            cbAtividade.SelectedIndexChanged += new System.EventHandler(cbAtividade_SelectedIndexChanged);
            // 
            // bsAtivid
            // 
            bsAtivid.DataMember = "dtServicoRepetido";
            bsAtivid.DataSource = ds;
            // 
            // lblAtividade
            // 
            lblAtividade.AutoSize = true;
            lblAtividade.BackColor = System.Drawing.Color.Transparent;
            lblAtividade.ForeColor = System.Drawing.Color.Navy;
            lblAtividade.Location = new System.Drawing.Point(417, 275);
            lblAtividade.Name = "lblAtividade";
            lblAtividade.Size = new System.Drawing.Size(51, 13);
            lblAtividade.TabIndex = 302;
            lblAtividade.Text = "Atividade";
            lblAtividade.Visible = false;
            // 
            // txtMsgImposto
            // 
            txtMsgImposto.BackColor = System.Drawing.Color.White;
            txtMsgImposto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMsgImposto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMsgImposto.Cor_padrao = System.Drawing.SystemColors.Window;
            txtMsgImposto.Enabled = false;
            txtMsgImposto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtMsgImposto.ForeColor = System.Drawing.Color.Navy;
            txtMsgImposto.Location = new System.Drawing.Point(119, 484);
            txtMsgImposto.MaxLength = 1023;
            txtMsgImposto.Name = "txtMsgImposto";
            txtMsgImposto.ReadOnly = true;
            txtMsgImposto.Size = new System.Drawing.Size(365, 21);
            txtMsgImposto.TabIndex = 303;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.ForeColor = System.Drawing.Color.Navy;
            label10.Location = new System.Drawing.Point(14, 486);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(74, 13);
            label10.TabIndex = 304;
            label10.Text = "Msg. Tributos:";
            // 
            // toolTip2
            // 
            toolTip2.IsBalloon = true;
            toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            toolTip2.ToolTipTitle = "Atenção!";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.ForeColor = System.Drawing.Color.Navy;
            label13.Location = new System.Drawing.Point(603, 204);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(69, 13);
            label13.TabIndex = 305;
            label13.Text = "Competência";
            label13.Visible = false;
            // 
            // cbMesComp
            // 
            cbMesComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMesComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbMesComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cbMesComp.FormattingEnabled = true;
            cbMesComp.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" });
            cbMesComp.Location = new System.Drawing.Point(717, 199);
            cbMesComp.Name = "cbMesComp";
            cbMesComp.Size = new System.Drawing.Size(57, 20);
            cbMesComp.TabIndex = 307;
            cbMesComp.Visible = false;
            // 
            // cbAnoComp
            // 
            cbAnoComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAnoComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbAnoComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cbAnoComp.FormattingEnabled = true;
            cbAnoComp.Location = new System.Drawing.Point(777, 199);
            cbAnoComp.Name = "cbAnoComp";
            cbAnoComp.Size = new System.Drawing.Size(57, 20);
            cbAnoComp.TabIndex = 308;
            cbAnoComp.Visible = false;
            // 
            // cbUFPrestacao
            // 
            cbUFPrestacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbUFPrestacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbUFPrestacao.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cbUFPrestacao.ForeColor = System.Drawing.Color.Navy;
            cbUFPrestacao.FormattingEnabled = true;
            cbUFPrestacao.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            cbUFPrestacao.Location = new System.Drawing.Point(15, 246);
            cbUFPrestacao.Name = "cbUFPrestacao";
            cbUFPrestacao.Size = new System.Drawing.Size(69, 20);
            cbUFPrestacao.TabIndex = 310;
            cbUFPrestacao.SelectedIndexChanged += new System.EventHandler(cbUFPrestacao_SelectedIndexChanged);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.ForeColor = System.Drawing.Color.Navy;
            label15.Location = new System.Drawing.Point(14, 230);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(72, 13);
            label15.TabIndex = 309;
            label15.Text = "UF Prestação";
            // 
            // cbCidadePrestacao
            // 
            cbCidadePrestacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCidadePrestacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbCidadePrestacao.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cbCidadePrestacao.ForeColor = System.Drawing.Color.Navy;
            cbCidadePrestacao.FormattingEnabled = true;
            cbCidadePrestacao.Location = new System.Drawing.Point(92, 246);
            cbCidadePrestacao.Name = "cbCidadePrestacao";
            cbCidadePrestacao.Size = new System.Drawing.Size(498, 20);
            cbCidadePrestacao.TabIndex = 312;
            cbCidadePrestacao.SelectedIndexChanged += new System.EventHandler(cbCidadePrestacao_SelectedIndexChanged);
            cbCidadePrestacao.Click += new System.EventHandler(cbCidadePrestacao_Click);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.ForeColor = System.Drawing.Color.Navy;
            label16.Location = new System.Drawing.Point(91, 230);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(106, 13);
            label16.TabIndex = 311;
            label16.Text = "Cidade da Prestação";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.ForeColor = System.Drawing.Color.Navy;
            label17.Location = new System.Drawing.Point(735, 230);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(65, 13);
            label17.TabIndex = 314;
            label17.Text = "Código ART";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.ForeColor = System.Drawing.Color.Navy;
            label18.Location = new System.Drawing.Point(633, 230);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(66, 13);
            label18.TabIndex = 313;
            label18.Text = "Código Obra";
            // 
            // txtCodigoObra
            // 
            txtCodigoObra.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCodigoObra.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtCodigoObra.BackColor = System.Drawing.Color.White;
            txtCodigoObra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCodigoObra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCodigoObra.Cor_padrao = System.Drawing.SystemColors.Window;
            txtCodigoObra.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtCodigoObra.ForeColor = System.Drawing.Color.Navy;
            txtCodigoObra.Location = new System.Drawing.Point(636, 245);
            txtCodigoObra.MaxLength = 15;
            txtCodigoObra.Name = "txtCodigoObra";
            txtCodigoObra.Size = new System.Drawing.Size(95, 21);
            txtCodigoObra.TabIndex = 315;
            // 
            // txtCodigoArt
            // 
            txtCodigoArt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCodigoArt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtCodigoArt.BackColor = System.Drawing.Color.White;
            txtCodigoArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCodigoArt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCodigoArt.Cor_padrao = System.Drawing.SystemColors.Window;
            txtCodigoArt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtCodigoArt.ForeColor = System.Drawing.Color.Navy;
            txtCodigoArt.Location = new System.Drawing.Point(737, 245);
            txtCodigoArt.MaxLength = 15;
            txtCodigoArt.Name = "txtCodigoArt";
            txtCodigoArt.Size = new System.Drawing.Size(97, 21);
            txtCodigoArt.TabIndex = 316;
            // 
            // btnLocObras
            // 
            btnLocObras.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnLocObras.BackColor = System.Drawing.Color.Transparent;
            btnLocObras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnLocObras.Image = (System.Drawing.Image)resources.GetObject("btnLocObras.Image");
            btnLocObras.Location = new System.Drawing.Point(606, 241);
            btnLocObras.Name = "btnLocObras";
            btnLocObras.PressedButton = false;
            btnLocObras.Size = new System.Drawing.Size(24, 25);
            btnLocObras.TabIndex = 317;
            btnLocObras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnLocObras.Click += new System.EventHandler(btnLocObras_Click);
            // 
            // cbDescObra
            // 
            cbDescObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDescObra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbDescObra.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cbDescObra.ForeColor = System.Drawing.Color.RoyalBlue;
            cbDescObra.FormattingEnabled = true;
            cbDescObra.Location = new System.Drawing.Point(7, 29);
            cbDescObra.Name = "cbDescObra";
            cbDescObra.Size = new System.Drawing.Size(365, 21);
            cbDescObra.TabIndex = 318;
            cbDescObra.SelectedIndexChanged += new System.EventHandler(cbDescObra_SelectedIndexChanged);
            // 
            // pnObras
            // 
            pnObras.BackgroundColor = System.Drawing.Color.Gainsboro;
            pnObras.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            pnObras.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            pnObras.BorderColor = System.Drawing.Color.DodgerBlue;
            pnObras.BorderThickness = 1F;
            pnObras.Controls.Add(btnFechaPainelObras);
            pnObras.Controls.Add(label19);
            pnObras.Controls.Add(cbDescObra);
            pnObras.CustomGroupBoxColor = System.Drawing.Color.White;
            pnObras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            pnObras.ForeColor = System.Drawing.Color.Navy;
            pnObras.GroupImage = null;
            pnObras.GroupTitle = "";
            pnObras.Location = new System.Drawing.Point(466, 271);
            pnObras.Name = "pnObras";
            pnObras.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            pnObras.PaintGroupBox = false;
            pnObras.RoundCorners = 1;
            pnObras.ShadowColor = System.Drawing.Color.DarkGray;
            pnObras.ShadowControl = false;
            pnObras.ShadowThickness = 5;
            pnObras.Size = new System.Drawing.Size(382, 64);
            pnObras.TabIndex = 501;
            pnObras.Visible = false;
            // 
            // btnFechaPainelObras
            // 
            btnFechaPainelObras.AdjustImageLocation = new System.Drawing.Point(0, 0);
            btnFechaPainelObras.BackColor = System.Drawing.Color.Transparent;
            btnFechaPainelObras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnFechaPainelObras.Location = new System.Drawing.Point(364, -1);
            btnFechaPainelObras.Name = "btnFechaPainelObras";
            btnFechaPainelObras.PressedButton = false;
            btnFechaPainelObras.Size = new System.Drawing.Size(18, 19);
            btnFechaPainelObras.TabIndex = 319;
            btnFechaPainelObras.Text = "X";
            btnFechaPainelObras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnFechaPainelObras.Click += new System.EventHandler(btnFechaPainelObras_Click);
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.DodgerBlue;
            label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(0, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(382, 18);
            label19.TabIndex = 185;
            label19.Text = "Escolha uma descriçao de uma obra";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ns_01_00
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 594);
            Controls.Add(pnObras);
            Controls.Add(btnLocObras);
            Controls.Add(txtCodigoArt);
            Controls.Add(txtCodigoObra);
            Controls.Add(label17);
            Controls.Add(label18);
            Controls.Add(cbCidadePrestacao);
            Controls.Add(cbUFPrestacao);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(cbAnoComp);
            Controls.Add(cbMesComp);
            Controls.Add(combo_faturas);
            Controls.Add(label13);
            Controls.Add(label10);
            Controls.Add(txtMsgImposto);
            Controls.Add(cbAtividade);
            Controls.Add(lblAtividade);
            Controls.Add(pictureBox_clientes_validos);
            Controls.Add(label_valor_iss_retido);
            Controls.Add(txt_valor_iss_retido);
            Controls.Add(label_numero_nota);
            Controls.Add(combo_incentivador_cultural);
            Controls.Add(label_incentivador_cultural);
            Controls.Add(txt_outras_retencoes);
            Controls.Add(label_outras_retencoes);
            Controls.Add(txt_discriminacao_servico);
            Controls.Add(panel1);
            Controls.Add(checkBox_gera_financeiro);
            Controls.Add(label9);
            Controls.Add(txt_tomador_municipio);
            Controls.Add(txt_tomador_nome);
            Controls.Add(txt_tomador_cpf_cnpj);
            Controls.Add(label8);
            Controls.Add(label2);
            Controls.Add(combo_tipo);
            Controls.Add(combo_opcao_simples);
            Controls.Add(label_opcao_simples);
            Controls.Add(txt_deducao);
            Controls.Add(txt_base_calculo);
            Controls.Add(txt_valor_liquido);
            Controls.Add(txt_desc_condicionado);
            Controls.Add(txt_desc_incondicionado);
            Controls.Add(txt_total_servico);
            Controls.Add(label30);
            Controls.Add(toolStrip1);
            Controls.Add(label29);
            Controls.Add(txt_total_receber);
            Controls.Add(label_deducao);
            Controls.Add(label27);
            Controls.Add(combo_iss_retido);
            Controls.Add(label_base_calculo);
            Controls.Add(label_valor_liquido);
            Controls.Add(label_des_condicionado);
            Controls.Add(label_desc_incondicionado);
            Controls.Add(txt_aliquota_csll);
            Controls.Add(txt_aliquota_cofins);
            Controls.Add(txt_aliquota_pis);
            Controls.Add(txt_aliquota_inss);
            Controls.Add(txt_aliquota_irrf);
            Controls.Add(label22);
            Controls.Add(txt_aliquota_iss);
            Controls.Add(label_iss);
            Controls.Add(txt_valor_iss);
            Controls.Add(label_csll);
            Controls.Add(txt_valor_csll);
            Controls.Add(label_cofins);
            Controls.Add(txt_valor_cofins);
            Controls.Add(label_pis);
            Controls.Add(txt_valor_pis);
            Controls.Add(label_inss);
            Controls.Add(txt_valor_inss);
            Controls.Add(label_irrf);
            Controls.Add(txt_valor_irrf);
            Controls.Add(label_total_servico);
            Controls.Add(label14);
            Controls.Add(combo_servico_municipio);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(label_tipo);
            Controls.Add(combo_operacao);
            Controls.Add(label_operacao);
            Controls.Add(combo_tributacao);
            Controls.Add(label_tributacao);
            Controls.Add(dateTimePicker_emissao);
            Controls.Add(label7);
            Controls.Add(btn_localizar_tomador);
            Controls.Add(label6);
            Controls.Add(txt_prestador_nome);
            Controls.Add(label5);
            Controls.Add(txt_serie);
            Controls.Add(label4);
            Controls.Add(btn_localizar_nota);
            Controls.Add(txt_nota);
            Controls.Add(label3);
            Controls.Add(label_situacao);
            Controls.Add(label1);
            Controls.Add(label_pedido_vinculado);
            MaximizeBox = false;
            Name = "Ns_01_00";
            Shown += new System.EventHandler(Ns_01_00_Shown);
            Controls.SetChildIndex(label_pedido_vinculado, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label_situacao, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(txt_nota, 0);
            Controls.SetChildIndex(btn_localizar_nota, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(txt_serie, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(txt_prestador_nome, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(btn_localizar_tomador, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(dateTimePicker_emissao, 0);
            Controls.SetChildIndex(label_tributacao, 0);
            Controls.SetChildIndex(combo_tributacao, 0);
            Controls.SetChildIndex(label_operacao, 0);
            Controls.SetChildIndex(combo_operacao, 0);
            Controls.SetChildIndex(label_tipo, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(label12, 0);
            Controls.SetChildIndex(combo_servico_municipio, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(label_total_servico, 0);
            Controls.SetChildIndex(txt_valor_irrf, 0);
            Controls.SetChildIndex(label_irrf, 0);
            Controls.SetChildIndex(txt_valor_inss, 0);
            Controls.SetChildIndex(label_inss, 0);
            Controls.SetChildIndex(txt_valor_pis, 0);
            Controls.SetChildIndex(label_pis, 0);
            Controls.SetChildIndex(txt_valor_cofins, 0);
            Controls.SetChildIndex(label_cofins, 0);
            Controls.SetChildIndex(txt_valor_csll, 0);
            Controls.SetChildIndex(label_csll, 0);
            Controls.SetChildIndex(txt_valor_iss, 0);
            Controls.SetChildIndex(label_iss, 0);
            Controls.SetChildIndex(txt_aliquota_iss, 0);
            Controls.SetChildIndex(label22, 0);
            Controls.SetChildIndex(txt_aliquota_irrf, 0);
            Controls.SetChildIndex(txt_aliquota_inss, 0);
            Controls.SetChildIndex(txt_aliquota_pis, 0);
            Controls.SetChildIndex(txt_aliquota_cofins, 0);
            Controls.SetChildIndex(txt_aliquota_csll, 0);
            Controls.SetChildIndex(label_desc_incondicionado, 0);
            Controls.SetChildIndex(label_des_condicionado, 0);
            Controls.SetChildIndex(label_valor_liquido, 0);
            Controls.SetChildIndex(label_base_calculo, 0);
            Controls.SetChildIndex(combo_iss_retido, 0);
            Controls.SetChildIndex(label27, 0);
            Controls.SetChildIndex(label_deducao, 0);
            Controls.SetChildIndex(txt_total_receber, 0);
            Controls.SetChildIndex(label29, 0);
            Controls.SetChildIndex(toolStrip1, 0);
            Controls.SetChildIndex(label30, 0);
            Controls.SetChildIndex(txt_total_servico, 0);
            Controls.SetChildIndex(txt_desc_incondicionado, 0);
            Controls.SetChildIndex(txt_desc_condicionado, 0);
            Controls.SetChildIndex(txt_valor_liquido, 0);
            Controls.SetChildIndex(txt_base_calculo, 0);
            Controls.SetChildIndex(txt_deducao, 0);
            Controls.SetChildIndex(label_opcao_simples, 0);
            Controls.SetChildIndex(combo_opcao_simples, 0);
            Controls.SetChildIndex(combo_tipo, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(txt_tomador_cpf_cnpj, 0);
            Controls.SetChildIndex(txt_tomador_nome, 0);
            Controls.SetChildIndex(txt_tomador_municipio, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(checkBox_gera_financeiro, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(txt_discriminacao_servico, 0);
            Controls.SetChildIndex(label_outras_retencoes, 0);
            Controls.SetChildIndex(txt_outras_retencoes, 0);
            Controls.SetChildIndex(label_incentivador_cultural, 0);
            Controls.SetChildIndex(combo_incentivador_cultural, 0);
            Controls.SetChildIndex(label_numero_nota, 0);
            Controls.SetChildIndex(txt_valor_iss_retido, 0);
            Controls.SetChildIndex(label_valor_iss_retido, 0);
            Controls.SetChildIndex(pictureBox_clientes_validos, 0);
            Controls.SetChildIndex(painelGradiente_Controles, 0);
            Controls.SetChildIndex(lblAtividade, 0);
            Controls.SetChildIndex(cbAtividade, 0);
            Controls.SetChildIndex(txtMsgImposto, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(combo_faturas, 0);
            Controls.SetChildIndex(cbMesComp, 0);
            Controls.SetChildIndex(cbAnoComp, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(label16, 0);
            Controls.SetChildIndex(cbUFPrestacao, 0);
            Controls.SetChildIndex(cbCidadePrestacao, 0);
            Controls.SetChildIndex(label18, 0);
            Controls.SetChildIndex(label17, 0);
            Controls.SetChildIndex(txtCodigoObra, 0);
            Controls.SetChildIndex(txtCodigoArt, 0);
            Controls.SetChildIndex(btnLocObras, 0);
            Controls.SetChildIndex(pnObras, 0);
            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_helpControles).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_clientes_validos).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgConfig).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_certificado).EndInit();
            ((System.ComponentModel.ISupportInitialize)dts1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dts3).EndInit();
            ((System.ComponentModel.ISupportInitialize)dts4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtServicoRepetido).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsAtivid).EndInit();
            pnObras.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
